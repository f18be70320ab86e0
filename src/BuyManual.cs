/*
 * Runs a popup for buying strength with gold. The player picks how many purchases to make with
 * add, reduce and max buttons. The count stays between 1 and the purchases left today, and the add
 * and max paths also keep it affordable. Confirm sends the count to the server. When the server
 * answers, the panel closes and its labels are refreshed. Each method first offers the call to Lua
 * through UseLua; when that returns true, the C# body is skipped.
 */
using System;
using UnityEngine;

[LuaExportAttribute]
public class BuyManual : HotFixBridge
{
	public GameObject buyMnuaLab;
	public GameObject buymanualContain;
	public UILabel costLab;
	public UILabel costLabTwo;
	public UILabel canBuyTime;

	public GameObject confirmBtn;
	public GameObject quitBtn;
	public GameObject closeBtn;
	public GameObject closeMask;

	private int costId;
	private int maunalNum;

	/// <summary>
	/// Cached in Start so the panel can be given a fresh draw depth.
	/// </summary>
	private UIPanel panel;

	public bool gradeFightTime = false;

	public GameObject addBtn;
	public GameObject reduceBtn;
	public GameObject maxBtn;
	public UILabel currTimeLab;

	/// <summary>
	/// Purchases still allowed: the limit minus purchases already made. It can be zero or negative.
	/// </summary>
	private int tempCanBuyTime;

	private int goldNum;
	private bool jumpVIPPanel;

	/// <summary>
	/// Chosen number of purchases. The add, reduce and max paths keep it at 1 or more.
	/// </summary>
	private int count = 1;

	LobbyPopEnum path = LobbyPopEnum.None; 

	protected override void Start ()
	{
		if(UseLua("Start"))
		{
			base.Start ();
			return;
		}
		UIEventListener.Get (quitBtn).onClick = ClosePanel;
		UIEventListener.Get (closeBtn).onClick = ClosePanel;
		UIEventListener.Get (closeMask).onClick = ClosePanel;
		UIEventListener.Get (confirmBtn).onClick = ConfirmBuyMaunal;

		UIEventListener.Get (addBtn).onClick = AddTime;
		UIEventListener.Get (reduceBtn).onClick = ReduceTime;
		UIEventListener.Get (maxBtn).onClick = MaxTime;
		SetIniInfo ();
		panel = GetComponent<UIPanel> ();

		// Takes the next unused depth so this popup draws above panels opened before it.
		panel.depth = DepthManager.nextUnusedDepth;

	}

	protected override void OnEnable ()
	{
		if (UseLua ("OnEnable")) {
			base.OnEnable ();
			return;
		}
		// Paired with the unsubscribe in OnDisable, so replies are only handled while the popup is
		// active.
		PacketManager.OnReceiveEvent += OnRecive;
	}

	protected override void OnDisable ()
	{
		if (UseLua ("OnDisable")) {
			base.OnDisable ();
			return;
		}
		PacketManager.OnReceiveEvent -= OnRecive;
	}

	private void OnRecive(Opcodes codes)
	{
		if (UseLua ("OnRecive", (int)codes))
			return;
		switch (codes)
		{
		// Server confirmed the purchase: show the result, close the popup, then reread limits and
		// costs so they are current if it reopens.
		case Opcodes.STENGTH_BUY:
			
			GoodsDownManager.ShowDown(null);
			ClosePanel(gameObject);
			SetIniInfo();
			break;
			
		}
		
	}
		
	public void GetBackPath(LobbyPopEnum path=LobbyPopEnum.None)
	{
		if (UseLua ("GetBackPath", path)) {
			this.path = path;
		}
	}

