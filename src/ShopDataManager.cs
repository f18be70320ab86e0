/*
 * Keeps the player's shop state from server packets: per-shop times and goods in mShopData,
 * per-template system buy counts in mSysShopGoods, and the goblin shop id. The Init methods clear
 * and rebuild their dictionary, while the Change methods update or insert single shops and goods.
 * SHOP_SC_INIT_SHOP_GOODS_1 then adds attributes to goods that must already be loaded.
 * bGoblinShopIsOpen lets the Lua handler answer first; otherwise it checks the goblin shop's age
 * against its configured duration.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[LuaExport]
public class ShopDataManager {
    public Dictionary<int, ShopData> mShopData = new Dictionary<int, ShopData>();
    public Dictionary<int, SysShopGoods> mSysShopGoods = new Dictionary<int, SysShopGoods>();
    public int mGoblinShopProId;
    public bool sweepVisitor = false;
    public LuaHander mhander;
    public ShopDataManager() {
        // Each instance creates its own Lua handler, and the finalizer disposes it.
        mhander = LuaHander.GetInstance("Data/ShopDataManagerLua", this);
    }

    public void InitShopData(BinaryReader br) {
        mShopData.Clear();
        int iCount = br.ReadInt32();
        // When GlobalCalculateTool.CheckCount returns true, reading stops and the dictionary stays
        // empty.
        if (GlobalCalculateTool.CheckCount(iCount))
            return;
        for (int i = 0; i < iCount; i++) {
            ShopData shopData = new ShopData();
            shopData.tShopProId = br.ReadInt32();
            shopData.tShopRefreshTime = br.ReadInt32();
            shopData.tShopCreateTime = br.ReadInt32();
            int iGoodsCount = br.ReadInt32();
            // The same check applies to each shop's goods count. Returning here keeps the shops
            // already parsed and skips reading mGoblinShopProId.
            if (GlobalCalculateTool.CheckCount(iGoodsCount))
                return;
            for (int j = 0; j < iGoodsCount; j++) {
                UserShopGoods userShopGoods = new UserShopGoods();
                userShopGoods.tGoodsProId = br.ReadInt32();
                userShopGoods.tShopProId = br.ReadInt32();
                userShopGoods.tGoodsBuyNum = br.ReadInt32();
                userShopGoods.tIfRefresh = br.ReadInt32();
                userShopGoods.tGoodsRefreshTime = br.ReadInt32();
                // Goods record layout: goods template id, shop id, buy count, refresh flag,
                // refresh time and buy limit flag. A repeated goods id keeps the last record.
                userShopGoods.tIfBuyNumLimit = br.ReadInt32();
                shopData.mUserShopGoods[userShopGoods.tGoodsProId] = userShopGoods;
            }
            mShopData[shopData.tShopProId] = shopData;
        }
        // mGoblinShopProId follows all shop records in the packet.
        mGoblinShopProId = br.ReadInt32();
    }

    public void InitSysGoodsData(BinaryReader br) {
        mSysShopGoods.Clear();
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
            return;
        for (int i = 0; i < iCount; i++) {
            SysShopGoods goodsData = new SysShopGoods();
            goodsData.tGoodsProId = br.ReadInt32();
            goodsData.tGoodsBuyNum = br.ReadInt32();
            mSysShopGoods[goodsData.tGoodsProId] = goodsData;
        }
    }

    public void ChangeShopData(BinaryReader br) {
        int iShopProId = br.ReadInt32();
        int iShopCreateTime = br.ReadInt32();
        int iShopRefreshTime = br.ReadInt32();
        // Only the times change: an existing shop keeps its goods, and a new shop starts with
        // none.
        if (mShopData.ContainsKey(iShopProId)) {
            mShopData[iShopProId].tShopCreateTime = iShopCreateTime;
            mShopData[iShopProId].tShopRefreshTime = iShopRefreshTime;
        } else {
            ShopData newShopData = new ShopData();
            newShopData.tShopProId = iShopProId;
            newShopData.tShopCreateTime = iShopCreateTime;
            newShopData.tShopRefreshTime = iShopRefreshTime;
            mShopData[iShopProId] = newShopData;
        }
    }

    public void ChangeGoodsData(BinaryReader br) {
        int iShopProId = br.ReadInt32();
        int iGoodsCount = br.ReadInt32();
        // The shop id must already be in mShopData, or the indexer throws KeyNotFoundException.
        // Each record replaces any goods with the same id, so that goods' mAtt starts empty again.
        for (int j = 0; j < iGoodsCount; j++) {
            UserShopGoods userShopGoods = new UserShopGoods();
            userShopGoods.tGoodsProId = br.ReadInt32();
            userShopGoods.tShopProId = iShopProId;
            userShopGoods.tGoodsBuyNum = br.ReadInt32();
            userShopGoods.tIfRefresh = br.ReadInt32();
            userShopGoods.tGoodsRefreshTime = br.ReadInt32();
            userShopGoods.tIfBuyNumLimit = br.ReadInt32();
            mShopData[iShopProId].mUserShopGoods[userShopGoods.tGoodsProId] = userShopGoods;
        }
    }

    public void ChangeSysGoodsData(BinaryReader br) {
        int iCount = br.ReadInt32();
        // Counts above 1000 are rejected before any record is read.
        if (iCount > 1000)
            return;
        for (int i = 0; i < iCount; i++) {
            int iProId = br.ReadInt32();
            int iBuyNum = br.ReadInt32();
            SysShopGoods sysShopGoods;
            // Existing entries are updated in place; unknown ids get a new entry.
            if (mSysShopGoods.ContainsKey(iProId)) {
                sysShopGoods = mSysShopGoods[iProId];
            } else {
                sysShopGoods = new SysShopGoods();
                sysShopGoods.tGoodsProId = iProId;
                mSysShopGoods[iProId] = sysShopGoods;
            }
            sysShopGoods.tGoodsBuyNum = iBuyNum;
        }
    }

    //小妖商店开启关闭
    public void ChangeGoblinShop(BinaryReader br) {
        mGoblinShopProId = br.ReadInt32();
        Debuger.Log("------------------------------------------------ChangeGoblinShop mGoblinShopProId: " + mGoblinShopProId);
    }

    public void SHOP_SC_INIT_SHOP_GOODS_1(BinaryReader br) {
        int iCount = br.ReadInt32();
        for (int i = 0; i < iCount; i++) {
            int iShopProId = br.ReadInt32();
            // The shop and every goods id must already exist, loaded by InitShopData or
            // ChangeGoodsData, or the indexer throws. Att.ReadInitPack consumes the rest of each
            // goods record.
            ShopData shopData = mShopData[iShopProId];
            int iNum = br.ReadInt32();
            for (int j = 0; j < iNum; j++) {
                int iGoodsProId = br.ReadInt32();
                UserShopGoods userShopGoods = shopData.mUserShopGoods[iGoodsProId];
                userShopGoods.mAtt.ReadInitPack(br);
            }
        }
    }

    #region distructor
    ~ShopDataManager(){
        mhander.Dispose();
    }
    #endregion

    #region method
    public bool bGoblinShopIsOpen() {
        bool bLuaResult;
        // When UseLua returns true, the Lua script handled the call and its result is returned as
        // is.
        if (mhander.UseLua<bool>("bGoblinShopIsOpen", out bLuaResult)) {
            return bLuaResult;
        }
        // Every condition must hold: a positive id, the shop loaded locally, its config present
        // and a positive create time.
        if (mGoblinShopProId > 0 &&
            mShopData.ContainsKey(mGoblinShopProId) &&
            DownLoadDataManager.Instance.mShopProDic.ContainsKey(mGoblinShopProId) &&
            mShopData[mGoblinShopProId].tShopCreateTime > 0) {
            // The shop is open while the seconds elapsed since creation are at most
            // tLastTimeSecond. Example: created at 1000 with a duration of 3600, it is open at
            // epoch 4000 (3000 elapsed) and closed at 5000 (4000 elapsed). A duration of 0 keeps
            // it closed.
            if (DownLoadDataManager.Instance.mShopProDic[mGoblinShopProId].tLastTimeSecond > 0 &&
                TimeManager.GetEpochSyn() - mShopData[mGoblinShopProId].tShopCreateTime <=
                DownLoadDataManager.Instance.mShopProDic[mGoblinShopProId].tLastTimeSecond) {
                return true;
            }
        }
        return false;
    }
    #endregion
}
