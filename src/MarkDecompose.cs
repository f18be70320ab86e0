/*
 * Start routes the minus, plus, max and sell buttons to one handler and both close targets to
 * ClosePop. Init reads the stock for the mark's ID from the user's mark dictionary and shows the
 * name, sprites, a count of 1 and the price of a single unit. ButtonEvent adjusts sellCount, sends
 * MARK_CS_SELL when the sell button is pressed, and redraws the count and reward. The pop-up
 * closes when a MARK_CS_SELL packet is received.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// Pop-up that sells a chosen number of one mark; sellCount is the amount, kept between 1 and the stock.
/// </summary>
public class MarkDecompose : HotFixBridge {
    public UILabel markNameLab;
    public UILabel markNumLab;
    public GameObject decreaseBtn;
    public GameObject plusBtn;
    public GameObject maxBtn;
    public UILabel rewardLab;
    public GameObject decomposeBtn;
    public GameObject closeBtn;
    public GameObject closeArea;
    public UISprite markSpr;
    public UISprite boundSpr;
    public UISprite markAtrApr;
    public UILabel decomposeNum;
    private int markNum;
    private int sellCount = 1;
    Mark mMark=new Mark();

	protected override void Start() {
		if(UseLua("Start")){
			return;
		}

		UIEventListener.Get (decreaseBtn).onClick = ButtonEvent;
		UIEventListener.Get (plusBtn).onClick = ButtonEvent;
		UIEventListener.Get (maxBtn).onClick = ButtonEvent;
		UIEventListener.Get (decomposeBtn).onClick = ButtonEvent;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
		UIEventListener.Get (closeArea).onClick = ClosePop;

	}

	public void Init(Mark markData)
	{
		if(UseLua("Init",markData)){
			return;
		}

		mMark = markData;
		this.markNameLab.text=markData.GetName ();
		KitBagAtlasManager.SetSprite (this.markSpr,markData.GetIcon ());
		KitBagAtlasManager.SetSprite (this.boundSpr,markData.GetBoundIcon ());
		KitBagAtlasManager.SetSprite (this.markAtrApr,DownLoadDataManager.Instance.mMarkProDic[mMark.GetProID()].GetAttrIcon());
		this.decomposeNum.text="1";
		this.rewardLab.text=markData.GetSellMoney().ToString();
		this.markNum =Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[markData.GetProID()].tNum;
		this.markNumLab.text = LabelDescManager.GetStr("BagManager_Stocks") + ":" + this.markNum;
	}

	private void ButtonEvent(GameObject go)
	{
		// Each check compares go separately, so one click changes at most one step. For example,
		// with stock 5 and sellCount already 5, plus leaves it at 5.
		if (go == decreaseBtn&&this.sellCount>1) {
			this.sellCount--;
		}
        if (go == plusBtn && this.sellCount < this.markNum)
        {
            this.sellCount++;
        }
        if (go == this.maxBtn)
        {
            this.sellCount = this.markNum;
        }
		// The request carries the current sellCount, and the pop-up stays open until OnReceive
		// sees MARK_CS_SELL.
		if (go.transform.Equals (decomposeBtn.transform)) {
			Singleton<SendPacket>.Instance.MARK_CS_SELL(this.mMark.GetProID(),this.sellCount);
		}
		decomposeNum.text = sellCount.ToString();
		// The reward is count times unit price, so 3 marks at 40 each show 120.
		this.rewardLab.text=(this.sellCount*this.mMark.GetSellMoney()).ToString();
	}

    protected override void OnEnable() 
	{
		if(UseLua("OnEnable")){
			return;
		}

		PacketManager.OnReceiveEvent += OnReceive;
	}
    protected override void OnDisable() 
	{
		if(UseLua("OnDisable")){
			return;
		}

		PacketManager.OnReceiveEvent -= OnReceive;
	}

	private void OnReceive(Opcodes opcode)
	{
		switch (opcode) {
		    case Opcodes.MARK_CS_SELL:
			    GoodsDownManager.ShowDown();
			    PopViewManager.ClosePopPanel(this.gameObject);
			break;
		}
	}

	private void ClosePop(GameObject sender) {
		PopViewManager.ClosePopPanel(this.gameObject);
	}
}