	void SetIniInfo()
	{
		if (UseLua ("SetIniInfo"))
			return;
		buymanualContain.SetActive(true);
		costId = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_STRENGTH_BUY_COST_ID);
		maunalNum = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_STRENGTH_BUG_ADD_NUM);
		int limitNum;
		int haveCount;
		DownLoadDataManager.Instance.GetLastCanCostCount(costId, out limitNum, out haveCount);
		// For example, limit 5 and 2 already bought gives 3, shown as "3/5".
		tempCanBuyTime = limitNum - haveCount;
		string leftCount = tempCanBuyTime.ToString() + "/" + limitNum;
		if (tempCanBuyTime <= 0)
		{
			// The NGUI colour tags recolour the used-up count. For example, limit 5 and 5 bought
			// shows 0/5 in the warning colour.
			leftCount = "[D4380E]" + tempCanBuyTime.ToString() + "/[-]" + limitNum;
		}
		canBuyTime.text  = string.Format("[744C1C]" + LabelDescManager.GetStr("Buy_StrengthTime"), "[763712]" + leftCount);
		
		Debuger.Log(leftCount);

		string str = DownLoadDataManager.Instance.GetNextCostNum(costId).ToString();
		costLabTwo.text = str;
		costLab.text = maunalNum.ToString ();
		currTimeLab.text = count.ToString();
	}

	void AddTime(GameObject sender)
	{
		if (UseLua ("AddTime", sender))
			return;
		// Checks that count+1 purchases are affordable before raising the count. The
		// purchases-left limit is checked only after that, so the gold tip takes precedence.
		int costNum = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count + 1 , null);
		if (GlobalModule.Instance.IsGoldEnough(costNum, true))
		{
			if (count < tempCanBuyTime)
			{
				count++;
			}
			else
			{
				GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Manual_Money_Num"));
			}
			
		}
		else
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Manual_Money_Money"));
		}
		currTimeLab.text = count.ToString();
		// costLabTwo shows the total gold for count purchases, and costLab shows count times the
		// per-purchase amount.
		costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count ,null).ToString();
		costLab.text =  (maunalNum * count).ToString();
		costLab.ResetAnchors();
		
	}

	void ReduceTime(GameObject sender)
	{
		if (UseLua ("ReduceTime", sender))
			return;
		// The count never drops below 1, and the labels refresh even when it does not change.
		if (count > 1) {
			count--;
		
		}
		currTimeLab.text = count.ToString();
		costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count ,null).ToString();
		costLab.text = (maunalNum * count).ToString ();
	}

	void MaxTime(GameObject sender)
	{
		if (UseLua ("MaxTime", sender))
			return;
		Calculate(tempCanBuyTime);

	}
		
	/// <summary>
	/// Finds the largest count from num downward that is within the limit and affordable. Each
	/// failing step calls itself with num-1. For example, with 4 purchases left and gold for only
	/// 2, Calculate(4) tries 3, then 2, sets count to 2 and returns true. Recursion stops at num
	/// &lt;= 1.
	/// </summary>
	private bool Calculate(int num)
	{
		bool luaResult = false;
		if (UseLua<bool, int> ("Calculate", out luaResult, num)) {
			return luaResult;	
		}
		if(tempCanBuyTime == count)
		{
			GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Manual_MaxNum"));
		}
		int cost = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, num, null);
	
		
		if (num <= 1)
		{
			count = num;
			currTimeLab.text = num.ToString();
			// Zero purchases left still shows a count of 1, together with the out-of-purchases
			// tip.
			if(num == 0)
			{
				count = 1;
				currTimeLab.text ="1";
				GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Buy_Manual_Money_Num"));
			}
			
			
			costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, 1,null).ToString();
			costLab.text = maunalNum.ToString ();
			return false;
		}
		
		if (num <= tempCanBuyTime)
		{
			if (GlobalModule.Instance.IsGoldEnough(cost,true))
			{
				currTimeLab.text = num.ToString();
				count = num;
				costLabTwo.text = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, num, null).ToString();;
				costLab.text = (maunalNum * num).ToString ();
				return true;
			}
			else
			{
				Calculate(num-1);
				return false;
			}
		}
		else
		{
			Calculate(num -1);
			return false;
		}
	}

	void ClosePanel(GameObject sender)
	{

		PopViewManager.ClosePopPanel (gameObject);
	}

	void ConfirmBuyMaunal(GameObject sender)
	{
		if (UseLua ("ConfirmBuyMaunal", sender))
			return;

		int costNum = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count, null);
		// With no purchases left, a tip offers a jump to the VIP top-up page. If purchases remain
		// but gold is short, this method just returns.
		if (tempCanBuyTime <= 0 || !GlobalModule.Instance.IsGoldEnough(costNum, false))
		{
			string content = string.Empty;
			
			if (tempCanBuyTime <= 0)
			{
				content = LabelDescManager.GetStr("BuyMaunal_JumpVip_Tip");
				
				GlobalModule.Instance.ShowTips(content, () =>{
					
					JumpToVip();
					
				});
			}
			return;
		}

		jumpVIPPanel = true;
		// Clears the shared reward message list before the request, so the reply does not add to
		// stale entries.
		UserDataManager.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();


		SendPacket.Instance.STENGTH_BUY(count);

	}

	void JumpToVip()
	{
		if (UseLua ("JumpToVip"))
			return;

		// Runs once the VIP panel has been created and opens it on its top-up tab.
		Action<GameObject> create = (GameObject obj) =>{
			VIPManage vip = obj.GetComponent<VIPManage>();
			vip.JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp,0,false,LobbyPopEnum.None);
		};
		LobbyManager.Instance.SwitchPopView (LobbyPopEnum.Lobby_VIPPanel,create,null,null);
		path = LobbyPopEnum.None;

	}

}
