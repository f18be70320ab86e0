/*
 * Shows the guild donation panel and sends the player's coin, gold and advanced donations. Init
 * reads the guild, the player's member entry, the daily activity counters and the level and VIP
 * tables. From these it fills the remaining-count labels, the cost labels and the description
 * text, and sets the three flags the click handlers check. A click checks its flag and the cost,
 * SendDonate stores the current donation total and sends the request, and OnReceive turns the
 * LEAGUE_DONATE reply into a reward popup of the gained amount before calling Init again. Every
 * lifecycle and handler method first offers its work to Lua through UseLua and skips the C# body
 * when that returns true.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class SociatyDonateManager : HotFixBridge
{
    public UILabel currentDonateLab;
    #region 捐献信息右侧描述

    public UILabel CoinNumLab;
    public UILabel coinProgrLab;
    public UILabel diamondNumLab;
    public UILabel diamondProgrLab;
    public UILabel superNumLab;
    public UILabel superProgrLab;
    public UILabel experienceNum;

    #endregion

    public UILabel coinDonateLab;
    public UILabel diamondDonateLab;

    public UIToggle[] toggleList;


    public GameObject donateCoinBtn;//捐献金币按钮  
    public GameObject donateDiaBtn;//捐献金钻按钮
    public GameObject superDonateBtn;//高级捐献按钮
    #region 关闭按钮
    public GameObject closeBtn;
    public GameObject blackMask;
    #endregion

    League league;


    /// <summary>
    /// Holds the player's tNowDonate, captured in SendDonate just before the request. OnReceive
    /// subtracts it from the updated total to get the amount shown as gained.
    /// </summary>
    int lastDonate;//这是捐献前的历史记录

    /// <summary>
    /// Set by Init; true when the remaining coin donation count is exactly zero, which makes
    /// DonateCoinClick show the no-attempts tip instead of sending.
    /// </summary>
    bool coinNumEnough;

    /// <summary>
    /// Same rule for advanced donations, checked by SuperDonateClick.
    /// </summary>
    bool superNumEnough;

    /// <summary>
    /// Same rule for gold donations, checked by DonateDiamClick.
    /// </summary>
    bool diamondNumEnough;
    protected override void Awake()
    {
        // LuaInit runs before the first UseLua call so the Lua side is ready to take over Awake;
        // the league reference is cached only when C# handles Awake.
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        league = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // Both the close button and the black mask close the popup through PopViewManager. Init
        // runs after the handlers are wired, so the labels the click handlers parse are filled
        // before any click.
        UIEventListener.Get(donateCoinBtn).onClick = DonateCoinClick;
        UIEventListener.Get(donateDiaBtn).onClick = DonateDiamClick;
        UIEventListener.Get(superDonateBtn).onClick = SuperDonateClick;
        UIEventListener.Get(closeBtn).onClick = CloaseDonatePanel;
        UIEventListener.Get(blackMask).onClick = CloaseDonatePanel;
        Init();
    }

    /// <summary>
    /// 关闭捐献界面
    /// </summary>
    /// <param name="sender"></param>
    void CloaseDonatePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Subscribed only while the panel is enabled and removed in OnDisable, so replies that
        // arrive while it is hidden are not handled.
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
    /// <summary>
    /// 监听相关网络响应
    /// </summary>
    /// <param name="opcode"></param>
    void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", (int)opcode))
        {
            return;
        }
        switch (opcode)
        {
            case Opcodes.LEAGUE_DONATE:
                // Reads the player's total after the reply; the difference from lastDonate is the
                // gain, e.g. 150 after 120 shows 30 in the reward popup.
                var nowDonate = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId].tNowDonate;
                var tempGold = new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_USER_ATT, 19, (nowDonate - lastDonate), 0);
                GoodsDownManager.ShowDown(new List<RewardGoodPro>()
                        {DownLoadDataManager.Instance.CreateRewardPro(tempGold)});
                // Refreshes the panel so the remaining counts, the flags and the guild experience
                // reflect the completed donation.
                Init();
                break;
        }
    }


    /// <summary>
    /// 退出捐献
    /// </summary>
    /// <param name="sender"></param>
    void DonateCloseFunc(GameObject sender)
    {
        Destroy(gameObject);

    }

    /// <summary>
    /// 监听金币捐献按钮
    /// </summary>
    /// <param name="sender"></param>
    void DonateCoinClick(GameObject sender)
    {
        if (UseLua("DonateCoinClick", sender))
        {
            return;
        }
        if (coinNumEnough)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_NoTimeToDonate"));
            return;
        }

        // The cost is read back from the label text that Init wrote, so it parses as an int only
        // after Init has run.
        if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, int.Parse(CoinNumLab.text)))
        {
            SendDonate(LeagueDonateTypeEnum.LEAGUE_DONATE_TYPE_1);
        }
    }
    /// <summary>
    /// 监听金钻捐献按钮
    /// </summary>
    /// <param name="sender"></param>
    void DonateDiamClick(GameObject sender)
    {
        if (UseLua("DonateDiamClick", sender))
        {
            return;
        }
        if (diamondNumEnough)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_NoTimeToDonate"));
            return;
        }
        // The gold donation cost is checked with IsGoldEnough, while the coin path uses
        // IsRequestEnough on ATTR_COIN.
        if (GlobalModule.Instance.IsGoldEnough(int.Parse(diamondNumLab.text)))
        {
            SendDonate(LeagueDonateTypeEnum.LEAGUE_DONATE_TYPE_2);
        }
    }

    /// <summary>
    /// 高级捐献
    /// </summary>
    /// <param name="sender"></param>
    void SuperDonateClick(GameObject sender)
    {
        if (UseLua("SuperDonateClick", sender))
        {
            return;
        }
        if (superNumEnough)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_NoTimeToDonate"));
            return;
        }
        if (GlobalModule.Instance.IsGoldEnough(int.Parse(superNumLab.text)))
        {
            SendDonate(LeagueDonateTypeEnum.LEAGUE_DONATE_TYPE_3);
        }
    }

    /// <summary>
    /// 发送捐献请求
    /// </summary>
    void SendDonate(LeagueDonateTypeEnum type)
    {
        if (UseLua("SendDonate", (int)type))
        {
            return;
        }
        // Must be captured before sending so that OnReceive can compute the gain from the reply.
        lastDonate = league.mUserLeagueMap[Singleton<UserDataManager>.Instance.mUserAttr.tUserId].tNowDonate;
        Singleton<SendPacket>.Instance.LEAGUE_DONATE(type);
    }

    /// <summary>
    /// 进入金币充值界面
    /// </summary>
    void LoadGoldRecharge()
    {
        // The callback runs on the opened VIP panel object and switches it to the top-up page.
        System.Action<GameObject> action = (obj) =>
        {
            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0, false);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, action);
    }
    /// <summary>
    /// 初始化界面
    /// </summary>
    void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        // Looks up the current player's member entry by user id; SendDonate and OnReceive use the
        // same lookup.
        var mLeagueMemberPro = league.mUserLeagueMap;
        var userId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;

        var league_myInfo = mLeagueMemberPro[userId];

        var vip = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);

        //当前进度值
        experienceNum.text = league.tLeagueExp + "/" + DownLoadDataManager.Instance.mLeagueLvProDic[league.tLeagueLv].tUpLvNeedExp;
        currentDonateLab.text = league_myInfo.tNowDonate.ToString();
        var activity = Singleton<UserDataManager>.Instance.mDailyActivityData;

        var lv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);

        
        // Coin donation attempts come from the hero level table keyed by player level, while gold
        // and advanced attempts come from the VIP table keyed by VIP level.
        var donateNum_Coin = DownLoadDataManager.Instance.mHeroLvUpProDic[lv].tLeagueDonateCount_1;
        var donateNum_Dia = DownLoadDataManager.Instance.mVipLvAboutProDic[vip].tLeagueDonateCount_2;
        var donateNum_sup = DownLoadDataManager.Instance.mVipLvAboutProDic[vip].tLeagueDonateCount_3;

        // Remaining is allowed minus used today. With 5 allowed and 2 used, the label shows 3/5
        // and the flag is false; with 5 used, it shows 0/5 and the flag is true.
        coinNumEnough = donateNum_Coin - activity.tbLeagueDonateType_1 == 0;

        coinProgrLab.text =
            (donateNum_Coin - activity.tbLeagueDonateType_1) + "/" + donateNum_Coin;

        diamondNumEnough = donateNum_Dia - activity.tbLeagueDonateType_2 == 0;
        diamondProgrLab.text =
            (donateNum_Dia - activity.tbLeagueDonateType_2) + "/" + donateNum_Dia;

        superNumEnough = donateNum_sup - activity.tbLeagueDonateType_3 == 0;
        superProgrLab.text =
            (donateNum_sup - activity.tbLeagueDonateType_3) + "/" + donateNum_sup;

        // The click handlers later parse these cost labels as the amount to check before sending.
        CoinNumLab.text = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_LEAGUE_COIN_DONATE_1).ToString();

        diamondNumLab.text = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_LEAGUE_GOLD_DONATE_2).ToString();
        superNumLab.text = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_LEAGUE_GOLD_DONATE_3).ToString();

        //货币捐献次数及增加值

        var conibDonateEXP = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SOCIATY_COINDONATE].tValue;


        var sparDonateTimes = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SOCIATY_COIN_CONTRIBUTE].tValue;
        var sparDonateEXp = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SOCIATY_COIN_EXPERIENCE].tValue;

        var diaDonateValue = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SOCIATY_DIAMOND].tValue;

        // Fills the localized templates with table values. The coin text takes three different
        // values, while the gold text in the next step receives diaDonateValue for all three
        // placeholders.
        coinDonateLab.text = string.Format(LabelDescManager.GetStr("Sociaty_DonateType_One"), conibDonateEXP, sparDonateTimes, sparDonateEXp);

        diamondDonateLab.text = string.Format(LabelDescManager.GetStr("Sociaty_Donate_Two"), diaDonateValue, diaDonateValue, diaDonateValue);
    }

}
