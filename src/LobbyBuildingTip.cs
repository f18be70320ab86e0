/*
 * Pops up a tip panel for a lobby building. Show asks the pop view manager to create the panel,
 * and the creation callback fills it through Init with the name and the function config for the
 * given type. Clicking the mask closes the panel.
 */
using System;
using UnityEngine;

public class LobbyBuildingTip : HotFixBridge
{
    public UISprite icon;
    public UILabel nameLabel;
    public UILabel lvLabel;
    public UILabel descLabel;
    public GameObject mask;

    public static void Show(string name, FunctionType type)
    {
        Action<GameObject> ac = (GameObject objPrefab) => {
            objPrefab.GetComponent<LobbyBuildingTip>().Init(name, type);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_LobbyBuildingPanel, ac, null);
    }

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(mask).onClick = OnMaskClick;
    }

    void OnMaskClick(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init(string name, FunctionType type)
    {
        // Indexing the dictionary throws if the type has no config entry.
        FunctionPro pro = DownLoadDataManager.Instance.mFunctionProDic[type];
        nameLabel.text = name;
        // An open level of 10000 or more is shown as not yet open instead of as a level number.
        if (pro.tOpenLevel >= 10000)
        {
            lvLabel.text = string.Format(LabelDescManager.GetStr("Function_UnOpen"), Color.white);
        }
        else
        {
            lvLabel.text = string.Format(LabelDescManager.GetStr("Function_Open_Building_Level"), pro.tOpenLevel);
        }
        descLabel.text = StringParse.MultiLanguageString(pro.tExtract);
        icon.spriteName = pro.tSmallHead;
    }


}
