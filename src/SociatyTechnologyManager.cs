/*
 * Runs the guild technology panel: one tab per profession, each listing the next learnable level
 * of every technology for that profession. Start renames the tab objects to profession ids taken
 * from config, hides unused tabs and opens the first one. OnToggleChange turns a tab name back
 * into a profession id and feeds the rows from GetSociatyTechnologyData to the scroll list. The
 * level-up, item-use and donation packet handlers call Init, which refreshes the contribution
 * label and reloads the current tab from the latest user science map.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class SociatyTechnologyManager : HotFixBridge
{
    public CommonScrollList scrollList;
    public List<GameObject> toggleList;
    public GameObject closeBtn;
    public UILabel currentContributeValue;
    public GameObject addObj;
    public GameObject blackMask;
    public UILabel[] btnLabs;
    public UILabel[] btnLabsRev;
    /// <summary>
    /// Name of the open tab, which after SetTechnologyName is a profession id as text; it stays
    /// null until a tab is opened.
    /// </summary>
    private string curToggleName;
    #region Module
    private Dictionary<int, Dictionary<int, List<LeagueSciencePro>>> mLeagueSciencDic;
    private Dictionary<int, ProfessionPro> professionPro;
    private Dictionary<int, Dictionary<int, UserLeagueScience>> userLeagueScienceMap;
    /// <summary>
    /// Rows for the open tab, each a two-element array holding the config entry and its max-level
    /// flag.
    /// </summary>
    private List<object[]> leaScienPro;
    #endregion

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;
        //获取scienceLevel mLeagueScienceProMap[职业ID][科技ID]
        mLeagueSciencDic = DownLoadDataManager.Instance.mLeagueScienceProMap;
        professionPro = DownLoadDataManager.Instance.professionDic;
        leaScienPro = null;
    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        PopViewManager.AddPopTween(this.gameObject);
        UIEventListener.Get(closeBtn).onClick = ClosePanelFunc;
        UIEventListener.Get(blackMask).onClick = ClosePanelFunc;
        UIEventListener.Get(addObj).onClick = AddContributeFunc;
        SetTechnologyName();
        // SetTechnologyName has already run, so any toggle still named "btn" here received no
        // profession and is hidden.
        foreach (GameObject toggle in toggleList)
        {
            UIEventListener.Get(toggle).onClick = OnToggleClick;
            if (toggle.name == "btn")
                toggle.gameObject.SetActive(false);
        }

        currentContributeValue.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_DONATE).ToString();
        OnToggleChange(toggleList[0].name);//默认值
    }

    private void ClosePanelFunc(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyMainPanel);
    }

    private void OnToggleClick(GameObject sender)
    {
        // Clicking the tab that is already open is ignored, so the same list is not rebuilt.
        if (sender.name == curToggleName)
            return;
        OnToggleChange(sender.name);
    }

    private void AddContributeFunc(GameObject sender)
    {
        // The donate panel opens only when HaveItem returns false; otherwise this click does
        // nothing.
        if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_DONATE))
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyDonatePanel);
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    private void OnReceive(Opcodes opcode)
    {
        if (UseLua<int>("OnReceive", (int)opcode))
            return;
        switch (opcode)
        {
            case Opcodes.LEAGUE_SCIENCE_UP_LV:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_TechnologyUpSuccess"));
                Init();
                break;
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.LEAGUE_DONATE:
                Init();
                break;
            default:
                break;
        }
    }
    public void OnToggleChange(string name)
    {
        if (UseLua<string>("OnToggleChange", name))
            return;
        curToggleName = name;
        // The user map is read again on every tab change, so Init after a level-up sees the new
        // levels.
        userLeagueScienceMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mUserLeagueScienceMap;
        // Only the names "1" to "6" load data; any other name keeps the previous rows, and before
        // the first load leaScienPro is null, so the list is left untouched.
        switch (curToggleName)
        {
            case "1":
                leaScienPro = GetSociatyTechnologyData(1);
                break;
            case "2":
                leaScienPro = GetSociatyTechnologyData(2);
                break;
            case "3":
                leaScienPro = GetSociatyTechnologyData(3);
                break;
            case "4":
                leaScienPro = GetSociatyTechnologyData(4);
                break;
            case "5":
                leaScienPro = GetSociatyTechnologyData(5);
                break;
            case "6":
                leaScienPro = GetSociatyTechnologyData(6);
                break;
        }
        if (leaScienPro != null)
            scrollList.SetDataSource(leaScienPro);
    }

    /// <summary>
    /// 获取科技等级
    /// </summary>
    private int GetScienceLv(LeagueSciencePro proItem,out bool isMaxLevel)
    {
        // A technology with no user record counts as level 0, so its level-1 entry is the one
        // shown.
        int sciLv = 0;

        if (userLeagueScienceMap.ContainsKey(proItem.tScienProfession) && userLeagueScienceMap[proItem.tScienProfession].ContainsKey(proItem.tScienId))
        {
            sciLv = userLeagueScienceMap[proItem.tScienProfession][proItem.tScienId].tSciLv;
        }
        // Looks for a config entry one level above the current one. For example, level 2 with
        // config levels 1 to 5 returns 3 and not max; level 5 finds no level 6 and returns 5 with
        // isMaxLevel true.
        for (int m = 0; m < mLeagueSciencDic[proItem.tScienProfession][proItem.tScienId].Count; m++)
        {
            LeagueSciencePro leagueSPro = mLeagueSciencDic[proItem.tScienProfession][proItem.tScienId][m];
            if (leagueSPro.tScienLv == sciLv + 1)
            {
                isMaxLevel = false;
                return sciLv + 1;
            }
        }
        isMaxLevel = true;
        return sciLv;
    }

    /// <summary>
    /// 获取公会科技数据
    /// </summary>
    private List<object[]> GetSociatyTechnologyData(int possitionId)
    {
        List<object[]> leaScienPro;
        // This local list shadows the field of the same name; on the Lua path the rows Lua returns
        // are used as they are.
        if (UseLua("GetSociatyTechnologyData", out leaScienPro, possitionId))
            return leaScienPro;
        List<object[]> resultList = new List<object[]>();

        foreach (List<LeagueSciencePro> proList in DownLoadDataManager.Instance.mLeagueScienceProMap[possitionId].Values)
        {
            foreach (LeagueSciencePro proItem in proList)
            {
                bool maxLevel=false;
                // Keeps only the entry whose level equals the level GetScienceLv picks, so each
                // technology adds its next level, or its top level once maxed.
                if (proItem.tScienLv == GetScienceLv(proItem,out maxLevel))
                {
                    // The row layout [entry, isMaxLevel] is what SociatyTechnologyPrefab.SetData
                    // unpacks.
                    object[] objs = new object[2] { proItem, maxLevel };
                    resultList.Add(objs);
                }
            }
        }
        // Sorts ascending by tOrderById by subtracting the two values.
        resultList.Sort((a, b)=> {
            return ((LeagueSciencePro)a[0]).tOrderById - ((LeagueSciencePro)b[0]).tOrderById;
        });
        return resultList;
    }
    public void Init()
    {
        if (isUseLua)
        {
            CallMethod("Init");
            return;
        }
        currentContributeValue.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LEAGUE_DONATE).ToString();
        // Reopens the current tab rather than jumping back to the first one after a refresh.
        if (curToggleName != null)
            OnToggleChange(curToggleName);
        else
            OnToggleChange(toggleList[0].name);
    }
    private void SetTechnologyName()
    {
        if (UseLua("SetTechnologyName"))
            return;
        List<int> toggleNameArr = new List<int>();//存储键值
        List<string> btnNameArr = new List<string>();
        // Tab order follows the enumeration order of the config dictionary's keys. Each key must
        // exist in professionPro, and toggleList, btnLabs and btnLabsRev need at least as many
        // entries as there are keys.
        foreach (int key in mLeagueSciencDic.Keys)
        {
            toggleNameArr.Add(key);
            btnNameArr.Add(LabelDescManager.GetStr(professionPro[key].tName));
        }
        for (int i = 0; i < toggleNameArr.Count; i++)
        {
            // The toggle's name becomes the profession id, which OnToggleChange later matches
            // against "1" to "6".
            toggleList[i].name = toggleNameArr[i].ToString();
            btnLabs[i].text = btnNameArr[i];
            btnLabsRev[i].text = btnNameArr[i];
        }
    }
}
