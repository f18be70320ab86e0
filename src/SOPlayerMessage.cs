/*
 * Shows a league member's profile popup with name, level, donation progress, head icon with border
 * and star badge, and the hero lineup, plus buttons to promote, demote or remove the member,
 * befriend them or close. Awake caches league data and Start wires the buttons; Init must then be
 * called with the member and the entry type. Init fills the labels and calls CurrentPlayerInfo,
 * which takes hero data from the viewer's own managers or from the league data manager and hands
 * it to StarAndColorDisplay and PlayerLineDisplay. While enabled, OnReceive redraws after a
 * position change, closes after a kick and shows a tip after a friend add. Most methods first
 * offer their name to UseLua and skip their C# body when it returns true.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class SOPlayerMessage : HotFixBridge
{

    public UILabel soPalyerName;            //玩家姓名
    public UILabel soPlayerLV;              //玩家等级
    public UILabel contributeProgress;      //玩家进度
    public UISprite playerIcon;             //玩家头像
    public UISprite playerBorderIcon;       //头像边框
    public UIAtlas heroAtlas;               //武将星级图集

    public List<GameObject> heroIconAttar;  //玩家阵容中所有武将icon
    public UISprite[] heroIconBorderAttar;  //玩家阵容中所有武将边框

    public GameObject promotionBtn;         //玩家职位升级按钮
    public GameObject resignationBtn;       //玩家职位搁置按钮
    public GameObject palyerCloseBtn;       //玩家职位关闭按钮
    public GameObject friendBtn;            //玩家好友按钮
    public GameObject blackMask;            //黑色mask按钮
    public GameObject demoteBtn;            //玩家职位降级按钮
    /// <summary>
    /// The member being shown, set by Init and read by nearly every handler, so Init must run
    /// before any button is clicked.
    /// </summary>
    private UserLeague userLeague;
    /// <summary>
    /// Defaults to MemberEnter in Awake; RankMessageEnter hides the position buttons and skips the
    /// league data fetch in CurrentPlayerInfo.
    /// </summary>
    private EnterPlayerMessType enterType;
    /// <summary>
    /// Lineup heroes in heroIconAttar slot order, so a slot index from IndexOf picks the matching
    /// hero in OnHeroIconClick.
    /// </summary>
    private List<HeroData> heroDataList;

    public League league;
    private Dictionary<int, UserLeague> mUserLeagueMap;
    private UserAttr userAttr;
    private int userId;
    List<int> troopIdList;
    Dictionary<int, HeroData> heroMap;
    /// <summary>
    /// Star grade for the head badge; 0 adds no badge.
    /// </summary>
    int grade;

    LeaguePositionPro possitionPro;
    /// <summary>
    /// Equipment handed to the hero panel for other members; CurrentPlayerInfo replaces it with the
    /// league data manager's dictionary on member entry.
    /// </summary>
    Dictionary<int, EquipData> otherEquipData;
    private Dictionary<int, HeroWearEquip> mHeroWearEquipDic;
    protected override void Awake()
    {
        LuaInit(); 
        if (UseLua("Awake")) { return; }
        enterType = EnterPlayerMessType.MemberEnter;
        heroDataList = new List<HeroData>();
        league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
        mUserLeagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mUserLeagueMap;
        // Null marks that no lineup has been loaded; CurrentPlayerInfo returns early while either
        // one is still null.
        troopIdList = null;
        heroMap = null;

        otherEquipData = new Dictionary<int, EquipData>();
        mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();
    }
    protected override void Start()
    {
        if (UseLua("Start")) { base.Start(); return; }
        UIEventListener.Get(promotionBtn).onClick = PromotionBtnClick;
        UIEventListener.Get(resignationBtn).onClick = ResignationClick;
        UIEventListener.Get(palyerCloseBtn).onClick = PlayerCloseFunc;
        UIEventListener.Get(friendBtn).onClick = OnFriendBtnClick;
        UIEventListener.Get(blackMask).onClick = PlayerCloseFunc;
        UIEventListener.Get(demoteBtn).onClick = DemoteClick;
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { base.OnEnable(); return; }
        // Subscribed here and removed in OnDisable, so a disabled popup no longer receives
        // packets.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { base.OnDisable(); return; }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", (int)opcode)) { return; }
        switch (opcode)
        {
            // A position change re-runs CurrentPlayerInfo so button visibility follows the new
            // levels.
            case Opcodes.LEAGUE_CHANGE_POSITION:
                CurrentPlayerInfo();
                break;
            case Opcodes.LEAGUE_KICK_USER:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case Opcodes.CHAT_CS_FRIEND_ADD:
                // Shows the format text of chat message type 2 as a tip; both dictionary lookups
                // throw if their keys are missing.
                ChatMsgTypePro msgTypePro = DownLoadDataManager.Instance.mChatMsgTypeProDic[2];
                string text = DownLoadDataManager.Instance.mMsgFormatProDic[msgTypePro.tMsgFormatProId].tFormat;
                GlobalModule.Instance.ShowTextTips(text);
                break;
        }
    }
    public void Init(UserLeague userLeague, EnterPlayerMessType enterType)
    {
        if (UseLua("Init", userLeague, (int)enterType)) { return; }
        this.userLeague = userLeague;
        this.enterType = enterType;
        userId = userLeague.tUserId;
        userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        // All three labels read from the league member map, not from the passed object, so userId
        // must be a key there or the indexer throws.
        soPalyerName.text = mUserLeagueMap[userId].tStrName;
        soPlayerLV.text = string.Format(LabelDescManager.GetStr("FollowLvTip"), mUserLeagueMap[userId].tLv.ToString());
        // Example: now 120 and total 500 give "120/500".
        contributeProgress.text = mUserLeagueMap[userId].tNowDonate.ToString() + "/" + mUserLeagueMap[userId].tDonate.ToString();

        //好友按钮
        if (Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendChatUserList.Find(o=>o.tUserId==userLeague.tUserId)!=null)
        {
            // Disabled when the member is already in the friend chat list, enabled otherwise.
            friendBtn.GetComponent<UIButton>().isEnabled = false;
        }
        else
        {
            friendBtn.GetComponent<UIButton>().isEnabled = true;
        }
        // Hidden entirely on one's own profile, whatever its enabled state.
        friendBtn.SetActive(userLeague.tUserId != userAttr.tUserId);

        CurrentPlayerInfo();
    }
    private void OnFriendBtnClick(GameObject sender)
    {
        // Disabled before the request is sent and not re-enabled here; the confirmation tip comes
        // through OnReceive.
        friendBtn.GetComponent<UIButton>().isEnabled = false;
        Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_ADD(userLeague.tUserId);
    }
    //点击阵容武将事件
    private void OnHeroIconClick(GameObject sender)
    {
        if (UseLua("OnHeroIconClick", sender)) { return; }
        // The slot position equals the heroDataList index because PlayerLineDisplay adds one hero
        // per slot in order.
        int index = heroIconAttar.IndexOf(sender);
        HeroData heroData = heroDataList[index];
        // Runs once HeroMainPanel is created: this popup closes first, then the panel is
        // initialised.
        System.Action<GameObject> lister = (obj) =>
        {
            PopViewManager.ClosePopPanel(gameObject);
            HeroMainManager heroMainManager = null;
            // Own heroes use the short Init; other members also pass their bag equipment and
            // worn-equipment maps.
            if (userAttr.tUserId == userLeague.tUserId)
            {
                heroMainManager = obj.GetComponent<HeroMainManager>();
                heroMainManager.Init(heroData, 6, heroDataList);         //(成员详情)
            }
            else
            {
                
                heroMainManager = obj.GetComponent<HeroMainManager>();
                heroMainManager.Init(heroData, otherEquipData, mHeroWearEquipDic, 6,true, heroDataList, true);         //(成员详情)
            }
        };
        PopViewManager.CreatePopPanel("Lobby/HeroMainPanel", lister);
    }
    //关闭按钮事件
    private void PlayerCloseFunc(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    //晋升按钮事件
    private void PromotionBtnClick(GameObject sender)
    {
        // The confirmation names the member and the title one level above their current position;
        // PromotionTip runs on confirm.
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_PromotionLabel"), userLeague.tStrName, GetNextPosition(1).tStrName), PromotionTip);
    }
    private void PromotionTip()
    {
        if (UseLua("PromotionTip")) { return; }
        // The next position is recomputed at send time from the member's current level.
        Singleton<SendPacket>.Instance.LEAGUE_CHANGE_POSITION(GetNextPosition(1).tPositionType, userLeague.tUserId);
    }
    //辞职按钮事件
    private void ResignationClick(GameObject sender)
    {
        if (UseLua("ResignationClick", sender)) { return; }
        LeaguePositionPro pro = SociatyManager.GetUserPosition(userLeague.tUserId);
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_ResignationLabel"), userLeague.tStrName), ResignationTip);
    }
    private void ResignationTip()
    {
        if (UseLua("ResignationTip")) { return; }
        // The position returned for -1 decides: tIfKickUser 0 sends nothing.
        possitionPro = SociatyManager.GetUserPosition(-1);
        if (possitionPro.tIfKickUser == 0)
        {
            return;
        }
        // A LEAGUE_KICK_USER packet received later closes this popup in OnReceive.
        Singleton<SendPacket>.Instance.LEAGUE_KICK_USER(userLeague.tUserId);
    }
    //降级按钮
    private void DemoteClick(GameObject sender)
    {
        if (UseLua("DemoteClick", sender)) { return; }
        var LeaguePositionProDic = DownLoadDataManager.Instance.mLeaguePositionProDic;
     
        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_DemoteLabel"), userLeague.tStrName), DemoteTip);
    }
    private void DemoteTip()
    {
        if (UseLua("DemoteTip")) { return; }
        // Requests the position whose level is exactly 1, not the level one below the member's
        // current one.
        Singleton<SendPacket>.Instance.LEAGUE_CHANGE_POSITION(GetPositionByLv(1).tPositionType, userLeague.tUserId);
    }
    //是否显示按钮
    private void PromotionBtnDisplay()
    {
        if (UseLua("PromotionBtnDisplay")) { return; }
        // Rank entry hides promote and resign but leaves demoteBtn as it is.
        if (enterType == EnterPlayerMessType.RankMessageEnter)
        {
            promotionBtn.SetActive(false);
            resignationBtn.SetActive(false);
            return;
        }
        // No position buttons on one's own profile.
        if (userLeague.tUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            promotionBtn.SetActive(false);
            resignationBtn.SetActive(false);
            demoteBtn.SetActive(false);
        }
        else
        {
            LeaguePositionPro userPro = SociatyManager.GetUserPosition(-1);
            LeaguePositionPro otherPro = SociatyManager.GetUserPosition(userLeague.tUserId);
            // Both conditions are needed: tIfChangePosition equal to 1 and a strictly higher
            // level. Example: levels 4 against 2 show the buttons, 3 against 3 hide them.
            bool isDisplay = userPro.tIfChangePosition == 1 && userPro.tPositionLv > otherPro.tPositionLv;
            promotionBtn.SetActive(isDisplay);
            resignationBtn.SetActive(isDisplay);
            // Demote also needs a configured level one below the member's; for a member at the
            // lowest level GetNextPosition(-1) is null and the button hides.
            demoteBtn.SetActive(isDisplay && GetNextPosition(-1) != null);
        }

    }

    //点击此玩家的职位的下一个职位
    private LeaguePositionPro GetNextPosition(int num)
    {
        // Example: a member at level 3 with num 1 looks up level 4, with num -1 level 2.
        int positionLv = SociatyManager.GetUserPosition(userLeague.tUserId).tPositionLv + num;
        return GetPositionByLv(positionLv);
    }

    private LeaguePositionPro GetPositionByLv(int pos)
    {
        // Linear scan of the position table; the first entry with a matching level wins, and null
        // means the level is not configured.
        foreach (var v in DownLoadDataManager.Instance.mLeaguePositionProDic.Values)
        {
            if (v.tPositionLv == pos)
                return v;
        }
        return null;
    }
    //排行榜中展示界面
    public void CurrentPlayerInfo()
    {
        if (UseLua("CurrentPlayerInfo")) { return; }
        PromotionBtnDisplay();
        if (userLeague.tUserId == userAttr.tUserId)
        { 
            CurrentPlayerIconData();
            return;
        }

        // Only member entry loads the league-held hero, equipment and troop data; troop element 0
        // must exist in heroMap.
        if (enterType == EnterPlayerMessType.MemberEnter)
        {
            heroMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mHeroMap;
            otherEquipData = Singleton<UserDataManager>.Instance.mLeagueDataManager.mBagEquipData;
            mHeroWearEquipDic = Singleton<UserDataManager>.Instance.mLeagueDataManager.mHeroWearEquipMap;

            KitBagAtlasManager.SetSprite(playerIcon, mUserLeagueMap[userLeague.tUserId].tStrRoleHead);
            troopIdList = Singleton<UserDataManager>.Instance.mLeagueDataManager.mTroop.mTroopHeroIdList;
            grade = (int)heroMap[troopIdList[0]].mGrade;
        }
        // After Awake both are null, so for other entry types nothing is drawn unless an earlier
        // call filled them.
        if (heroMap == null || troopIdList == null)
        {
            return;
        }
        StarAndColorDisplay(troopIdList, grade, heroMap);
        PlayerLineDisplay(heroMap, troopIdList);
    }

    //当前玩家一些属性
    private void CurrentPlayerIconData()
    {
        if (UseLua("CurrentPlayerIconData")) { return; ; }
        heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        KitBagAtlasManager.SetSprite(playerIcon, userAttr.tStrRoleHead);
        // The lineup is the troop selected in userAttr, and the star grade comes from the main
        // hero, not from troop element 0.
        troopIdList = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap[userAttr.tNowTroopId].mTroopHeroIdList;
        HeroData data = heroMap[userAttr.tNowMainHeroId];
        grade = (int)data.mGrade;
        StarAndColorDisplay(troopIdList, grade, heroMap);
        PlayerLineDisplay(heroMap, troopIdList);
    }

    private void StarAndColorDisplay(List<int> troopIdList, int grade, Dictionary<int, HeroData> heroMap)
    {
        if (UseLua("StarAndColorDisplay", troopIdList, grade, heroMap)) { return; }
        var HeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
        //颜色
        HeroColorPro heroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)(heroMap[troopIdList[0]].mColor), heroMap[troopIdList[0]].mColorSubStep);
        // The border follows the first lineup hero's colour icon.
        KitBagAtlasManager.SetSprite(playerBorderIcon, heroMap[troopIdList[0]].GetColorIcon());

        //显示星级
        if (grade != 0)
        {
            // Any nonzero grade must be a key of the grade table.
            UISprite heroGradeIconSpri = NGUITools.AddSprite(playerIcon.gameObject, heroAtlas, HeroGradeProDic[grade].tStrHeroGradeIcon);
            // MakePixelPerfect sizes from the sprite first, then width and height are forced to 32
            // and the badge is placed at (-27, 29) relative to the icon.
            heroGradeIconSpri.MakePixelPerfect();
            heroGradeIconSpri.height = 32;
            heroGradeIconSpri.width = 32;
            heroGradeIconSpri.transform.localPosition = new Vector3(-27, 29, 0);
        }
    }
    //显示阵容
    private void PlayerLineDisplay(Dictionary<int, HeroData> heroMap, List<int> troopIdList)
    {
        if (UseLua("PlayerLineDisplay", heroMap, troopIdList)) { return; }
        Dictionary<int, HeroPro> heroProDic = DownLoadDataManager.Instance.heroDic;
        Dictionary<int, HeroGradePro> HeroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
        int num = 0;
        // num lives outside the loop so the second loop continues from the first unused slot.
        for (; num < troopIdList.Count; num++)
        {
            // The troop count must not exceed the heroIconAttar or heroIconBorderAttar lengths,
            // and every id must be in heroMap.
            HeroData heroData = heroMap[troopIdList[num]];
            HeroPro heroPro = heroProDic[heroData.mHeroProId];
            KitBagAtlasManager.SetSprite(heroIconAttar[num].GetComponent<UISprite>(), heroPro.GetIcon());
            UIEventListener.Get(heroIconAttar[num].gameObject).onClick = OnHeroIconClick;
            // Appended in slot order, keeping heroDataList aligned with heroIconAttar.
            heroDataList.Add(heroData);
            HeroColorPro heroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)(heroMap[troopIdList[num]].mColor), heroMap[troopIdList[num]].mColorSubStep);
            KitBagAtlasManager.SetSprite(heroIconBorderAttar[num], heroMap[troopIdList[num]].GetColorIcon());
            //显示星级
            int starNum = (int)heroData.mGrade;
            // Every lineup hero gets a badge with no zero check, so each hero's grade must be a
            // key of the grade table.
            UISprite heroGradeIconSpri = NGUITools.AddSprite(heroIconAttar[num].gameObject, heroAtlas, HeroGradeProDic[starNum].tStrHeroGradeIcon);
            heroGradeIconSpri.MakePixelPerfect();
            heroGradeIconSpri.height = 32;
            heroGradeIconSpri.width = 32;
            heroGradeIconSpri.transform.localPosition = new Vector3(-27, 29, 0);
        }
        // Example: 3 heroes and 5 slots leave num at 3, so slots 3 and 4 are hidden.
        if (num < heroIconAttar.Count)
        {
            for (; num < heroIconAttar.Count; num++)
            {
                heroIconAttar[num].SetActive(false);
            }
        }
    }
}
