/*
 * Exchange activity entry that uses fixed slots. The first tRewardVec.Count slots of
 * changeGoodsList show rewards, and the following slots show required goods from mOAValueVec. Init
 * fills the slots and checks each required good with JudgeBtnState, which returns an owned
 * instance id or -1. It collects the ids and sets canGetReward, then MaskIconDisplay toggles six
 * masks from a fixed table keyed on the reward and requirement counts. A click with canGetReward
 * false disables the button; otherwise it sends the claim with the collected ids, or null. Only
 * Start checks isUseLua.
 */
using UnityEngine;
using System.Collections.Generic;
[LuaExport]//lua绑定
public class OAPropChangeDesc : HotFixBridge
{
    public UILabel changeTimeLab;            //可兑换次数
    public GameObject changeBtn;             //兑换按钮
    public UILabel changeBtnLab;

    public UISprite[] changeGoodsList;        //可兑换的道具集合
    public UILabel[] changeGoodsLab;          //具体数量
    public GameObject alreadyComplete;

    public OAButtonStatus currentState;
    public SubOAData oneOa;
    private OAPro oaPro;

    public GameObject[] maskArray = new GameObject[6];      //显示配合所需物品的遮罩

    private Goods tempGoods;
    private ObjectTypeEnum rewardType;
    private List<RewardGoodPro> rewardList;
    private List<int> idList = new List<int>();
    private int rewardKey = -1;
    protected override void Start()
    { if (isUseLua) { base.Start(); return; }

        UIEventListener.Get(changeBtn).onClick = OnChangeClick; 
    }
    private bool canGetReward;
    void OnChangeClick(GameObject sender)
    {
	   
        // The button is disabled only here, after a click that fails; Init does not change its
        // enabled state.
        if (!canGetReward)
        {     

            Debuger.Log("按钮状态为不可兑换");
            sender.GetComponent<UIButton>().isEnabled = false;
            changeBtnLab.GetComponent<UILabel>().color = Color.gray;
        }
        else
        {     
            // A claimable click keeps the collider enabled so further claims stay possible.
            sender.GetComponent<BoxCollider>().enabled =true;

            if (idList.Count != 0)
            {
               
                Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(oaPro.tIndex, oneOa.subIndex, idList.ToArray());
            }
            else
            {
                int[] amuletIds = null;
                Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(oaPro.tIndex, oneOa.subIndex, amuletIds);
            }
            
        }
    }

    /// <summary>
    /// Also stores the good's pro id and type in the rewardKey and rewardType fields. An item
    /// matches only a stack whose count equals mRewardNum exactly: needing 5 with a stack of 6
    /// gives no match. Equipment and heroes match on pro id alone. An attribute returns the pro id
    /// when it is high enough. Any other type logs and returns -1.
    /// </summary>
    public int JudgeBtnState(RewardGoodPro pro)
    {
        rewardKey = pro.mCard.GetProID();
        rewardType = pro.mCard.GetObjectType();
        if (rewardKey != -1)
        {
            switch (rewardType)
            {
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    Dictionary<int, ItemData> itemMap = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData;
                    foreach (int itemId in itemMap.Keys)
                    {
                        if (itemMap[itemId].tItemProID == rewardKey && pro.mRewardNum == itemMap[itemId].tNum)
                        {
                           
                            return itemMap[itemId].tItemID;
                        }
                    }
                    break;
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
                case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                    UserAttr userAtrributeMap = Singleton<UserDataManager>.Instance.mUserAttr;
                    

                    AttrType attType = AttrType.ATTR_BASE;
                    // The pro id is read directly as the AttrType value.
                    attType = (AttrType)rewardKey;
                    if (userAtrributeMap.GetAttr(attType) >= pro.mRewardNum)
                        return rewardKey;
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_HERO:
                    Dictionary<int, HeroData> mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
                    foreach (int heroId in mHeroMap.Keys)
                    {
                        if (mHeroMap[heroId].mHeroProId == rewardKey)
                        {
                            

                            return mHeroMap[heroId].mHeroId;
                        }
                    }
                    break;
                default:
                    Debuger.Log("条件不满足，按钮不能点击");
                    break;
            }
        }
        return -1;//该物品不足
    }


