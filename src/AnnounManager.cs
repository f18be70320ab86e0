/*
 * Drives a popup with sign-in, notice and GM tabs. Clicking a tab switches which part is visible
 * and updates the header from the toggles. A red dot is hidden or shown from the daily-activity
 * sign flag. Start wires the buttons, shows the GM tab only when the configured GM toggle value is
 * 1, and opens on the sign-in part. While enabled, it refreshes the red dot on
 * DAILY_ACTIVITY_SC_INIT packets, and OnDisable removes that subscription.
 */
using System.Collections;
using UnityEngine;

public class AnnounManager : HotFixBridge
{
	public GameObject signBtn;
	public GameObject noticeBtn;
	public GameObject gmBtn;
	public GameObject closeBtn;
	public GameObject gmPart;
	public GameObject signPart;
	public GameObject noticePart;
	public SignManage itemSignManage;
	public NoticeManager mNoticeManager;

	public UILabel title;
	public UIToggle gmToggle;
	public UIToggle signToggle;
	public UIToggle noticeToggle;

	public UISprite signRedSprite;
	public UISprite noticeRedSprite;

	public SignManage mSignManage;

	protected override void Start()
	{
		// When isUseLua is set, only the base Start runs and none of the button wiring below
		// happens.
		if (isUseLua)
		{
			base.Start();
			return;
		}
		UIEventListener.Get(signBtn).onClick = OnTagClick;
		UIEventListener.Get(noticeBtn).onClick = OnTagClick;
		UIEventListener.Get(gmBtn).onClick = OnTagClick;
		UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;

		JudgeGMOpen();
		Init();
	}

	private void Init()
	{
		// Both dots start hidden; JudgeRedShow may then re-enable the sign dot, while the notice
		// dot stays off.
		SetTitle();
		noticeRedSprite.enabled = false;
		signRedSprite.enabled = false;
		JudgeRedShow();
		gmPart.gameObject.SetActive(false);
		signPart.gameObject.SetActive(true);
		noticePart.gameObject.SetActive(false);
	}

	/// 判断GM开启
	private void JudgeGMOpen()
	{
		if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_GM_TOGGLE].tValue == 1)
		{
			gmBtn.SetActive(true);
		}
		else
		{
			gmBtn.SetActive(false);
		}
	}

	private void SetTitle()
	{
		// The toggles are checked in a fixed order, so GM wins over sign-in if both read true.
		if (gmToggle.value)
		{
			title.text = "GM[-]";
		}
		else if (signToggle.value)
		{
			title.text = LabelDescManager.GetStr("Sign_SignDaily") + "[-]";
		}
		else if (noticeToggle)
		{
			title.text = LabelDescManager.GetStr("Announcement_GameAnnouncement") + "[-]";
		}
	}

	/// 确定小红圈是否显示
	private void JudgeRedShow()
	{
		if (UserDataManager.Instance.mDailyActivityData.tbSign == BoolEnum.BOOL_TRUE)
		{
			signRedSprite.enabled = false;
		}
		else
		{
			signRedSprite.enabled = true;
		}
	}

	///按钮点击事件
	private void OnTagClick(GameObject sender)
	{
		SetTitle();
		// All three parts are hidden first so at most one is visible after the branch below; a
		// sender matching no button leaves all of them hidden.
		noticePart.gameObject.SetActive(false);
		gmPart.gameObject.SetActive(false);
		signPart.gameObject.SetActive(false);
		if (sender == signBtn)
		{
			signPart.gameObject.SetActive(true);
			// The sign page is rebuilt on every visit to this tab, which also re-requests daily
			// data from the server.
			mSignManage.Init();
		}
		else if (sender == gmBtn)
		{
			gmPart.gameObject.SetActive(true);
		}
		else if (sender == noticeBtn)
		{
			noticePart.gameObject.SetActive(true);
			StartCoroutine(refreshList());
		}
	}

	IEnumerator refreshList()
	{
		// Waiting for the end of the frame lets the just-activated notice part lay out before the
		// scroll view is reset and the table is told to reposition.
		yield return new WaitForEndOfFrame();
		mNoticeManager.mSC.ResetPosition();
		mNoticeManager.noticeTable.repositionNow = true;
	}

	/// 关闭按钮事件
	private void OnCloseBtnClick(GameObject sender)
	{
		PopViewManager.ClosePopPanel(gameObject);
	}

	protected override void OnEnable()
	{
		if (isUseLua)
		{
			base.OnEnable();
			return;
		}
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
		if (isUseLua)
		{
			base.OnDisable();
			return;
		}
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	void OnReceive(Opcodes opCode)
	{
		switch (opCode)
		{
			case Opcodes.DAILY_ACTIVITY_SC_INIT:
				JudgeRedShow();
				break;
		}
	}

}
