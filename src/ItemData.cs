/*
 * Holds one bag item's IDs, stack count and time value, and answers whether it can currently be
 * combined as a hero fragment, equipment chip or gem. Each check first asks the Lua handler bound
 * to this instance, and returns the Lua answer whenever UseLua reports that it handled the call.
 * Otherwise the C# path requires the combine feature to be open, then looks up the item's config
 * by tItemProID. It then compares counts and costs against the user's heroes, attributes and bag.
 */
using System.Collections.Generic;
using System.Linq;
using LuaInterface;

[LuaExport]
public class ItemData
{
	public int tItemID;
	/// <summary>
	/// Key into DownLoadDataManager.itemProList; every combine check starts from this config row.
	/// </summary>
	public int tItemProID;
	public int tNum;
    public int tOverLay;
    public int tLimitIime;
    /// <summary>
    /// Created in the constructor, and every check below calls it before anything else.
    /// </summary>
    public LuaHander luaHander = null;

    public ItemData()
    {
        // Binds this instance to the "Lobby/ItemDataLua" script so the script can answer the
        // checks in place of the C# logic.
        luaHander = LuaHander.GetInstance("Lobby/ItemDataLua", this);
    }
    public string GetTimeString()
    {
        // Runs tLimitIime through TimeManager.GetFitureSyn and formats the result with
        // TimeManager.GetTimeString.
        return TimeManager.GetTimeString(TimeManager.GetFitureSyn(this.tLimitIime), "天", string.Empty);
    }

    /// <summary>
    /// Finalizer: releases the Lua handler when the garbage collector reclaims the item.
    /// </summary>
    ~ItemData()
    {

        luaHander.Dispose();
    }

    //英雄是否可以合成
    public bool CanSynthHero()
    {
        bool _ret = false;
        // A true return means Lua decided and _ret holds its answer. On false, _ret is ignored and
        // the C# rules below run.
        if (this.luaHander.UseLua("CanSynthHero",out _ret))
        {
            return _ret;
        }

        //(1)判断是否有合成功能：没有功能，就显示不可合成

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
        {
            return false;
        }

        //(2)判断材料是否足够：如果数量足够则显示可以合成，否则，不可以合成

        //材料p表
        ItemPro itempro = DownLoadDataManager.Instance.itemProList[tItemProID];
        // Only hero fragments can pass. Every other item type falls through to the final return
        // false.
        ItemType itemtype = (ItemType)itempro.tItemType;
        if (itemtype == ItemType.ITEM_HERO_DEBRIS)          //碎片
        {
            int itemtypevalue = itempro.tItemTypeValue;
            HeroDebrisCombinePro herodebriscombinepro = DownLoadDataManager.Instance.mHeroDebrisCombineProDic[itemtypevalue];

            //用户已经有了该将领不能合成
            bool UserHasHero = false;
            // Linear scan of owned heroes. If the fragment's target hero is already owned,
            // combining is refused whatever the fragment count.
            foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {
                if (item.mHeroProId == herodebriscombinepro.tHeroProId)
                {
                    UserHasHero = true;
                    break;
                }
            }
            
            if (UserHasHero)
            {
                return false;
            }

            //碎片数量是否足够
            if (tNum < herodebriscombinepro.tNeedNum)
            {
                return false;
            }

            //材料是否够
            bool ConsumeEnoughs = true;
            // Only the first consume entry is checked, and only when it is a user attribute. An
            // empty list or another object type counts as enough. Example: needs 500 and the user
            // has 300, so the result is false.
            List<RewardGoodPro> ConsumeList =DownLoadDataManager.Instance.GetConsume(herodebriscombinepro.tConsumeIndex);
            if (ConsumeList.Count>0)
            {
                ObjectTypeEnum objtype = ConsumeList[0].mCard.GetObjectType();
                if (objtype==ObjectTypeEnum.OBJECT_TYPE_USER_ATT)
                {
                    int needattr = ConsumeList[0].mRewardNum;
                    int userattr = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr((AttrType)ConsumeList[0].mCard.GetProID());
                    if (userattr<needattr)
                    {
                        ConsumeEnoughs = false;
                    }
                }
            }
        
            return ConsumeEnoughs;
        }

        return false;
    }

