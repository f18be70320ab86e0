/*
 * Runs the guild mail popup. Init shows the remaining send count. The send button checks that
 * count, the two inputs and the sender's rank permission before sending the mail request. The
 * server's reply closes this panel and the settings panel and shows a success tip, and using a bag
 * item re-runs Init.
 */
using UnityEngine;

[LuaExport]
public class SociatyMailManager : HotFixBridge {

	public UILabel stayTimesLab;
	public GameObject sAbandonBtn;
	public GameObject sendBtn;
	public GameObject soMailCloseBtn;
	public UILabel mailNameInput;
	public UILabel mainConnectInput;
	private LeaguePositionPro possitionPro;
	/// <summary>
	/// This starts true, so until Init runs the send count does not block sending.
	/// </summary>
	bool canSend = true;
	public GameObject settingPanel;
	protected override void Start()
	{
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
		UIEventListener.Get(sAbandonBtn).onClick = CloseEmailPanel ;
		UIEventListener.Get(sendBtn).onClick = SendMailBtnClick ;
		UIEventListener.Get(soMailCloseBtn).onClick = CloseEmailPanel;
	}


	void CloseEmailPanel(GameObject sender)
    {
		
		// Both the abandon and close buttons close settingPanel rather than this object.
		PopViewManager.ClosePopPanel(settingPanel);
	}
    
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", (int)opcode))
        {
            return;
        }
        switch (opcode) {
            case Opcodes.LEAGUE_SEND_MAIL:
				PopViewManager.ClosePopPanel(gameObject);
				PopViewManager.ClosePopPanel(settingPanel);
				GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Email_SendSuccessLab"),Color.white);

                break;
            case Opcodes.BAG_ITEM_USE:
                // After a bag item is used, the send count is read and shown again.
                Init();
                break;
            default:
                break;
        }
    }
    
    
	void Close()
	{
		PopViewManager.ClosePopPanel(gameObject);

	}
	
	public void Init()
	{
        if (UseLua("Init"))
        {
            return;
        }
		int sendMax = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_SEND_MAIL_COUNT_LIMIT].tValue;
		int haveSendCount = Singleton<UserDataManager>.Instance.mDailyActivityData.tLeagueSendMailCount;
		Debuger.Log("currentSendCount::+" + haveSendCount);
		
		int currentSendCount = haveSendCount;
		
		// The counter from the activity data is shown and used as is; sending is allowed only when
		// it is above zero.
		canSend = currentSendCount > 0 ? true : false;
		stayTimesLab.text = LabelDescManager.GetStr("Sociaty_EmailTimesLab") + currentSendCount.ToString();
	}
	
	
	
	void SendMailBtnClick(GameObject sender)
	{
        if (UseLua("SendMailBtnClick", sender))
        {
            return;
        }
		if (canSend == false )
		{
			// When no sends are left, HaveItem is still consulted, and the click stops here
			// whatever it returns.
			if(GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_SEND_MAIL_COUNT))
			{
				return;
			}
			return;
		}
		// Both inputs must be non-empty and differ from the localized placeholder tip.
		// JudgeUpdatePower is checked last, so it runs only when those checks pass.
		if (mailNameInput.text != string.Empty 
		    && mainConnectInput.text != string.Empty
		    && mailNameInput.text != LabelDescManager.GetStr("Sociaty_Search_Tip")
		    && mainConnectInput.text != LabelDescManager.GetStr("Sociaty_Search_Tip")
		    && JudgeUpdatePower() == true
		    )
		{
			Singleton<SendPacket>.Instance.LEAGUE_SEND_MAIL(mainConnectInput.text,mailNameInput.text);
		}
		
	}
	bool JudgeUpdatePower()
	{
		// The looked-up position row is kept in possitionPro, and a tIfSendMail of 0 denies
		// sending.
		possitionPro = SociatyManager.GetUserPosition(-1);
		
		if(possitionPro.tIfSendMail == 0)
		{
			return false;
		}
		
		return true;
	}
}
