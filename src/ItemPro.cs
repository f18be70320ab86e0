/*
 * Holds one row of the item table, parsed from a tab-separated line by SetData, and turns it into
 * display text. GetName and GetDesc treat the stored name and description as format templates.
 * They fill them from other tables reached through DownLoadDataManager.Instance, chosen by
 * tItemType and keyed by tItemTypeValue, and GetDesc can also read the player's current main hero
 * from UserDataManager. GetItemProById looks loaded rows up by ID, and GetKey exposes that same ID
 * as the row key.
 */
using UnityEngine;
using System;
using DG.Tweening;
using LitJson;


    [LuaExport]
    public class ItemPro : IGetKey, IAutoLoad, ICard
    {
        public int tItemID;
        /// <summary>
        /// Private format template that GetName fills according to tItemType, so read it through
        /// GetName rather than directly.
        /// </summary>
        string tStrItemName;
        /// <summary>
        /// Private format template read only through GetDesc, which passes three or four arguments
        /// depending on the item type.
        /// </summary>
        string tStrItemDesc;
        public string tStrItemIcon;
        public string tItemColor;
        public int tItemBuyType;
        public int tItemBuyPrice;
        public int tItemBuyNum;
        public int tItemSellType;
        public int tItemSellPrice;
        public int tItemUseType;
        public int tItemOverLayCount;
        public int tItemUseEffectType;
        public int tItemUseEffectValue;
        public int tItemUseEffectGoodsID;
        public int tItemTimeLimit;
        public int tItemUseCondition;
        public int tItemUseConditionValue;
        public int tItemUseConditionNum;
        public int tItemType;
        public int tItemTypeValue;
        public int tItemUpgradeID;
        public string tStrObjectGetWayType;
        /// <summary>
        /// Built in SetData by casting each integer parsed from tStrObjectGetWayType to
        /// FunctionType; it pairs by index with getWayValues.
        /// </summary>
        public FunctionType[] getWayTypes;
        public string tStrObjectGetWayValue;
        /// <summary>
        /// Parsed from tStrObjectGetWayValue; SetData only logs when its length differs from
        /// getWayTypes, so code walking both arrays by index cannot assume equal lengths.
        /// </summary>
        public int[] getWayValues;
        public int tKeyguid;
        public bool tIfAutoUse;
        public int tUserAttrType;

        public ItemPro(string text)
        {
            // Parsing happens in the constructor, so a malformed row throws out of it after
            // SetData has logged the row.
            SetData(text);
        }

        public void SetData(string text)
        {
            // Null or empty text returns early and leaves every field at its default: numbers 0,
            // strings and arrays null.
            if (string.IsNullOrEmpty(text)) return;

            // Each ReadTab call consumes the next tab-separated column, so the statements below
            // must stay in the table's column order; unlike the other row classes here, no value
            // is trimmed before parsing.
            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                tItemID = int.Parse(customStringReader.ReadTab());
                // Name and description go through MultiLanguageString, while the icon and colour
                // columns below are kept as raw text.
                tStrItemName = StringParse.MultiLanguageString(customStringReader.ReadTab());
                tStrItemDesc = StringParse.MultiLanguageString(customStringReader.ReadTab());
                tStrItemIcon = customStringReader.ReadTab();
                tItemColor = customStringReader.ReadTab();
                tItemBuyType = int.Parse(customStringReader.ReadTab());
                tItemBuyPrice = int.Parse(customStringReader.ReadTab());
                tItemBuyNum = int.Parse(customStringReader.ReadTab());
                tItemSellType = int.Parse(customStringReader.ReadTab());
                tItemSellPrice = int.Parse(customStringReader.ReadTab());
                tItemUseType = int.Parse(customStringReader.ReadTab());
                tItemOverLayCount = int.Parse(customStringReader.ReadTab());
                tItemUseEffectType = int.Parse(customStringReader.ReadTab());
                tItemUseEffectValue = int.Parse(customStringReader.ReadTab());
                tItemUseEffectGoodsID = int.Parse(customStringReader.ReadTab());
                tItemTimeLimit = int.Parse(customStringReader.ReadTab());//0不限时,1到时间消失
                tItemUseCondition = int.Parse(customStringReader.ReadTab());
                tItemUseConditionValue = int.Parse(customStringReader.ReadTab());
                tItemUseConditionNum = int.Parse(customStringReader.ReadTab());
                tItemType = int.Parse(customStringReader.ReadTab());
                tItemTypeValue = int.Parse(customStringReader.ReadTab());
                tItemUpgradeID = int.Parse(customStringReader.ReadTab());
                tStrObjectGetWayType = customStringReader.ReadTab();
                // Example: if StringToIntList yields [3, 7], getWayTypes becomes (FunctionType)3
                // and (FunctionType)7; the cast does not check that the values are defined
                // members.
                int[] iValue = StringParse.StringToIntList(tStrObjectGetWayType);
                getWayTypes = new FunctionType[iValue.Length];
                for (int i = 0; i < iValue.Length; ++i)
                {
                    getWayTypes[i] = (FunctionType)iValue[i];
                }
                tStrObjectGetWayValue = customStringReader.ReadTab();
                getWayValues = StringParse.StringToIntList(tStrObjectGetWayValue);
                if (getWayTypes.Length != getWayValues.Length)
                {
                    Debuger.LogError("ItemPro Error :   " + text);
                }
                tKeyguid = int.Parse(customStringReader.ReadTab());
                // Only the exact text "1" gives true; since nothing is trimmed, "1 " with a
                // trailing space gives false.
                tIfAutoUse = customStringReader.ReadTab() == "1";
                tUserAttrType = int.Parse(customStringReader.ReadTab());
                // The cast accepts any integer, so a column value outside 1 to 4 yields a BagTag
                // that matches no named member.
                tBagTag = (BagTag)(int.Parse(customStringReader.ReadTab()));
                string limitData = customStringReader.ReadTab();
                // A "0" or empty column means no limit and stores 0; any other text is converted
                // to a timestamp by TimeManager.GetUTFromFullTimeString.
                if (limitData != "0" && limitData != string.Empty)
                {
                    tLimitDataStr = TimeManager.GetUTFromFullTimeString(limitData);
                }
                else
                {
                    tLimitDataStr = 0;
                }
            }
            catch (Exception e)
            {
                // The exception is logged beside the raw row and then rethrown unchanged, so the
                // failure still reaches the caller that is parsing the table.
                Debuger.LogError("ItemPro Error : " + e + "  " + text);
                throw;
            }
        }

        public string GetName()
        {
            // Item types with no case below return the stored name unformatted.
            string itemName = tStrItemName;
            switch ((ItemType)tItemType)
            {
                // Hero fragments: tItemTypeValue is a hero ID, and that hero's name fills {0}.
                case ItemType.ITEM_HERO_DEBRIS:
                    HeroPro mHeroPro = DownLoadDataManager.Instance.heroDic[tItemTypeValue];
                    itemName = string.Format(itemName, mHeroPro.tName);
                    break;
                // Equipment chips take two lookups: the chip-combine entry keyed by tItemTypeValue
                // gives tEquipProID, and that ID selects the equipment whose name fills {0}.
                case ItemType.ITEM_EQUIP_CHIP:
                    int equipId = (DownLoadDataManager.Instance.mEquipChipCombineProDic[tItemTypeValue]).tEquipProID;
                    EquipPro mEquipPro = DownLoadDataManager.Instance.equipProList[equipId];
                    itemName = string.Format(itemName, mEquipPro.tName);
                    break;
                // Gems: tItemTypeValue selects the gem attribute row, and its tGemType selects the
                // gem type row; {0} receives the gem level and {1} the type name.
                case ItemType.ITEM_TYPE_GEM:
                    EquipGemAttrPro mGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[tItemTypeValue];
                    EquipGemTypePro mGemTypePro = DownLoadDataManager.Instance.equipGemTypeProList[mGemAttrPro.tGemType];
                    itemName = string.Format(itemName, mGemAttrPro.tGemLv, mGemTypePro.tGemName);
                    break;
                // Same lookup as for hero fragments, with tItemTypeValue read as a hero ID.
                case ItemType.ITEM_HERO_ESSENCE:
                    HeroPro mHeroPro2 = DownLoadDataManager.Instance.heroDic[tItemTypeValue];
                    itemName = string.Format(itemName, mHeroPro2.tName);
                    break;
            }
            return itemName;
        }

        public int GetProID()
        {
            return tItemID;
        }

        public string GetDesc()
        {
            string itemDesc = tStrItemDesc;
            switch ((ItemType)tItemType)
            {
                case ItemType.ITEM_EQUIP_CHIP:
                    // For chips, tItemTypeValue is a chip-combine key; the equip is resolved
                    // through the chip-combine entry, as in GetName.
                    EquipPro mEquipPro = DownLoadDataManager.Instance.equipProList[(DownLoadDataManager.Instance.mEquipChipCombineProDic[tItemTypeValue]).tEquipProID];
                    // The same chip-combine entry is fetched again to get tNeedNum; the template
                    // receives the needed count, the equipment level, the equipment name and an
                    // empty fourth argument.
                    EquipChipCombinePro mEquipCpPro = DownLoadDataManager.Instance.mEquipChipCombineProDic[tItemTypeValue];
                    itemDesc = string.Format(itemDesc, mEquipCpPro.tNeedNum, mEquipPro.Lv, mEquipPro.GetName(), string.Empty);
                    break;
                case ItemType.ITEM_HERO_DEBRIS:
                    HeroPro mHeroPro = DownLoadDataManager.Instance.heroDic[tItemTypeValue];
                    // The hero and its fragment-combine entry are both keyed by tItemTypeValue;
                    // the hero's grade selects the grade icon string passed as {1}.
                    HeroDebrisCombinePro mHeroDPro = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[tItemTypeValue];
                    HeroGradePro mHeroGradePro = HeroGradePro.GetHeroGradeProById((int)mHeroPro.tGrade);
                    itemDesc = string.Format(itemDesc, mHeroDPro.tNeedNum, mHeroGradePro.tStrHeroGradeIcon, mHeroPro.tName);
                    break;
                case ItemType.ITEM_HERO_DEBRIS_MAIN:
                    // Unlike ITEM_HERO_DEBRIS, the hero shown does not come from the item row.
                    // tNowMainHeroId is looked up in the player's hero map, and its mHeroProId is
                    // looked up in heroDic. The text therefore changes with the player's current
                    // main hero, while the needed count still comes from the combine entry keyed
                    // by tItemTypeValue.
                    HeroPro main = DownLoadDataManager.Instance.heroDic[Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId].mHeroProId];
                    HeroDebrisCombinePro main_cp = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[tItemTypeValue];
                    HeroGradePro main_gp = HeroGradePro.GetHeroGradeProById((int)main.tGrade);
                    itemDesc = string.Format(itemDesc, main_cp.tNeedNum, main_gp.tStrHeroGradeIcon, main.tName);
                    break;
                case ItemType.ITEM_TYPE_GEM:
                    EquipGemAttrPro mGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[tItemTypeValue];
                    EquipGemTypePro mGemTypePro = DownLoadDataManager.Instance.equipGemTypeProList[mGemAttrPro.tGemType];
                    int attrV = mGemAttrPro.tGemAttrValue;
                    int attrA = mGemAttrPro.tGemAttr;
                    string showNum = string.Empty;
                    // A positive tGemAttrValue is shown as a percentage scaled by one million:
                    // 25000 gives 25000 / 1000000 * 100 = 2.5, formatted as "2.50%".
                    if (attrV > 0)
                    {
                        showNum = (attrV / 1000000f * 100f).ToString("f2") + "%";
                    }
                    else if (attrA > 0)
                    {
                        // Otherwise a positive tGemAttr is shown as a plain number; if both values
                        // are zero or negative, an error is logged and {3} receives an empty
                        // string.
                        showNum = attrA.ToString();
                    }
                    else
                    {
                        Debuger.LogError(string.Format("宝石描述错误ID为：{0}", tItemTypeValue));
                    }
                    itemDesc = string.Format(itemDesc, mGemAttrPro.tGemLv, mGemTypePro.tGemName, mGemTypePro.tAddAttrName, showNum);
                    break;
                case ItemType.ITEM_HERO_BREAD:
                    HeroBreadPro mBreadPro = DownLoadDataManager.Instance.mHeroBreadProDic[tItemTypeValue];
                    // tBreadFactor is read as thousandths and truncated to a whole percent: 1500
                    // gives 1500 / 1000 * 100 = 150, shown as "150%", and 1234 gives 123.4, shown
                    // as "123%".
                    string showN = (int)(mBreadPro.tBreadFactor / (float)1000 * 100) + "%";
                    // {0} is the item's own formatted name from GetName, {1} the raw tBreadValue
                    // and {2} the percentage text.
                    itemDesc = string.Format(itemDesc, GetName(), mBreadPro.tBreadValue, showN);
                    break;
            }
            return itemDesc;
        }

        public string GetIcon()
        {
            return tStrItemIcon;
        }

        /// <summary>
        /// Returns the raw colour column read in SetData.
        /// </summary>
        public string GetBoundIcon()
        {
            return tItemColor;
        }

        public int GetSellMoney()
        {
            return tItemSellPrice;
        }

        /// <summary>
        /// Every ItemPro reports the item object type, whatever its tItemType.
        /// </summary>
        public ObjectTypeEnum GetObjectType()
        {
            return ObjectTypeEnum.OBJECT_TYPE_ITEM;
        }
        
        /// <summary>
        /// Any exception from the lookup is caught and logged with the ID, and null is returned, so
        /// callers must check for null.
        /// </summary>
        public static ItemPro GetItemProById(int id)
        {
            try
            {
               return DownLoadDataManager.Instance.itemProList[id];
            }
            catch
            {
                Debuger.LogError(string.Format("ItemPro表格找不到ID:{0}", id));
                return null;
            }
        }

        /// <summary>
        /// Boxes the same value that GetProID returns.
        /// </summary>
        public object GetKey()
        {
            return tItemID;
        }

        /// <summary>
        /// Maps the use-effect column to the kind of object the item grants; five give types all
        /// collapse to OBJECT_TYPE_USER_ATT.
        /// </summary>
        public ObjectTypeEnum GetItemUseEffectType()
        {
            ObjectTypeEnum type = ObjectTypeEnum.OBJECT_TYPE_NONE;
            switch ((GiveTypeEnum)tItemUseEffectType)
            {
                case GiveTypeEnum.GIVE_COIN:
                case GiveTypeEnum.GIVE_STRENGTH:
                case GiveTypeEnum.GIVE_GOLD:
                case GiveTypeEnum.GIVE_HONOR:
                case GiveTypeEnum.GIVE_EQUIP_GRADE:
                    type = ObjectTypeEnum.OBJECT_TYPE_USER_ATT;
                    break;
                case GiveTypeEnum.GIVE_ITEM:
                    type = ObjectTypeEnum.OBJECT_TYPE_ITEM;
                    break;
                case GiveTypeEnum.GIVE_HERO:
                    type = ObjectTypeEnum.OBJECT_TYPE_HERO;
                    break;
                case GiveTypeEnum.GIVE_REWARD:
                    type = ObjectTypeEnum.OBJECT_TYPE_REWARD;
                    break;
                case GiveTypeEnum.GIVE_EQUIP:
                    type = ObjectTypeEnum.OBJECT_TYPE_EQUIP;
                    break;
                default:
                    // Values above 100 that match no case keep only their remainder modulo 100:
                    // 105 gives (ObjectTypeEnum)5 and 203 gives (ObjectTypeEnum)3. Unmatched
                    // values of 100 or less stay OBJECT_TYPE_NONE.
                    if (tItemUseEffectType > 100)
                        type = ((ObjectTypeEnum)(tItemUseEffectType % 100));
                    break;
            }
            return type;
        }

        public ItemPro frontItemPro;
        public ItemPro nextItemPro;

        /// <summary>
        /// Timestamp filled from the limit column in SetData, or 0 when that column is "0" or
        /// empty.
        /// </summary>
        public int tLimitDataStr;
        /// <summary>
        /// Bag category parsed in SetData from the column after tUserAttrType, by a plain integer
        /// cast.
        /// </summary>
        public BagTag tBagTag;

        /// <summary>
        /// Member values equal the integers stored in the bag column.
        /// </summary>
        public enum BagTag
        {
            normalBag = 1,
            gemBag = 2,
            chipBag = 3,
            materialBag = 4,
        }
    }
