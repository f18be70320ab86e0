/*
 * Asks whether to buy one more exploration attempt. Start wires the buttons and computes the gold
 * price. The confirm button closes this popup and opens a second confirmation, whose action checks
 * gold before sending the purchase.
 */
using UnityEngine;

[LuaExport]
public class ShowTaskNumManager : HotFixBridge
{
	public UILabel showTipsLable;
	public GameObject sureBtn;
	public GameObject cancelBtn;
	public GameObject closeBtn;

	private int iResetCos;
	private int iNeedGold;

	protected override void Start()
	{
		if (UseLua("Start"))
			return;
		UIEventListener.Get(sureBtn).onClick += OnClickSure;
		UIEventListener.Get(closeBtn).onClick += OnClickCancel;
		UIEventListener.Get(cancelBtn).onClick += OnClickCancel;
		Init();
	}

	void Init()
	{
		iResetCos = DownLoadDataManager.Instance.mResetTimesProDic[19].tResetCost;
		// The price comes from a reset-cost entry passed through GetNextCostNum, and NGUI colour
		// tags wrap both the text and the number.
		iNeedGold = DownLoadDataManager.Instance.GetNextCostNum(iResetCos);
		showTipsLable.text = string.Format("[744C1C]" + LabelDescManager.GetStr("FollowerExploretion_ShowTipsNoNumBuyNum") , "[763712]" + iNeedGold + "[-]");
	}

	void OnClickSure(GameObject sender)
	{
		PopViewManager.ClosePopPanel(this.gameObject);
		string desc = string.Format(LabelDescManager.GetStr("FollowerExploretion_ExplorationTaskBuyNum") , "[763712]" + iNeedGold + "[-]");
		System.Action action = () =>
		{
			if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < iNeedGold)
			{
				GlobalModule.Instance.IsGoldEnough(iNeedGold, false);
			}
			else
			{
				Singleton<SendPacket>.Instance.BUY_COUNT(AttrType.ATTR_FOLLOWER_EXPLORE_TIMES, 1);
			}
		};

		// The second prompt appears only when HaveItem is false; otherwise the popup just closes.
		if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_FOLLOWER_EXPLORE_TIMES))
		{
			GlobalModule.Instance.ShowTips(desc, action);
		}
	}
	void OnClickCancel(GameObject sender)
	{
		PopViewManager.ClosePopPanel(this.gameObject);
	}

}
