/*
 * Shows an exchange-type activity entry with two grids: the goods the player must own, taken from
 * mOAValueVec entries that carry a goods value, and the rewards from tRewardVec. Init rebuilds
 * both grids and checks each required good with MaskIconDisplay, which returns the id of a
 * matching owned object or -1. It collects those ids in idList and clears canGetReward when any
 * good is missing. BtnDisplay then greys and disables the button when the reward can't be claimed
 * or no claims remain. A click sends the claim with the collected ids, or null when there are
 * none. Most methods first let Lua take over through UseLua.
 */
using UnityEngine;
using System.Collections.Generic;
[LuaExport]
public  class OAGetPropDesc : HotFixBridge{
    public GameObject chargeBtn;                                        //兑换按钮                            
    public UILabel chargeBtnLab;
    public UIGrid rewardGrid;
    public UIGrid itemGrid;
    public GameObject iconPrefab;
    public GameObject[] tickArray;                   //复数物品条件的遮罩。
    public UISprite itemlight;
    public UIAtlas heroAtlas;
    public GameObject getRewardEffect;

    private OAPro oaPro;
    private SubOAData oneOa;
    /// <summary>
    /// Set by Init; when a sub-activity has index 0, Init returns early and the previous value is
    /// kept.
    /// </summary>
    private bool canGetReward;
    private ObjectTypeEnum rewardType;
    private List<OA_Value> oaValue;
    private int rewardKey=-1;
    private int lastRewardTimes = -1;   //最后领取奖励的剩余次数
    private List<int> idList = new List<int>();        //物品条件集合
   
    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(chargeBtn).onClick = OnChargeBtnClick;
    }


    void OnChargeBtnClick(GameObject sender)
    {
        if (UseLua("OnChargeBtnClick", sender)) return;

        Debuger.Log("idList.Length:" + idList.Count);
        // The two conditions are exclusive on idList.Count; with no required goods the claim
        // carries a null id array.
        if (canGetReward&&idList.Count==0)
        {
      
            int[] amuletIds = null;
            Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(oaPro.tIndex, oneOa.subIndex, amuletIds);
        }
        if (canGetReward && idList.Count != 0)
        {
      
            Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(oaPro.tIndex, oneOa.subIndex, idList.ToArray());
        }
    }
  
    public void BtnDisplay()
    {
        if (UseLua("BtnDisplay")) return;

        UISprite chargeBtnSprite = chargeBtn.GetComponent<UISprite>();
      
        // Disabling the BoxCollider is what blocks clicks; the grey sprite only shows it.
        // lastRewardTimes below 1 means no claims are left.
        if (canGetReward==false||lastRewardTimes<1)
        {
          
            TextureToGray.ChangeToGray(chargeBtnSprite);
            chargeBtn.GetComponent<BoxCollider>().enabled = false;
            getRewardEffect.SetActive(false);
            itemlight.gameObject.SetActive(false);
        }
        else
        {
            chargeBtn.GetComponent<BoxCollider>().enabled = true;
            
            TextureToGray.ChangeToNormal(chargeBtnSprite);
            getRewardEffect.SetActive(true);
        }

    }

    /// <summary>
    /// Returns the instance id of an owned object that meets the requirement, or -1. Equipment
    /// matches on pro id only. A hero also needs star level and colour at least those required. An
    /// item needs a single stack holding at least mRewardNum, and stacks are not summed: needing 5
    /// with two stacks of 3 gives -1. A user attribute returns the pro id itself when the attribute
    /// is high enough.
    /// </summary>
    public static int MaskIconDisplay(RewardGoodPro pro)
    {
        int args;
        // When Lua handles the call, its result is returned as is.
        if (LuaHander.UseLuaStatic<int>("Login/OAGetPropDesc_Lua.MaskIconDisplay", out args, new object[] { pro })) return args;


        ObjectTypeEnum rewardType = pro.mCard.GetObjectType();
        int rewardKey = pro.mCard.GetProID();
        if (rewardKey != -1 && rewardType != ObjectTypeEnum.OBJECT_TYPE_NONE)
        {
            switch (rewardType)
            {
                case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                    Dictionary<int, EquipData> equipMap = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
                    foreach (int equipId in equipMap.Keys)
                    {
                        if (equipMap[equipId].tEquipProID == rewardKey)
                        {

                            return equipMap[equipId].tEquipID;
                        }
                    }
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_HERO:
                    Dictionary<int, HeroData> mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
                    foreach (int heroId in mHeroMap.Keys)
                    {
                        if (mHeroMap[heroId].mHeroProId == rewardKey && (int)mHeroMap[heroId].mStarLv >= pro.mHeroStar && (int)mHeroMap[heroId].mColor >= pro.mHeroColor)
                        {
                            return mHeroMap[heroId].mHeroId;
                        }
                    }
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    Dictionary<int, ItemData> itemMap = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData;
                    foreach (int itemId in itemMap.Keys)
                    {
                        if (itemMap[itemId].tItemProID == rewardKey && pro.mRewardNum <= itemMap[itemId].tNum)
                        {

                            return itemMap[itemId].tItemID;
                        }
                    }
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                    UserAttr userAtrributeMap = Singleton<UserDataManager>.Instance.mUserAttr;


                    AttrType attType = AttrType.ATTR_BASE;
                    // For user attributes the pro id is used directly as the AttrType value.
                    attType = (AttrType)rewardKey;
                    if (userAtrributeMap.GetAttr(attType) >= pro.mRewardNum)
                        return rewardKey;
                    break;
                default:
                    Debuger.Log("不存在此类型！");
                    break;
            }
        }
        return -1;//该物品不足
    }
    /// <summary>
    /// Destroy removes objects only at the end of the frame, so childCount and GetChild(i) stay
    /// valid throughout each loop.
    /// </summary>
    void ClearIcons()
    {
        if (UseLua("ClearIcons")) return;

        int num = itemGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            Destroy(itemGrid.transform.GetChild(i).gameObject);
        }
        num = rewardGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            Destroy(rewardGrid.transform.GetChild(i).gameObject);
        }
    }
    public void Init(OAPro pro,SubOAData oneOa)
    {
        if (UseLua("Init", pro, oneOa)) return;

        oaPro = pro;
        this.oneOa = oneOa;
        // Ids and icons are reset before the index check, so an early return leaves no stale
        // entries.
        idList.Clear();
        ClearIcons();

        lastRewardTimes = oneOa.mLastReceiveCount;
        // With index 0, nothing is built and BtnDisplay is not called, so the button keeps its
        // previous state.
        if (oneOa.index == 0)
        { return; }

        
        canGetReward = true;          //默认满足条件

        int count = 0;                //进度条件计数

        foreach (OA_Value temp in pro.mOAValueVec)
        {
            RewardGoodPro goodPro = temp.mGoodsValue;
            if (goodPro != null)
            {

                // Entries without a goods value are skipped; each one with a value becomes a
                // required-good icon.
                GameObject go = NGUITools.AddChild(itemGrid.gameObject, iconPrefab);           //展现面板
                go.AddComponent<UIDragScrollView>();
                go.GetComponent<RewardIconPrefab>().Init(goodPro,-1,70,70);
                count++;
                ObjectTypeEnum type = goodPro.mCard.GetObjectType();
                if (type == ObjectTypeEnum.OBJECT_TYPE_HERO)
                {
                    Dictionary<int, HeroGradePro> heroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
                    HeroPro heroPro = (HeroPro)goodPro.mCard;
                    // Adds a 32x32 hero grade badge at the icon's top-left corner (-16, 16).
                    UISprite tempSprite = NGUITools.AddSprite(go, heroAtlas, heroGradeProDic[(int)heroPro.tGrade].tStrHeroGradeIcon);
                    tempSprite.width = 32;
                    tempSprite.height = 32;
                    tempSprite.transform.localPosition = new Vector3(-16, 16, 0);
                }
                if (MaskIconDisplay(goodPro) == -1)
                {
                    canGetReward = false;
                }
                // Ticks are matched to required goods by position, and count-1 is the 0-based
                // slot: the third good uses tickArray[2]. Goods beyond the array's length get no
                // tick.
                if (count <= tickArray.Length)
                {
                    tickArray[count-1].gameObject.SetActive(!(MaskIconDisplay(goodPro) == -1));
                }
                // A missing good adds -1 to idList, but canGetReward is already false then, so the
                // list is not sent.
                idList.Add(MaskIconDisplay(goodPro));

            }
        }


        foreach (RewardGoodPro temp in pro.tRewardVec)
        {
            GameObject go = NGUITools.AddChild(rewardGrid.gameObject, iconPrefab);
            go.GetComponent<RewardIconPrefab>().Init(temp,-1,70,70);
            go.AddComponent<UIDragScrollView>();
            ObjectTypeEnum type = temp.mCard.GetObjectType();
            if (type == ObjectTypeEnum.OBJECT_TYPE_HERO)
            {
                Dictionary<int, HeroGradePro> heroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
                HeroPro heroPro = (HeroPro)temp.mCard;
                UISprite tempSprite = NGUITools.AddSprite(go, heroAtlas, heroGradeProDic[(int)heroPro.tGrade].tStrHeroGradeIcon);
                tempSprite.width = 32;
                tempSprite.height = 32;
                tempSprite.transform.localPosition = new Vector3(-16, 16, 0);
            }
        }

        // Asks each UIGrid to lay out its new children on its next update.
        itemGrid.repositionNow = true;
        rewardGrid.repositionNow = true;

        // The remaining count is appended only when above 1, for example "(3)"; 1 or 0 shows the
        // bare label.
        if (lastRewardTimes > 1)
        {
            
             chargeBtnLab.text =  LabelDescManager.GetStr("OA_GetReward")+"("+lastRewardTimes.ToString()+")";
            
        }
        else
        {
            chargeBtnLab.text= LabelDescManager.GetStr("OA_GetReward");
        }
        BtnDisplay();
    }
}
