/*
 * Shows the results of a multi-round stage sweep as a popup: Show or ShowWithItemPro gets or
 * creates the single panel instance, sets its panel depths and calls InidSweepResult.
 * InidSweepResult resets the rows, reads stamina and the sweep item count, and starts the Setinfo
 * coroutine, which adds one reward row per round, scrolls to it and may queue visitor popups.
 * Network and local message handlers keep the stamina and item counts current while the panel is
 * enabled. SweepAgain checks those counts and the stage's daily attempts before sending a new
 * sweep request. ClosePanel closes the queued visitors, resets the shared sweep and visitor flags
 * and tweens the panel shut. Most methods first offer the call to a Lua override and return at
 * once if it is handled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[LuaExport]
public class SweepManager : HotFixBridge
{
	/// <summary>
	/// Prefab cloned once per sweep round as a row under sweepParent.
	/// </summary>
	public GameObject sweepOneObj;
	public UIScrollView sweepParent;

	public GameObject closeBtn;

	/// <summary>
	/// One DropOut per sweep round; its Count is the number of rounds shown and re-requested by
	/// SweepAgain.
	/// </summary>
	private List<DropOut> currSweepInfoList = new List<DropOut>();
	private List<SweepDataIni> childSweepList = new List<SweepDataIni>();

	/// <summary>
	/// Stage exp and coin, copied from the stage data and passed unchanged to every row.
	/// </summary>
	private int currGateExp;
	private int currGateMoney;

	public GameObject closeMask;
	public TweenScale popviewScale;

	/// <summary>
	/// Callback delivered through the SweepEnd local message and invoked on close.
	/// </summary>
	private Action backSweepCall;
	/// <summary>
	/// Panels that are given consecutive depths above DepthManager.nextUnusedDepth each time the
	/// sweep panel is shown.
	/// </summary>
	public UIPanel[] panelList;

	public GameObject visitorPanel;
	private VisitorCome visitorShop;
	private VisitorCome visitorGate;
	public static bool haveVisitor;
	/// <summary>
	/// Goblin shop open state seen at the previous round of Setinfo, so the shop visitor is created
	/// only when the state changes to open.
	/// </summary>
	private bool laterVisitor;
	private NewGatePointInfoShow parent;
	private GateData sweepGateData;

	public GameObject sweepAgainBtn;
	public BoxCollider sweepAgainBox;
	public GameObject sweepMask;
	public UILabel sweepTimeAgainLab;

	public GameObject sweepItemProContainer;
	public UISprite sweepItemProSprite;
	public UISprite sweepItemProSpriteBg;
	public UILabel sweepItemProNameLab;
	public UILabel sweepItemProNumLab;
	public GameObject sweepItemProEffect;
	private ItemPro sweepItemPro;

	/// <summary>
	/// True when the panel was opened through ShowWithItemPro; while it is true, OnDestroy leaves
	/// IsSweepStatus alone.
	/// </summary>
	public static bool isUpStarState;
	public LuaHander mhander;
	public Action closeAction;

	/// <summary>
	/// Static, so it outlives the panel; clearing it is what lets the lobby re-check its guide.
	/// </summary>
	private static bool isSweepStatus = false;
	public static bool IsSweepStatus
	{
		get
		{
			return isSweepStatus;
		}
		set
		{
			isSweepStatus = value;
			if (!isSweepStatus)
			{
				if (Lobby.Instance != null)
				{
					Lobby.Instance.JudgeGuide();
				}
			}
		}
	}

	/// <summary>
	/// Single live panel instance; OnDestroy clears it so the next Show creates a new panel.
	/// </summary>
	private static SweepManager self = null;

	//开起扫荡界面
	public static void Show(List<DropOut> sweepListinfo, CommonGatePro gateInfo, GateData currGate)
	{

		// When the Lua side handles Show, nothing else here runs.
		var isUseLuaStatic = LuaHander.UseLuaStatic<List<DropOut>, CommonGatePro, GateData>("Login/SweepManager.Show", sweepListinfo, gateInfo, currGate);
		if(isUseLuaStatic) return;

		//创建界面调用扫荡
		if (self == null)
		{
			Action<GameObject> backCall = (obj) =>
			{
				self = obj.GetComponent<SweepManager>();

			};
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SweepResultPanel, backCall);
		}
		// Runs only if self is set by the time CreatePopPanel returns. Example depths: with
		// nextUnusedDepth 20 and three panels, they get 21, 22 and 23.
		if (self != null)
		{
            int currDepth = DepthManager.nextUnusedDepth;
			for (int i = 0; i < self.panelList.Length; i++)
			{
				self.panelList[i].depth = i + 1 + currDepth;
			}

			self.sweepItemProContainer.SetActive(false);
			self.InidSweepResult(sweepListinfo, currGate.mGatePro, currGate);
			isUpStarState = false;
		}
	}

	//开启扫荡+突破材料
	public static void ShowWithItemPro(List<DropOut> sweepListinfo, GateData currGate, ItemPro itemPro, int haveNum, int needNum, Action tCloseAction)
	{
		//创建界面调用扫荡
		if (self == null)
		{
			Action<GameObject> backCall = (obj) =>
			{
				self = obj.GetComponent<SweepManager>();

			};
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SweepResultPanel, backCall);
		}
		if (self != null)
		{
            int currDepth = DepthManager.nextUnusedDepth;
			for (int i = 0; i < self.panelList.Length; i++)
			{
                self.panelList[i].depth = i + 1 + currDepth;
			}

			self.sweepItemProContainer.SetActive(true);
			self.InidSweepResult(sweepListinfo, currGate, itemPro, haveNum, needNum, tCloseAction);
		}

		// Set even when no instance was available, unlike Show, which sets the flag only inside
		// its branch.
		isUpStarState = true;
	}
	
	protected override void OnEnable()
	{
		if(UseLua("OnEnable"))
		{
			base.OnEnable();
			return;
		}

		// Keeps the id of the last item type 10 entry in enumeration order; SweepAgain sends this
		// id and checks its bag count.
		foreach (KeyValuePair<int, ItemPro> kv in DownLoadDataManager.Instance.itemProList)
		{
			if (kv.Value.tItemType == 10)
			{
				sweepReelProId = kv.Value.tItemID;
			}
		}

		// These subscriptions are undone in OnDisable, so the handlers stop running while the
		// panel is hidden.
		LocalMessage.OnLocalRecive += OnLocalRecive;
		PacketManager.OnReceiveEvent += OnRecive;
		popviewScale.PlayForward();
	}

	protected override void OnDisable()
	{
		if(UseLua("OnDisable"))
		{
			base.OnDisable();
			return;
		}

		LocalMessage.OnLocalRecive -= OnLocalRecive;
		PacketManager.OnReceiveEvent -= OnRecive;
		SetChildFalse();
	}

	private int sweepReelProId = 0;
	private int currMunual = 0;
	private int currSweepReelNum = 0;
	private void OnRecive(Opcodes codes)
	{
		if(this.UseLua<int>("OnRecive", (int)codes))return;

		switch (codes)
		{
			case Opcodes.GATE_COMMON_SWEEP:
			case Opcodes.GATE_ELITE_SWEEP:
				break;
			case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
				// Re-reads the stage by id so that tAtkGateNum reflects the reset before the next
				// SweepAgain.
				sweepGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[sweepGateData.tGateId];
				break;
			case Opcodes.USER_ATTR_CHANGE:
			case Opcodes.STENGTH_BUY:
				// Stamina and sweep item count are refreshed together, because SweepAgain checks
				// both against the round count.
				currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
				if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(sweepReelProId))
				{
					currSweepReelNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[sweepReelProId].tNum;
				}
				else
				{
					currSweepReelNum = 0;
				}
				break;

		}
	}

	public void InidSweepResult(List<DropOut> sweepListinfo, CommonGatePro gateInfo, GateData currGate = null)
	{
		if(this.UseLua<List<DropOut>, CommonGatePro, GateData>("InidSweepResult", sweepListinfo, gateInfo, currGate))return;

		sweepTimeAgainLab.text = string.Format(LabelDescManager.GetStr("Sweep_Again"), sweepListinfo.Count.ToString());
		// The Sweep Again button stays disabled and the mask stays up until Setinfo has shown
		// every row.
		sweepAgainBox.enabled = false;
		sweepTimeAgainLab.color = Color.white;
		sweepMask.SetActive(true);
		// Destroys the old rows, so Setinfo creates a fresh row for every round.
		for (int i = 0; i < childSweepList.Count; i++)
		{
			GameObject.DestroyImmediate(childSweepList[i].gameObject);
		}
		childSweepList.RemoveRange(0, childSweepList.Count);
		childSweepList.Clear();

		UIEventListener.Get(closeBtn).onClick = ClosePanel;
		UIEventListener.Get(closeMask).onClick = ClosePanel;
		UIEventListener.Get(sweepAgainBtn).onClick = SweepAgain;

		// A missing bag entry counts as zero items.
		Debuger.Log(sweepReelProId);
		if (Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.ContainsKey(sweepReelProId))
		{
			currSweepReelNum = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum[sweepReelProId].tNum;
		}
		else
		{
			currSweepReelNum = 0;
		}

		currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);

		sweepGateData = currGate;
		currSweepInfoList = sweepListinfo;

		currGateExp = gateInfo.tExp;
		currGateMoney = gateInfo.tCoin;



		// Empties the global visitor list before Setinfo adds this sweep's visitors to it.
		GlobalModule.Instance.ClearVisitorList();

		StartCoroutine(Setinfo());
	}


	public void InidSweepResult(List<DropOut> sweepListinfo, GateData currGate, ItemPro itemPro, int haveNum, int needNum, Action tCloseAction)
	{
		// The Lua hook gets every argument except tCloseAction.
		if (this.UseLua<List<DropOut>, GateData, ItemPro, int, int>("InidSweepResult", sweepListinfo, currGate, itemPro, haveNum, needNum)) return;

		// Runs the basic setup first, then adds the material item display and the close callback
		// on top.
		InidSweepResult(sweepListinfo, currGate.mGatePro, currGate);

		sweepItemPro = itemPro;

		closeAction = tCloseAction;

		ShowItemPro(haveNum, needNum);
	}

	private void ShowItemPro(int haveNum, int needNum)
	{
		if (this.UseLua<int, int>("ShowItemPro", haveNum, needNum))
		{
			return;
		}

		KitBagAtlasManager.SetSprite(sweepItemProSprite, sweepItemPro.GetIcon());
		KitBagAtlasManager.SetSprite(sweepItemProSpriteBg, sweepItemPro.GetBoundIcon());
		sweepItemProNameLab.text = sweepItemPro.GetName();
		sweepItemProNumLab.color = Color.white;
		// NGUI inline color tags. When there are enough, the whole text uses one tag, e.g. 5/5;
		// when there are not, e.g. 3 of 5, the held count gets the first tag and "/5" the second.
		// The effect shows only when haveNum >= needNum.
		sweepItemProNumLab.text = haveNum >= needNum ? string.Format("{0}{1}/{2}", "[744C1C]", haveNum, needNum) : string.Format("{0}{1}{2}/{3}", "[D4380E]", haveNum, "[744C1C]", needNum);
		sweepItemProEffect.SetActive(haveNum >= needNum);
	}

	private void OnLocalRecive(LocalOpcodes localOpcodes, string func, params object[] paraters)
	{
		if (this.UseLua<int, string, object[]>("OnLocalRecive", (int)localOpcodes, func, paraters))return;

		switch (localOpcodes)
		{
			// Only SweepEnd with func "GetSweepBackCall" is handled; paraters[0] must be an
			// Action, or the cast in GetSweepBackCall throws.
			case LocalOpcodes.SweepEnd:
				switch (func)
				{
					case "GetSweepBackCall":
						GetSweepBackCall(paraters[0]);
						break;

					default:
						break;
				}
				break;

			default:
				break;
		}
	}
	private void SetChildFalse()
	{
		if(UseLua("SetChildFalse"))return;

		for (int i = 0; i < childSweepList.Count; i++)
		{
			childSweepList[i].gameObject.SetActive(false);
		}
		// Springs the scroll view back to its start position.
		SpringPanel.Begin(sweepParent.gameObject, new Vector3(0.0f, -16.0f, 0.0f), 10);
	}
	/// <summary>
	/// Lays out one row per round with a delay between rows. Each row starts at yPos, which begins
	/// at 250 and drops by the height of each finished row.
	/// </summary>
	IEnumerator Setinfo()
	{
		int sweepChildNum = 0;
		float yPos = 250.0f;
		SpringPanel.Begin(sweepParent.gameObject, new Vector3(0.0f, -16.0f, 0.0f), 10);
		for (int i = 0; i < currSweepInfoList.Count; i++)
		{
			if (sweepChildNum >= childSweepList.Count)
			{
				GameObject go = NGUITools.AddChild(sweepParent.gameObject, sweepOneObj);
				SweepDataIni item = go.GetComponent<SweepDataIni>();
				childSweepList.Add(item);
			}
			childSweepList[sweepChildNum].gameObject.SetActive(true);
			childSweepList[sweepChildNum].InitReward(currSweepInfoList[i], (i + 1).ToString(), currGateExp, currGateMoney);
			childSweepList[sweepChildNum].gameObject.transform.localPosition = new Vector3(0.0f, yPos, 0);

			// From the third round on, the scroll view is sprung so that the new row sits 75 units
			// off the panel center.
			if (i > 1)
			{
				SpringPos(childSweepList[sweepChildNum].gameObject, new Vector3(0.0f, 75f, 0.0f));
			}

			// The row's bounds are measured only after this wait.
			yield return new WaitForSeconds(0.1f);
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(childSweepList[sweepChildNum].gameObject.transform);
			yPos -= b.size.y;
			sweepChildNum++;

			// When yPos is greater than the panel width, the content pivot switches to Bottom and
			// the scroll position is reset.
			if (yPos > sweepParent.panel.width)
			{
				sweepParent.contentPivot = UIWidget.Pivot.Bottom;
				sweepParent.ResetPosition();
			}
            // visitor事务
            ShopDataManager mShopDataManager = Singleton<UserDataManager>.Instance.mShopDataManager;
            bool currVisitor = mShopDataManager.bGoblinShopIsOpen();
			// Shop visitor: needs the shop to be closed when the sweep started (sweepVisitor),
			// open now, closed at the previous round (laterVisitor), and no visitor panel yet.
			if (mShopDataManager.sweepVisitor == false && currVisitor && laterVisitor == false && visitorPanel == null)
            {
                Action<GameObject> success = (go) =>
                {
                    visitorShop = go.GetComponent<VisitorCome>();
                    visitorShop.fightVisitor = true;
                    visitorShop.isfunctionOpen = false;
                    visitorShop.visitorSprEnum = VisitorEnum.Random;
                    visitorShop.type = VisitorType.RandomShop;

                    visitorPanel = go;

                    // When a visitor is already queued, the new one is created hidden, and every
                    // visitor is appended to visitorObj.
                    if (GlobalModule.Instance.visitorObj.Count >= 1)
                    {
                        go.SetActive(false);
                    }

                    GlobalModule.Instance.visitorObj.Add(go);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, success);
            }
            laterVisitor = mShopDataManager.bGoblinShopIsOpen();

            //出现的时候是否要显示关卡可到的哥布林访客
			if (Singleton<UserDataManager>.Instance.mRandomGateDataManager.haveVisitor && Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave == false
					&& Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn())
            {
                Action<GameObject> success = (go) =>
                {
                    visitorGate = go.GetComponent<VisitorCome>();
                    visitorGate.fightVisitor = true;
                    visitorGate.isfunctionOpen = false;
                    visitorGate.visitorSprEnum = VisitorEnum.golin;
                    visitorGate.type = VisitorType.RandomGate;

                    if (GlobalModule.Instance.visitorObj.Count >= 1)
                    {
                        go.SetActive(false);
                    }

                    GlobalModule.Instance.visitorObj.Add(go);
                };
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, success);
                Singleton<UserDataManager>.Instance.mRandomGateDataManager.haveVisitor = false;
                Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
            }

			GateDataManager mGateDataManager = Singleton<UserDataManager>.Instance.mGateDataManager;
			// Function-unlock visitor: counts newly opened functions flagged tShowInVisitor 1, and
			// shows one visitor if any are found. Both flags are then cleared, so the visitor
			// appears only once.
			if (mGateDataManager.inSweepStatu && mGateDataManager.inSweepVisitor)
			{
				int openNum = 0;
				List<FunctionType> mNewOpenFun = new List<FunctionType>();
				mNewOpenFun = Singleton<UserDataManager>.Instance.mFunctionDataManager.mNewOpenFun;
				Dictionary<FunctionType, FunctionPro> currData = DownLoadDataManager.Instance.mFunctionProDic;
				for (int j = 0; j < mNewOpenFun.Count; j++)
				{
					if (currData[mNewOpenFun[j]].tShowInVisitor.Equals(1))
					{
						openNum++;
					}
				}

				if (openNum > 0)
				{
					Action<GameObject> success = (go) =>
					{
						visitorGate = go.GetComponent<VisitorCome>();
						visitorGate.fightVisitor = false;
						visitorGate.isfunctionOpen = true;
						visitorGate.visitorSprEnum = VisitorEnum.Girl;
						visitorGate.type = VisitorType.FunctionOpen;

						if (GlobalModule.Instance.visitorObj.Count >= 1)
						{
							go.SetActive(false);
						}

						GlobalModule.Instance.visitorObj.Add(go);
					};
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VisitorComePanel, success);
					mGateDataManager.inSweepStatu = false;
					mGateDataManager.inSweepVisitor = false;
				}

			}
			// Delay of 0.3 s per dropped item plus 0.1 s; for example, 4 items give 1.3 s before
			// the next row.
			float tiem = (currSweepInfoList[i].mDropGoods.Count * 0.2f) + (currSweepInfoList[i].mDropGoods.Count * 0.1f) + 0.1f;
			yield return new WaitForSeconds(tiem);
		}
		// Hides any rows beyond those filled this time, then enables Sweep Again.
		for (int i = sweepChildNum; i < childSweepList.Count; i++)
		{
			childSweepList[i].gameObject.SetActive(false);
		}
		sweepAgainBox.enabled = true;
		sweepMask.SetActive(false);
	}

	//拉动
	private void SpringPos(GameObject obj, Vector3 offset)
	{
		if(this.UseLua<GameObject, Vector3>("SpringPos", obj, offset))return;

		// NGUI worldCorners[0] and [2] are opposite corners, so their average is the panel center.
		// The distance from the row to that center, in scroll view local space, plus the offset
		// and a 2-unit x shift, is removed from the scroll view position.
		GameObject currPanel = sweepParent.panel.cachedGameObject;
		Vector3[] worldCorners = sweepParent.panel.worldCorners;
		Vector3 panelMidPos = (worldCorners[2] + worldCorners[0]) * 0.5f;
		Vector3 localMidPos = sweepParent.transform.InverseTransformPoint(obj.transform.position);
		Vector3 midParentPos = sweepParent.transform.InverseTransformPoint(panelMidPos);
		Vector3 offsetPos = localMidPos - midParentPos;
		SpringPanel.Begin(currPanel, sweepParent.transform.localPosition - offsetPos - offset - new Vector3(2, 0, 0), 7.0f);
	}
	private void ClosePanel(GameObject sender)
	{
		if(this.UseLua<GameObject>("ClosePanel", sender))return;

		if (backSweepCall != null)
		{
			backSweepCall();
		}
		if (closeAction != null)
		{
			closeAction();
		}
        // Closing a panel does not remove it from visitorObj, so each entry is removed here, as
        // VisitorCome.Close does.
        while (GlobalModule.Instance.visitorObj.Count > 0)
        {
            PopViewManager.ClosePopPanel(GlobalModule.Instance.visitorObj[0]);
            GlobalModule.Instance.visitorObj.RemoveAt(0);
        }
		// Resets the shared visitor and sweep flags. sweepVisitor records whether the shop is open
		// now, so a visitor appears only if the shop opens during a later sweep.
		Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade = false;
		Singleton<UserDataManager>.Instance.mRandomGateDataManager.haveVisitor = false;
		Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
		Singleton<UserDataManager>.Instance.mGateDataManager.inSweepStatu = false;
		Singleton<UserDataManager>.Instance.mGateDataManager.inSweepVisitor = false;
		Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
        popviewScale.PlayReverse();
		// The panel is closed only after the reverse scale tween has had its full duration.
		StartCoroutine(Close(popviewScale));

	}
	
	IEnumerator Close(TweenScale scale)
	{
		yield return new WaitForSeconds(scale.duration);
		PopViewManager.ClosePopPanel(this.gameObject);
	}
	private void GetSweepBackCall(object backCall)
	{
		if (UseLua("GetSweepBackCall", new object[] { backCall })) return;

		backSweepCall = (Action)backCall;
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// Skips the rest when isUseOnDestroy is set.
		if(isUseOnDestroy)return;
		if (!isUpStarState)
		{
			IsSweepStatus = false;
		}
		if (visitorPanel != null)
		{
			visitorPanel = null;
		}
		self = null;
	}

	private void SweepAgain(GameObject sender)
	{
		if(this.UseLua<GameObject>("SweepAgain", sender))return;

		currMunual = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);
		if (sweepGateData != null)
		{
			//体力不足
			if (sweepGateData.mGatePro.tCostStrength * currSweepInfoList.Count > currMunual)
			{
				if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
				{
					StartCoroutine(AddMaxTip("Sweep_Strength_Not_Enough"));
					Action<GameObject> successCall_BoastManul = null;
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, successCall_BoastManul);
				}
				return;
			}
			// Each round uses one sweep item; when there are too few, the panel that shows where
			// to get the item opens instead.
			if (currSweepInfoList.Count > currSweepReelNum)
			{
				ItemPro item = DownLoadDataManager.Instance.itemProList[sweepReelProId];
				GetPathManager.Show(item);
				StartCoroutine(AddMaxTip("Sweep_ReelNum"));
				return;
			}

			// Sets the flags that Setinfo reads for the next batch of results.
			Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = Singleton<UserDataManager>.Instance.mShopDataManager.bGoblinShopIsOpen();
			Singleton<UserDataManager>.Instance.mGateDataManager.inSweepStatu = true;
			if (Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT > TimeManager.GetEpochSyn())
			{
				Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
			}
			else
			{
				Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = false;
			}

			// Daily attempts left. At zero or fewer, stages with tResetCostId 0 only show a tip,
			// and others open the reset popup.
			int leaveTime = sweepGateData.mGatePro.tDailyCount - sweepGateData.tAtkGateNum;
			Debuger.Log(leaveTime.ToString(), Color.yellow);
			//没有次数了
			if (leaveTime <= 0)
			{
				//精英关卡购买
				if (sweepGateData.mGatePro.tResetCostId == 0)
				{
					GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Gate_Sweep_Fight_TimeOver"));
					return;
				}
				else
				{
					int resetGateProID = sweepGateData.mGatePro.tResetCostId;
					ResetFightTime.Show(sweepGateData, resetGateProID);
					return;
				}
			}
			//剩余次数减去消耗次数可以扫荡
			int sweepTime = currSweepInfoList.Count;
			// Zero rounds gets this far because both earlier checks compare against zero. It only
			// relabels the button for one round and sends nothing.
			if (currSweepInfoList.Count <= 0)
			{
				sweepTime = 1;
				sweepTimeAgainLab.text = string.Format(LabelDescManager.GetStr("Sweep_Again"), sweepTime.ToString());
				if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_STRENGTH))
				{
					StartCoroutine(AddMaxTip("Sweep_Strength_Not_Enough"));
					Action<GameObject> successCall_BoastManul = null;
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuyManual, successCall_BoastManul);
				}

				return;
			}

			sweepTimeAgainLab.text = string.Format(LabelDescManager.GetStr("Sweep_Again"), sweepTime.ToString());
			// Only difficulties 1 and 2 send a request; any other value sends nothing.
			if (sweepGateData.mGatePro.tDifficulty == 1)
			{
				//普通关卡
				Singleton<SendPacket>.Instance.GATE_COMMON_SWEEP(sweepGateData.mGatePro.tId, sweepTime, sweepReelProId);
			}
			if (sweepGateData.mGatePro.tDifficulty == 2)
			{
				//精英关卡
				Singleton<SendPacket>.Instance.GATE_ELITE_SWEEP(sweepGateData.mGatePro.tId, sweepTime, sweepReelProId);
			}
		}
		else
		{
				Debuger.Log("sweepGateData==null");
		}

	}
	IEnumerator AddMaxTip(string tip)
	{
		// Waits one frame before showing the tip.
		yield return null;
		GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr(tip));
	}

}