    //装备是否可以合成
    public bool CanSynthEquip()
    {
        bool _ret = false;
        if (this.luaHander.UseLua("CanSynthEquip", out _ret))
        {
            return _ret;
        }
        //(1)判断是否有合成功能：没有功能，就显示不可合成

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
        {
            return false;
        }

        //(2)判断材料是否足够：如果数量足够则显示可以合成，否则，不可以合成

        //材料p表
        ItemPro itempro = DownLoadDataManager.Instance.itemProList[tItemProID];
        ItemType itemtype = (ItemType)itempro.tItemType;
        // Same flow as heroes, for equipment chips, but without any check on what the user already
        // owns.
        if (itemtype == ItemType.ITEM_EQUIP_CHIP)          //碎片
        {
            int itemtypevalue = itempro.tItemTypeValue;
            EquipChipCombinePro equipchipcombinepro = DownLoadDataManager.Instance.mEquipChipCombineProDic[itemtypevalue];
      
            //碎片数量是否足够
            if (tNum < equipchipcombinepro.tNeedNum)
            {
                return false;
            }

            //材料是否够
            bool ConsumeEnoughs = true;
            // Same first-entry-only attribute rule as the hero check.
            List<RewardGoodPro> ConsumeList = DownLoadDataManager.Instance.GetConsume(equipchipcombinepro.tConsumeId);
            if (ConsumeList.Count > 0)
            {
                ObjectTypeEnum objtype = ConsumeList[0].mCard.GetObjectType();
                if (objtype == ObjectTypeEnum.OBJECT_TYPE_USER_ATT)
                {
                    int needattr = ConsumeList[0].mRewardNum;
                    int userattr = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr((AttrType)ConsumeList[0].mCard.GetProID());
                    if (userattr < needattr)
                    {
                        ConsumeEnoughs = false;
                    }
                }
            }

            return ConsumeEnoughs;
        }

        return false;
    }


    public bool CanSynthGem()
    {
        bool _ret = false;
        if (this.luaHander.UseLua("CanSynthGem", out _ret))
        {
            return _ret;
        }
        //(1)判断是否有合成功能：没有功能，就显示不可合成

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_COMBINE, false))
        {
            return false;
        }

        //(2)判断材料是否足够：如果【金币】和【同等级的宝石】足够则显示可以合成，否则，不可以合成

        //材料p表
        ItemPro itempro = DownLoadDataManager.Instance.itemProList[tItemProID];
        ItemType itemtype = (ItemType)itempro.tItemType;
        // The gem also needs its upgrade target to exist in the item table. Otherwise the result
        // is false.
        if (itemtype == ItemType.ITEM_TYPE_GEM && DownLoadDataManager.Instance.itemProList.ContainsKey(itempro.tItemUpgradeID))          
        {
         
            EquipGemAttrPro equipgemattr = DownLoadDataManager.Instance.equipGemAttrProList[itempro.tItemTypeValue];
            // Gems at or above the configured maximum level cannot be combined further.
            if (equipgemattr.tGemLv >= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GEM_MAX_LV))
            {
                return false;
            }
            // Picks the first gem-fuse item whose tItemTypeValue equals this gem's level. Find
            // yields null when none matches.
            ItemPro synitem = DownLoadDataManager.Instance.itemProList.Values.ToList<ItemPro>().Find((ItemPro o) => { return (ItemType)o.tItemType == ItemType.ITEM_GEM_FUSE && o.tItemTypeValue == equipgemattr.tGemLv; });
            int num = this.tNum;
            // Example: a configured minimum of 3 with tNum 2 returns false.
            int min = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GEM_UP_COMBINE_NEED_NUM);
            if (num<min)
            {
                return false;
            }

            // The coin balance must cover the gem level's tConsumeCoin.
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < equipgemattr.tConsumeCoin)
            {
                return false;
            }
      
            bool ConsumeEnoughs = false;
            // Stacks are not summed: a single bag stack of the fuse item must reach tFuseNum.
            // Example: with tFuseNum 2, stacks of 1 and 1 give false.
            foreach (KeyValuePair<int,ItemData> pair in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
            {
                if (pair.Value.tItemProID==synitem.GetProID()&& pair.Value.tNum>=equipgemattr.tFuseNum)
                {
                    ConsumeEnoughs = true;
                }
            }

            return ConsumeEnoughs;

        }

        return false;
    }

}
