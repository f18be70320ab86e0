/*
 * Shows one recharge offer as a list cell and starts a purchase when its button is clicked. Init
 * must run before any click, because it stores the RechargePro that the click path reads. Each
 * method first lets UseLua take over and returns when it does.
 */
using UnityEngine;

public class RechargeActivity : HotFixBridge
{
    public UISprite icon;
    public UILabel activityTitleLab;
    public UILabel descriptionLab;
    public UILabel costNumLab;
    public UISprite activityTagSprite;
    public GameObject activityBtn;
    public GameObject descriptionPart;
    private RechargePro mRechargePro;

    protected override void Start()
    {
		if(UseLua("Start")){
			base.Start ();
			return;
		}

        // = replaces any earlier click handler on the button rather than adding one.
        UIEventListener.Get(activityBtn.gameObject).onClick=OnActivityCellClick;
    }

    public void Init(RechargePro mRechargePro)
    {
		if(this.UseLua<RechargePro> ("Init", mRechargePro)){
			return;
		}
		
		this.mRechargePro = mRechargePro;
        activityTitleLab.text = mRechargePro.tStrName;
        // tPriceShowType is used as the format string, with the cost filling its first slot.
        costNumLab.text = string.Format(mRechargePro.tPriceShowType, mRechargePro.tCostRMB.ToString());
        if (mRechargePro.tStrLabel == "0")// 表示没有活动标签
        {
            activityTagSprite.enabled = false;
        }
        else
        {
            activityTagSprite.enabled = true;
            activityTagSprite.spriteName = mRechargePro.tStrLabel;
        }
        // Hidden here; JudgeDesLabShow then decides whether it comes back.
        descriptionPart.SetActive(false);
        JudgeDesLabShow();//判断描述是否显示
        icon.spriteName = mRechargePro.tStrIcon;
        // Resizes the icon to its sprite's native size.
        icon.MakePixelPerfect();
    }

    //判断描述是否显示，描述有购买次数的限制，当前购买的次数已经超出限制时n描述文字也不再显示
    private void JudgeDesLabShow()
    {
		if(UseLua("JudgeDesLabShow")){
			return;
		}
		
		if (Singleton<UserDataManager>.Instance.mRechargeDataManager.mUserRechargeMap.ContainsKey(mRechargePro.tRechargeId))
        {
            // A limit of 0 means no cap: with limit 3 and 3 purchases the text hides, but with
            // limit 0 it shows at any count. Once a purchase record exists, tIfShow is not
            // consulted.
            if (Singleton<UserDataManager>.Instance.mRechargeDataManager.mUserRechargeMap[mRechargePro.tRechargeId].tRechargeCount >= mRechargePro.tCountLimit && mRechargePro.tCountLimit !=0)
            {
                descriptionPart.SetActive(false);
            }
            else
            {
                descriptionPart.SetActive(true);
                descriptionLab.text = mRechargePro.tStrDesc;
            }
        }
        else
        {
            // With no purchase record, tIfShow alone decides, and 0 hides the description.
            if (mRechargePro.tIfShow == 0)
            {
                descriptionPart.SetActive(false);
            }
            else
            {
                descriptionPart.SetActive(true);
                descriptionLab.text = mRechargePro.tStrDesc;
            }
        }
    }
    void OnActivityCellClick(GameObject sender)
    {
		if(this.UseLua<GameObject> ("OnActivityCellClick", sender)){
			return;
		}
		
		// The offline platform shows a tip whose callback sends RECHARGE directly; other platforms
		// ask the server for an order id instead.
		if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumOffLine)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Recharge_IsRecharge"), () => 
            {
                LoadRechargePanel();
            });

        }
        else
        {

            Singleton<SendPacket>.Instance.PAY_GET_ORDER_ID(mRechargePro.tRechargeId);
        }
    }
    private void LoadRechargePanel()
    {
        Singleton<SendPacket>.Instance.RECHARGE(mRechargePro.tRechargeId);
    }
}
