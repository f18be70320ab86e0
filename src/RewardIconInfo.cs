/*
 * Fills one reward icon from a RewardGoodPro, choosing icon, frame, level text, mark and hero
 * grade by the card's object type. IniRewardInfo first hides every optional element. The type
 * switch then turns on and fills only what that type uses, looking up levels and marks in the
 * downloaded tables. The count label and InitBase come last for every type.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
/// <summary>
/// 奖励Icon类
/// </summary>
[LuaExport]
public class RewardIconInfo : ItemBase
{
    #region UI赋值
    /// <summary>
    /// 奖励图标
    /// </summary>
    public UISprite rewardIconSpr;
    /// <summary>
    /// 记录等级的label
    /// </summary>
    public UILabel lvLab;
    /// <summary>
    /// 奖励数量label
    /// </summary>
    public UILabel rewardNumLab;
    /// <summary>
    /// 奖励边框
    /// </summary>
    public UISprite framSpr;
    /// <summary>
    /// 特殊物品标记
    /// </summary>
    public UISprite markSpr;

    /// <summary>
    /// Hero grade badge; it is hidden at the start of every IniRewardInfo and shown only for hero
    /// cards.
    /// </summary>
    public UISprite heroGradeSpr;
    #endregion

    protected override void Awake()
    {
        // Lua is initialised here, before Awake's own UseLua check and before any later method
        // asks UseLua.
        LuaInit();
        if (UseLua("Awake") == true)
            return;
    }

    protected override void Start()
    {
        if (UseLua("Start") == true)
            return;
    }


    public void IniRewardInfo(RewardGoodPro data,bool haveHero = false)
    {
        if (this.UseLua("IniRewardInfo", data, haveHero) == true)
            return;
        int equipSuitProId;
        string lv = LabelDescManager.GetStr("Reward_Icon_Lv");
        // Optional parts are reset before the switch, so a reused icon shows nothing left over
        // from an earlier reward.
        framSpr.gameObject.SetActive(true);
        lvLab.gameObject.SetActive(false);
        markSpr.gameObject.SetActive(false);
        heroGradeSpr.gameObject.SetActive(false);
        // Dispatches on the card's object type. Each branch sets only the sprites it needs, so
        // types that skip rewardIconSpr or framSpr keep whatever sprite those had before.
        switch (data.mCard.GetObjectType())
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                ItemType itemProTypeNew = ItemType.ITEM_TYPE_NONE;
                ItemPro itemPro = (ItemPro)(data.mCard);
                itemProTypeNew = (ItemType)DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemType;
                // Only these four item types show a level; every other item keeps the label
                // hidden.
                if (itemProTypeNew == ItemType.ITEM_TYPE_GEM || itemProTypeNew == ItemType.ITEM_EQUIP_CHIP || itemProTypeNew == ItemType.ITEM_GEM_FUSE || itemProTypeNew == ItemType.ITEM_EQUIP_WASH)
                {
                    lvLab.gameObject.SetActive(true);
                }
                else
                {
                    lvLab.gameObject.SetActive(false);
                }
                if (itemProTypeNew == ItemType.ITEM_TYPE_GEM)
                {
                    int attrNum = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                    // Gem level comes from the gem attribute row named by the item's type value.
                    lvLab.text = lv + DownLoadDataManager.Instance.equipGemAttrProList[attrNum].tGemLv.ToString();
                }
                if (itemProTypeNew == ItemType.ITEM_EQUIP_CHIP)
                {
                    // Chip level takes a chain of lookups: type value to combine row, to equipment
                    // id, to suit id, then the suit's level.
                    int combId = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                    int equipProId = DownLoadDataManager.Instance.mEquipChipCombineProDic[combId].tEquipProID;
                    equipSuitProId = DownLoadDataManager.Instance.equipProList[equipProId].tSuit;
                    lvLab.text = lv + DownLoadDataManager.Instance.equipSuitProList[equipSuitProId].tLv.ToString();
                }
                if (itemProTypeNew == ItemType.ITEM_GEM_FUSE)
                {
                    int attrNum = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                    lvLab.text = lv + DownLoadDataManager.Instance.equipGemAttrProList[attrNum].tGemLv.ToString();
                }
                if (itemProTypeNew == ItemType.ITEM_EQUIP_WASH)
                {
                    // Wash items use the type value directly as the suit id.
                    int suitValue = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                    lvLab.text = lv + DownLoadDataManager.Instance.equipSuitProList[suitValue].tLv.ToString();
                }
                // Item branches set both the icon and the frame here.
                KitBagAtlasManager.SetSprite(rewardIconSpr, data.IconName);
                KitBagAtlasManager.SetSprite(framSpr, itemPro.GetBoundIcon());
                break;
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                // Only the frame changes; the icon sprite keeps its previous sprite.
                KitBagAtlasManager.SetSprite(framSpr, data.mCard.GetBoundIcon());
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                // Equipment shows its suit's level; the icon sprite is not set in this branch.
                equipSuitProId = DownLoadDataManager.Instance.equipProList[data.mCard.GetProID()].tSuit;
                lvLab.text = lv + DownLoadDataManager.Instance.equipSuitProList[equipSuitProId].tLv.ToString();
                lvLab.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(framSpr, data.mCard.GetBoundIcon());
                break;
            case ObjectTypeEnum.OBJECT_MARK:
                markSpr.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(rewardIconSpr, data.IconName);
                KitBagAtlasManager.SetSprite(framSpr, data.mCard.GetBoundIcon());
                // The mark sprite is looked up by the card's pro id in the mark table.
                markSpr.spriteName = DownLoadDataManager.Instance.mMarkProDic[data.mCard.GetProID()].GetAttrIcon();
                break;
            case ObjectTypeEnum.OBJECT_TYPE_RUNES:
                KitBagAtlasManager.SetSprite(rewardIconSpr, data.IconName);
                KitBagAtlasManager.SetSprite(framSpr, data.mCard.GetBoundIcon());
                break;
            case ObjectTypeEnum.OBJECT_TYPE_HERO:
                haveHero = true;
                // Hero icons use BoundName rather than IconName and the frame is not set. The
                // grade badge comes from mHeroGradeProDic keyed by mHeroGrade.
                KitBagAtlasManager.SetSprite(rewardIconSpr, data.BoundName);
                Dictionary<int, HeroGradePro> gradeInfos = DownLoadDataManager.Instance.mHeroGradeProDic;
                heroGradeSpr.spriteName = gradeInfos[data.mHeroGrade].tStrHeroGradeIcon;
                heroGradeSpr.gameObject.SetActive(true);
                break;
            default:
                KitBagAtlasManager.SetSprite(rewardIconSpr, data.IconName);
                KitBagAtlasManager.SetSprite(framSpr, data.mCard.GetBoundIcon());
                haveHero = false;
                break;
        }
        // A count below 1, such as 0, hides the count label; its text is still written below.
        if (data.mRewardNum < 1)
        {
            rewardNumLab.gameObject.SetActive(false);
        }
        else
        {
            rewardNumLab.gameObject.SetActive(true);
        }
        rewardNumLab.text = data.mRewardNum.ToString();
        // Base item setup runs last, after all type-specific display.
        this.InitBase(data);
    }
}
