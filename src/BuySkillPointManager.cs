/*
 * A popup for buying skill points with gold. On Start it wires the buttons, gives the panel
 * DepthManager's next unused depth, reads the skill-point cost entry and per-purchase amount, and
 * shows how many purchases remain and what the chosen count costs. The count starts at 1; the
 * plus, minus and max buttons keep it between 1 and the remaining purchases, and ShowInfo
 * refreshes the labels after each change. Confirm sends a BUY_COUNT request, and the reply, caught
 * by a handler subscribed in OnEnable, shows the item drop and closes the popup. When isUseLua is
 * set, Start, OnEnable and OnDisable only call the base versions.
 */
using System;

using UnityEngine;


[LuaExportAttribute]
public class BuySkillPointManager : HotFixBridge
{
    public UILabel mBuySkillNumLab;

	public UILabel mCostDiamondNumLab;

	//剩余可购买次数
	public UILabel mRemainBuyTimeLab;

	private UIPanel panel ;

	public UILabel currTimeLab;

	public GameObject confirmBtn;

	public GameObject quitBtn;

	public GameObject[] closeBtns;

	public GameObject addBtn;

	public GameObject reduceBtn;

	public GameObject maxBtn;

    public bool gradeFightTime = false;

    private int count = 1;

	//当前可以购买的次数
	private int tempCanBuyTime;

    private int costId;

    private int maunalNum;

    private int goldNum;

    private UIRect costDiamondRect;

    private UIRect buySkillRect;
        
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        UIEventListener.Get(quitBtn).onClick = ClosePanel;
        for (int i = 0; i < closeBtns.Length; ++i) {
            UIEventListener.Get(closeBtns[i]).onClick = ClosePanel; 
        }
        UIEventListener.Get(confirmBtn).onClick = ConfirmBuyMaunal;
        UIEventListener.Get(addBtn).onClick = AddTime;
        UIEventListener.Get(reduceBtn).onClick = ReduceTime;
        UIEventListener.Get(maxBtn).onClick = MaxTime;
        
        panel = gameObject.GetComponent<UIPanel>();
        panel.depth = DepthManager.nextUnusedDepth;
        
		InitLocalData();
		SetIniInfo();

        // These rects are fetched after SetIniInfo, so the first ShowInfo call finds them null and
        // skips re-anchoring; later refreshes re-anchor both labels.
        costDiamondRect = mCostDiamondNumLab.GetComponent<UIRect>();
        buySkillRect = mBuySkillNumLab.GetComponent<UIRect>();			
    }

    private void InitLocalData()
    {
        // The skill-point entry supplies the cost table id used by every cost lookup and the
        // points gained per purchase.
        UserAttrPro pro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_SKILL_POINT];

        costId = pro.tCostId;

        maunalNum = pro.tPerCount;
    }

    private void SetIniInfo()
    {
        int min, max;
        //本地配表得到的可购买次数 ，max 最多可以购买几次
        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out max, out min);

        //玩家实际还可以购买的次数
        tempCanBuyTime = max - min;
        // Remaining purchases are max minus min: with max 5 and min 2 the label reads "3/5".
        string timeStr = string.Format("{0}/{1}",tempCanBuyTime,max);
        if (tempCanBuyTime <= 0)
        {
            // At zero or below, the count is wrapped in the red colour string and the NGUI "[-]"
            // tag ends the colour before the max.
            timeStr = string.Format("{0}{1}/[-]{2}", GlobalColorTool.RedColorStr, tempCanBuyTime, max);
        }
        //今天还可以购买
        mRemainBuyTimeLab.text = string.Format(LabelDescManager.GetStr("BuySkillPointManager_CanBuyTimeDay"), timeStr);

        ShowInfo();
    }

    private void ShowInfo()
    {
        //根据购买的次数
        string costNum = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count).ToString();
        mCostDiamondNumLab.text = string.Format(LabelDescManager.GetStr("BuySkillPointManager_IsCost"), costNum + "[-]");
        // Points shown are the per-purchase amount times the count: 10 per purchase with a count
        // of 3 shows 30.
        mBuySkillNumLab.text = string.Format(LabelDescManager.GetStr("BuySkillPointManager_Buy"), maunalNum * count + "[-]");
        if ((costDiamondRect != null))
        {
            costDiamondRect.ResetAndUpdateAnchors();
        }

        if ((buySkillRect != null))
        {
            buySkillRect.ResetAndUpdateAnchors();
        }
        currTimeLab.text = count.ToString();
    }

    private void AddTime(GameObject sender)
    {
        int cost = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count + 1);

        // The cost of count + 1 is checked before incrementing, so the count rises only if the
        // next step is affordable and still within the remaining purchases.
        if (GlobalModule.Instance.IsGoldEnough(cost) && count < tempCanBuyTime)
        {
            count++;
            ShowInfo();
        }
    }

    /// <summary>
    /// Same step as AddTime, but it passes true as IsGoldEnough's second argument and returns
    /// whether the count rose, so MaxTime can loop on it.
    /// </summary>
    private bool AddTime2()
    {
        int cost = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count + 1);

        bool isOk = false;
        if (GlobalModule.Instance.IsGoldEnough(cost,true) && count < tempCanBuyTime)
        {
            count++;
            ShowInfo();
            isOk = true;
        }
        return isOk;
    }


    private void ReduceTime(GameObject sender)
    {
        if (count > 1)
        {
            count--;
            ShowInfo();
        }
    }

    private void MaxTime(GameObject sender)
    {
        // Steps up until the first step fails the gold check or reaches the limit. With 3
        // purchases left and enough gold, starting from 1 it steps twice. The loop ends because
        // the count cannot pass tempCanBuyTime.
        while (AddTime2())
        {
        }
    }

    private void SkipToVIP()
    {
        // Runs once the VIP panel is open: closes this popup, then moves the VIP panel to its
        // top-up page.
        Action<GameObject> func = (obj) =>
        {
            PopViewManager.ClosePopPanel(this.gameObject);

            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, func);
    }

    private void ConfirmBuyMaunal(GameObject sender)
    {
        int cost = DownLoadDataManager.Instance.GetCostMultiCountNum(costId, count);

        // With no purchases left, the tip offers SkipToVIP. Otherwise the request is sent only if
        // the gold check for the current count passes.
        if (tempCanBuyTime <= 0)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("BuySkillPointManager_TimeNotEnoughSkipToVIP"), SkipToVIP);
        }
        else if (GlobalModule.Instance.IsGoldEnough(cost))
        {
            SendPacket.Instance.BUY_COUNT(AttrType.ATTR_SKILL_POINT, count);
        }
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // Subscribed here and removed in OnDisable, so a hidden popup does not handle purchase
        // replies.
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
    }

    private void OnRecive(Opcodes codes)
    {
        switch (codes)
        {
            // Any BUY_COUNT reply shows the drop and closes the popup, whatever the bought count.
            case Opcodes.BUY_COUNT:
				{
                    GoodsDownManager.ShowDown();

					ClosePanel(gameObject);
				}
                break;
            default:
                break;
        }
    }

    private void ClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
