using UnityEngine;

/// <summary>
/// Popup that shows one mail when its row is clicked (Maildatainfo sends it the MailData through
/// LocalOpcodes.MailReward "ShowReward"). A mail with attachments shows them in cotain1 with the
/// claim button; a mail without shows its text in cotain2 with a confirm button.
/// </summary>
[LuaExport]
public class MailReward : HotFixBridge
{
    public UILabel mailDescLab;
    public UILabel mailSendNameLab;
    public UILabel titleLab;
    public GameObject closeBtn;
    public GameObject closeMark;
    public GameObject getRewardBtn;
    public GameObject backGetRewardTip;
    public UIGrid rewardParent;
    public GameObject rewardBg;
    public UIScrollView rewardScroll;
    public GameObject rewardCon;
    public GameObject confirmBtn;
    public TweenScale popviewScale;
    public UIScrollBar bar;
    public UIScrollView mailDesView;
    public GameObject cotain1;
    public GameObject cotain2;
    public UILabel mailSendNameLab2;
    public UIScrollBar bar2;
    public UIScrollView mailDesView2;
    public UILabel mailDescLab2;

    private MailData mMailData;
    private bool mWaitReward;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(closeMark).onClick = ClosePop;
        UIEventListener.Get(confirmBtn).onClick = ClosePop;
        UIEventListener.Get(getRewardBtn).onClick = GetReward;
    }

    // The popup stays hidden until a row is clicked, so it listens for rows from Awake to
    // OnDestroy rather than only while it is shown.
    protected override void Awake()
    {
        base.Awake();
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        if (localOpcodes == LocalOpcodes.MailReward && func == "ShowReward")
        {
            InitReward((MailData)paraters[0]);
        }
    }

    void OnReceive(Opcodes opCode)
    {
        // The claim reply marks the mail received in MailDataManager; the popup then shows it so.
        if (opCode == Opcodes.MAIL_RECEIVE_REWARDS && mWaitReward && mMailData != null)
        {
            mWaitReward = false;
            GoodsDownManager.ShowDown(mMailData.mRewardDataList, false);
            ShowRewardState();
        }
    }

    public void InitReward(MailData mailData)
    {
        if (this.UseLua<MailData>("InitReward", mailData))
        {
            return;
        }
        mMailData = mailData;
        gameObject.SetActive(true);
        if (popviewScale != null)
        {
            popviewScale.ResetToBeginning();
            popviewScale.PlayForward();
        }

        // Like the mail row: player and system mail (types 0 and 1) carry title, text and sender
        // in their own description list; the other types take them from the mail table, whose
        // text is a format filled with the description list.
        string title = string.Empty;
        string desc = string.Empty;
        string sender = string.Empty;
        MailPro pro = null;
        DownLoadDataManager.Instance.mMailProDic.TryGetValue(mailData.tType, out pro);
        if (mailData.tType == 0 || mailData.tType == 1)
        {
            title = mailData.mDescList.Count > 0 ? mailData.mDescList[0] : string.Empty;
            desc = mailData.mDescList.Count > 1 ? mailData.mDescList[1] : string.Empty;
            sender = mailData.mDescList.Count > 2 ? mailData.mDescList[2] : string.Empty;
        }
        else if (pro != null)
        {
            title = pro.tTitle;
            sender = pro.tSenderName;
            desc = string.Format(pro.tTextFormatStr, mailData.mDescList.ToArray());
        }
        if (!string.IsNullOrEmpty(mailData.tTitle))
        {
            title = mailData.tTitle;
        }
        titleLab.text = title;

        bool hasReward = mailData.mRewardDataList.Count > 0;
        cotain1.SetActive(hasReward);
        cotain2.SetActive(!hasReward);
        rewardBg.SetActive(hasReward);
        if (hasReward)
        {
            mailDescLab.text = desc;
            mailSendNameLab.text = sender;
            mailDesView.ResetPosition();
            GlobalCommonFunc.InitGridFunc(mailData.mRewardDataList.Count, rewardParent, rewardCon);
            for (int i = 0; i < mailData.mRewardDataList.Count; i++)
            {
                rewardParent.transform.GetChild(i).GetComponent<RewardIconPrefab>().Init(mailData.mRewardDataList[i]);
            }
            rewardParent.repositionNow = true;
            rewardScroll.ResetPosition();
            ShowRewardState();
        }
        else
        {
            mailDescLab2.text = desc;
            mailSendNameLab2.text = sender;
            mailDesView2.ResetPosition();
        }
    }

    void ShowRewardState()
    {
        bool received = mMailData.tIsReceive == ReceiveFlag.HAS_RECEIVE;
        getRewardBtn.SetActive(!received);
        backGetRewardTip.SetActive(received);
    }

    void GetReward(GameObject go)
    {
        if (mMailData != null && mMailData.tIsReceive != ReceiveFlag.HAS_RECEIVE)
        {
            mWaitReward = true;
            Singleton<SendPacket>.Instance.MAIL_RECEIVE_REWARDS(mMailData.tMailId);
        }
    }

    void ClosePop(GameObject go)
    {
        mMailData = null;
        gameObject.SetActive(false);
    }
}
