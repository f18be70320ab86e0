/*
 * LobbyManager is a lazily created singleton that routes requests to open lobby pop-up panels and
 * checks whether the features behind them are unlocked. Each SwitchPopView overload, both
 * CheckFunOpen overloads and GetNoOpenFuncDesc first offer the call to the Lua handler under the
 * same method name, and run their C# body only when UseLua reports false. The OAType and
 * FinishCondition overloads translate an activity or quest goal into a LobbyPopEnum, a direct
 * panel open, or nothing, and most of them finish by calling the LobbyPopEnum overload. That
 * overload applies feature gates, sends server packets, closes other pops and asks PopViewManager
 * to create the panel with callbacks. The unlock checks read the player's function-open map and
 * the downloaded function config, and build a tip from the required player level and VIP level.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[LuaExport]
public class LobbyManager
{
    private static LobbyManager _Instance;           // 静态主界面管理器实例引用
    /// <summary>
    /// Assigned only inside the Instance getter, right after construction, so every method below
    /// expects the object to come from Instance rather than from the public constructor.
    /// </summary>
    private LuaHander mLuaHander = null;

    private static Action<GameObject> init_callback = null;
    private static Action<GameObject> init_callback_Attend= null;
    private static Action<GameObject> init_callback_Welfare= null;
    private static Action<GameObject> init_callback_Seven = null;
    private static Action<GameObject> init_callback_Investment= null;
    private static Action<GameObject> init_callback_Charge = null;
    private static Action<GameObject> init_callback_VIP= null;
    private static Action<GameObject> init_callback_Tigerrune = null;
    private static Action<GameObject> init_callback_newFirstCharge = null;  // 首充
    private static Action<GameObject> init_callback_Other = null;

    #region 构造函数和主界面管理器单例属性
    public LobbyManager()
    {
       
    }

    /// <summary>
    /// The first read creates the object and then binds its Lua handler, so the handler exists
    /// before any caller can reach a method through this property.
    /// </summary>
    public static LobbyManager Instance     // 获取主界面管理器实例属性
    {
        get
        {
            if(_Instance == null)
            {
                _Instance = new LobbyManager();
                // The handler is given the script path and this instance, and all later UseLua
                // calls go through it.
                _Instance.mLuaHander = LuaHander.GetInstance("Lobby/LobbyManagerLua", _Instance);
            }
            return _Instance;
        }
    }

    /// <summary>
    /// Runs when the garbage collector finalizes the object and releases the Lua handler; the
    /// static _Instance reference keeps the singleton reachable.
    /// </summary>
    ~LobbyManager()
    {
        mLuaHander.Dispose();
    }
    #endregion

    #region 初始化和打开界面接口方法
    /// <summary>
    /// 切换弹出窗口到主界面
    /// </summary>
    /// <param name="popEnum">弹窗类型</param>
    /// <param name="successCallBack">成功回掉函数</param>
    /// <param name="failedCallBack">失败回掉函数</param>
    public void SwitchPopView (LobbyPopEnum popEnum, Action<GameObject> successCallBack = null,
        Action<string> failedCallBack = null,
        List<object> objs = null)
    {
        // The enum is passed to Lua as an int. When UseLua returns true, the Lua side has taken
        // the call and the whole C# switch below is skipped.
        if (mLuaHander.UseLua<int, Action<GameObject>, Action<string>, List<object>>("SwitchPopView", (int)popEnum, successCallBack, failedCallBack, objs))
        {
            return;
        }
        switch(popEnum)
        {
            case LobbyPopEnum.Lobby_Arena:      //竞技场
                // CheckFunOpen is called with its default showTip, so a locked arena shows the
                // unlock tip and nothing is sent.
                if(CheckFunOpen(FunctionType.FUNCTION_TYPE_ARENA))
                {
                    int troopID = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.tTroopID;
                    // A troop ID of 0 is read as no arena troop yet, so a create request is sent
                    // before ARENA_ENTER. This case only sends packets and creates no panel here.
                    if (troopID == 0)
                        Singleton<SendPacket>.Instance.TROOP_CREATE(TroopTypeEnum.TROOP_TYPE_ARENA );                     

                    Singleton<SendPacket>.Instance.ARENA_ENTER();
                }
                break;

            case LobbyPopEnum.Lobby_PVPLobby:
                // The fight-room refresh request goes out first, then other pops are closed before
                // this panel is created with the caller's callbacks.
                Singleton<SendPacket>.Instance.PROROOM_FLUSHT_FIGHT_ROOM();
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_DialoguePanel:
                PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_GoldPointPanel:
                // The caller's successCallBack is replaced here, so it never runs for this panel.
                // The panel's GoldPointManager is always initialised for the gold attribute
                // instead.
                Action<GameObject> OnSuccess = (GameObject obj) =>
                {
                    GoldPointManager goldPointManager = obj.GetComponent<GoldPointManager>();
                    goldPointManager.Init(AttrType.ATTR_GOLD);
                };
                PopViewManager.CreatePopPanel(popEnum, OnSuccess, failedCallBack);
             break;
            case LobbyPopEnum.Lobby_OAPanel:
                // The panel opens only if at least one activity the player has is configured to
                // enter through the OA activity panel; otherwise a text tip is shown instead.
                Dictionary<int, OAData> tempOADataMap = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
                Dictionary<int, Dictionary<int, OAPro>> mTempOADataDic = DownLoadDataManager.Instance.mOADataDic;
                List<int> tempOADrawList = new List<int>();
                foreach (int key in tempOADataMap.Keys)
                {
                    // Key 0 is always skipped. For example, with player keys {0, 5, 7} and config
                    // for 5 and 7, only 5 and 7 are checked; if only 7's current entry has
                    // entrance OA_OA_ACTIVITY, the list becomes [7] and the panel opens.
                    if (tempOADataMap.ContainsKey(key) && mTempOADataDic.ContainsKey(key) && key != 0)
                    {
                        // CheckKey picks which sub-entry of this activity's config is current.
                        // Keys from the player's OA map that are missing from mTempOADataDic
                        // are skipped by the check above.
                        int cur = OperationManager.CheckKey(mTempOADataDic[key]);
                        // Logs the current entry's index, sub-index, system type and entrance
                        // panel for each activity that is checked.
                        Debuger.Log(mTempOADataDic[key][cur].tIndex + " " + mTempOADataDic[key][cur].tSubIndex + " " + (OASystemType)mTempOADataDic[key][cur].tType + " " + (OAEntranceType)mTempOADataDic[key][cur].tEntrancePanel, Color.red);
                        if ((OAEntranceType)mTempOADataDic[key][cur].tEntrancePanel == OAEntranceType.OA_OA_ACTIVITY)
                        {
                            tempOADrawList.Add(key);
                        }
                    }
                }
                // An empty list means no activity qualifies, so the caller's callbacks are never
                // invoked in that case.
                if (tempOADrawList.Count == 0)
                {
                    string desc = LabelDescManager.GetStr("OAFunction_Label");
                    GlobalModule.Instance.ShowTextTips(desc, Color.white);
                }
                else
                {
                    PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                }
                break;
            case LobbyPopEnum.Lobby_SiegePanel:
                // Opened with null callbacks, so the caller's success and failure callbacks are
                // dropped for the siege panel.
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SiegePanel, null, null);
                break;
          
            case LobbyPopEnum.Lobby_SociatyMainPanel:           // 公会主界面
                PopViewManager.Instance.CloseAllPop();   //第一次打开公会时候关闭其他所有tip界面
                // 判断当前是否有公会
                if(Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId != 0)
                {
                    Singleton<SendPacket>.Instance.LEAGUE_USER_GET_LIST();
                }
                else
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyCreatePanel, successCallBack, failedCallBack);
                }
                break;
            case LobbyPopEnum.Lobby_TeamBattlePanel:
                PopViewManager.Instance.CloseAllPop();   //第一次打开组队战斗时候关闭其他所有tip界面
                // Only sends the enter-lobby request after closing other pops; no panel is created
                // in this case.
                Singleton<SendPacket>.Instance.TEAM_BATTLE_ENTER_LOBBY();
                break;
            case LobbyPopEnum.Lobby_HeroHouse:
                PopViewManager.Instance.CloseAllPop();
                // The hero house's profession filter is reset to NONE before the panel is built,
                // so it opens unfiltered each time.
                HeroHouse.curProfession = ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE;
                // Uses the overload that takes an in/out animation, here UpInOut.
                PopViewManager.CreatePopPanel(popEnum, PopViewInOutAnim.UpInOut, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_VIPPanel:
                // The panel opens only when the recharge switch value is exactly 1; any other
                // value, 0 included, shows the "Function_UnOpen" tip.
                int rechargeSwitch = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RECHARGE_SWITCH);
                if (rechargeSwitch == 1)
                {
                    PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                }
                else
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Function_UnOpen"), Color.white);
                }
                break;
            case LobbyPopEnum.lobby_GradeRankPanel:
                // Follows the same pattern as the arena case: gate on the score-arena function,
                // create an arena troop if the ID is 0, then ask the server to open the panel.
                if(CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_ARENA))
                {
                    Debuger.Log("lobby_GradeRankPanel");
                    int troopID = Singleton<UserDataManager>.Instance.mTroopDataManager.mArenaTroop.tTroopID;
                    if (troopID == 0)
                        Singleton<SendPacket>.Instance.TROOP_CREATE(TroopTypeEnum.TROOP_TYPE_ARENA);
                    Singleton<SendPacket>.Instance.SCORE_ARENA_OPEN_PANEL();
                }
                break;
            case LobbyPopEnum.Lobby_RankPanel:
                #region 此处当rank下表传的是1的时候需要打开战斗力界面，当是2的时候为等级界面
                // All three Lobby fields are written before the rank request is sent. No panel is
                // created here directly.
                if (CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_RANK_SHOW))
                {
                    Lobby.Instance.parentId = 1;
                    Lobby.Instance.subId = 1;
                    Lobby.Instance.currType = LobbyPopEnum.Lobby_RankPanel;
                    Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(1);
                }
                #endregion
                break;
            case LobbyPopEnum.Lobby_SingleActivityPanel:
                 // The caller's callbacks are ignored; the panel always gets this callback, which
                 // marks its manager as a first entry, and no failure callback.
                 Action<GameObject> callback = (GameObject obj) =>
                 {
                     SingleActivityManager manager = obj.GetComponent<SingleActivityManager>();
                     manager.isFirtIn = true;
                 };
                 PopViewManager.CreatePopPanel(popEnum, callback, null);
                break;
            case LobbyPopEnum.Lobby_ArenaDoorPanel:
                // CloseAllPop runs only after the arena function check passes, so a locked arena
                // leaves the current pops in place.
                if (CheckFunOpen(FunctionType.FUNCTION_TYPE_ARENA))
                {
                    PopViewManager.Instance.CloseAllPop(); 
                    PopViewManager.CreatePopPanel(popEnum, null, null);
                }
                break;
            case LobbyPopEnum.Lobby_SociatyWarLobbyPanel:
                PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_PracticeTowerPanel:
                // Unlike the default case, other pops are not closed before the tower panel is
                // created.
                if(CheckFunOpen(FunctionType.FUNTION_TYPE_TRIAL_TOWER))
                    PopViewManager.CreatePopPanel(popEnum, null, null);
                break;
            case LobbyPopEnum.Lobby_TurnTablePanel:
                // Closes other pops and uses the UpInOut animation overload, like the hero house
                // case.
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(popEnum, PopViewInOutAnim.UpInOut, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_BuyManual:
                PopViewManager.CreatePopPanel(popEnum, null, null);
                break;
            case LobbyPopEnum.Lobby_SmithySynthPanel:
            // Both panels share one creation path with the caller's callbacks.
            case LobbyPopEnum.Lobby_ChipDecomposePanel:
                PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_TigerRune:
                PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                break;
            case LobbyPopEnum.Lobby_ExchangeSoulPanel:
                // When the function is locked, CheckFunOpen shows the tip and no panel is created.
                if (CheckFunOpen(FunctionType.FUNCTION_TYPE_EXCHANGESOUL))
                    PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);               
                break;
            // Any panel not listed above closes all current pops before it is created with the
            // caller's callbacks.
            default:
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(popEnum, successCallBack, failedCallBack);
                break;
        }
    }




	/// <summary>
	/// Maps an operation-activity type to a panel. funcEnum stays None for cases that open
	/// something themselves or have nothing to open, and the final block then does nothing.
	/// </summary>
	public void SwitchPopView(OAType oaEnum, List<object> objs = null){
		// Uses the same Lua method name as the other overloads, but with the OA type as an int
		// plus objs.
		if (mLuaHander.UseLua<int, List<object>>("SwitchPopView", (int)oaEnum, objs))
		{
			return;
		}
		LobbyPopEnum funcEnum = LobbyPopEnum.None;
		Action<GameObject> successCallBack = null;
		switch (oaEnum) {
		// For this type objs must be non-null and hold four boxed values in order: difficulty as
		// int, chapter int, gate int and a bool. The log below unboxes them at once.
		case OAType.OA_Type_WinGate://击杀n个妖魔大于等于1个智者以上，终止关卡（objs[0] diff, objs[1] chapter, objs[2] gate, objs[3] isreset）
			funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
			Debuger.Log("objs[0], (int)objs[1], (int)objs[2], (bool)objs[3]" + objs[0] + "," + (int)objs[1] + "," + (int)objs[2] + "," + (bool)objs[3]);
			// The lambda captures objs and reads it again when the panel is created, so the list
			// must not change before then.
			successCallBack = (GameObject obj) =>
			{
				obj.GetComponent<NewGateManager>().AllControlChangeSen(
					(CommonGateDiffcultyType)(int)objs[0],
					(int)objs[1],
					(int)objs[2],
					(bool)objs[3]
				);
			};
			break;
		case OAType.OA_Type_ArenaRankAchieve://竞技场排名达到（）
			// Each early return leaves the pops untouched. CheckFunOpen has already shown the
			// unlock tip through its default showTip.
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_ARENA))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_Arena;
			break;
		case OAType.OA_Type_SingleChongzhi://单笔充值（）
		case OAType.OA_Type_TotalChongzhi://累计充值（）
		case OAType.OA_TYPR_AMASS_CONSUME://累计消费（）
		case OAType.OA_TYPR_RECHARGE_REBATA://充值返利（）
		case OAType.OA_TYPR_FIRST_RECHARGE://首次充值（）
		case OAType.OA_TYPR_WEICHART_ACTIVITY://微信活动（）
		case OAType.OA_Type_SingleChongzhi_No_Reset://单笔充值不重置（）
			// All recharge-related types lead to the VIP panel, which still depends on the
			// recharge switch checked in the LobbyPopEnum overload.
			funcEnum = LobbyPopEnum.Lobby_VIPPanel;
			break;
		case OAType.OA_Type_WIN_COMMON_GATE://购买商店商品达到一定数量（level, dice, is_win）
		case OAType.OA_Type_SCORE_KILL_GOBLIN://当日击杀n个小矮人达到（）
			funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
			// Opens the normal difficulty with chapter 0, gate 0 and false, so no stage-specific
			// data from objs is used.
			successCallBack = (GameObject obj) =>
			{
				obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, 0, 0, false);
			};
			break;
		case OAType.OA_Type_WIN_ELITE_GATE://挑战精英关卡达到（）
			funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
			successCallBack = (GameObject obj) =>
			{
				// Same as the normal-gate callback but with Elite difficulty.
				obj.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, 0, 0, false);
			};
			break;
		case OAType.OA_Type_SCORE_ATTEND_ARENA://挑战竞技场达到（）
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_ARENA))
			{
				return;
			}
			funcEnum = LobbyPopEnum.lobby_GradeRankPanel;
			break;
		case OAType.OA_Type_COMBINE_GEM://合成宝石达到（）
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE))
			{
				return;
			}
			// Opens the gem synthesis view directly, so funcEnum stays None and the final dispatch
			// is skipped.
			SynthGemManager.Show(null, true);
			break;
		case OAType.OA_Type_GET_MARK://获得一枚标记（）
			funcEnum = LobbyPopEnum.Lobby_MarkAltarPanel;
			break;
		case OAType.OA_Type_Macross://马克号达到（）
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_MACROSS_HOUSE))
			{
				return;
			}
			// GoToSingleActivityPanel closes the pops and creates the maze panel itself, so
			// funcEnum stays None.
			GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.MACROSS_House, false, true);
			break;
		case OAType.OA_TYPR_TEAMBATTLE://组队战达到（）
			if (!CheckFunOpen(FunctionType.FUNTION_TYPE_Team_Battle))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_TeamBattlePanel;
			break;
		case OAType.OA_Type_PracticeTower_Layer://本日通过试炼之塔达到（）
			if (!CheckFunOpen(FunctionType.FUNTION_TYPE_TRIAL_TOWER))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_PracticeTowerPanel;
			break;
		case OAType.OA_Type_Rand_Expedition://随机远征达到（）
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_FollowerExplorationINPanel;
			break;
		// All hero growth and equipment goals open the hero house.
		case OAType.OA_Type_MainHeroColorAchieve:
		case OAType.OA_Type_SomeHeroColorAchieve:
		case OAType.OA_Type_MainHeroStarLvAchieve:
		case OAType.OA_Type_SomeHeroStarLvAchieve:
		case OAType.OA_Type_Equip_Color_To:
		case OAType.OA_Type_Equip_Grade_To:
		case OAType.OA_Type_Ins_Gem:
			funcEnum = LobbyPopEnum.Lobby_HeroHouse;
			break;
		case OAType.OA_TYPR_EXPEDITION://远征达到（）
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_EXPEDITION))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_ExpeditionPanel;
			break;
		case OAType.OA_Type_City_Fight_Time://攻打城邦达到（）
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_ATTATK_CITY))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_SiegePanel;
			break;
		case OAType.OA_TYPR_LUCKYBOX:
			if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_LUCKY_BOX))
			{
				return;
			}
			funcEnum = LobbyPopEnum.Lobby_BoxPanel;
			break;
		// Unlisted types open nothing.
		default:
			break;
		}
		// Pops are closed here and then again inside the LobbyPopEnum overload for cases such as
		// HeroHouse. That call also goes through UseLua a second time with the panel enum.
		if (funcEnum != LobbyPopEnum.None)
		{
			PopViewManager.Instance.CloseAllPop();
			SwitchPopView(funcEnum, successCallBack, null, objs);
		}
	}


    /// <summary>
    /// Maps a quest finish condition to a panel. It follows the OAType overload's pattern, but some
    /// cases open their panel directly, and the final dispatch does not close pops itself.
    /// </summary>
    public void SwitchPopView(FinishCondition finishEnum, List<object> objs = null)
    {
        if (mLuaHander.UseLua<int, List<object>>("SwitchPopView", (int)finishEnum, objs))
        {
            return;
        }
        Action<GameObject> successCallBack = null;
        LobbyPopEnum funcEnum = LobbyPopEnum.None;
        switch (finishEnum)
        {
            // These three conditions need objs as four boxed values: difficulty int, chapter int,
            // gate int and bool. They are unboxed only when the success callback runs.
            case FinishCondition.QUEST_FINISH_FLAG_KILL://击杀,关卡id
            case FinishCondition.QUEST_FINISH_FLAG_WIN_SUB_GATE://胜利「章ID：节ID：关卡ID」.
            case FinishCondition.QUEST_FINISH_FLAG_WIN_GATE://胜利「章ID：关卡ID」.
                funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
                successCallBack = (GameObject obj) => 
                {
                    obj.GetComponent<NewGateManager>().AllControlChangeSen(
                        (CommonGateDiffcultyType)(int)objs[0],
                        (int)objs[1],
                        (int)objs[2],
                        (bool)objs[3]
                    );
                };
                break;
            // Only objs[0], the difficulty, is used; chapter and gate are passed as 0 and the flag
            // as false.
            case FinishCondition.QUEST_FINISH_FLAG_WIN_SUB_CHAPTER://胜利大于「章ID：..」.
                funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
                successCallBack = (GameObject obj) =>
                {
                    obj.GetComponent<NewGateManager>().AllControlChangeSen(
                        (CommonGateDiffcultyType)(int)objs[0],
                        0,
                        0,
                        false
                    );
                };
                break;
            // All elite-star and elite-win conditions open the elite difficulty with no specific
            // chapter or gate.
            case FinishCondition.QUEST_FINISH_FLAG_ELITE_GATE_STAR_NUM_TO://精英关卡获得n星数量
            case FinishCondition.QUEST_FINISH_FLAG_ELITE_GATE_3_STAR_NUM://精英关卡上获得3星
            case FinishCondition.QUEST_FINISH_FLAG_WIN_ELITE_GATE://胜利「章ID」.
                funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
                successCallBack = (GameObject obj) =>
                {
                    obj.GetComponent<NewGateManager>().AllControlChangeSen(
                        CommonGateDiffcultyType.Elite,
                        0, 
                        0, 
                        false
                    );
                };
                break;
            // These random-gate, star-count and generic quest conditions all open the normal
            // difficulty with chapter 0 and gate 0.
            case FinishCondition.QUEST_FINISH_FLAG_WIN_RANDOM_SUB_GATE:     // 胜利「章ID：节ID：关卡ID」.
            case FinishCondition.QUEST_FINISH_FLAG_WIN_RANDOM_GATE:   //胜利「章ID：关卡ID」.
            case FinishCondition.QUEST_FINISH_FLAG_COMMON_GATE_STAR_NUM_TO://普通关卡获得n星数量
            case FinishCondition.QUEST_FINISH_FLAG_COMMON_GATE_3_STAR_NUM://3星通关次数 

            case FinishCondition.QUEST_FINISH_FLAG_FINISHED_ONE_QUEST://任务1 
            case FinishCondition.QUEST_FINISH_FLAG_KILL_RANDOM_BOSS_NUM://任务2 
                funcEnum = LobbyPopEnum.Lobby_NewGatePanel;
                successCallBack = (GameObject obj) =>
                {
                    obj.GetComponent<NewGateManager>().AllControlChangeSen(
                        CommonGateDiffcultyType.Normal,
                        0,
                        0,
                        false
                   );
                };
                break;
            // Each maze condition checks its own function, then opens the ground maze panel
            // directly for its GroundMazeType; funcEnum stays None.
            case FinishCondition.QUEST_FINISH_FLAG_SUPER_SPACE_COUNT://完成空间站挑战次数
            case FinishCondition.QUEST_FINISH_FLAG_SUPER_SPACE_ACHIEVE://到达「关卡id」
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_MACROSS_HOUSE))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.MACROSS_House, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_MALE_GATE_COUNT://男性青松关卡
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_Greenpine_forest))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Greenpine_forest, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_FEMALE_GATE_COUNT://女性平原
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_Convent))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Convent, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_SHORT_GATE_COUNT://间空战败峡谷
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_Searing_Gorge))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Searing_Gorge, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LONG_GATE_COUNT://长弓沙滩
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_Themost_Beach))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Themost_Beach, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_SUPPORT_GATE_COUNT://辅助遗迹小道
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_Badluck_Cave))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Badluck_Cave, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_TEAM_GATE_COUNT://组队战达到（）
                if (!CheckFunOpen(FunctionType.FUNTION_TYPE_Team_Battle))
                {
                    return;
                }
                funcEnum = LobbyPopEnum.Lobby_TeamBattlePanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_MYSTERY_HOUSE_COUNT://神秘小屋挑战次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_MYSTERY_HOUSE))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Mystery_House, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_GREEDY_HOUSE_COUNT://唯利是图的小屋挑战次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_GREEDY_HOUSE))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Elixir_House, false, true);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_EVOLUTION_HOUSE_COUNT://英雄进化小屋挑战次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_EVOLUTION_HOUSE))
                {
                    return;
                }
                GoToSingleActivityPanel(LobbyPopEnum.Lobby_GroundMazePanel, GroundMazeType.Evolve_House, false, true);
                break;
            // Both arena conditions open the arena path; the LobbyPopEnum overload checks the
            // arena function again before sending packets.
            case FinishCondition.QUEST_FINISH_FLAG_ATTEND_ARENA://参与竞技场次数
            case FinishCondition.QUEST_FINISH_FLAG_ARENA_RANKING_ACHIEVE://竞技场排名达到x
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_ARENA))
                {
                    return;
                }
                funcEnum = LobbyPopEnum.Lobby_Arena;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_SCORE_ARENA_COUNT://参与积分赛次数
            case FinishCondition.QUEST_FINISH_FLAG_SCORE_ARENA_LV_ACHIEVE://积分赛段位达到x
                if(!CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_ARENA))
                {
                    return;
                }
                funcEnum = LobbyPopEnum.lobby_GradeRankPanel;
                break;
            // These conditions have no panel to open, so the call ends with nothing shown.
            case FinishCondition.QUEST_FINISH_FLAG_KEEP_ONLINE_TIMES://在线时长
            case FinishCondition.QUEST_FINISH_FLAG_BATTLE_EFFECT_TO://战斗力达到
            case FinishCondition.QUEST_FINISH_FLAG_LV_UP_TO://leve=？
            case FinishCondition.QUEST_FINISH_FLAG_HERO_MAIN_UP_STAR://主角星级升到x
            case FinishCondition.QUEST_FINISH_FLAG_HERO_MAIN_UP_COLOR://主角颜色升到x
                break;
            case FinishCondition.QUEST_FINISH_FLAG_TOTAL_RECHARGE_GOLD_TO://累计充值达到x
            case FinishCondition.QUEST_FINISH_FLAG_VIP_LV_TO://VIPlev达到x
                {
                     // The VIP panel is opened straight through the LobbyPopEnum overload with a
                     // callback that switches it to the top-up view. objs is not passed, and
                     // funcEnum stays None so there is no second dispatch.
                     Action<GameObject> callback = (GameObject obj) =>
                     {
                         VIPManage manager = obj.GetComponent<VIPManage>();
                         manager.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
                     };
                    SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, callback, null);
                }
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LOGIN_DAY_COUNT://登录天数
                break;
            case FinishCondition.QUEST_FINISH_FLAG_GET_BREAD_GATE://酒馆购买面包
                funcEnum = LobbyPopEnum.Lobby_BakeryPopView;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_EQUIP_INTENSIFY://强化元件
            case FinishCondition.QUEST_FINISH_FLAG_EQUIP_WASH://洗练元件
                // Pops are closed here and again by the HeroHouse case of the LobbyPopEnum
                // overload.
                PopViewManager.Instance.CloseAllPop();
                funcEnum = LobbyPopEnum.Lobby_HeroHouse;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_GEM_COMPOSE_COUNT://宝石合成
                funcEnum = LobbyPopEnum.Lobby_SmithySynthPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_SHOPING_NUM://商店购买？件商品
                funcEnum = LobbyPopEnum.Lobby_ShopPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_BUY_STRENGTH://行动力购买次数
                funcEnum = LobbyPopEnum.Lobby_BuyManual;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_POINT_GOLD://点金手
                funcEnum = LobbyPopEnum.Lobby_GoldPointPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_MONTH_CARD://领取月卡
            case FinishCondition.QUEST_FINISH_FLAG_RECEIVE_YEAR_CARD://领取年卡
                break;
            case FinishCondition.QUEST_FINISH_FLAG_GOID_LOTTERY://金币抽卡
            case FinishCondition.QUEST_FINISH_FLAG_GOID_LOTTERY_SERIES://连续金币抽卡
            case FinishCondition.QUEST_FINISH_FLAG_LOTTERY_STAR_HERO://抽到4星英雄
                funcEnum = LobbyPopEnum.Lobby_BoxPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_TREASURE_COUNT://挖x次宝
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_TREASURE))
                {
                    return;
                }
                funcEnum = LobbyPopEnum.Lobby_TreasurePanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_MONSTER_NEST_COUNT://巢穴打坦克
                 // The nest panel is created directly with an Init callback, and no function check
                 // runs in this C# path.
                 Action<GameObject> nestInitCall = (GameObject obj) =>
                 {
                     MonsterNestManager manager = obj.GetComponent<MonsterNestManager>();
                     manager.Init();
                 };
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MonterNestPanel, nestInitCall, null);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_FOLLOWER_COUNT://探索次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE))
                {
                    return;
                }
                funcEnum = LobbyPopEnum.Lobby_FollowerExplorationINPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_BUILD_LV://等级为?级的建筑
                break;
            case FinishCondition.QUEST_FINISH_FLAG_FRIEND_INVITE_LV_TO://好友邀请等级达到
            case FinishCondition.QUEST_FINISH_FLAG_INVITE_SOME_FRIEND://邀请好友进入h5游戏
            case FinishCondition.QUEST_FINISH_FLAG_FRIEND_NUM://拥有好友数量
                if (!CheckFunOpen(FunctionType.FUNCTION_FRIEND_INVITE))
                {
                    return;
                }
                // All three friend conditions share one gate on FUNCTION_FRIEND_INVITE and open
                // the invite panel with an Init callback.
                Action<GameObject> inviteInitCall = (GameObject obj) =>
                {
                    FriendInviteManager manager = obj.GetComponent<FriendInviteManager>();
                    manager.Init();
                };
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FriendInvitePanel, inviteInitCall, null);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_BATTLE_ATTEND://参与n次军团战
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY_FIGHT))
                {
                    return;
                }
                // After the panel is created, the callback switches the sociaty fight panel to its
                // fight list.
                Action<GameObject> sociatyFightCall = (GameObject obj) =>
                {
                    SociatyFightManager manager = obj.GetComponent<SociatyFightManager>();
                    manager.ShowFightList();
                };
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyFightPanel, sociatyFightCall, null);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_BOSS_ATTEND://参与n次军团boss
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY_BOSS))
                {
                    return;
                }
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyBossPanel, null, null);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_SCIENCE_UP://公会任意1科技升级
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_SOCIATY_TEC))
                {
                    return;
                }
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyTechnologyPanel, null, null);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_SHOP_BUY_GOODS://公会商店购买任意1个物品
                // Opens the shop panel with no function check and no callbacks.
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShopPanel, null, null);
                break;
            case FinishCondition.QUEST_FINISH_FLAG_TIRAL_TOWER_COUNT://试炼之塔打塔次数
                if (!CheckFunOpen(FunctionType.FUNTION_TYPE_TRIAL_TOWER))
                {
                    return;
                }
                // Pops are closed here before the final dispatch, because the PracticeTower case
                // of the LobbyPopEnum overload does not close them.
                PopViewManager.Instance.CloseAllPop();
                funcEnum = LobbyPopEnum.Lobby_PracticeTowerPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_WORLD_BOSS_COUNT://世界Boss击杀次数
            case FinishCondition.QUEST_FINISH_FLAG_WORLD_BOSS_LAST_ATK://击杀最后一刀次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_WORLD_BOSS))
                {
                    return;
                }
                PopViewManager.Instance.CloseAllPop();
                funcEnum = LobbyPopEnum.Lobby_WorldBossPanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_ATTACK_CITY_COUNT://攻城战参与次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_ATTATK_CITY))
                {
                    return;
                }
                PopViewManager.Instance.CloseAllPop();
                funcEnum = LobbyPopEnum.Lobby_SiegePanel;
                break;
            case FinishCondition.QUEST_FINISH_FLAG_LEAFGFUE_DONATION://公会捐赠次数
                // Both conditions must hold. In the C# path CheckFunOpen(LobbyPopEnum) has no
                // mapping for the donate panel and returns true, so the league ID decides. A
                // player with league ID 0 gets the "DayTask_NoSociaty" tip.
                if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId != 0 && CheckFunOpen(LobbyPopEnum.Lobby_SociatyDonatePanel))
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyDonatePanel, null, null);
                }
                else
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("DayTask_NoSociaty"));
                }
                break;
            case FinishCondition.QUEST_FINISH_FLAG_EXPEDITION_NUM:     //远征挑战次数
                if (!CheckFunOpen(FunctionType.FUNCTION_TYPE_EXPEDITION))
                {
                    return;
                }
                PopViewManager.Instance.CloseAllPop();
                funcEnum = LobbyPopEnum.Lobby_ExpeditionPanel;
                break;

            default:
                funcEnum = LobbyPopEnum.None;
                break;
        }
        // The final dispatch passes successCallBack and objs but no failure callback.
        if(funcEnum != LobbyPopEnum.None)
        {
            SwitchPopView(funcEnum, successCallBack, null, objs);
        }
    }


    /// <summary>
    /// Every caller in this class passes isGate false and isFirst true. The lambda captures all
    /// three arguments and applies them when the panel is created.
    /// </summary>
    private void GoToSingleActivityPanel(LobbyPopEnum popEnum, GroundMazeType type,bool isGate = false,bool isFirst = true)
    {
        Action<GameObject> OnSuccess = (GameObject obj) =>
        {
            GroundMazeManager GroundMazeManager = obj.GetComponent<GroundMazeManager>();
            // Both flags are set before Init(type), so Init runs with the values this call chose.
            GroundMazeManager.isGate = isGate;
            GroundMazeManager.isFirst = isFirst;
            GroundMazeManager.Init(type);
        };
        // Always closes the current pops first, so a maze panel never opens on top of others.
        PopViewManager.Instance.CloseAllPop();
        PopViewManager.CreatePopPanel(popEnum, OnSuccess, null);
    }
    #endregion

    #region 公用方法


    //通过LobbyPopEnum获取到FunctionType并检查是否开启
    public bool CheckFunOpen(LobbyPopEnum popEnum)
    {
        bool ret;
        // When Lua handles the call, its out value is returned as is and none of the C# mapping or
        // packet logic runs.
        if (mLuaHander.UseLua<bool, int>("CheckFunOpen", out ret, (int)popEnum))
        {
            return ret;
        }
        // Maps a panel to the function that gates it. Panels left at FUNCTION_TYPE_BASE are
        // treated as ungated. Several panels share one function: both skill study panels use
        // SKILL_CHANGE, the star-up and star-map panels use HERO_START, and both friend panels use
        // FRIEND.
        bool showTip = true;
        FunctionType funType = FunctionType.FUNCTION_TYPE_BASE;
        switch (popEnum)
        {
		    case LobbyPopEnum.Lobby_BoxPanel:
			    funType = FunctionType.FUNCTION_TYPE_LUCKY_BOX;
			break;
		    case LobbyPopEnum.Lobby_FollowerExplorationINPanel:
			    funType = FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE;
			break;
            case LobbyPopEnum.Lobby_ShopPanel:
                funType = FunctionType.FUNCTION_TYPE_STORE;
                break;
            case LobbyPopEnum.Lobby_BakeryPopView:
                funType = FunctionType.FUNCTION_TYPE_BAKERY;
                break;
            case LobbyPopEnum.Lobby_GoldMinePanel:
                funType = FunctionType.FUNCTION_TYPE_MINE;
                break;
            case LobbyPopEnum.Lobby_NewGatePanel:
                funType = FunctionType.FUNCTION_TYPE_COMMON_GATE;
                break;
            case LobbyPopEnum.Lobby_TreasurePanel:
                funType = FunctionType.FUNCTION_TYPE_TREASURE;
                break;
            case LobbyPopEnum.Lobby_Arena:
                funType = FunctionType.FUNCTION_TYPE_ARENA;
                break;
            case LobbyPopEnum.Lobby_MonterNestPanel:
                funType = FunctionType.FUNCTION_TYPE_MONSTERNEST;
                break;
            case LobbyPopEnum.Lobby_RankPanel:
                funType = FunctionType.FUNCTION_TYPE_RANK;
                break;
            case LobbyPopEnum.Lobby_DayTaskPanels:
                funType = FunctionType.FUNCTION_TYPE_QUEST;
                break;
            case LobbyPopEnum.Lobby_HeroHouse:
                funType = FunctionType.FUNCTION_TYPE_HERO;
                break;
            case LobbyPopEnum.Lobby_SingleActivityPanel:
                funType = FunctionType.FUNCTION_TYPE_SINGLE_ACTIVITY;
                break;
            case LobbyPopEnum.Lobby_SkillStudyPanel:
            case LobbyPopEnum.Lobby_SkillStudyNewPanel:
                funType = FunctionType.FUNCTION_TYPE_SKILL_CHANGE;
                break;
            case LobbyPopEnum.Lobby_HeroAdvancedPanel:
                funType = FunctionType.FUNCTION_TYPE_HERO_ADVANCE;
                break;
            case LobbyPopEnum.Lobby_HeroStarUpPanel:
                funType = FunctionType.FUNCTION_TYPE_HERO_START;
                break;
            case LobbyPopEnum.Lobby_SiegePanel:
                funType = FunctionType.FUNCTION_TYPE_ATTATK_CITY;
                break;
            case LobbyPopEnum.Lobby_TeamBattlePanel:
                funType = FunctionType.FUNTION_TYPE_Team_Battle;
                break;
            case LobbyPopEnum.Lobby_WorldBossPanel:
                funType = FunctionType.FUNCTION_TYPE_WORLD_BOSS;
                break;
            case LobbyPopEnum.Lobby_BoxIntegralPanel:
                funType = FunctionType.FUNCTION_TYPE_BOXINTEGRAL;
                break;
            case LobbyPopEnum.Lobby_SociatyMainPanel:
            case LobbyPopEnum.Lobby_SociatyCreatePanel:
                funType = FunctionType.FUNCTION_TYPE_SOCIATY;
                break;
            case LobbyPopEnum.Lobby_FriendInvitePanel:
                funType = FunctionType.FUNCTION_TYPE_FRIEND;
                break;
            case LobbyPopEnum.Lobby_HeroStarMapPanel:
                funType = FunctionType.FUNCTION_TYPE_HERO_START;
                break;
            case LobbyPopEnum.Lobby_FriendPanel:
                funType = FunctionType.FUNCTION_TYPE_FRIEND;
                break;
            case LobbyPopEnum.Lobby_VoidDoorPanel:
                funType = FunctionType.FUNCTION_TYPE_VOID_DOOR;
                // The void door is the only panel checked without showing the unlock tip.
                showTip = false;
                break;
            default:
                break;
        }
        // Any panel not in the switch, for example Lobby_SociatyDonatePanel, returns true here
        // without a check.
        if (funType == FunctionType.FUNCTION_TYPE_BASE)
        {
            return true;
        }
        // For example, Lobby_ShopPanel maps to FUNCTION_TYPE_STORE. If the store is locked,
        // CheckFunOpen shows its tip and this returns false.
        if (CheckFunOpen(funType, showTip))
        {
            // When an open function is not yet in the already-open list, the server is told it is
            // no longer a first opening. This request is sent on each call until that list
            // contains the function.
            if (Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionAlreadyOpenList.
                IndexOf(funType) == -1)
            {
                Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(funType);
            }
            return true;
        }
        return false;
    }

    // <summary>
    // 检查功能开启
    // showTip 是否显示提示
    // </summary>
    public bool CheckFunOpen(FunctionType funType, bool showTip = true)
    {
        bool ret;
        // Lua receives both the function ID and the showTip flag, so it can decide for itself
        // whether to show a tip.
        if (mLuaHander.UseLua<bool, int, bool>("CheckFunOpen", out ret, (int)funType, showTip))
        {
            return ret;
        }
        Dictionary<FunctionType, Errcode> mFunctionOpenDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        // A function counts as open only when the player's open map has it with SUCCESS. A missing
        // key counts as locked.
        if (mFunctionOpenDic.ContainsKey(funType) && mFunctionOpenDic[funType] == Errcode.SUCCESS)
        {
            return true;
        }
        // With showTip false, a locked function just returns false, with no config lookup and no
        // message.
        if (showTip)
        {
            FunctionPro funcitonPro = GlobalCommonFunc.GetValue<FunctionType, FunctionPro>(DownLoadDataManager.Instance.mFunctionProDic, funType, true);
            // With no config entry, only the generic "Function_UnOpen" tip can be shown.
            if (funcitonPro == null)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Function_UnOpen"), Color.white);
                return false;
            }
            int level = funcitonPro.tOpenLevel;
            int vipLv = funcitonPro.tOpenVipLv;
            // An open level of 10000 or more gets the generic "Function_UnOpen" tip instead of a
            // level requirement.
            if (level >= 10000)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Function_UnOpen"), Color.white);
            }
            else
            {
                // All four candidate texts are formatted up front, and the branches below only
                // pick one.
                string strContent = "";
                string strLvContent = string.Format(LabelDescManager.GetStr("Function_Open_Level"), level);
                string strVipLvContent = string.Format(LabelDescManager.GetStr("Function_Open_VipLevel"), vipLv);
                string strLvAndVipLvContent = string.Format(LabelDescManager.GetStr("Function_Open_Tips2"), level, vipLv);
                string strLvOrVipLvContent = string.Format(LabelDescManager.GetStr("Function_Open_Tips3"), level, vipLv);
                int userVipLevel = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV); ;
                int userLevel = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
                // When tCdtRelation is 0, the text depends on what the player already meets.
                // Example with level 30 and VIP 5: a player at level 32 and VIP 2 gets the VIP
                // text for 5; at level 20 and VIP 6, the level text for 30; at level 20 and VIP 2,
                // the combined "Tips3" text with both.
                if (funcitonPro.tCdtRelation == 0)
                {
                    if (userLevel >= level)
                    {
                        strContent = strVipLvContent;
                    }
                    else if (userVipLevel >= vipLv)
                    {
                        strContent = strLvContent;
                    }
                    else
                    {
                        strContent = strLvOrVipLvContent;
                    }
                }
                else
                {
                    // Any non-zero tCdtRelation always shows the "Tips2" text with both the level
                    // and the VIP requirement, whatever the player's current values.
                    strContent = strLvAndVipLvContent;
                }
                GlobalModule.Instance.ShowTextTips(strContent, Color.white);
            }
        }
        // Returns false whether or not a tip was shown, since only an open-map entry of SUCCESS
        // returns true.
        return false;
    }


    //get noOpenFuncDesc
    public string GetNoOpenFuncDesc(FunctionType funType)
    {
        string ret;
        if (mLuaHander.UseLua<string, int>("GetNoOpenFuncDesc", out ret, (int)funType))
        {
            return ret;
        }
        //判断开启状态
        Dictionary<FunctionType, Errcode> mFunctionOpenDic = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic;
        // The unlock test is the same as in CheckFunOpen: only a SUCCESS entry in the open map
        // counts.
        if (mFunctionOpenDic.ContainsKey(funType) && mFunctionOpenDic[funType] == Errcode.SUCCESS)
        {
            return string.Empty;
        }
        FunctionPro funcitonPro = GlobalCommonFunc.GetValue<FunctionType, FunctionPro>(DownLoadDataManager.Instance.mFunctionProDic, funType, true);
        if (funcitonPro == null)
        {
            // Both a missing config entry and an open level of 10000 or more return the generic
            // "Function_UnOpen" text.
            return LabelDescManager.GetStr("Function_UnOpen");
        }
        int level = funcitonPro.tOpenLevel;
        int vipLv = funcitonPro.tOpenVipLv;
        if (level >= 10000)
        {
            return LabelDescManager.GetStr("Function_UnOpen");
        }
        string strContent = "";
        string strLvContent = string.Format(LabelDescManager.GetStr("Function_Open_Level"), level);
        string strVipLvContent = string.Format(LabelDescManager.GetStr("Function_Open_VipLevel"), vipLv);
        string strLvAndVipLvContent = string.Format(LabelDescManager.GetStr("Function_Open_Tips2"), level, vipLv);
        string strLvOrVipLvContent = string.Format(LabelDescManager.GetStr("Function_Open_Tips3"), level, vipLv);
        int userVipLevel = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV); ;
        int userLevel = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        // Same text choice as CheckFunOpen. For example, a function needing level 30 or VIP 5
        // returns the level text for 30 to a level 20, VIP 6 player. The two methods must be
        // changed together, or the shown tip and the returned text will differ.
        if (funcitonPro.tCdtRelation == 0)
        {
            if (userLevel >= level)
            {
                strContent = strVipLvContent;
            }
            else if (userVipLevel >= vipLv)
            {
                strContent = strLvContent;
            }
            else
            {
                strContent = strLvOrVipLvContent;
            }
        }
        else
        {
            strContent = strLvAndVipLvContent;
        }
        return strContent;
    }


    #endregion
}
