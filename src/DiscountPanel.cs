/*
 * Displays one discount-purchase offer and keeps it refreshed from the server. Init copies prices,
 * the public purchase limit and the personal limit from the OAPro value vector and the SubOAData,
 * then restarts a coroutine that periodically requests fresh data for the stored index and
 * subIndex. The buy button sends a claim request only when the player has enough gold for the
 * first value. Every OA_RECEIVE_REWARDS reply triggers an immediate update request. When isUseLua
 * is set, each entry point hands off to script instead.
 */
using UnityEngine;
using System.Collections;
public class DiscountPanel : HotFixBridge {
	public UISprite gradeSpr;
	public UILabel iconNameLab;
	public UILabel oriPriceLab;
	public UILabel curPriceLab;
	public UILabel restLab;
	public UILabel tips;
	public UILabel goodsNumLab;
	public GameObject buyBtn;
	public DiscountGoodsElem disCountGoodsElem;
    public UILabel detailLab;

	private OAPro _pro;
	private SubOAData _oneOa;
	private int _index;
	private int _subIndex;
	private int time;
	public DiscountPanel () {

	}

	protected override void Start () {
		if (isUseLua) {
			base.Start ();
			return;
		}
		UIEventListener.Get (buyBtn).onClick = BuyGoods;
	}

	public void Init (OAPro pro, SubOAData oneOa) {
		if (isUseLua) {
			CallMethod ("Init", pro, oneOa);
			return;
		}
		// A fourth value, when present, sets the refresh period in seconds; otherwise time keeps
		// its previous value, and SendProtocol turns 0 into 300.
		if(pro.mOAValueVec.Count>3)
		{
			time = pro.mOAValueVec[3].mNumValue;
		}
		// The coroutine waits before its first send, so _index and _subIndex are set by then. Each
		// Init call restarts the timer.
		StopCoroutine("SendProtocol");
		StartCoroutine("SendProtocol");

		_pro = pro;
		_oneOa = oneOa;
		gradeSpr.spriteName = string.Empty;
		_index = oneOa.index;
		_subIndex = oneOa.subIndex;
		// Shows the limit and what remains of it: a limit of 100 with SubOADataList[0] = 30 shows
		// 100 and 70.
		restLab.text = string.Format (LabelDescManager.GetStr ("OA_PublicLimitBuy"), _pro.mOAValueVec [2].mNumValue, _pro.mOAValueVec [2].mNumValue - oneOa.SubOADataList [0]);
		tips.text = string.Format (LabelDescManager.GetStr ("OA_PrivateLimitBuy"), _pro.tReceiveCount, _oneOa.mLastReceiveCount);
		oriPriceLab.text = _pro.mOAValueVec [1].mNumValue.ToString ();
		curPriceLab.text = _pro.mOAValueVec [0].mNumValue.ToString ();
		// With several rewards each pass overwrites the same labels, so the last reward is the one
		// left on screen.
		foreach (RewardGoodPro temp in pro.tRewardVec) {
			iconNameLab.text = temp.mCard.GetName ();
			goodsNumLab.text = temp.mRewardNum.ToString ();
			ObjectTypeEnum t = temp.mCard.GetObjectType ();
			gradeSpr.gameObject.SetActive (t == ObjectTypeEnum.OBJECT_TYPE_HERO);
			disCountGoodsElem.Init (temp);
		}
		UISprite btnSpr = buyBtn.GetComponent<UISprite> ();
		if (oneOa.mButtonStatus == OAButtonStatus.HAS_GET) {
			TextureToGray.ChangeToGray (btnSpr);
		} else {
			TextureToGray.ChangeToNormal (btnSpr);
		}
	}

	/// <summary>
	/// Loops until stopped. WaitForSeconds reads time on each pass, and a zero period becomes 300
	/// seconds.
	/// </summary>
	IEnumerator SendProtocol()
	{
		if(time ==0)
		{
			time = 300;
		}
		while(true)
		{
			yield return new WaitForSeconds(time);
			Singleton<SendPacket>.Instance.OA_UPDATE_ONE_SUBOA_DATA(_index,_subIndex);
		}
	}

	void BuyGoods (GameObject go)
	{
		// Only the value shown as the current price is checked against gold; nothing is sent when
		// gold is short.
		if (GlobalModule.Instance.IsGoldEnough (_pro.mOAValueVec [0].mNumValue)) {
			Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS (_index, _subIndex);
		}
	}

	protected override void OnEnable ()
	{
		if (isUseLua) {
			base.OnEnable ();
			return;
		}
		// The handler is attached only while the panel is enabled, and OnDisable removes the same
		// delegate.
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable ()
	{
		if (isUseLua) {
			base.OnDisable ();
			return;
		}
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	void OnReceive (Opcodes opcodes)
	{
		// Reacts to any OA_RECEIVE_REWARDS reply, not only one for this offer, and re-requests
		// this offer's data.
		if (opcodes == Opcodes.OA_RECEIVE_REWARDS) {
			Singleton<SendPacket>.Instance.OA_UPDATE_ONE_SUBOA_DATA (_index, _subIndex);
		}
	}

}
