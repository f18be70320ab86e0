/*
 * Lists leagues the player can apply to, with a toggle between all leagues and those not marked
 * CAN_NOT, a name search and a return from search. Start asks the server for the list, and each
 * LEAGUE_GET_CAN_REQUEST_LIST reply flips the toggle through OnShowBtn, which rebuilds currentList
 * from the cached league map and hands it to the scroll list. Clicking a row hides this panel
 * behind the league info panel and shows it again when that panel closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

#pragma warning disable 1591

[LuaExport]
public class SociatyJoinListManager : HotFixBridge
{
    enum ShowListType
    {
        TYPE_ALL,
        TYPE_CAN_jOIN,
    }
    public GameObject closeBtn;
    public GameObject showBtn;
    public GameObject searchBtn;
    public GameObject returnBtn;

    public UILabel showBtnLabel;
    public CommonScrollList scrollList;
    public UILabel searchInputLabel;

    ShowListType _curType;
    /// <summary>
    /// Reference to the data manager's league map, taken once in Awake and read by every filter and
    /// search.
    /// </summary>
    Dictionary<int, League> mLeagueMap;

    List<League> currentList;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) { return; }

        // Starting at TYPE_CAN_jOIN means the first list reply, which calls OnShowBtn, flips the
        // mode to TYPE_ALL: all leagues are shown and the button offers the can-join view.
        _curType = ShowListType.TYPE_CAN_jOIN;
        mLeagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap;
    }

    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }

        PopViewManager.AddPopTween(gameObject);

        UIEventListener.Get(showBtn).onClick = OnShowBtn;
        UIEventListener.Get(searchBtn).onClick = OnSearchBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(returnBtn).onClick = OnReturnClick;

        scrollList.AddEventListener(OnSociatyClick);
        Singleton<SendPacket>.Instance.LEAGUE_GET_CAN_REQUEST_LIST();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { base.OnEnable(); return; }

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { base.OnDisable(); return; }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", (int)opCode)) { return; }

        switch (opCode)
        {
            case Opcodes.LEAGUE_GET_CAN_REQUEST_LIST:
                OnShowBtn(null);
                break;

            case Opcodes.LEAGUE_REQUEST_JOIN:
                // After a join request, the current rows are refreshed in place without rebuilding
                // currentList.
                scrollList.RefreshData();
                break;
        }
    }

    void OnSociatyClick(ItemEventType evtType, IListItem item)
    {
        if (evtType != ItemEventType.CLICK) { return; }

        // While the panel is hidden, OnDisable unsubscribes it, so packets that arrive while the
        // info panel is open are not handled until OnInfoClose reactivates it.
        gameObject.SetActive(false);

        var call = new Action<GameObject>(prefab =>
        {
            prefab.GetComponent<SociatyInfoPanel>().Init((League)item.GetData(), OnInfoClose);
        });

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyInfoPanel, call);
    }

    void OnInfoClose()
    {
        gameObject.SetActive(true);
    }

    void OnShowBtn(GameObject sender)
    {
        if (UseLua("OnShowBtn", sender)) { return; }

        if (_curType == ShowListType.TYPE_ALL)
        {
            _curType = ShowListType.TYPE_CAN_jOIN;
            showBtnLabel.text = LabelDescManager.GetStr("Sociaty_Create_Show_All");
        }
        else
        {
            _curType = ShowListType.TYPE_ALL;
            showBtnLabel.text = LabelDescManager.GetStr("Sociaty_Create_Show_Can");
        }

        ShowSociatyList();
    }

    void OnSearchBtn(GameObject sender)
    {
        if (UseLua("OnSearchBtn", sender)) { return; }

        // Input still equal to the placeholder tip text counts as no search and restores the
        // toggled list.
        if (searchInputLabel.text != LabelDescManager.GetStr("Sociaty_Search_Tip"))
        {
            currentList = OnContrateSelect();
            RefreshListItem();
            // The return button appears only after a search and leads back through
            // ShowSociatyList, which hides it again.
            returnBtn.SetActive(true);
        }
        else
        {
            ShowSociatyList();
        }
    }

    void OnReturnClick(GameObject sender)
    {
        ShowSociatyList();
    }

    /// <summary>
    /// 对比选择
    /// </summary>
    List<League> OnContrateSelect()
    {
        List<League> result;
        if (UseLua("OnContrateSelect", out result)) { return result; }

        var sociatyList = new List<League>();
        var TargetStr = searchInputLabel.text;
        // The search covers every cached league whatever the toggle is set to, using
        // case-sensitive substring matching; an empty input matches every league.
        foreach (var data in mLeagueMap.Values)
        {
            string sociatyName = data.tStrLeagueName;
            if (sociatyName.Contains(TargetStr))
            {
                sociatyList.Add(data);
            }
        }

        return sociatyList;
    }

    /// <summary>
    /// 显示所有公会
    /// </summary>
    void ShowSociatyList()
    {
        if (UseLua("ShowSociatyList")) { return; }

        returnBtn.SetActive(false);
        switch (_curType)
        {
            case ShowListType.TYPE_ALL:

                currentList = mLeagueMap.Values.ToList();
                RefreshListItem();
                break;

            case ShowListType.TYPE_CAN_jOIN:

                // Only leagues marked CAN_NOT are left out; rows follow the dictionary's
                // enumeration order.
                currentList = mLeagueMap.Values.Where(obj => obj.bInRequest != LeagueRequstEnum.LEAGUE_REQUST_ENUM_CAN_NOT).ToList();
                RefreshListItem();
                break;
        }
    }

    void RefreshListItem()
    {
        scrollList.SetDataSource(currentList);
    }

    /// <summary>
    /// 关闭按钮点击
    /// </summary>
    void OnCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
