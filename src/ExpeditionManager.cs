/*
 * Runs the expedition map screen. It asks the server for new gates when needed and lays out pooled
 * background pages in a wrapping scroll view. It also fills the wave, coin, reset-count and power
 * labels. Start wires the buttons and then calls QuestData, which either requests gates (Init runs
 * on the reply) or calls Init at once; replies to reset and box opening call QuestData again. Gate
 * items and reward boxes from every page go into shared lists so ShowSelect can highlight the one
 * next step, and the static corrcetX holds the current gate's scroll offset.
 */
using UnityEngine;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

public class ExpeditionManager : HotFixBridge
{
	public bool isCanMove = true;
	public UIScrollView mScrollView;

	public UIWrapContent mWrap;

	public ExpeditionBkg mExpediteBkg;

	private List<ExpeditionBkg> mBkgList = new List<ExpeditionBkg>();

	public GameObject texture;

	public GameObject showRuleBtn;

	public GameObject exchangeBtn;

	public GameObject restartBtn;

	public UILabel reStartNumLab;
	public UILabel mMoneyLab;

	public UILabel mMwaveLab;

	public UILabel mPowerLab;

	private List<CrusadePro> expeditionList = new List<CrusadePro>();

	/// <summary>
	/// Filled from every page in OnUpdateItem without duplicates; after sorting, ShowSelect pairs
	/// the nth item with the nth reward box.
	/// </summary>
	private List<ExprditeItem> mItemList = new List<ExprditeItem>();

	private List<Expeditereward> mRewardBoxList = new List<Expeditereward>();

	/// <summary>
	/// Scroll distance per completed gate in CheckCorrect; 5 completed gates give 4 steps, so 4 ×
	/// 338 = 1352 before clamping.
	/// </summary>
	private float offset = 338f;

	/// <summary>
	/// Gates per background page: page count is the log count divided by 3 and rounded up, and more
	/// than 3 logs makes Init build two backgrounds instead of one.
	/// </summary>
	private float maxbuild = 3f;

	/// <summary>
	/// Set by a CRUSADE_RESET reply so the next CheckCorrect places the panel directly;
	/// CheckCorrect clears it again.
	/// </summary>
	public bool isGate;

	/// <summary>
	/// Static, so every instance shares it until OnDestroy resets it to 0.
	/// </summary>
	public static float corrcetX;

	private List<CrusadeLog> mCrusadeLogList;

	private ObscuredInt costId;

	/// <summary>
	/// Saved by OnLocalReceive along with crusadeLog, then read when the enemy-data reply opens the
	/// info panel.
	/// </summary>
	private bool seleect;

	private CrusadeLog crusadeLog;

	protected override void Awake()
	{
		// LuaInit runs before the UseLua check. In most methods below, a true result from UseLua
		// ends the method before its C# body runs.
		LuaInit();
		if(UseLua("Awake")){return;}
	}

	protected override void Start()
	{
		if(UseLua("Start")){return;}
		UIEventListener.Get(showRuleBtn).onClick += ShowRule;
		UIEventListener.Get(exchangeBtn).onClick += ExchangeShow;
		UIEventListener.Get(restartBtn).onClick += ReStart;
		mScrollView.onDragFinished += DragFinished;
		// Either requests new gates, with Init running on the reply, or builds the screen straight
		// away.
		QuestData();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// With isUseOnDestroy set, the static corrcetX keeps its value; otherwise it is reset to
		// 0.
		if (isUseOnDestroy)
		 {
		 	return;
		 }
		corrcetX = 0;
	}

