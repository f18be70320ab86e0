/*
 * Fills one row of an item's list of acquisition sources. Given a function type and an optional
 * gate id, it takes the icon, name and description from downloaded tables, decides whether the
 * row's go-to button is shown, and wires that button to the matching lobby panel, maze or shop.
 * Init makes three passes over the type in a fixed order. The first computes isOpen from the
 * player's function-open table plus per-type rules, the second picks the button label, and the
 * third binds the click handler; only then is isOpen applied to the button. While enabled, the
 * component also listens for local messages so that a goblin-end message can hide the button
 * later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class GetPathItem : HotFixBridge
{
	/// <summary>
	/// Init writes to iconSprite, nameLab, descLab and gotoBtnLab and toggles gotoBtn without null
	/// checks, so all of these must be set before it is called.
	/// </summary>
	public UISprite iconSprite;
	public UISprite iconBoundSprite;
	public UILabel nameLab;
	public UILabel descLab;

	public GameObject gotoBtn;
	public UILabel gotoBtnLab;

	/// <summary>
	/// Holds the result of the first switch in Init. Every branch there assigns it, and it only
	/// reaches gotoBtn at the end of Init, so it is meaningful only once Init has finished.
	/// </summary>
	private bool isOpen;
	private ItemPro itemPro;

	/// <summary>
	/// Maps the nine maze-style function types to the maze variant that GroundMazeManager.Init
	/// takes. Both the weekday check and the click handlers for the five outdoor maze types index
	/// it directly, so any type added to those cases must be added here too, or the lookup throws
	/// KeyNotFoundException. MACROSS_HOUSE is not in it and is handled with a literal maze type.
	/// </summary>
	private Dictionary<FunctionType, GroundMazeType> dic = new Dictionary<FunctionType, GroundMazeType>
	{
		{FunctionType.FUNCTION_TYPE_GROUND_MAZE,    GroundMazeType.Ground_Maze},
		{FunctionType.FUNCTION_TYPE_MYSTERY_HOUSE,  GroundMazeType.Mystery_House},
		{FunctionType.FUNCTION_TYPE_GREEDY_HOUSE,   GroundMazeType.Elixir_House},
		{FunctionType.FUNCTION_TYPE_EVOLUTION_HOUSE,GroundMazeType.Evolve_House},
		{FunctionType.FUNCTION_TYPE_Greenpine_forest,GroundMazeType.Greenpine_forest},
		{FunctionType.FUNCTION_TYPE_Convent,         GroundMazeType.Convent},
		{FunctionType.FUNCTION_TYPE_Themost_Beach,   GroundMazeType.Themost_Beach},
		{FunctionType.FUNCTION_TYPE_Searing_Gorge,   GroundMazeType.Searing_Gorge},
		{FunctionType.FUNCTION_TYPE_Badluck_Cave,    GroundMazeType.Badluck_Cave},
	};


	/// <summary>
	/// Configures the row for one acquisition source. value is a gate id only for the common and
	/// elite gate types, where 0 means no specific gate; every other type ignores it.
	/// </summary>
	public void Init(FunctionType type, int value, ICard icard)
	{
		// When UseLua reports true, none of the row's text, visibility or click handler is set
		// here.
		if (UseLua("Init", type, value, icard))
		{
			return;
		}

		// The function metadata supplies the icon and name shown for every source type.
		FunctionPro proTemp = null;
		if (DownLoadDataManager.Instance.mFunctionProDic.ContainsKey(type))
		{
			proTemp = DownLoadDataManager.Instance.mFunctionProDic[type];
		}
		else
		{
			Debuger.LogError(string.Format("表格FunctionProDic找不到ID:{0}", (int)type));
		}

		iconSprite.spriteName = proTemp.tStrIcon;
		nameLab.text = proTemp.tStrName;

		// First pass: fill in the description for gate types and decide isOpen. Non-gate types
		// never touch descLab, so it keeps whatever text it already had.
		switch (type)
		{
			case FunctionType.FUNCTION_TYPE_COMMON_GATE:
			case FunctionType.FUNCTION_TYPE_ELITE_GATE:
				if (value != 0)
				{
					CommonGatePro gateProTemp = null;
					try
					{
						gateProTemp = DownLoadDataManager.Instance.commonGateDic[value];
					}
					catch
					{
						Debuger.LogError(string.Format("CommonGatePro表中没有{0}关卡。", value));
					}

					// The text is the function name in brackets, followed by the gate's chapter
					// description and the dropout label.
					descLab.text = "[" + proTemp.tStrName + "]" + gateProTemp.tChapterNumDescrib + LabelDescManager.GetStr("GetPathItem_Dropout");

				}
				else
				{
					// With gate id 0, the row shows the generic all-gates label instead.
					descLab.text = LabelDescManager.GetStr("GetPathItem_AllGate");
				}

				// For gate sources the button shows only when the function is open, and with a gate
				// id the player must also already have data for that gate; value 0 means any gate
				// and counts as open.
				if (Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[type] == Errcode.ERR_SUCCESS)
				{
					if (value != 0)
					{
						if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(value))
						{
							isOpen = true;
						}
						else
						{
							isOpen = false;
						}
					}
					else
					{
						isOpen = true;
					}
				}
				else
				{
					isOpen = false;
				}
				break;
			// Maze-style sources are open only when the function is unlocked and, if the maze
			// table lists weekdays, today is one of them.
			case FunctionType.FUNCTION_TYPE_Greenpine_forest:
			case FunctionType.FUNCTION_TYPE_Convent:
			case FunctionType.FUNCTION_TYPE_Themost_Beach:
			case FunctionType.FUNCTION_TYPE_Searing_Gorge:
			case FunctionType.FUNCTION_TYPE_Badluck_Cave:
			case FunctionType.FUNCTION_TYPE_GROUND_MAZE:
			case FunctionType.FUNCTION_TYPE_MYSTERY_HOUSE:
			case FunctionType.FUNCTION_TYPE_GREEDY_HOUSE:
			case FunctionType.FUNCTION_TYPE_EVOLUTION_HOUSE:
				isOpen = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[type] == Errcode.ERR_SUCCESS;
				if (isOpen)
				{
					// The lambda is invoked at once, so it only refines isOpen in place. A missing
					// GroundMazePro or an empty tWeekList leaves isOpen true. For example, with
					// tWeekList {2,4,6}, a week value of 4 keeps it true and 5 sets it false.
					Action<GroundMazeType> success = (GroundMazeType o) =>
					{
						int ut = TimeManager.GetEpochSyn();
						int week = TimeManager.GetWeekDay(ut);
						if (DownLoadDataManager.Instance.mGroundMazeProDic.ContainsKey((int)o))
						{
							GroundMazePro mazepro = DownLoadDataManager.Instance.mGroundMazeProDic[(int)o];
							if (mazepro.tWeekList.Count > 0)
							{
								if (!mazepro.tWeekList.Contains(week))
								{
									isOpen = false;
								}
								else
								{
									isOpen = true;
								}
							}
						}
					};
					// The type here is always one of the nine keys in dic, since these cases list
					// exactly those keys.
					success.Invoke(dic[type]);
				}
				break;
			case FunctionType.FUNCTION_TYOE_BOX_EXTRACTHERO:// 提取将功能暂时取宝箱的开启情况。
			case FunctionType.FUNCTION_TYPE_LUCKY_BOX:
				isOpen = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[FunctionType.FUNCTION_TYPE_LUCKY_BOX] == Errcode.ERR_SUCCESS;
				break;
			// HERO_DISMISS takes HERO's open state, so dismissal is offered exactly when the hero
			// function is unlocked.
			case FunctionType.FUNCTION_TYPE_HERO_DISMISS:
			case FunctionType.FUNCTION_TYPE_HERO:
				isOpen = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[FunctionType.FUNCTION_TYPE_HERO] == Errcode.ERR_SUCCESS;
				break;
			// The goblin row is open only while an event is live. That means the function is
			// unlocked, time remains before tTriggerOverUT, the trigger id is in
			// mRandomGateProDic, and tLastSumHp is above zero. For example, with time left but
			// tLastSumHp 0, the button stays hidden.
			case FunctionType.FUNCTION_TYPE_GOLDGOBLIN:
				isOpen = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[type] == Errcode.ERR_SUCCESS;
				if (isOpen)
				{
					// The result is held as remainingSeconds and must be positive for the event to
					// count as still running.
					int remainingSeconds = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT);
					if (remainingSeconds > 0 && DownLoadDataManager.Instance.mRandomGateProDic.ContainsKey(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId) &&
					   Singleton<UserDataManager>.Instance.mRandomGateDataManager.tLastSumHp > 0)
					{
						isOpen = true;
					}
					else
					{
						isOpen = false;
					}
				}
				break;
			case FunctionType.FUNCTION_TYPE_FE_EXCHANGE:
				// Exchange is offered whatever the unlock table says.
				isOpen = true;
				break;
			default:
				// Types with no special rule, such as MACROSS_HOUSE, the shops and the arena, read
				// their own entry in mFunctionOpenDic.
				isOpen = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[type] == Errcode.ERR_SUCCESS;
				break;
		}

		// Second pass: only the exchange source is labelled as getting the item; every other
		// source reads as go-to.
		switch (type)
		{
			case FunctionType.FUNCTION_TYPE_FE_EXCHANGE:
				gotoBtnLab.text = LabelDescManager.GetStr("GetPathItem_Get");
				break;
			default:
				gotoBtnLab.text = LabelDescManager.GetStr("GetPathItem_Goto");
				break;
		}

		// Third pass: bind the click handler. Assigning onClick replaces any earlier handler, so a
		// reused row takes the new target; a type with no case here leaves gotoBtn's previous
		// handler in place.
		switch (type)
		{
			case FunctionType.FUNCTION_TYPE_COMMON_GATE: //   普通关卡入口、随机关卡入口
				if (value != 0)
				{
					// The gate record is looked up now, at Init time, and captured; its chapter
					// and gate ids are read on click. The callback handed to SwitchPopView
					// receives the panel object and steers it to normal difficulty at that chapter
					// and gate.
					CommonGatePro gateProNormal = DownLoadDataManager.Instance.commonGateDic[value];
					UIEventListener.Get(gotoBtn).onClick = (o) =>
					{
						PopViewManager.Instance.CloseAllPop();
						int gateId = gateProNormal.tId;
						int chapterId = gateProNormal.tChapterId;
						LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, (oo) =>
						{
							oo.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, chapterId, gateId);
						});
					};
				}
				else
				{
					// With no gate id, the gate panel is steered to normal difficulty with chapter
					// and gate both 0.
					UIEventListener.Get(gotoBtn).onClick = (o) =>
					{
						PopViewManager.Instance.CloseAllPop();
						LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, (oo) =>
						{
							oo.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Normal, 0, 0);
						});
					};
				}
				break;
			case FunctionType.FUNCTION_TYPE_ELITE_GATE:
				if (value != 0)
				{
					// Same flow as the common gate, but the panel is steered to elite difficulty.
					CommonGatePro gateProElite = DownLoadDataManager.Instance.commonGateDic[value];
					UIEventListener.Get(gotoBtn).onClick = (o) =>
					{
						PopViewManager.Instance.CloseAllPop();
						int gateId = gateProElite.tId;
						int chapterId = gateProElite.tChapterId;
						LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, (oo) =>
						{
							oo.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, chapterId, gateId);
						});
					};
				}
				else
				{
					UIEventListener.Get(gotoBtn).onClick = (o) =>
					{
						PopViewManager.Instance.CloseAllPop();
						LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_NewGatePanel, (oo) =>
						{
							oo.GetComponent<NewGateManager>().AllControlChangeSen(CommonGateDiffcultyType.Elite, 0, 0);
						});
					};
				}
				break;
			case FunctionType.FUNCTION_TYPE_LUCKY_BOX://  普通宝箱入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					// Most lobby targets close every open pop-up first, so the get-path view is
					// gone before the new panel is switched in.
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_BoxPanel, null);
				};
				break;
			case FunctionType.FUNCTION_TYPE_DAILY_QUEST://  每日任务入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_DayTaskPanels, null);
				};
					break;
			case FunctionType.FUNCTION_TYPE_TREASURE://  探宝入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_TreasurePanel, null);
				};
					break;
			case FunctionType.FUNCTION_TYPE_MINE://  金矿入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldMinePanel, null);
				};
					break;
			case FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE://  跟班探险入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_FollowerExplorationINPanel, null);
				};
					break;
			case FunctionType.FUNCTION_TYPE_DECOMPOSITION://  拆解入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					// Decomposition never navigates; a click only shows the closed-function tip,
					// even when the default open check has left the button visible.
					GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GetPathItem_FuncIsClose"));
				};
					break;
			case FunctionType.FUNCTION_TYPE_BAKERY://  面包入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_BakeryPopView, null);
				};
					break;
			case FunctionType.FUNCTION_TYPE_ARENA://  竞技场
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_Arena, null);
				};
				break;
			case FunctionType.FUNCTION_TYPE_MONSTERNEST:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_MonterNestPanel, null);
				};
				break;
			case FunctionType.FUNCTION_TYPE_GROUND_MAZE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					// isFirst and isGate are set before Init so that GroundMazeManager initialises
					// with them. The three house cases below repeat this with their own maze type.
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GroundMazePanel, (oo) =>
					{
						oo.GetComponent<GroundMazeManager>().isFirst = true;
						oo.GetComponent<GroundMazeManager>().isGate = false;
						oo.GetComponent<GroundMazeManager>().Init(GroundMazeType.Ground_Maze);
					});
				};
				break;
			case FunctionType.FUNCTION_TYPE_MYSTERY_HOUSE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GroundMazePanel, oo =>
					{
						oo.GetComponent<GroundMazeManager>().isFirst = true;
						oo.GetComponent<GroundMazeManager>().isGate = false;
						oo.GetComponent<GroundMazeManager>().Init(GroundMazeType.Mystery_House);
					});
				};
				break;
			case FunctionType.FUNCTION_TYPE_GREEDY_HOUSE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GroundMazePanel, oo =>
					{
						oo.GetComponent<GroundMazeManager>().isFirst = true;
						oo.GetComponent<GroundMazeManager>().isGate = false;
						oo.GetComponent<GroundMazeManager>().Init(GroundMazeType.Elixir_House);
					});
				};
				break;
			case FunctionType.FUNCTION_TYPE_EVOLUTION_HOUSE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GroundMazePanel, oo =>
					{
						oo.GetComponent<GroundMazeManager>().isFirst = true;
						oo.GetComponent<GroundMazeManager>().isGate = false;
						oo.GetComponent<GroundMazeManager>().Init(GroundMazeType.Evolve_House);
					});
				};
				break;
			case FunctionType.FUNCTION_TYPE_SINGLE_ACTIVITY:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SingleActivityPanel, null);
				};
				break;

			case FunctionType.FUNCTION_TYPE_COMMON_SHOP:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					// Shop entries close only the get-path panel rather than every pop-up, then
					// enter the store with LobbyPopEnum.None.
					PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GetPathPanel);
					ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_NORMAL, LobbyPopEnum.None);
				};
				break;
			case FunctionType.FUNCTION_TYPE_HERO_SHOP:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GetPathPanel);
					ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_MATE, LobbyPopEnum.None);
				};
				break;
			case FunctionType.FUNCTION_TYPE_EQUIP_SHOP:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GetPathPanel);
					ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_EQUIP, LobbyPopEnum.None);
				};
				break;
			case FunctionType.FUNCTION_TYPE_HONOR_SHOP:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GetPathPanel);
					ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_HONOR, LobbyPopEnum.None);
				};
				break;
			case FunctionType.FUNCTION_TYPE_COMBINE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SmithySynthPanel, (oo) =>
					{
						oo.GetComponent<SmithySynthManager>().InitSynthPanel(ItemType.ITEM_HERO_DEBRIS);
					});
				};
				break;
			case FunctionType.FUNCTION_TYPE_FE_EXCHANGE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					// The exchange click opens another get-path view for the item tied to the
					// equip-grade attribute, and does nothing when tAttItemId is 0 or less. Unlike
					// the lobby targets, it closes no pop-up first.
					UserAttrPro itemUserAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];
					if (itemUserAttrPro.tAttItemId > 0)
					{
						ItemPro itemPro = DownLoadDataManager.Instance.itemProList[itemUserAttrPro.tAttItemId];
						GetPathManager.Show(itemPro, false);
					}
				};
				break;
			case FunctionType.FUNCTION_TYPE_HERO_DISMISS:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_HeroHouse, null);
				};
				break;
			case FunctionType.FUNCTION_TYOE_BOX_EXTRACTHERO:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_BoxPanel, null);
				};
				break;

			case FunctionType.FUNCTION_TYPE_TIGERRUNE:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_TigerRune, null);
				};
				break;
			case FunctionType.FUNCTION_TYPE_MARKSHOP:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_GetPathPanel);
					ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_MARK, LobbyPopEnum.None);
				};
				break;
			case FunctionType.FUNCTION_TYPE_GOLDGOBLIN:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldGoblinPanel, null);
				};
				break;
			case FunctionType.FUNTION_TYPE_TRIAL_TOWER:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_PracticeTowerPanel, null);
				};
				break;
			case FunctionType.FUNCTION_TYPE_MACROSS_HOUSE:
				// MACROSS_HOUSE is not in dic, so its callback names the maze type directly. The
				// callback is built once here and shared by every click.
				Action<GameObject> success = (obj) =>
				{
					GroundMazeManager gm = obj.GetComponent<GroundMazeManager>();
					gm.isGate = false;
					gm.isFirst = true;
					gm.Init(GroundMazeType.MACROSS_House);
				};
				UIEventListener.Get(gotoBtn).onClick = o =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GroundMazePanel,success);
				};
				break;
			case FunctionType.FUNCTION_TYPE_Greenpine_forest:
			case FunctionType.FUNCTION_TYPE_Convent:
			case FunctionType.FUNCTION_TYPE_Themost_Beach:
			case FunctionType.FUNCTION_TYPE_Searing_Gorge:
			case FunctionType.FUNCTION_TYPE_Badluck_Cave:
				// dic[type] is evaluated inside the callback, when the panel is handed over. type
				// is always one of the five outdoor keys present in dic.
				Action<GameObject> successMacross = (obj) =>
				{
					GroundMazeManager gm = obj.GetComponent<GroundMazeManager>();
					gm.isGate = false;
					gm.isFirst = true;
					gm.Init(dic[type]);
				};
				UIEventListener.Get(gotoBtn).onClick = o =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GroundMazePanel,successMacross);
				};
				break;

			case FunctionType.FUNCTION_TYPE_DECOMPOSECHIP://芯片拆解入口
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					// This panel and the expedition panel are switched to without a callback
					// argument.
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_ChipDecomposePanel);
				};

				break;
			case FunctionType.FUNCTION_TYPE_EXPEDITION:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_ExpeditionPanel);
				};

				break;
			case FunctionType.FUNCTION_TYPE_VIP_PANEL://VIP功能
				// The VIP panel callback jumps straight to the VIP page, passing 0.
				Action<GameObject> successVip = obj =>
				{
					VIPManage vmg = obj.GetComponent<VIPManage>();
					vmg.JumpTopUpOrVIP(TopUpOrVIPEnum.VIP, 0);
				};
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, successVip);
				};
				break;
			case FunctionType.FUNCTION_TYPE_SCORE_ARENA:
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.lobby_GradeRankPanel, null);
				};
				break;
			case FunctionType.FUNTION_TYPE_Team_Battle://组队战
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_TeamBattlePanel, null);
				};
				break;
			case FunctionType.FUNCTION_TYPE_ATTATK_CITY://攻城战
				UIEventListener.Get(gotoBtn).onClick = (o) =>
				{
					PopViewManager.Instance.CloseAllPop();
					LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_SiegePanel, null);
				};
				break;
		}

		// Visibility is applied last, after the label and handler, so a hidden button still
		// carries the handler for this type.
		gotoBtn.SetActive(isOpen);

	}

	protected override void OnEnable()
	{
		if (UseLua("OnEnable"))
		{
			return;
		}
		// The subscription lasts only while enabled, and is paired with the removal in OnDisable,
		// so a disabled row receives no local messages. If UseLua takes OnEnable, no subscription
		// is made here.
		LocalMessage.OnLocalRecive += OnLocalReceive;
	}

	protected override void OnDisable()
	{
		if (UseLua("OnDisable"))
		{
			return;
		}
		LocalMessage.OnLocalRecive -= OnLocalReceive;
	}

	/// <summary>
	/// Handles only Lobby_Goblin_End, which hides the button whatever the row's type. This covers a
	/// goblin event that ends while the row is on screen; other opcodes are ignored.
	/// </summary>
	void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
	{
		// Only the opcode is passed to UseLua; the string and object arguments are not.
		if (UseLua("OnLocalReceive", arg1))
		{
			return;
		}
		switch (arg1)
		{
			case LocalOpcodes.Lobby_Goblin_End:
				gotoBtn.SetActive(false);
				break;
		}
	}
}
