/*
 * Shows an exchange offer: the goods in pro.mOAValueVec are the required goods and those in
 * pro.tRewardVec are the rewards, and each is placed as an icon in itemGrid. Init resets the view
 * and fills the grid. For each required good it asks JudgeBtnState for a matching owned object ID
 * and stores the answers in idList, which OnChangeClick later sends with the exchange request.
 * Init must run before any click, because OnChangeClick reads _pro and _oneOa. Each method first
 * offers the call to UseLua and skips its C# body when that returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class OAPropExchangeDesc : HotFixBridge
{
    public UIGrid itemGrid;
    public GameObject iconPrefab;
    public GameObject changeBtn;
    public GameObject rewardEffect;
    public UILabel changeBtnLab;
    public UISprite itemlight;
    public UIAtlas heroAtlas;

    /// <summary>
    /// Separator sprites shown between icons; MaskIconDisplay uses slots 0 to 2, so the array needs
    /// at least three entries when one to three required goods are shown.
    /// </summary>
    public UISprite[] maskAttary = new UISprite[0];
    
    /// <summary>
    /// 是否可领奖
    /// </summary>
    private bool canGetReward = false;
    /// <summary>
    /// 可兑换次数
    /// </summary>
    private int lastRewardTime = -1;

    /// <summary>
    /// One entry per required good, in mOAValueVec order: the ID of the matching owned object, or
    /// -1 when none matched. It is cleared at the start of each Init.
    /// </summary>
    List<int> idList = new List<int>();

    private OAPro _pro;

    private SubOAData _oneOa;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(changeBtn).onClick = OnChangeClick;
    }


    /// <summary>
    /// The button is greyed and its collider disabled unless every required good matched and at
    /// least one exchange remains; lastRewardTime of 0, or its start value -1, keeps it off even
    /// when all goods are owned. The enabled branch leaves itemlight as it was.
    /// </summary>
    void BtnDisplay()
    {
        if (UseLua("BtnDisplay"))
        {
            return;
        }
        if (!canGetReward || lastRewardTime < 1)
        {
            changeBtn.GetComponent<BoxCollider>().enabled = false;
            TextureToGray.ChangeToGray(changeBtn.GetComponent<UISprite>());
            itemlight.gameObject.SetActive(false);
            rewardEffect.SetActive(false);
        }
        else
        {
            TextureToGray.ChangeToNormal(changeBtn.GetComponent<UISprite>());
            changeBtn.GetComponent<BoxCollider>().enabled = true;
            rewardEffect.SetActive(true);
        }
    }

    /// <summary>
    /// With no required goods idList is empty, and null is sent in place of an empty array.
    /// </summary>
    void OnChangeClick(GameObject sender)
    {
        if (UseLua("OnChangeClick",sender))
        {
            return;
        }
        if (idList.Count != 0)
        {
            Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(_pro.tIndex, _oneOa.subIndex, idList.ToArray());
        }
        else
        {
            Singleton<SendPacket>.Instance.OA_RECEIVE_REWARDS(_pro.tIndex, _oneOa.subIndex, null);
        }
    }

    public void Init(OAPro pro, SubOAData oneOa)
    {
        if (UseLua("Init",pro,oneOa))
        {
            return;
        }
        idList.Clear();
        ClearIcons();
        _pro = pro;
        _oneOa = oneOa;
        lastRewardTime = oneOa.mLastReceiveCount;
        // The remaining count is shown only when it is above one: 3 gives the OA_Change text
        // followed by "(3)", while 1 or 0 gives the plain text.
        if (lastRewardTime > 1)
        {
            changeBtnLab.text = LabelDescManager.GetStr("OA_Change") + "(" + lastRewardTime.ToString() + ")";
        }
        else
        {
            changeBtnLab.text = LabelDescManager.GetStr("OA_Change");
        }

        canGetReward = true;
        foreach (OA_Value value in pro.mOAValueVec)
        {
            RewardGoodPro rewardGoodPro = value.mGoodsValue;
            GameObject iconGo = NGUITools.AddChild(itemGrid.gameObject, iconPrefab);
            iconGo.GetComponent<RewardIconPrefab>().Init(rewardGoodPro,-1,70,70);
            iconGo.AddComponent<UIDragScrollView>();
            ObjectTypeEnum objType = rewardGoodPro.mCard.GetObjectType();
            if (objType == ObjectTypeEnum.OBJECT_TYPE_HERO)
            {
                Dictionary<int, HeroGradePro> heroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
                HeroPro heroPro = (HeroPro)rewardGoodPro.mCard;
                // Hero rewards get a 32 by 32 grade badge at (-16, 16) inside the icon, named by
                // mHeroGradeProDic for the hero's tGrade; a grade missing from that dictionary
                // makes the indexer throw.
                UISprite spr = NGUITools.AddSprite(iconGo, heroAtlas, heroGradeProDic[(int)heroPro.tGrade].tStrHeroGradeIcon);
                spr.width = 32;
                spr.height = 32;
                spr.transform.localPosition = new Vector3(-16, 16, 0);
            }
            // JudgeBtnState runs twice per good, once for the flag and once for the stored ID, so
            // both results come from separate lookups of the same player data.
            if (JudgeBtnState(rewardGoodPro) == -1)
            {
                canGetReward = false;
            }
            idList.Add(JudgeBtnState(rewardGoodPro));
        }
        foreach (RewardGoodPro rewardGoodPro in pro.tRewardVec)
        {
            GameObject iconGo = NGUITools.AddChild(itemGrid.gameObject, iconPrefab);
            iconGo.GetComponent<RewardIconPrefab>().Init(rewardGoodPro, -1,70,70);
            iconGo.AddComponent<UIDragScrollView>();
            ObjectTypeEnum objType = rewardGoodPro.mCard.GetObjectType();
            if (objType == ObjectTypeEnum.OBJECT_TYPE_HERO)
            {
                Dictionary<int, HeroGradePro> heroGradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
                HeroPro heroPro = (HeroPro)rewardGoodPro.mCard;
                UISprite spr = NGUITools.AddSprite(iconGo, heroAtlas, heroGradeProDic[(int)heroPro.tGrade].tStrHeroGradeIcon);
                spr.width = 32;
                spr.height = 32;
                spr.transform.localPosition = new Vector3(-16, 16, 0);
            }
        }
        StopCoroutine("RefreshGrid");
        StartCoroutine("RefreshGrid");
        // Runs after the loops because BtnDisplay needs canGetReward and lastRewardTime as set
        // above.
        MaskIconDisplay(pro);
        BtnDisplay();
    }
    /// <summary>
    /// Waits one frame so the objects passed to Destroy in ClearIcons are gone before the grid
    /// repositions the new icons.
    /// </summary>
    System.Collections.IEnumerator RefreshGrid()
    {
        yield return null;
        itemGrid.repositionNow = true;
    }

    void ClearIcons()
    {
        if (UseLua("ClearIcons"))
        {
            return;
        }
        // Destroy takes effect at the end of the frame, so child indices stay valid while this
        // loop walks them.
        int num = itemGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            Destroy(itemGrid.transform.GetChild(i).gameObject);
        }

    }


    void MaskIconDisplay(OAPro pro)
    {
        if (UseLua("MaskIconDisplay",pro))
        {
            return;
        }
        // The last active separator is "=" and any before it are "+", so two required goods give
        // "+" then "=". A count of zero or above three leaves the separators unchanged.
        switch (pro.mOAValueVec.Count)
        {
            case 1:
                maskAttary[0].gameObject.SetActive(true);
                maskAttary[1].gameObject.SetActive(false);
                maskAttary[2].gameObject.SetActive(false);
                maskAttary[0].spriteName = "=";
                break;
            case 2:
                maskAttary[0].gameObject.SetActive(true);
                maskAttary[1].gameObject.SetActive(true);
                maskAttary[2].gameObject.SetActive(false);
                maskAttary[1].spriteName = "=";
                maskAttary[0].spriteName = "+";
                break;
            case 3:
                maskAttary[0].gameObject.SetActive(true);
                maskAttary[1].gameObject.SetActive(true);
                maskAttary[2].gameObject.SetActive(true);
                maskAttary[0].spriteName = "+";
                maskAttary[1].spriteName = "+";
                maskAttary[2].spriteName = "=";
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Returns the ID of an owned object that meets the requirement in pro, or -1 when nothing
    /// does; a Lua override supplies the result when present. If several objects qualify, the first
    /// in dictionary enumeration order is returned.
    /// </summary>
    public static int JudgeBtnState(RewardGoodPro pro)
    {
        int result;
        if (LuaHander.UseLuaStatic("Login/OAPropExchangeDesc.JudgeBtnState", out result, pro))
        {
            return result;
        }
        int proID = -1;
        ObjectTypeEnum type = ObjectTypeEnum.OBJECT_TYPE_NONE;
        proID = pro.mCard.GetProID();
        type = pro.mCard.GetObjectType();
        if (proID != -1)
        {
            switch (type)
            {
                case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                    Dictionary<int, ItemData> itemdic = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData;
                    foreach (int itemIndex in itemdic.Keys)
                    {
                        // An item qualifies only if a single bag entry holds at least mRewardNum:
                        // needing 5 with entries of 3 and 7, the 3 is skipped and the tItemID of
                        // the 7 is returned.
                        if (itemdic[itemIndex].tItemProID == proID && pro.mRewardNum <= itemdic[itemIndex].tNum)
                        {
                            return itemdic[itemIndex].tItemID;
                        }
                    }
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                    Dictionary<int, EquipData> equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
                    foreach (int equipIndex in equipData.Keys)
                    {
                        if (equipData[equipIndex].tEquipProID == proID)
                        {
                            return equipData[equipIndex].tEquipID;
                        }
                    }
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                    UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
                    AttrType attr = AttrType.ATTR_BASE;
                    // For user attributes proID is read as an AttrType, and proID itself is
                    // returned once the player's value reaches mRewardNum.
                    attr = (AttrType)proID;
                    if (userAttr.GetAttr(attr) >= pro.mRewardNum)
                    {
                        return proID;
                    }
                    break;
                case ObjectTypeEnum.OBJECT_TYPE_HERO:
                    Dictionary<int, HeroData> heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
                    foreach (int heroIndex in heroData.Keys)
                    {
                        // A hero qualifies only when its type matches and both its colour and its
                        // star level reach the required values.
                        if (heroData[heroIndex].mHeroProId == proID && (int)heroData[heroIndex].mColor >= pro.mHeroColor
                            && (int)heroData[heroIndex].mStarLv >= pro.mHeroStar)
                        {
                            return heroData[heroIndex].mHeroId;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        return -1;
    }
}
