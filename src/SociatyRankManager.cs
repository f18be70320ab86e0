/*
 * Shows the league ranking list and lets the player search it by name. Init takes the league map
 * from the league data manager and requests the list from the server. When the LEAGUE_GET_LIST
 * reply arrives, OnReceive sorts the map by rank and fills the scroll list; it is subscribed only
 * while the panel is enabled. The search button filters the same map by name and the return button
 * restores the ranked view. Clicking a row hides this panel's parent and opens an info popup,
 * which shows the parent again when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[LuaExport]
public class SociatyRankManager : HotFixBridge
{
    public CommonScrollList scrollList;
    public UILabel searchInputLabel;
    public GameObject rewardBtn;
    /// <summary>
    /// 搜索按钮
    /// </summary>
    public GameObject searchBtn;
    public GameObject returnBtn;
    public GameObject rewardRankPanel;
    
    /// <summary>
    /// 帮派列表数据
    /// </summary>
    Dictionary<int, League> mLeagueMap;
    protected override void Start()
    {
		if(UseLua("Start"))
		{
			base.Start();
			return;
		}		
		
        UIEventListener.Get(rewardBtn).onClick = OnRewardBtn;
        UIEventListener.Get(searchBtn).onClick = OnSearchBtn;
        UIEventListener.Get(returnBtn).onClick = OnSearchReturnBtn;
        scrollList.AddEventListener(OnSociatyClick);
    }
    void OnRewardBtn(GameObject sender)
    {
        NGUITools.AddChild(gameObject, rewardRankPanel);
    }
    void OnSearchReturnBtn(GameObject sender)
    {
        ShowRankSortList();
    }
    void OnSearchBtn(GameObject sender)
    {
        // A search runs only when the input is neither empty nor the placeholder tip text.
        // Otherwise the full ranked list is shown and the return button is hidden.
        if (searchInputLabel.text != LabelDescManager.GetStr("Sociaty_Search_Tip")
            && searchInputLabel.text != string.Empty)
        {
            ShowList(OnContrateSelect());
            returnBtn.SetActive(true);
        }
        else
        {
            ShowRankSortList();
        }
    }
    /// <summary>
    /// Collects every league whose name contains the typed text as a case-sensitive substring, in
    /// the map's enumeration order. When nothing matches it shows a tip, and the empty list is
    /// still shown.
    /// </summary>
    List<League> OnContrateSelect()
    {
        List<League> tempList = new List<League>();
        string tempName = searchInputLabel.text;

        foreach (League vip in mLeagueMap.Values)
        {
            string s = vip.tStrLeagueName;
            if (s.Contains(tempName))
            {
                tempList.Add(vip);
            }
        }
        if (tempList.Count == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Search_NoSociaty"));
        }
        return tempList;
    }
    void OnSociatyClick(ItemEventType evtType, IListItem item)
    {
		if(this.UseLua("OnSociatyClick", (int)evtType, item))
			return;
		
        if (evtType != ItemEventType.CLICK)
            return;
        // The parent stays hidden while the info popup is open. OnInfoClose, handed to the popup,
        // makes it active again.
        transform.parent.gameObject.SetActive(false);

        Action<GameObject> callBack = (prefab) =>
        {
            prefab.GetComponent<SociatyInfoPanel>().Init((League) item.GetData(),OnInfoClose);
            return;
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyInfoPanel, callBack);

    }
    void OnInfoClose()
    {
        transform.parent.gameObject.SetActive(true);
    }

    public void Init()
    {
		if(isUseLua)
		{
			CallMethod("Init");
			return;
		}
		
        // The map must be set here before any search or sort runs, because both of them read it.
        mLeagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap;
        Singleton<SendPacket>.Instance.LEAGUE_GET_LIST();
    }
    protected override void OnEnable()
    {
		if(UseLua("OnEnable"))
		{
			base.OnEnable();
			return;
		}
		
        // The handler is attached only while enabled, so server replies that arrive while the
        // panel is inactive are not handled here.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if(UseLua("OnDisable"))
		{
			base.OnDisable();
			return;
		}
		
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void ShowList(System.Collections.IList list)
    {
        scrollList.SetDataSource(list);
        scrollList.ScrollToOrigin();
    }
    void ShowRankSortList()
    {
        // OrderBy sorts ranks in ascending order and is stable, so leagues with equal ranks keep
        // the map's order.
        List<League> tempList = mLeagueMap.Values.OrderBy(obj => obj.mLeagueRanking).ToList();
        ShowList(tempList);
        returnBtn.SetActive(false);
    }
    void OnReceive(Opcodes opCode)
    {		
		if(this.UseLua("OnReceive", opCode))
			return;
		
        switch (opCode)
        {
            case Opcodes.LEAGUE_GET_LIST:
                ShowRankSortList();
                break;
            default:
                break;
        }
    }
}
