/*
 * Lists story plots as buttons, one per key of the downloaded plot dictionary, each labelled from
 * the first entry of its list. The key is stored as the button's name, so a click parses it back
 * and starts that plot. Closing switches the lobby back to the strategy hub panel.
 */
using UnityEngine;
using System.Collections.Generic;

//攻略院剧情
public class StrategyPlot : HotFixBridge {

    public GameObject grid;
    public GameObject prefab;

    public GameObject closeBtn;

    protected override void Awake()
    {
        LuaInit();

        if (UseLua("Awake"))
            return;
        
        UIEventListener.Get(closeBtn).onClick = OnCloseClick;
        ShowPlotList();
    }

    /// <summary>
    /// 攻略剧情列表
    /// </summary>
    void ShowPlotList()
    {
        if (UseLua("ShowPlotList"))
            return;

        Dictionary<int, List<PlotNewPro>> mPlotProDic = DownLoadDataManager.Instance.mPlotNewProDic;

        foreach (int key in mPlotProDic.Keys)
        {
            List<PlotNewPro> mPlotProList = mPlotProDic[key];
            GameObject _gobj = NGUITools.AddChild(grid, prefab);
            // The name carries the dictionary key so that OnPlotClick can recover it with
            // int.Parse.
            _gobj.name = key.ToString();
            // Each list must hold at least one entry, because the label reads index 0; for example
            // ID 3 with name "Intro" gives "3.Intro".
            _gobj.transform.FindChild("Label").GetComponent<UILabel>().text = mPlotProList[0].tPlotID + "." + StringParse.MultiLanguageString(mPlotProList[0].tName);
            UIEventListener.Get(_gobj).onClick = OnPlotClick;
        }
    }

    /// <summary>
    /// 点击打开剧情
    /// </summary>
    /// <param name="sender"></param>
    void OnPlotClick(GameObject sender)
    {
        if (UseLua("OnPlotClick", sender))
            return;

        // Relies on the name set in ShowPlotList being a plain integer key.
        PlotManager.Instance.PlotBegin(int.Parse(sender.name), null, false);
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="sender"></param>
    void OnCloseClick(GameObject sender)
    {
        if (UseLua("OnCloseClick", sender))
            return;

        // Returns to the strategy hub instead of only closing this panel.
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_StrategyPanel);
    }
}
