/*
 * Shows the first-charge offer taken from OAPro.mFirstChargeOA. Its rewards are listed in a table
 * with any hero reward placed first, and two buttons open the VIP popup on either its top-up page
 * or its VIP page. Init swaps the charge button for a claim button when the player's OA data for
 * the offer's index and sub-index says the reward can be taken; the claim reply then closes the
 * popup. FirstItem draws one reward, with a larger layout for the first position. Most methods
 * call UseLua first and skip their C# body when it returns true.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class FirstChargeManager : HotFixBridge
{
    public UITable mTable;
    public FirstItem mFirstItem;
    public UILabel heroName;
    public GameObject mChargeBtn;
    public GameObject vipBtn;
    public GameObject mGetBtn;
    public GameObject closeBtn;


    /// <summary>
    /// Set in Init and read by GetReward for the packet's index and sub-index.
    /// </summary>
    private OAPro firstChargeData;

    protected override void Start()
    {
		// When Lua handles Start, the base Start still runs before returning.
		if(UseLua("Start")){
			base.Start();
			return;
		}
        UIEventListener.Get(mChargeBtn).onClick += VipPanelShow;
        UIEventListener.Get(vipBtn).onClick += VipPanelShow;
        UIEventListener.Get(mGetBtn).onClick += GetReward;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        Init();
    }
    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    private void GetReward(GameObject go)
    {
		if(this.UseLua<GameObject>("GetReward", go)){
			return;
		}
        // Sends the offer's index pair. The popup closes when OA_RECEIVE_REWARDS comes back.
        Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(firstChargeData.tIndex, firstChargeData.tSubIndex, null);
    }

    private void VipPanelShow(GameObject go)
    {
		if(this.UseLua<GameObject>("VipPanelShow", go)){
			return;
		}
        // Both buttons share this handler. The sender decides whether the VIP popup opens on its
        // top-up page or its VIP page, through a callback that receives the opened popup's object.
        if (go == mChargeBtn)
        {
            System.Action<GameObject> mShowCb = delegate(GameObject obj)
            {
                obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
            };
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, mShowCb);
        }

        if (go == vipBtn)
        {
            System.Action<GameObject> mShowCb = delegate(GameObject obj)
            {
                obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.VIP);
            };
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, mShowCb);
        }
    }

    private List<FirstItem> mFirstItemList = new List<FirstItem>();
    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
		if(UseLua("Init")){
			return;
		}
        // With no first-charge offer, nothing is built and both buttons keep their scene state.
        firstChargeData = OAPro.mFirstChargeOA;
        if (firstChargeData != null)
        {
            // The sort works on a copy, so the offer's own reward vector keeps its order.
            List<RewardGoodPro> tList = new List<RewardGoodPro>(firstChargeData.tRewardVec);
            // The key is 1 for a hero card and 0 otherwise, and the negated comparison puts larger
            // keys first, so heroes lead. Example: gold, hero, gem becomes hero first. List.Sort
            // is not stable, so the order of non-hero rewards may change.
            tList.Sort((o, oo) => -Convert.ToInt32(o.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO).CompareTo(Convert.ToInt32(oo.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)));
            int index = 0;
            foreach (var temp in tList)
            {
                FirstItem mFirst;
                if (index >= mFirstItemList.Count)
                {
                    mFirst = NGUITools.AddChild(mTable.gameObject, mFirstItem.gameObject).GetComponent<FirstItem>();
                    mFirstItemList.Add(mFirst);
                }
                if (index == 0)
                {
                   // The name label takes the first reward's card name, which is a hero only when
                   // the offer contains one.
                   heroName.text = temp.mCard.GetName(); 
                }
                mFirstItemList[index].gameObject.SetActive(true);
                mFirstItemList[index].Init(temp, index);
                index++;
            }
            for (int i = index; i < mFirstItemList.Count; i++)
            {
                mFirstItemList[i].gameObject.SetActive(false);
            }
            mTable.repositionNow = true;
            // The charge button is the default. The claim button replaces it only when an OA
            // record exists for both the index and the sub-index and reports NOT_GET_AND_CAN_GET.
            mGetBtn.SetActive(false);
            mChargeBtn.SetActive(true);
            Dictionary<int, OAData> dic = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
            if (dic.ContainsKey(firstChargeData.tIndex) && dic[firstChargeData.tIndex].mOneOADic.ContainsKey(firstChargeData.tSubIndex))
            {
                if (dic[firstChargeData.tIndex].mOneOADic[firstChargeData.tSubIndex].mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)
                {

                    mGetBtn.SetActive(true);
                    mChargeBtn.SetActive(false);
                }
            }
        }

    }


    protected override void OnEnable()
    {
		if(UseLua("OnEnable")){
			base.OnEnable();
			return;
		}
        PacketManager.OnReceiveEvent += OnReceive;
    }


    /// <summary>
    /// 移除监听
    /// </summary>
    protected override void OnDisable()
    {
		if(UseLua("OnDisable")){
			base.OnDisable();
			return;
		}
        PacketManager.OnReceiveEvent -= OnReceive;
    }


    private void OnReceive(Opcodes opCode)
    {
		if(this.UseLua<Opcodes>("OnReceive", opCode)){
			return;
		}
        switch (opCode)
        {
            case Opcodes.OA_RECEIVE_REWARDS:
                // ShowDown runs before the popup closes.
                GoodsDownManager.ShowDown();
                PopViewManager.ClosePopPanel(gameObject);
                break;
        }
    }

}


/// <summary>
/// firstChargeItem
/// </summary>
public class FirstItem : ItemBase
{
    public GameObject xing;
    public UILabel mNameLab;
    public UISprite mAbcsSpr;

    protected override void Start()
    {
		if(UseLua("Start")){
			base.Start();
			return;
		}
    }

	/// <summary>
	/// count is the item's position in the table. Position 0 is drawn at full size and, for a hero,
	/// shows the star, the grade icon and the hero name centred in place of the right-aligned
	/// amount. Every other position is scaled to 0.75 and keeps the amount.
	/// </summary>
	public void Init(RewardGoodPro mReward,int count)
	{
		if(this.UseLua<RewardGoodPro,int>("Init",mReward,count)){
			base.Start();
			return;
		}

        mNameLab.pivot = UIWidget.Pivot.Right;
        mNameLab.text = mReward.mRewardNum.ToString();
        xing.SetActive(false);
        if (count == 0)
        {
            transform.localScale = Vector3.one;
            if (mReward.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
            {
                xing.SetActive(true);
                mNameLab.pivot = UIWidget.Pivot.Center;
                Dictionary<int, HeroGradePro> dic = DownLoadDataManager.Instance.mHeroGradeProDic;
                // The grade icon lookup requires mHeroGrade to be a key in mHeroGradeProDic.
                mAbcsSpr.spriteName = dic[mReward.mHeroGrade].tStrHeroGradeIcon;
                mNameLab.text = mReward.mCard.GetName();
            }
        }
        else
        {
            transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
        }
		// InitBase runs after the custom layout, whichever branch was taken.
		base.InitBase(mReward);
	}
}
