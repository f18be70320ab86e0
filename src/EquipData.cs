/*
 * Holds one piece of equipment's state as read from a binary stream and answers whether upgrade
 * actions are possible right now. EquipAttr and the gem records fill EquipData's maps during
 * ReadEquipData. The Can* checks then read those maps together with the config tables in
 * DownLoadDataManager and the player state in UserDataManager. Each EquipData owns a Lua handler
 * bound to itself, and most public methods first offer the call to it, running the C# logic only
 * when the handler declines. ChageProfession swaps in a newly built gem map, and ShallowCopy
 * builds fresh maps for the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;


/// <summary>
/// 装备属性状态
/// </summary>
[LuaExport]
public class EquipAttr
{
    public int iAttrID;	//属性ID  equip_attritube表ID...
    public int iAttrType;	//属性类型.. 指代哪个属性
    public int iAttrState;	//属性状态  1-基础属性 3-宝石附加属性 4-洗练属性
    public int iAttrValue;	//属性值

    /// <summary>
    /// Reads four 32-bit ints in the fixed order ID, type, state, value, so each attribute record
    /// in the stream is exactly 16 bytes; ReadEquipData relies on that width.
    /// </summary>
    public void ReadEquipAttrData(BinaryReader br)
    {
        iAttrID = br.ReadInt32();
        iAttrType = br.ReadInt32();
        iAttrState = br.ReadInt32();
        iAttrValue = br.ReadInt32();
    }

}

[LuaExport]
public class EquipGem
{
    public int iGemType; //宝石类型 1-基础属性 2-灵力 3-心力 4-体力
    public int iGemItemID;	//宝石镶嵌ID... 配置表ID
    /// <summary>
    /// ReadEquipData fills this from the same int it stores in iGemType, and ChageProfession keys
    /// its rebuilt map by this value.
    /// </summary>
    public EquipGemPosEnum iGemPos;	//装配槽位 0-4
}

#region 装备相关数据 色子
[LuaExport]
public class EquipDataConfig
{
    public static int tInitEquipInteLv = 0;
    public static int tInitEquipGradeLv = HeroGradePro.MinGradeLv;
    /// <summary>
    /// Returns the first table entry at EquipSuitPro.MinSuitLv that shares the given equipment's
    /// profession and part, or null when none matches, since List.Find yields the default. Only
    /// tProfession and tPart of the argument are read.
    /// </summary>
    public static EquipPro InitEquipProId(EquipPro equipPro)
    {
        EquipPro result = new List<EquipPro>(DownLoadDataManager.Instance.equipProList.Values).Find(
            (EquipPro o) => { if (o.tSuit == EquipSuitPro.MinSuitLv && o.tProfession == equipPro.tProfession && o.tPart == equipPro.tPart) return true; else return false; });
        return result;
    }

}

/// <summary>
/// Client-side record of one owned item; its IDs index DownLoadDataManager tables, and
/// tEuqipWearHeroID decides whose level CanEvolve compares against.
/// </summary>
public class EquipData
{
    public int tEquipID;//装备id
    public int tEquipProID;//装备静态表ID
    public ObscuredInt tEquipInteLv;//强化等级
    public ObscuredInt tEquipGradeLv;//升品阶
    public int tEquipGradeValue; //当前品阶进度
    /// <summary>
    /// CanEvolve treats 0 as worn by the player and looks any other value up in the hero map.
    /// </summary>
    public int tEuqipWearHeroID;//装备佩戴位置 0-背包 英雄唯一ID 

    /// <summary>
    /// Key into mEIProDic; the checks and InscriptionList take entry [0] of its list, so it must
    /// name an existing inscription.
    /// </summary>
    public int tEquipInscriptionId; // 铭文ID;
    /// <summary>
    /// A filled slot blocks CanSynthStarSoulAtPosition for that slot, and CanGradeUp needs at least
    /// 8 entries here.
    /// </summary>
    public Dictionary<int, int> mEquipSoulMap = new Dictionary<int, int>();// 装备的铭文Item 最多8个槽位 key 装备栏 value 装备item

    public Dictionary<int, EquipAttr> EquipAttrMap = new Dictionary<int, EquipAttr>();//装备属性
    public Dictionary<EquipGemPosEnum, EquipGem> EquipPosGemMap = new Dictionary<EquipGemPosEnum, EquipGem>(); // 装备的宝石 key 镶嵌的位置 value 宝石

    /// <summary>
    /// Created per instance for Data/EquipDataLua with this object bound; methods below pass their
    /// name and arguments to UseLua and return the Lua result whenever UseLua returns true,
    /// skipping the C# path.
    /// </summary>
    public LuaHander luaHander;

    /// <summary>
    /// Used by ShallowCopy and before stream loading; every field stays at its default until
    /// ReadEquipData or direct assignment fills it.
    /// </summary>
    public EquipData()
    {
        luaHander = LuaHander.GetInstance("Data/EquipDataLua", this);
    }

    /// <summary>
    /// The -1 defaults leave ID and wearer at 0. Grade starts at 1 regardless of tInitEquipGradeLv,
    /// and the inscription is taken from the first list in mEIProDic whose first entry matches the
    /// profession and has tEquipGarde equal to grade plus one, so grade 1 picks an entry with
    /// tEquipGarde 2. If no list matches, tEquipInscriptionId stays 0.
    /// </summary>
    public EquipData(EquipPro equipPro, int tEquipInteLv = 0, int tEquipID = -1, int tEuqipWearHeroID = -1)
    {
        luaHander = LuaHander.GetInstance("Data/EquipDataLua", this);
        tEquipProID = equipPro.GetProID();
        this.tEquipInteLv = tEquipInteLv;
        if (tEquipID != -1) this.tEquipID = tEquipID;
        if (tEuqipWearHeroID != -1) this.tEuqipWearHeroID = tEuqipWearHeroID;

        List<int> prolists = new List<int>();
        foreach (KeyValuePair<int, EquipGradePro> kv in DownLoadDataManager.Instance.mEquipGradeProDic)
        {
            prolists.Add(kv.Key);
        }

        tEquipGradeLv = 1;

        Dictionary<int, List<EquipInscriptionPro>> tempDic = DownLoadDataManager.Instance.mEIProDic;
        foreach (KeyValuePair<int, List<EquipInscriptionPro>> kv in tempDic)
        {

            List<EquipInscriptionPro> tempList = kv.Value;
            if (tempList[0].tProfession == equipPro.tProfession && tempList[0].tEquipGarde == (int)tEquipGradeLv + 1)
            {
                tEquipInscriptionId = tempList[0].tInscriptionId;
                break;
            }
        }
    }



    /// <summary>
    /// Reads six ints in this order: ID, table ID, strengthen level, grade, grade progress and
    /// wearer. Then comes an attribute count followed by 16-byte attribute records, and a gem count
    /// followed by two ints per gem. The soul map and inscription ID are not read here, so they
    /// keep their previous values.
    /// </summary>
    public void ReadEquipData(BinaryReader br)
    {
        tEquipID = br.ReadInt32();
        tEquipProID = br.ReadInt32();
        tEquipInteLv = br.ReadInt32();
        tEquipGradeLv = br.ReadInt32();
        tEquipGradeValue = br.ReadInt32();
        tEuqipWearHeroID = br.ReadInt32();

        // Maps are cleared first so re-reading a record replaces rather than merges; a repeated
        // iAttrID keeps the last record read.
        EquipAttrMap.Clear();
        int tCount = br.ReadInt32();
        for (int j = 0; j < tCount; j++)
        {
            EquipAttr temp = new EquipAttr();
            temp.ReadEquipAttrData(br);
            EquipAttrMap[temp.iAttrID] = temp;
        }
        EquipPosGemMap.Clear();
        tCount = br.ReadInt32();
        for (int j = 0; j < tCount; j++)
        {
            // Each gem record is a position index followed by the item ID; the index becomes both
            // the map key and iGemType, and a repeated position keeps the last record.
            int tGemIndex = br.ReadInt32();
            EquipGem temp = new EquipGem();
            temp.iGemType = tGemIndex;
            temp.iGemItemID = br.ReadInt32();
            temp.iGemPos = (EquipGemPosEnum)tGemIndex;
            EquipPosGemMap[temp.iGemPos] = temp;
        }


    }

    /// <summary>
    /// Disposes the Lua handler when the garbage collector finalizes this object, tying the
    /// handler's lifetime to this EquipData.
    /// </summary>
    ~EquipData()
    {
        luaHander.Dispose();
    }

    /// <summary>
    /// 是否是新的装备
    /// </summary>
    public bool IsNewEquip
    {
        get
        {
            if (Singleton<UserDataManager>.Instance.mBagDataManager.newEquipIdList.Contains(tEquipID))
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 放到背包中时使用此函数
    /// </summary>
    public void ChangeToOldEquip()
    {
        Singleton<UserDataManager>.Instance.mBagDataManager.RemoveNewEquipId(tEquipID);
    }

    /// <summary>
    /// 能否强化
    /// </summary>
    public bool CanSthengthen(bool useIsOpen = false)
    {
        bool temp;
        if(luaHander.UseLua("CanSthengthen",out temp,useIsOpen))
            return temp;

        // With useIsOpen, a config switch value of 1 suppresses the hint regardless of resources;
        // without it the switch is ignored.
        if (useIsOpen)
        {
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPSTHENGTHENLVUP) == 1)
            {
                return false;
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIP_STRENGTHEN, false))
        {
            return false;
        }

        bool canSthengthen = false;



        // This is the entry for the current level; a level missing from mEquipIntensifyProDic
        // throws KeyNotFoundException. At MaxLv or above there is no next level and the result
        // stays false.
        EquipIntensifyPro ceiNextEquipIntensifyPro = DownLoadDataManager.Instance.mEquipIntensifyProDic[this.tEquipInteLv];

        if (ceiNextEquipIntensifyPro.tLv < EquipIntensifyPro.MaxLv)
        {
            EquipIntensifyPro ceiEquipIntensifyPro = DownLoadDataManager.Instance.mEquipIntensifyProDic[this.tEquipInteLv + 1];
            EquipPro ceiEquipPro = DownLoadDataManager.Instance.equipProList[tEquipProID];

            // Cost is the next level's tConsumeCoin minus the current one, scaled by the suit
            // factor in thousandths and truncated: 1500 - 1000 = 500, times 1200 / 1000 gives 600.
            // The long cast keeps the multiplication from overflowing int before the float
            // division.
            int needCoin = ceiEquipIntensifyPro.tConsumeCoin - ceiNextEquipIntensifyPro.tConsumeCoin;
            needCoin = (int)((long)needCoin * ceiEquipPro.SuitPro.tIntensifyCoinFactor / 1000f);
            // Both the coin balance and the player level must meet the next level's requirements.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= needCoin
                && ceiEquipIntensifyPro.tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
            {
                canSthengthen = true;
            }

        }
        return canSthengthen;
    }

    /// <summary>
    /// Returns false at the first gate that fails: hint switch, feature unlock, existence of an
    /// evolution target, strengthen level, player level, material counts, optional currency cost,
    /// and finally the wearer's level against the target item's level.
    /// </summary>
    public bool CanEvolve(bool useIsOpen = false)
    {
        bool temp;
        if(luaHander.UseLua("CanEvolve",out temp,useIsOpen))
            return temp;
        if (useIsOpen)
        {
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPEVOLUTION) == 1)
            {
                return false;
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNTION_TYPE_EQUIP_EVOLVE, false))
        {
            return false;
        }

        EquipPro currentProE = DownLoadDataManager.Instance.equipProList[this.tEquipProID];
        EquipPro nextproE = null;
        // A tEvolutionNextID missing from the table throws from the indexer, and the catch turns
        // that into false.
        try
        {
            nextproE = DownLoadDataManager.Instance.equipProList[currentProE.tEvolutionNextID];
        }
        catch
        {
            return false;
        }

        // Strengthen level must reach the suit's tEvolutionNeedInteLv and the player level its
        // tUpNeedLv.
        if ((int)this.tEquipInteLv < currentProE.SuitPro.tEvolutionNeedInteLv)
        {
            return false;
        }
        int iRoleLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        int iNeedRoleLv = currentProE.SuitPro.tUpNeedLv;
        if (iRoleLv < iNeedRoleLv)
        {
            return false;
        }

        // The consume list must hold at least two entries; the first two are bag items whose
        // counts are checked, and a missing bag entry for either fails the check.
        List<RewardGoodPro> rewardGoodList = DownLoadDataManager.Instance.GetConsume(currentProE.tEvolutionConsumeId);
        if (rewardGoodList.Count < 2)
        {
            Debuger.LogError("装备强化所需道具种类小于2，ConsumePro配表出错");
            return false;
        }

        //检查材料
        ItemData itemData1 = null;

        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(rewardGoodList[0].mCard.GetProID(), out itemData1);
        ItemData itemData2 = null;
        Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(rewardGoodList[1].mCard.GetProID(), out itemData2);

        if (itemData1 != null && itemData2 != null)
        {
            if (itemData1.tNum < rewardGoodList[0].mRewardNum || itemData2.tNum < rewardGoodList[1].mRewardNum)
            {
                return false;
            }
        }
        else
        {
            return false;
        }

        bool isCoin = true;
        // A third entry, if present, must be a player attribute; the check fails when the player's
        // amount of it is below the listed count. Any other object type is only logged and does
        // not block.
        if (rewardGoodList.Count == 3)
        {
            ObjectTypeEnum objType3 = rewardGoodList[2].mCard.GetObjectType();
            if (objType3 == ObjectTypeEnum.OBJECT_TYPE_USER_ATT)
            {
                UserAttrPro ua = DownLoadDataManager.Instance.userAttrDic[(AttrType)rewardGoodList[2].mCard.GetProID()];//强化消耗的是玩家属性（银币）
                int needNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(ua.tId);
                int hasNum = rewardGoodList[2].mRewardNum;
                if (needNum < hasNum)
                {
                    isCoin = false;
                }
            }
            else
            {
                Debuger.LogError(string.Format("ConsumePro配表出错ID={0}", currentProE.tEvolutionConsumeId));
            }
        }
        if (!isCoin)
        {
            return false;
        }

        //检查等级
        if (this.tEuqipWearHeroID == 0)
        {
            //穿戴在玩家身上需要检查玩家等级					
            int iClientRoleLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
            // Compared against the evolution target's Lv, not the current item's.
            if (iClientRoleLv < nextproE.Lv)
            {
                return false;
            }
        }
        else
        {
            //穿戴在英雄身上需要检查英雄等级
            HeroData heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[this.tEuqipWearHeroID];
            // heroData comes from mHeroMap by wearer ID; an ID absent from the map throws before
            // this comparison.
            if ((int)heroData.mLv < nextproE.Lv)
            {
                return false;
            }
        }
        return true;
    }


    /// <summary>
    /// True when at least one of gem positions 1 to 4 is unlocked and has a matching bag gem; the
    /// per-position overload is called with its hint switch off.
    /// </summary>
    public bool CanMosaic(bool useIsOpen = false)
    {
        bool temp;
        if(luaHander.UseLua("CanMosaic",out temp,useIsOpen))
            return temp;
        if (useIsOpen)
        {
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPMOSAIC) == 1)
            {
                return false;
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIPMENT_SET, false))
        {
            return false;
        }
        EquipPro equipPro = DownLoadDataManager.Instance.equipProList[this.tEquipProID];
        int[] tGemSuitLimitArray = equipPro.tGemSuitLimitArray;

        for (EquipGemPosEnum i = EquipGemPosEnum.EQUIP_GEM_POS_1; i <= EquipGemPosEnum.EQUIP_GEM_POS_4; i++)
        {
            // Positions are 1-based while tGemSuitLimitArray is 0-based, so position 1 reads index
            // 0.
            int tPartIndex = (int)i - 1;

            if (this.IsUnlockGemByPart(tPartIndex) && CanMosaic(i))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// A slot unlocks once the item's suit tier reaches that slot's limit: with limits {1, 3, 5, 7}
    /// and tSuit 4, indices 0 and 1 are unlocked. An index past the array's end throws.
    /// </summary>
    public bool IsUnlockGemByPart(int tIndex)
    {
        bool temp;
        if(luaHander.UseLua("IsUnlockGemByPart",out temp,tIndex))
            return temp;
        EquipPro equipPro = DownLoadDataManager.Instance.equipProList[this.tEquipProID];
        if (equipPro.tSuit >= equipPro.tGemSuitLimitArray[tIndex])
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Does not check unlock state; the parameterless overload does that first. An occupied
    /// position is rejected. The bag is then scanned for any item of tItemType 2 whose gem
    /// attribute type appears in the equipment's tGemTypeArray, returning true on the first hit.
    /// Gem level and count play no part.
    /// </summary>
    public bool CanMosaic(EquipGemPosEnum gemType, bool useIsOpen = false)
    {
        bool temp;
        if(luaHander.UseLua("CanMosaic",out temp,gemType,useIsOpen))
            return temp;
        if (useIsOpen)
        {
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPMOSAIC) == 1)
            {
                return false;
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIPMENT_SET, false))
        {
            return false;
        }
        if (this.EquipPosGemMap.ContainsKey(gemType))
        {
            return false;
        }

        Dictionary<int, ItemPro> itemProMap = DownLoadDataManager.Instance.itemProList;
        Dictionary<int, EquipGemAttrPro> equipGemAttrDic = DownLoadDataManager.Instance.equipGemAttrProList;
        EquipPro equipPro = DownLoadDataManager.Instance.equipProList[this.tEquipProID];

        List<ItemData> itemList = new List<ItemData>();

        foreach (KeyValuePair<int, ItemData> kv in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
        {
            ItemData data = kv.Value;
            ItemPro proItem = itemProMap[data.tItemProID];
            if (proItem.tItemType == 2)
            {
                for (int i = 0; i < equipPro.tGemTypeArray.Length; i++)
                {
                    if (equipPro.tGemTypeArray[i] == equipGemAttrDic[proItem.tItemTypeValue].tGemType)
                    {
                        itemList.Add(data);

                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Needs a next inscription stage, all 8 soul slots filled and enough grade resources, behind
    /// the same hint switch and feature gate pattern as the other checks.
    /// </summary>
    public bool CanGradeUp(bool useIsOpen = false)
    {
        bool temp;
        if(luaHander.UseLua("CanGradeUp",out temp,useIsOpen))
            return temp;
        if (useIsOpen)
        {
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPGRADELVUP) == 1)
            {
                return false;
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_UPGRAD, false))
        {
            return false;
        }

        // Only the first entry of the inscription's list is consulted; with no
        // nextEquipInscriptionPro the check fails.
        EquipInscriptionPro currentEIP = EquipInscriptionPro.GetEquipInscriptionProListById(tEquipInscriptionId)[0];
        if (currentEIP.nextEquipInscriptionPro == null)
        {
            return false;
        }

        if (this.mEquipSoulMap.Count < 8)
        {
            return false;
        }


        int needGradeLv = 0;
        int needGradeValue = 0;
        // Fills needGradeValue for the resource comparison below.
        GlobalCalculateTool.GetNeedGradeAndCoin(this, out needGradeLv, out needGradeValue);
        List<EquipInscriptionPro> equipInscriptionList = EquipInscriptionPro.GetEquipInscriptionProListById(tEquipInscriptionId);
        // Fails only when both hold: the grade is below the inscription's tEquipGarde and the
        // player's ATTR_EQUIP_GRADE is below needGradeValue. Meeting either one lets it pass.
        if ((int)tEquipGradeLv < equipInscriptionList[0].tEquipGarde && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) < needGradeValue)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Checks the shared gates once (hint switch, feature unlock, grade below EquipGradePro.MaxLv,
    /// player level for the current inscription). It then asks CanSynthStarSoulAtPosition about
    /// slots 1 to 8 and stops at the first that can be filled.
    /// </summary>
    public bool CanSynthSoulAnyOnePosition(bool useIsOpen = false)
    {
        bool temp;
        if(luaHander.UseLua("CanSynthSoulAnyOnePosition",out temp,useIsOpen))
            return temp;
        if (useIsOpen)
        {
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TIPSISOPEN_EQUIPGRADELVUP) == 1)
            {
                return false;
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_UPGRAD, false))
        {
            return false;
        }

        if (tEquipGradeLv >= EquipGradePro.MaxLv)
        {
            return false;
        }
        EquipInscriptionPro currentEIP = EquipInscriptionPro.GetEquipInscriptionProListById(tEquipInscriptionId)[0];
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < currentEIP.tNeedUserLv)
        {
            return false;
        }

        bool tSynthSoulAnyOnePosition = false;
        for (int i = 0; i < 8; i++)
        {
            if (this.CanSynthStarSoulAtPosition(i + 1))
            {
                tSynthSoulAnyOnePosition = true;
                break;
            }
        }

        return tSynthSoulAnyOnePosition;
    }

    /// <summary>
    /// Position is 1-based, matching mEquipSoulMap's keys, and an already filled slot is rejected.
    /// The cost is the consume list of the first soul entry for that position in the current
    /// inscription.
    /// </summary>
    public bool CanSynthStarSoulAtPosition(int position)
    {
        bool temp;
        if(luaHander.UseLua("CanSynthStarSoulAtPosition",out temp,position))
            return temp;
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_UPGRAD, false))
        {
            return false;
        }

        if (tEquipGradeLv >= EquipGradePro.MaxLv)
        {
            return false;
        }

        if (this.mEquipSoulMap.ContainsKey(position))
        {
            return false;
        }

        EquipInscriptionPro currentEIP = EquipInscriptionPro.GetEquipInscriptionProListById(tEquipInscriptionId)[0];
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < currentEIP.tNeedUserLv)
        {
            //玩家主角等级不够
            return false;
        }

        EquipInsciptionSoulPro soulPro = currentEIP.GetEquipInsciptionSoulProListByPosition(position)[0];
        List<RewardGoodPro> tempList2 = DownLoadDataManager.Instance.GetConsume(soulPro.tConsumeId);

        bool isSynthItem = true;
        // Every item entry must be covered by bag stock, and an absent bag entry counts as 0; the
        // loop stops at the first shortfall. Non-item entries are logged and skipped, so an empty
        // list, or one with only such entries, yields true.
        for (int i = 0; i < tempList2.Count; i++)
        {
            RewardGoodPro item = tempList2[i];
            ICard card = item.mCard;
            ObjectTypeEnum objType = card.GetObjectType();
            if (objType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
            {
                ItemPro itemPro = (ItemPro)card;
                int needNum = item.mRewardNum;
                ItemData itemData = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemData);
                int hasNum = 0;
                if (itemData != null)
                {
                    hasNum = itemData.tNum;
                }

                if (hasNum < needNum)
                {
                    isSynthItem = false;
                }
            }
            else
            {
                Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", soulPro.tConsumeId));
            }

            if (!isSynthItem)
            {
                break;
            }
        }

        return isSynthItem;

    }

    /// <summary>
    /// Returns one gem level per position from POS_1 to POS_4, using 0 for locked or empty slots,
    /// sorted highest first: levels 3, 0, 5, 0 become 5, 3, 0, 0. A filled slot's level is read
    /// through its item's tItemTypeValue in equipGemAttrProList.
    /// </summary>
    public List<int> GetEquipGemList()
    {
        List<int> tempList = new List<int>();
        for (EquipGemPosEnum i = EquipGemPosEnum.EQUIP_GEM_POS_1; i <= EquipGemPosEnum.EQUIP_GEM_POS_4; i++)
        {
            int tPartIndex = (int)i - 1;
            if (this.IsUnlockGemByPart(tPartIndex))
            {
                bool tHadInit = false;
                if (this.EquipPosGemMap.ContainsKey(i))
                {
                    tHadInit = true;
                    ItemPro itemPro = ItemPro.GetItemProById(this.EquipPosGemMap[i].iGemItemID);
                    EquipGemAttrPro equipGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue];
                    int gemAttrType = equipGemAttrPro.tGemAttr;
                    tempList.Add(equipGemAttrPro.tGemLv);
                }
                if (!tHadInit)
                {
                    tempList.Add(0);
                }
            }
            else
            {
                tempList.Add(0);
            }
        }
        // Sort then Reverse gives descending order, which GemNum relies on to find the highest
        // level at index 0.
        tempList.Sort();
        tempList.Reverse();
        return tempList;
    }

    /// <summary>
    /// Sums the levels from GetEquipGemList, so locked and empty slots add 0: 5, 3, 0, 0 gives 8.
    /// </summary>
    public int TotleGemLvOnOneEquipment()
    {
        int totle = 0;
        List<int> tempList = GetEquipGemList();
        for (int i = 0; i < tempList.Count; i++)
        {
            totle += tempList[i];
        }

        return totle;
    }

    /// <summary>
    /// Returns the highest gem level on the item when the list has exactly four entries, else 0.
    /// </summary>
    public int GemNum()
    {
        int temp;
        if(luaHander.UseLua("GemNum",out temp))
            return temp;
        List<int> tempList = GetEquipGemList();
        if (tempList.Count == 4)
        {
            return tempList[0];
        }
        return 0;
    }

    /// <summary>
    /// Lists the inscription chain from the earliest stage to the current one. The current stage is
    /// paired with the live mEquipSoulMap, so changes through the returned pair reach this object.
    /// Each earlier stage, found by following frontEquipInscriptionPro, is inserted at the front
    /// with a fresh map of slots 1 to 8 set to 0. For a chain A before B before C with C current,
    /// the result is A, B, C.
    /// </summary>
    public List<KeyValuePair<int, Dictionary<int, int>>> InscriptionList
    {
        get
        {
            List<KeyValuePair<int, Dictionary<int, int>>> tempList = new List<KeyValuePair<int, Dictionary<int, int>>>();
            tempList.Add(new KeyValuePair<int, Dictionary<int, int>>(tEquipInscriptionId, mEquipSoulMap));

            EquipInscriptionPro currentEIP = DownLoadDataManager.Instance.mEIProDic[tEquipInscriptionId][0];
            while (true)
            {
                EquipInscriptionPro fEIP = currentEIP.frontEquipInscriptionPro;
                if (fEIP != null)
                {
                    int key = fEIP.tInscriptionId;

                    Dictionary<int, int> tempSoulMap = new Dictionary<int, int>();
                    tempSoulMap.Add(1, 0);
                    tempSoulMap.Add(2, 0);
                    tempSoulMap.Add(3, 0);
                    tempSoulMap.Add(4, 0);
                    tempSoulMap.Add(5, 0);
                    tempSoulMap.Add(6, 0);
                    tempSoulMap.Add(7, 0);
                    tempSoulMap.Add(8, 0);
                    KeyValuePair<int, Dictionary<int, int>> tempKVPair = new KeyValuePair<int, Dictionary<int, int>>(key, tempSoulMap);
                    tempList.Insert(0, tempKVPair);
                    currentEIP = fEIP;
                }
                else
                {
                    break;
                }
            }
            return tempList;
        }
    }

    /// <summary>
    /// Returns a new EquipData with its own Lua handler, the same scalar fields and new
    /// dictionaries. Attribute and gem entries are recreated field by field, so editing the copy's
    /// entries leaves this object's entries unchanged.
    /// </summary>
    public EquipData ShallowCopy()
    {
        EquipData tempData;
        if(luaHander.UseLua("ShallowCopy",out tempData))
            return tempData;
        EquipData data = new EquipData();
        data.tEquipID = this.tEquipID;
        data.tEquipProID = this.tEquipProID;
        data.tEquipInteLv = this.tEquipInteLv;
        data.tEquipGradeLv = this.tEquipGradeLv;
        data.tEquipGradeValue = this.tEquipGradeValue;
        data.tEuqipWearHeroID = this.tEuqipWearHeroID;
        data.tEquipInscriptionId = this.tEquipInscriptionId;

        data.mEquipSoulMap.Clear();
        foreach (KeyValuePair<int, int> kv in this.mEquipSoulMap)
        {
            data.mEquipSoulMap.Add(kv.Key, kv.Value);
        }

        data.EquipAttrMap.Clear();

        foreach (KeyValuePair<int, EquipAttr>  kv in this.EquipAttrMap)
        {
            EquipAttr tAttr = kv.Value;
            EquipAttr sAttr = new EquipAttr();
            sAttr.iAttrID = tAttr.iAttrID;
            sAttr.iAttrState = tAttr.iAttrState;
            sAttr.iAttrType = tAttr.iAttrType;
            sAttr.iAttrValue = tAttr.iAttrValue;
            data.EquipAttrMap.Add(kv.Key, sAttr);
        }


        data.EquipPosGemMap.Clear();
        foreach (KeyValuePair<EquipGemPosEnum, EquipGem> kv in this.EquipPosGemMap)
        {
            EquipGem tEquipGem = kv.Value;
            EquipGem sEquipGem = new EquipGem();
            sEquipGem.iGemType = tEquipGem.iGemType;
            sEquipGem.iGemItemID = tEquipGem.iGemItemID;
            sEquipGem.iGemPos = tEquipGem.iGemPos;
            data.EquipPosGemMap.Add(kv.Key, sEquipGem);
        }

        return data;
    }

    /// <summary>
    /// Retargets the item to another profession in three steps: the equipment entry with the same
    /// suit tier and part, then the inscription with the same tEquipGarde, then the gems. Each
    /// lookup takes the first match in dictionary enumeration. The soul map is left as it is.
    /// </summary>
    public void ChageProfession(int profession)
    {
        if(luaHander.UseLua("ChageProfession",profession))
            return;
        EquipPro currentEquipPro = DownLoadDataManager.Instance.equipProList[this.tEquipProID];
        EquipPro destEquipPro = null;
        foreach (KeyValuePair<int, EquipPro> kv in DownLoadDataManager.Instance.equipProList)
        {
            EquipPro tempEquipPro = kv.Value;
            if (tempEquipPro.tSuit == currentEquipPro.tSuit && tempEquipPro.tPart == currentEquipPro.tPart && tempEquipPro.tProfession == profession)
            {
                destEquipPro = tempEquipPro;
                break;
            }
        }

        // From here on tEquipProID points at the new profession's item; mProE below keeps the
        // old item.
        this.tEquipProID = destEquipPro.GetProID();

        EquipInscriptionPro currentEIPro = EquipInscriptionPro.GetEquipInscriptionProListById(this.tEquipInscriptionId)[0];
        EquipInscriptionPro targetEIPro = null;
        foreach (KeyValuePair<int, List<EquipInscriptionPro>> kv in DownLoadDataManager.Instance.mEIProDic)
        {
            // Searches every list in mEIProDic for an entry at the same tEquipGarde for the target
            // profession and stops at the first list that has one.
            targetEIPro = kv.Value.Find((EquipInscriptionPro o) => { return o.tEquipGarde == currentEIPro.tEquipGarde && o.tProfession == profession; });
            if (targetEIPro != null)
            {
                break;
            }
        }
        this.tEquipInscriptionId = targetEIPro.tInscriptionId;

        Dictionary<EquipGemPosEnum, EquipGem> posMap = new Dictionary<EquipGemPosEnum, EquipGem>();

        EquipPro mProE = currentEquipPro;
        ProfessionPro mProP = DownLoadDataManager.Instance.professionDic[mProE.tProfession];
        ProfessionPro toP = DownLoadDataManager.Instance.professionDic[profession];

        // Gems carry over unchanged when both professions share tAttackType; otherwise power and
        // mental gems are converted below.
        if (mProP.tAttackType == toP.tAttackType)
        {
            foreach (KeyValuePair<EquipGemPosEnum, EquipGem> kv in this.EquipPosGemMap)
            {
                EquipGem gem = new EquipGem();
                EquipGem dGem = kv.Value;
                gem.iGemType = dGem.iGemType;
                gem.iGemItemID = dGem.iGemItemID;
                gem.iGemPos = dGem.iGemPos;
                posMap.Add(gem.iGemPos, gem);
            }
        }
        else
        {
            foreach (KeyValuePair<EquipGemPosEnum, EquipGem> kv in this.EquipPosGemMap)
            {
                EquipGem mGem = kv.Value;
                EquipGem dGem = new EquipGem();
                ItemPro itemPro = null;
                EquipGemAttrPro gemAttrPro = null;
                int gemLv = 0;
                int gemType = 0;
                int gemItemId = 0;
                // POWER gems become type 4 and MENTALILY gems type 2 at the same gem level, taking
                // the first item in itemProList whose gem attribute matches both; all other gem
                // types keep their type and item.
                switch ((EquipGemTypeEnum)mGem.iGemType)
                {
                    case EquipGemTypeEnum.EQUIP_GEM_TYPE_POWER:
                        itemPro = DownLoadDataManager.Instance.itemProList[mGem.iGemItemID];
                        gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue];
                        gemLv = gemAttrPro.tGemLv;
                        gemType = 4;

                        foreach (KeyValuePair<int, ItemPro> temp in DownLoadDataManager.Instance.itemProList)
                        {
                            ItemPro sItemPro = temp.Value;
                            EquipGemAttrPro sGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[sItemPro.tItemTypeValue];
                            if (sGemAttrPro.tGemType == gemType && sGemAttrPro.tGemLv == gemLv)
                            {
                                gemItemId = sItemPro.GetProID();
                                break;
                            }

                        }
                        break;
                    case EquipGemTypeEnum.EQUIP_GEM_TYPE_MENTALILY:
                        itemPro = DownLoadDataManager.Instance.itemProList[mGem.iGemItemID];
                        gemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[itemPro.tItemTypeValue];
                        gemLv = gemAttrPro.tGemLv;
                        gemType = 2;
                        foreach (KeyValuePair<int, ItemPro> temp in DownLoadDataManager.Instance.itemProList)
                        {
                            ItemPro sItemPro = temp.Value;
                            EquipGemAttrPro sGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[sItemPro.tItemTypeValue];
                            if (sGemAttrPro.tGemType == gemType && sGemAttrPro.tGemLv == gemLv)
                            {
                                gemItemId = sItemPro.GetProID();
                                break;
                            }

                        }
                        break;
                    default:
                        gemType = mGem.iGemType;
                        gemItemId = mGem.iGemItemID;
                        break;
                }
                // A gem with no replacement item (ID still 0) is logged and left out of the
                // rebuilt map.
                if (gemType == 0 || gemItemId == 0)
                {
                    Debuger.LogError("宝石转职错误");
                    continue;
                }

                dGem.iGemType = gemType;
                dGem.iGemItemID = gemItemId;
                dGem.iGemPos = mGem.iGemPos;
                posMap.Add(dGem.iGemPos, dGem);
            }
        }

        // The map is replaced as a whole, so anything holding the old dictionary still sees the
        // pre-change gems.
        this.EquipPosGemMap = posMap;
    }
}
#endregion
