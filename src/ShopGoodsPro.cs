/*
 * Holds one shop goods row parsed from 26 tab-separated columns in fixed order and keyed by
 * tGoodsProId. The columns cover ownership, level and VIP gates, display order, the item and its
 * count, cost and discount, the buy limits with their refresh mode, level adjustments, weight, a
 * time limit, three display flags, an exchange order string and a chest flag. During parsing the
 * weight is also copied to tGoodsWeightDefault. Parse errors are logged with the raw line and
 * rethrown.
 */
using System;

[LuaExport]
public class ShopGoodsPro : IGetKey, IAutoLoad
{
    /// <summary>
    /// Tab商品ID
    /// </summary>
    public int tGoodsProId;

    /// <summary>
    /// 所属Tab商品id
    /// </summary>
    public int tGoodsShopId;

    public int tGoblinSubId;

    /// <summary>
    /// 联盟等级
    /// </summary>
    public int tLeagueLv;

    //所需VIP等级
    public int tGoodsVipLv;

    public int tShowOrder;

    //物品显示类型
    public int tObjectType;

    //物品类型ID
    public int tObjectId;

    //物品数量
    public int tObjectNum;

    //描述
    public string tStrDesc;

    //消耗类型
    public int tConsumeType;

    //消耗值 (打折后在结算)
    public int tConsumeValue;

    //单个物品优惠倍率
    public int tDiscounThoFactor;

    //是否显示是否是分享 1为分享 0为正常
    public int tIfShareShop;

    //最多购买个数
    public int tGoodsNumLimit;

    //限购个数
    public int tBuyNumLimit;

    //是否刷新购买数量
    /// <summary>
    /// 0:不刷新(永久限购)，1：刷新限购个数(月任务限购)，2：检测有数据就是限购，
    /// </summary>
    public int tIfRefreshBuyNum;//刷新限购个数
    /// <summary>
    /// 降低限购等级
    /// </summary>
    public int tGoodsDownLv;

    /// <summary>
    /// 增加限购等级
    /// </summary>
    public int tGoodsUpLv;

    /// <summary>
    /// npc权重
    /// </summary>
    public int tGoodsWeight;

    /// <summary>
    /// npc权重初始
    /// </summary>
    public int tGoodsWeightDefault;

    /// <summary>
    /// 剩余时间秒配表lua处理
    /// </summary>
    public int tLastTimeSecond;

    public int tIfShowHot;

    public int tIfShowPromotion;

    public int tIfShowDiscount;

    public string tExchangeOrder;

    //宝箱展示
    public int tChestShow;
    public ShopGoodsPro( string text )
    {
        SetData( text );
    }
    public ShopGoodsPro() { }

    /// <summary>
    /// The goods ID is the key, not tGoodsShopId, so several rows can share one shop.
    /// </summary>
    public object GetKey()
    {
        return tGoodsProId;
    }

    public void SetData( string text )
    {
        // Empty text leaves every field at 0 or null, including both weight fields.
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tGoodsProId = int.Parse( reader.ReadTab().Trim() );
            tGoodsShopId = int.Parse( reader.ReadTab().Trim() );
            tGoblinSubId = int.Parse( reader.ReadTab().Trim() );
            tLeagueLv = int.Parse( reader.ReadTab().Trim() );
            tGoodsVipLv = int.Parse( reader.ReadTab().Trim() );
            tShowOrder = int.Parse( reader.ReadTab().Trim() );
            tObjectType = int.Parse( reader.ReadTab().Trim() );
            tObjectId = int.Parse( reader.ReadTab().Trim() );
            tObjectNum = int.Parse( reader.ReadTab().Trim() );
            // The description is localized; the other text column, tExchangeOrder, is kept as raw
            // trimmed text.
            tStrDesc = StringParse.MultiLanguageString(reader.ReadTab().Trim());
            tConsumeType = int.Parse( reader.ReadTab().Trim() );
            tConsumeValue = int.Parse( reader.ReadTab().Trim() );
            tDiscounThoFactor = int.Parse( reader.ReadTab().Trim() );
            tIfShareShop = int.Parse( reader.ReadTab().Trim() );
            tGoodsNumLimit = int.Parse( reader.ReadTab().Trim() );
            tBuyNumLimit = int.Parse( reader.ReadTab().Trim() );
            tIfRefreshBuyNum = int.Parse( reader.ReadTab().Trim() );
            tGoodsDownLv = int.Parse( reader.ReadTab().Trim() );
            tGoodsUpLv = int.Parse( reader.ReadTab().Trim() );
            tGoodsWeight = int.Parse( reader.ReadTab().Trim() );
            // Copies the parsed weight so that tGoodsWeight can later be changed while
            // tGoodsWeightDefault keeps the table value for restoring.
            tGoodsWeightDefault = tGoodsWeight;
            // Placed after the weight copy; moving it earlier would shift every later column.
            tLastTimeSecond = int.Parse( reader.ReadTab().Trim() );
            tIfShowHot = int.Parse( reader.ReadTab().Trim() );
            tIfShowPromotion = int.Parse( reader.ReadTab().Trim() );
            tIfShowDiscount = int.Parse( reader.ReadTab().Trim() );
            // Kept as a string; no parsing into numbers happens here.
            tExchangeOrder = reader.ReadTab().Trim();
            tChestShow = int.Parse( reader.ReadTab().Trim() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "ShopGoodsPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