	void TopInfo_ClosePop()
	 {
		if(UseLua("TopInfo_ClosePop")){return;}
	     PopViewManager.ClosePopPanel(this.gameObject);
	     PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VoidDoorPanel);
	 }

	private void ShowRule(GameObject go)
	 {
			if(UseLua("ShowRule", go)){return;}
	     PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, (obj) => {
	         var panel = obj.GetComponent<InstructionScript>();
	         panel.instructionEnum = InstructionScript.InstructionEnum.EXPEDITION;
	     });
	 }

	private void ExchangeShow(GameObject go)
		{
			if(UseLua("ExchangeShow", go)){return;}
			LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_ShopPanel,
			(oo)=>{
					 oo.GetComponent<ShopGoodsManage>().EnterShop(19);
					 oo.GetComponent<Transform>().localPosition = new Vector3(-70,0,0);
			 });
	}

	private void ReStart(GameObject go)
	{
		if(UseLua("ReStart", go)){return;}
		// Reset stops when HaveItem returns true for the reset-count attribute, and again when
		// GetIsNeedToVip is true for costId.
		if(GlobalCommonFunc.HaveItem(AttrType.ATTR_SUPER_SPACE_RESET_HERO_COUNT))
			return;

		int needGold = DownLoadDataManager.Instance.GetNextCostNum(costId);
		if(GlobalCommonFunc.GetIsNeedToVip(costId))
			return;

		// The gold check and the CRUSADE_RESET request run only after the player confirms.
		// OnReceive handles the reply by setting isGate and reloading.
		GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Expedition_Reset_Gate_Cost"), needGold), () =>
		{
			if (!GlobalModule.Instance.IsGoldEnough(needGold))
			{
				return;
			}

			Singleton<SendPacket>.Instance.CRUSADE_RESET();
		});
	}

	private void Init()
	{
		if(UseLua("Init")){return;}
		texture.SetActive(false);
		mCrusadeLogList = new List<CrusadeLog>(Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeLogDic.Values);
		// Two backgrounds when there are more than 3 logs, otherwise one; for example, 7 logs give
		// 2.
		var idx = mCrusadeLogList.Count > maxbuild ? 2 : 1;
		int k = 0;
		for (int i = 0; i < idx; i++)
		{
			// Backgrounds are pooled: a clone of mExpediteBkg is made only when the pool is short,
			// and surplus ones are hidden below.
			if (k >= mBkgList.Count)
			{
				GameObject _item = NGUITools.AddChild(mWrap.gameObject, mExpediteBkg.gameObject);
				mBkgList.Add(_item.GetComponent<ExpeditionBkg>());
			}
			mBkgList[k].gameObject.SetActive(true);
			k++;
		}

		for (int i = k; i < mBkgList.Count; ++i)
		{
			mBkgList[i].gameObject.SetActive(false);
		}
		// WrapSet sets the index range and item callback before WrapReset lays the items out
		// again.
		WrapSet(idx);
		mWrap.WrapReset();

		CheckCorrect();
		costId = DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_EXPEDITION_RESET_GATE_COST_ID].tValue;
		var num = 0;
		var intNum = 0;
		DownLoadDataManager.Instance.GetLastCanCostCount(costId, out num, out intNum);
		reStartNumLab.text = string.Format(LabelDescManager.GetStr("Expedition_ReStart_Count_number"), num - intNum);
		mMoneyLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_CRUSADE_COIN).ToString();
		// The wave is 1 plus the number of logs with an opened box, capped at the configured gate
		// count. With 10 gates, 2 opened boxes read 3/10, and 10 opened still read 10/10.
		var currWave = 1;
		var totalCount = DownLoadDataManager.Instance.mCrusadeProDic.Count;
		foreach (var item in mCrusadeLogList)
		{
			if (item.tAlreadyOpenBox)
			{ currWave++; }
		}
		if (currWave > totalCount) { currWave = totalCount; }
		mMwaveLab.text = string.Format(LabelDescManager.GetStr("Expedition_Wave_Number"), currWave, totalCount);

        mPowerLab.text = string.Format(LabelDescManager.GetStr("Siege_My_Battle_Effect"), string.Empty, Singleton<UserDataManager>.Instance.mUserAttr.tBattleEffect, string.Empty);
	}

	private void WrapSet(int cloneNum)
	{
		if(UseLua("WrapSet", cloneNum)){return;}
		mWrap.minIndex = 0;
		// Division is by a float, so 7 logs give ceil(2.33) − 1 = 2, which allows pages 0 to 2;
		// with no logs the result is −1.
		mWrap.maxIndex = Mathf.CeilToInt(mCrusadeLogList.Count / maxbuild) - 1;
		mWrap.onInitializeItem = OnUpdateItem;
	}

		private void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
		{
			if(UseLua("OnUpdateItem", go, wrapIndex, realIndex)){return;}
			var item = go.GetComponent<ExpeditionBkg>();
			// realIndex may be negative, so its absolute value serves as the page index.
			var idx = Mathf.Abs(realIndex);
			item.Init(mCrusadeLogList, idx);
			var i = 0;
			// Items and reward boxes share index i, so each page's reward list must be at least as
			// long as its item list.
			foreach (var os in item.mItemList)
			{
				if (!mItemList.Contains(os)){mItemList.Add(os);}
				if (!mRewardBoxList.Contains(item.mRewardBoxList[i])) {mRewardBoxList.Add(item.mRewardBoxList[i]);}
				i++;
			}
			ShowSelect();
		}

		private void ShowSelect()
		{
			if(UseLua("ShowSelect")){return;}
			int boxIndex = 0;
			// Active objects sort first, and within each group tId rises, because the doubled
			// activity term outweighs the ±1 id term. Reward boxes use the same order so that
			// positions pair up.
			mItemList.Sort((o, oo) => -(oo.tId.CompareTo(o.tId) + (System.Convert.ToInt32(o.gameObject.activeSelf).CompareTo(System.Convert.ToInt32(oo.gameObject.activeSelf))) * 2));
			mRewardBoxList.Sort((o, oo) => -(oo.tId.CompareTo(o.tId) + (System.Convert.ToInt32(o.gameObject.activeSelf).CompareTo(System.Convert.ToInt32(oo.gameObject.activeSelf))) * 2));
			// The first won gate with an unclaimed box highlights that box; failing that, the
			// first unwon gate highlights itself. Won and claimed pairs are cleared and advance
			// boxIndex, and at most one highlight is turned on.
			foreach (var item in mItemList)
			{
				if (item.isWin && !mRewardBoxList[boxIndex].isGet)
				{
					mRewardBoxList[boxIndex].selectSpr.SetActive(true);
					return;
				}
				else if (!item.isWin)
				{
					item.selectSpr.SetActive(true);
					return;
				}
				else
				{
					item.selectSpr.SetActive(false);
					mRewardBoxList[boxIndex].selectSpr.SetActive(false);
					boxIndex++;
				}
			}
		}

	private void CheckCorrect()
	{
		if(UseLua("CheckCorrect")){return;}
		// The index is 0 while fewer than 3 gates are complete, and otherwise the count minus one:
		// 2 complete give 0, 3 give 2, and 5 give 4.
		var index = GetCompleteCount() - maxbuild < 0 ? 0 : GetCompleteCount() - 1;
		var maxIndex = Mathf.CeilToInt(mCrusadeLogList.Count / maxbuild) - 1 < 0 ? 0 : Mathf.CeilToInt(mCrusadeLogList.Count / maxbuild) - 1;
		corrcetX = offset * index;
		// The offset is capped at the view width times the last page index, minus 20.
		if(corrcetX > (mScrollView.panel.GetViewSize().x * maxIndex))
		{
			corrcetX = (mScrollView.panel.GetViewSize().x * maxIndex) - 20;
		}
		if (!isGate)
		{
			mWrap.WrapReset(true);
			SpringPanel.Begin(mScrollView.gameObject, new Vector3(-corrcetX + 0.02f, mScrollView.transform.localPosition.y, 0), 7f);
		}
		else
		{
			 mScrollView.transform.localPosition = new Vector3(-corrcetX ,mScrollView.transform.localPosition.y,mScrollView.transform.localPosition.z);
			 mScrollView.panel.clipOffset = new Vector2(corrcetX,mScrollView.panel.clipOffset.y);
			 var vector = mScrollView.transform.localPosition;
			 mWrap.WrapReset(true);
			 SpringPanel.Begin(mScrollView.gameObject, new Vector3(vector.x + 0.02f,vector.y,0), 7f);
			 isGate = false;
		}
	}

	private void DragFinished()
	{
		if(UseLua("DragFinished")){return;}
		// A drop at or beyond −corrcetX springs back to it; with corrcetX 676, a drop at x = −900
		// returns to −676.
		if (mScrollView.transform.localPosition.x <= -corrcetX)
		{
			SpringPanel.Begin(mScrollView.gameObject, new Vector3(-corrcetX, mScrollView.transform.localPosition.y, 0), 8f);
		}
	}

		public static bool JudgeisNeedQuest()
		{
			bool r = false;
			if(LuaHander.UseLuaStatic<bool>("Login/ExpeditionManager.JudgeisNeedQuest", out r)) {return r;}
			List<CrusadeLog> mList = new List<CrusadeLog>(Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeLogDic.Values);
			List<CrusadePro> crusadeProList = new List<CrusadePro>(DownLoadDataManager.Instance.mCrusadeProDic.Values);
			// Any unopened box returns false, as does a log count equal to the gate table's count.
			// With no logs the result is true unless the gate table is also empty.
			foreach (var item in mList)
			{
				if (!item.tAlreadyOpenBox)
				{
					return false;
				}
			}
			if (mList.Count == crusadeProList.Count)
			{
				return false;
			}
			return true;
		}


		private int GetCompleteCount()
		{
			int outCode;
			if(this.UseLua("ShowSelect", out outCode)) {return outCode;}

			// Counts logs whose box is opened; CheckCorrect uses this to place the scroll view.
			int count= 0;
			foreach (var log in mCrusadeLogList)
			{
				if(log.tAlreadyOpenBox)
					count++;
			}
			return count;
		}

		private void QuestData()
		{
			if(UseLua("QuestData")){return;}
			if(JudgeisNeedQuest())
			{
				Singleton<SendPacket>.Instance.CRUSADE_GET_NEW_GATE_DATA();
			}
			else
			{
				Init();
			}
		}

		protected override void OnEnable()
		{
			if(UseLua("OnEnable")){return;}
			// Handlers are attached only while the panel is enabled and removed in OnDisable.
			PacketManager.OnReceiveEvent += OnReceive;
			LocalMessage.OnLocalRecive += OnLocalReceive;
		}

		protected override void OnDisable()
		{
			if(UseLua("OnDisable")){return;}
			PacketManager.OnReceiveEvent -= OnReceive;
			LocalMessage.OnLocalRecive -= OnLocalReceive;
		}
		private void OnReceive(Opcodes opcodes)
		{
			if(this.UseLua<Opcodes>("OnReceive", opcodes)){return;}
			switch (opcodes)
			{
				case Opcodes.CRUSADE_GET_NEW_GATE_DATA:
					Init();
					break;

				case Opcodes.CRUSADE_RESET:
					isGate = true;
					QuestData();
					break;
				case Opcodes.CRUSADE_OPEN_BOX:
					// After the reward popup, QuestData may fetch the next batch of gates.
					RewardPanelManager.Show(null, false, true, false, null);
					QuestData();
					break;

				case Opcodes.CRUSADE_BATTLE_ENEMY_DATA:
					Debuger.Log("jieshoudiren", Color.red);
					// Opens the info panel with the log and flag saved by OnLocalReceive, unless a
					// panel with that name is already open.
					if(PopViewManager.allPopViewList.Find(o=>o.name == "ExpeditionPlayInfoPanel") != null)
					{
						break;
					}
					PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ExpeditionPlayInfoPanel, (obj) =>
					{
						var panel = obj.GetComponent<ExpeditionPlayInfo>();
						panel.Init(crusadeLog, seleect);
					});
					break;
			}
		}
		private void OnLocalReceive(LocalOpcodes opcodes, string func, params object[] parameter)
		{
			switch (opcodes)
			{
				case LocalOpcodes.ExpeditionManager:
				{
					switch (func)
					{
						case "OnGateClick":
						{
							// The parameters are the gate log and the item's selected state, in
							// that order, as ExprditeItem.ShowHeroDetail sends them.
							crusadeLog = (CrusadeLog)parameter[0];
							seleect = (bool)parameter[1];
							OnGateClick();
						}
						break;
					}
				}
				break;
			}
		}

		private void OnGateClick()
		{
			Singleton<SendPacket>.Instance.CRUSADE_BATTLE_ENEMY_DATA(crusadeLog.tCrusadeId);
		}
}
