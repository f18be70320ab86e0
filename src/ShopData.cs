/*
 * Data holders for shops, their goods and per-template system buy counts, filled by
 * ShopDataManager.
 */
using System.Collections.Generic;

[LuaExport]
public class ShopData {
    public int tShopProId;
    public int tShopRefreshTime;//商店刷新时间
    public int tShopCreateTime;
    /// <summary>
    /// Keyed by tGoodsProId.
    /// </summary>
    public Dictionary<int, UserShopGoods> mUserShopGoods = new Dictionary<int, UserShopGoods>();
}
[LuaExport]
public class UserShopGoods {
    public int tGoodsProId;
    public int tShopProId;
    public int tGoodsBuyNum;
    public int tIfRefresh;
    public int tGoodsRefreshTime;
    public int tIfBuyNumLimit;
    public Att mAtt = new Att();
    public UserShopGoods() {
    }

    public int GetShowOrder() {
        // Attribute 1 of mAtt, which ShopDataManager fills through Att.ReadInitPack.
        return mAtt.GetAtt(1);
    }
}
[LuaExport]
public class SysShopGoods {
    public int tGoodsProId;
    public int tGoodsBuyNum;
    public SysShopGoods() {
    }
}
