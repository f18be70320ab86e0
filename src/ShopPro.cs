/*
 * Holds one shop table row read from 27 tab-separated columns, keyed by tShopProId. Of those
 * columns, 24 are stored and 3 are read and discarded to keep alignment. The refresh time is split
 * into hour, minute and second fields, and both the open condition and the close condition carry a
 * type plus two values. Parse errors are logged with the raw line and rethrown.
 */
using System;

[LuaExport]
public class ShopPro : IGetKey, IAutoLoad
{
    //商店ID
    public int tShopProId;

    //商店类型
    public int tShopType;

    //点击头像按钮后，滚动到商店处的显示顺序
    public int tShowOrder;

    public int tShopLv;

    public int tGoodsNum;

    //刷新时间 小时
    public int tRefreshTime_1;

    //刷新时间 分钟
    public int tRefreshTime_2;

    //刷新时间 秒
    public int tRefreshTime_3;

    //是否可主动刷新
    public int tIfActiveRefresh;

    public int tActiveRefreshType;

    public int tActiveRefreshValue;

    //开启条件类型
    public int tOpenConditionType;

    public int tOpenConditionValue;

    public int tOpenConditionValue_1;

    //关闭条件类型
    public int tCloseConditionType;

    public int tCloseConditionValue;

    public int tCloseConditionValue_1;

    //商店持续时间
    public int tLastTimeSecond;

    public int tGoblinGoodsNum_1;

    public int tGoblinGoodsNum_2;

    public int tGoblinGoodsNum_3;

    public int tConsumeType;

    public int tSort;

    public int tShowCd;
    public ShopPro( string text )
    {
        SetData( text );
    }
    public ShopPro() { }

    public object GetKey()
    {
        return tShopProId;
    }

    public void SetData( string text )
    {
        // Empty text leaves every field at 0.
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tShopProId = int.Parse( reader.ReadTab().Trim() );
            tShopType = int.Parse( reader.ReadTab().Trim() );
            tShowOrder = int.Parse( reader.ReadTab().Trim() );
            tShopLv = int.Parse( reader.ReadTab().Trim() );
            tGoodsNum = int.Parse( reader.ReadTab().Trim() );
            // Together these three fields give one time of day; for example 5, 30, 0 means
            // 05:30:00.
            tRefreshTime_1 = int.Parse( reader.ReadTab().Trim() );
            tRefreshTime_2 = int.Parse( reader.ReadTab().Trim() );
            tRefreshTime_3 = int.Parse( reader.ReadTab().Trim() );
            tIfActiveRefresh = int.Parse( reader.ReadTab().Trim() );
            tActiveRefreshType = int.Parse( reader.ReadTab().Trim() );
            tActiveRefreshValue = int.Parse( reader.ReadTab().Trim() );
            tOpenConditionType = int.Parse( reader.ReadTab().Trim() );
            // The two values go with tOpenConditionType; what they mean depends on that type.
            tOpenConditionValue = int.Parse( reader.ReadTab().Trim() );
            tOpenConditionValue_1 = int.Parse( reader.ReadTab().Trim() );
            tCloseConditionType = int.Parse( reader.ReadTab().Trim() );
            tCloseConditionValue = int.Parse( reader.ReadTab().Trim() );
            tCloseConditionValue_1 = int.Parse( reader.ReadTab().Trim() );
            tLastTimeSecond = int.Parse( reader.ReadTab().Trim() );
            tGoblinGoodsNum_1 = int.Parse( reader.ReadTab().Trim() );
            tGoblinGoodsNum_2 = int.Parse( reader.ReadTab().Trim() );
            tGoblinGoodsNum_3 = int.Parse( reader.ReadTab().Trim() );
            tConsumeType = int.Parse( reader.ReadTab().Trim() );
            // These two columns are skipped without being stored.
            reader.ReadTab();
            reader.ReadTab();
            // Depends on the two skipped reads above; removing either would parse the wrong column
            // into tSort.
            tSort = int.Parse( reader.ReadTab().Trim() );
            // Another discarded column, read so that tShowCd gets the final one.
            reader.ReadTab();
            tShowCd = int.Parse( reader.ReadTab().Trim() );

        }
        catch ( Exception ex )
        {
            Debuger.LogError( "ShopPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