    /// <summary>
    /// Fixed table, with maskArray needing at least six entries. One reward and one requirement:
    /// mask 0 only. One reward and two: masks 0 and 4. One reward and three: masks 0, 4 and 5. Two
    /// rewards: masks 1, 3 and 5. Three rewards: masks 2, 3 and 4. Any other count, or an empty
    /// vector, leaves the masks as they are.
    /// </summary>
    public void MaskIconDisplay()
    {
        bool isTure = true;
        if (oaPro.mOAValueVec.Count != 0 && oaPro.tRewardVec.Count != 0)
        {
            switch (oaPro.tRewardVec.Count)
            {
                case 1:
                    switch (oaPro.mOAValueVec.Count)
                    {
                        case 1:
                            for (int i = 1; i < maskArray.Length; i++)
                            {
                                maskArray[0].SetActive(true);
                                isTure = false;
                                maskArray[i].SetActive(isTure);
                            }
                            break;
                        case 2:
                            for (int i = 1; i < maskArray.Length; i++)
                            {
                                maskArray[0].SetActive(true);
                                maskArray[4].SetActive(true);
                                isTure = false;
                                maskArray[i].SetActive(isTure || i == 4);
                            }
                            break;
                        case 3:
                            for (int i = 1; i < maskArray.Length; i++)
                            {
                                maskArray[0].SetActive(true);
                                maskArray[4].SetActive(true);
                                maskArray[5].SetActive(true);
                                isTure = false;
                                maskArray[i].SetActive(isTure || i == 4 || i == 5);
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:
                    maskArray[0].SetActive(false);
                    maskArray[1].SetActive(true);
                    maskArray[2].SetActive(false);
                    maskArray[3].SetActive(true);
                    maskArray[4].SetActive(false);
                    maskArray[5].SetActive(true);
                    break;
                case 3:
                    maskArray[0].SetActive(false);
                    maskArray[1].SetActive(false);
                    maskArray[2].SetActive(true);
                    maskArray[3].SetActive(true);
                    maskArray[4].SetActive(true);
                    maskArray[5].SetActive(false);
                    break;
                default:
                    break;
            }
        }
    }
    public void Init(OAPro pro, SubOAData oneOa)
    {
        oaPro = pro;
       
        this.oneOa = oneOa;
        int lastRewardTimes = oneOa.mLastReceiveCount;        //最后领取奖励的剩余次数

        // The remaining count is always appended, for example "(2)", even when it is 0.
        changeBtnLab.text = LabelDescManager.GetStr("OA_Change") + "(" + lastRewardTimes.ToString() + ")";

        // With index 0 only the masks are updated; labels, slots and canGetReward keep their
        // previous state.
        if (oneOa.index == 0)
        { MaskIconDisplay(); return; }


        // Speed 1 with a receive count of 3 appends "1/3".
        changeTimeLab.text = LabelDescManager.GetStr("OA_Change")  + oneOa.mSpeed + "/" + pro.tReceiveCount;
            

        canGetReward = false;      //默认不满足条件

        // Assumes changeGoodsList and changeGoodsLab hold at least as many slots as there are
        // rewards.
        for (int i = 0; i < oaPro.tRewardVec.Count; i++)           //关联配置表
        {
            changeGoodsLab[i].gameObject.SetActive(true);
            changeGoodsList[i].gameObject.SetActive(true);
            KitBagAtlasManager.SetSprite(changeGoodsList[i], oaPro.tRewardVec[i].mCard.GetIcon());
            changeGoodsLab[i].text = oaPro.tRewardVec[i].mRewardNum.ToString();
        }

        for (int i = oaPro.tRewardVec.Count; i < changeGoodsList.Length;i++)
        {

            // Runs exactly once per slot, with n = i minus the reward count: 2 rewards and 6 slots
            // map slots 2 to 5 onto requirements 0 to 3.
            for (int n = i - oaPro.tRewardVec.Count; n <= i - oaPro.tRewardVec.Count;n++)
            {
                if(n < oaPro.mOAValueVec.Count)
                {
                    Debuger.Log("道具数量：" + oaPro.mOAValueVec.Count);
                    Debuger.Log("n:" + n + "i:" + i);
                    KitBagAtlasManager.SetSprite(changeGoodsList[i], oaPro.mOAValueVec[n].mGoodsValue.mCard.GetIcon());
                    changeGoodsLab[i].text = oaPro.mOAValueVec[n].mGoodsValue.mRewardNum.ToString();
                    // The result ends true only when every required good is found. The first good,
                    // when found, seeds true; later finds keep the current value; any miss sets
                    // false, and no later find can restore it. With no required goods it stays
                    // false.
                    if(JudgeBtnState(oaPro.mOAValueVec[n].mGoodsValue) !=-1)
                    {
                        canGetReward = n == 0 || canGetReward;
                    }
                    else
                    {
                        canGetReward = false;
                    }

                    // JudgeBtnState runs a second time here, and a missing good adds -1 to the
                    // list.
                    idList.Add(JudgeBtnState(oaPro.mOAValueVec[n].mGoodsValue));
                    
                }
                else
                {
                    // Slots with no matching requirement are hidden.
                    Debuger.Log("道具数量少于数组长度！");
                    changeGoodsList[i].gameObject.SetActive(false);
                    changeGoodsLab[i].gameObject.SetActive(false);
                }
            }
    
        }
      
        MaskIconDisplay();   //复数条件的遮罩处理。
       
    }
}
