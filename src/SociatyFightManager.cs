/*
 * Shows the guild war screen, with the player's own guild on the left and its matched guild on the
 * right. Each side gets a name, score, two icon sprites, a total of remaining hearts and a list of
 * war-eligible members sorted by level. Start wires the buttons, reads the challenge purchase
 * cost, works out the closing time and starts a one-second countdown that closes the panel at
 * zero. Clicking a city on the right stores it in mCurrentCity and shows its fight button.
 * Fighting requests the opponent's info, and OnReceive, subscribed only while the panel is
 * enabled, answers the reply by hiding this panel and opening the war lobby for that same stored
 * city.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 工会大乱斗主界面
/// </summary>
public class SociatyFightManager : HotFixBridge {
    public GameObject scrollList;
    // 排行榜
    public GameObject rankBtn;
    // 详细信息
    public GameObject infoBtn;
    // 关闭按钮
    public GameObject closeBtn;
    // 增加次数按钮
    public GameObject addCountBtn;
    //防守配置按钮
    public GameObject defendBtn;
    public UITexture backGround;
    public UILabel l_nameLabel;
    public UILabel r_nameLabel;
    public UILabel l_scoreLabel;
    public UILabel r_scoreLabel;
    public UILabel l_heartLabel;
    public UILabel r_heartLabel;
    public UILabel timeLabel;
    public UILabel countLabel;
    public UILabel defineNumLab;
    public UISprite l_markSpr;
    public UISprite l_markBg;
    public UISprite r_markSpr;
    public UISprite r_markBg;
    // 工会排行榜信息
    public GameObject rankPrefab;
    // 左边Scroll List控件
    private CommonScrollList leftScrollList;
    // 右边Scroll List控件
    private CommonScrollList rightScrollList;
    // 工会大乱斗时间
    private int finishEpoch;
    // 当前城市
    private SociatyFightCityPrefab mCurrentCity;
    private int costId;
    /// <summary>
    /// Any CommonScrollList whose listTag is not "left" becomes rightScrollList, so with more than
    /// one such component the last one enumerated wins.
    /// </summary>
    protected override void Awake() {
        LuaInit();
        if (UseLua("Awake")) return;
        CommonScrollList[] scrollLists = scrollList.GetComponents<CommonScrollList>();
        foreach(CommonScrollList sl in scrollLists){
            if(sl.listTag == "left"){
                leftScrollList = sl;
            }else{
                rightScrollList = sl;
            }
        }
    }

	protected override void Start () {
        if (UseLua("Start")){
            base.Start(); return;
        }
        // A costId of 0 hides the add-count button, and OnAddCountBtn then shows a shortage tip
        // instead of a purchase dialog.
        costId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_LEAGUE_CHALLENGE_COUNT].tCostId;
        addCountBtn.SetActive(costId != 0);
        UIEventListener.Get(rankBtn).onClick = OnRankBtn;
        UIEventListener.Get(infoBtn).onClick = OnInfoBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(addCountBtn).onClick = OnAddCountBtn;
        UIEventListener.Get(defendBtn).onClick = OnDefendBtnBtn;
        // Only the right (enemy) list gets a click listener, so entries in the left list trigger
        // nothing here.
        rightScrollList.AddEventListener(OnCityClick);
        // 重新定义工会大乱斗结束时间
        string finishTime = DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_CLOSE_TIME_STR].tStrLeagueValue;
        // Colons are stripped and "00" is appended, so "22:30" becomes "223000" before conversion
        // to an epoch.
        finishEpoch = TimeManager.GetNowDayEpochFromString(finishTime.Replace(":", string.Empty) + "00");
        // The coroutine is started by name. The first OnEnable runs before Start while finishEpoch
        // is still 0, so this call is the one that starts it the first time.
        StartCoroutine("ShowCountDown");

        ShowFightList();
        SetDefineNum();
	}
    /**
     * 点击城池回调
     */
    private void OnCityClick(ItemEventType evtType, IListItem item) {
        if (this.UseLua("OnCityClick", (int)evtType, item)) return;
        if (ItemEventType.SOCIATY_CITY == evtType) {
            // The previously selected city's fight object is hidden first, so at most one city
            // shows a fight button at a time.
            if (mCurrentCity != null) {
                mCurrentCity.fightObj.SetActive(false);
            }
            mCurrentCity = (SociatyFightCityPrefab)item;
            // The fight button appears only for a city with leftCount above 0, but the city is
            // selected either way.
            if (mCurrentCity.leftCount > 0) {
                mCurrentCity.fightObj.SetActive(true);
            }
        }else if (ItemEventType.SOCIATY_FIGHT == evtType) {
            League league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap[Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId];
            UserLeague userLeague = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
            // A member barred from the war gets a tip and no request is sent.
            if (userLeague.mbCanWar == BoolEnum.BOOL_FALSE) {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_War_Can_Not"));
                return;
            }
            // With no challenges left, the purchase flow opens instead. Its sender argument is
            // only forwarded to Lua, so null is acceptable.
            if (userLeague.tChallengeCount == 0) {
                // 购买次数提示
                OnAddCountBtn(null);
                return;
            }
            mCurrentCity.fightObj.SetActive(false);
            // The reply arrives as LEAGUE_WAR_GET_OPPOSITE_INFO in OnReceive, which reads
            // mCurrentCity again, so the selection must not change in between.
            Singleton<SendPacket>.Instance.LEAGUE_WAR_GET_OPPOSITE_INFO(((UserLeague)mCurrentCity.GetData()).tUserId);
        }
    }
    //数量不足替换颜色
    private void SetDefineNum() {
        if (UseLua("SetDefineNum")) return;
        Dictionary<int, TroopData> attackTroopDic = Singleton<UserDataManager>.Instance.mTroopDataManager.mCombineTroopMap;
        // Hero counts are summed over at most the first three troops enumerated. The loop breaks
        // after adding the third, when temCount is 2.
        int curNum = 0;
        int temCount = 0;
        foreach (KeyValuePair<int, TroopData> temp in attackTroopDic) {
            curNum += temp.Value.mTroopHeroIdList.Count;
            if (temCount == 2) {
                break;
            }
            temCount++;
        }
        // The requirement uses every troop in the map, not just the three counted. Example: a hero
        // max of 5 with three troops holding 5, 4 and 5 heroes shows "(14/15)" in red.
        int curNeedCount = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_TROOP_HERO_MAX].tValue * attackTroopDic.Count;
        defineNumLab.text = string.Format("({0}/{1})", curNum, curNeedCount);
        if (curNum < curNeedCount) {
            defineNumLab.color = Color.red;
        } else {
            defineNumLab.color = Color.green;
        }
    }
    /// <summary>
    /// Passed to the lobby through SetId and run when the lobby closes. It re-shows this panel and
    /// recounts the defence heroes.
    /// </summary>
    private void OnFightLobbyClose(){
        gameObject.SetActive(true);
        SetDefineNum();
    }
    protected override void OnEnable() {
        if (UseLua("OnEnable")) {
            base.OnEnable(); return;
        }
		// This subscription is paired with the removal in OnDisable, so no packets are handled
		// while the lobby has this panel hidden.
		PacketManager.OnReceiveEvent += OnReceive;
        // Disabling stops the countdown, so it resumes here once Start has set the end time.
        if (finishEpoch != 0) {
            StartCoroutine("ShowCountDown");
        }
    }
    protected override void OnDisable() {
        if (UseLua("OnDisable")) {
            base.OnDisable(); return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

	/**
 	 * 攻击城池事件响应
 	 */
    void OnReceive(Opcodes opCode) {
        if (this.UseLua("OnReceive", (int)opCode)) return;
		switch (opCode) {
		case Opcodes.LEAGUE_WAR_GET_OPPOSITE_INFO:
			// This panel hides itself before the lobby opens, and OnFightLobbyClose brings it
			// back.
			gameObject.SetActive(false);
			// 打开SociatyWarLobby
			System.Action<GameObject> showSociatyWarLobby = delegate(GameObject obj) {
				SociatyWarLobbyManager manager = obj.GetComponent<SociatyWarLobbyManager>();
				manager.SetId(((UserLeague)mCurrentCity.GetData()).tUserId, OnFightLobbyClose);
			};
			LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyWarLobbyPanel, showSociatyWarLobby);
			break;
		case Opcodes.LEAGUE_WAR_GET_USER_SORT:
			// The rank panel is added as a child of this object and reads the sort list that
			// arrived with this reply.
			NGUITools.AddChild(gameObject, rankPrefab);
			break;
		case Opcodes.LEAGUE_SC_CHANGE_LEAGUE_WAR:
			// 刷新
			ShowFightList();
			break;
		case Opcodes.BAG_ITEM_USE:
			// Both opcodes share one branch that only refreshes the "used/total" challenge label,
			// using the same format as ShowFightList.
			case Opcodes.RESET_DAILY:
            League league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap[Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId];
            UserLeague userLeague = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId];
            int allCount = int.Parse(DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_CHALLENGE_COUNT].tStrLeagueValue);
            countLabel.text = string.Format(LabelDescManager.GetStr("Sociaty_Fight_ChallengeTimes"), userLeague.tChallengeCount + "/" + allCount);
            break;
        }
    }
    /**
     * 显示大乱斗信息
     */
	public void ShowFightList () {
        if (UseLua("ShowFightList")) return;
        League league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap[
			Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId];
        Dictionary<LeagueConEnum, LeagueConfiguePro> map = DownLoadDataManager.Instance.mLeagueConfigueProDic;
        l_scoreLabel.text = league.tLeagueWarPoint.ToString();
        // The icon string must contain a '|': the part before it is the mark sprite and the part
        // after it is the background.
        string[] icons = league.tStrLeagueIcon.Split('|');
        l_nameLabel.text = league.tStrLeagueName;
        l_markSpr.spriteName = icons[0];
        l_markBg.spriteName = icons[1];
        
        List<object[]> objList = new List<object[]>();
        int lHeartCount = 0;
        foreach(UserLeague userLeague in league.mUserLeagueMap.Values){
            if(userLeague.mbCanWar == BoolEnum.BOOL_TRUE){
                // The second element tags the side, 0 for the own guild and 1 for the enemy guild.
                objList.Add(new object[] { userLeague, 0 });
                // Each eligible member adds the configured passive challenge count minus the times
                // it has already been challenged. Example: a config value of 3 and 1 challenge add
                // 2 hearts.
                int tHeartCount = int.Parse(map[LeagueConEnum.LEAGUE_CON_WAR_PASSIVITY_CHALLENGE_COUNT].tStrLeagueValue) - userLeague.tOtherChallengeCount;
                lHeartCount += tHeartCount;
            }
            // The challenge label is set for the current player even when that player is not
            // eligible to fight.
            if(userLeague.tUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId){
                // 设置已参与次数
                int allCount = int.Parse(map[LeagueConEnum.LEAGUE_CON_WAR_CHALLENGE_COUNT].tStrLeagueValue);
                countLabel.text = string.Format(LabelDescManager.GetStr("Sociaty_Fight_ChallengeTimes"), userLeague.tChallengeCount + "/" + allCount);
            }
        }
        l_heartLabel.text = lHeartCount.ToString();

        // 排序
        objList.Sort((object[] a, object[] b) => {
            // Comparing b to a sorts by tLv in descending order, highest level first.
            return ((UserLeague)b[0]).tLv.CompareTo(((UserLeague)a[0]).tLv);  
        });
        leftScrollList.SetDataSource(objList);

        // 敌方信息
        league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap[
			league.tMatchLeagueId];
        r_nameLabel.text = league.tStrLeagueName;
        r_scoreLabel.text = league.tLeagueWarPoint.ToString();
        string[] rIcons = league.tStrLeagueIcon.Split('|');
        r_markSpr.spriteName = rIcons[0];
        r_markBg.spriteName = rIcons[1];

        objList = new List<object[]>();
        lHeartCount = 0;
        foreach (UserLeague userLeague in league.mUserLeagueMap.Values) {
            if (userLeague.mbCanWar == BoolEnum.BOOL_TRUE) {
                objList.Add(new object[] { userLeague, 1 });
                int tHeartCount = int.Parse(map[LeagueConEnum.LEAGUE_CON_WAR_PASSIVITY_CHALLENGE_COUNT].tStrLeagueValue) - userLeague.tOtherChallengeCount;
                lHeartCount += tHeartCount;
            }
        }
        r_heartLabel.text = lHeartCount.ToString();
        // 排序
        objList.Sort((object[] a, object[] b) => {
            return ((UserLeague)b[0]).tLv.CompareTo(((UserLeague)a[0]).tLv);
        });
        rightScrollList.SetDataSource(objList);
        int maxCount = Mathf.Max(leftScrollList.Length, rightScrollList.Length);
        // The background grows only past three rows. Example: 5 rows give 214 + 5 × 150 = 964,
        // while 3 or fewer leave the height unchanged.
        if (maxCount > 3) {
            backGround.height = 214 + maxCount * 150;
        }
    }
    /// <summary>
    /// 显示剩余时间
    /// </summary>
    /// <returns></returns>
    private IEnumerator ShowCountDown() {
        while (true) {
            // The remaining seconds until finishEpoch are shown as hh:mm:ss. Once they reach 0 the
            // panel is closed, and the loop keeps ticking for as long as the object stays active.
            int timeGap = TimeManager.GetFitureSyn(finishEpoch);
            timeLabel.text = TimeManager.GetTimeString(timeGap, "hh:mm:ss");
			if(timeGap == 0){
                PopViewManager.ClosePopPanel(gameObject);
			}
            yield return new WaitForSeconds(1f);
        }
    }
    
        
	/**
	 * 	点击排行榜按钮回调
	 */	
	private void OnRankBtn(GameObject sender){
        Singleton<SendPacket>.Instance.LEAGUE_WAR_GET_USER_SORT();
	}
	/**
	 * 	点击详细信息按钮回调
	 */	
	private void OnInfoBtn(GameObject sender){
        InformationPanel.Show(LabelDescManager.GetStr("Sociaty_Fight_Player_Explain").Replace("\\n", "\n"));
	}
	/**
	 * 	点击关闭按钮回调
	 */	
	private void OnCloseBtn(GameObject sender){
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyMainPanel);
	}
    private void OnAddCountBtn(GameObject sender) {
        if (this.UseLua("OnAddCountBtn", sender)) return;

        // When GlobalCommonFunc.HaveItem returns true for the challenge-count attribute, the
        // method returns without any purchase dialog.
        if(GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_CHALLENGE_COUNT)){
            return;
        }
        if (costId == 0) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathStarMat_ChallengeTimesNoEnough"));
            return;
        }
        // Confirming the cost dialog sends a request to buy exactly one challenge.
        CostManager.Show(costId, LabelDescManager.GetStr("Sociaty_Add_Fun_Times"), () => {
            Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_LEAGUE_CHALLENGE_COUNT, 1);
        });
    }
    private void OnDefendBtnBtn(GameObject sender) {
        if (this.UseLua("OnDefendBtnBtn", sender)) return;
        //显示配置
        gameObject.SetActive(false);
        
        System.Action<GameObject> showSociatyWarLobby = delegate(GameObject obj) {
            SociatyWarLobbyManager manager = obj.GetComponent<SociatyWarLobbyManager>();
            manager.ShowDefendView(delegate() {
                gameObject.SetActive(true);
                SetDefineNum();
                }
            );
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SociatyWarLobbyPanel, showSociatyWarLobby);
    }
}
