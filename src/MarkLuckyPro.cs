/*
 * Holds one row of the mark luck table: eleven integer columns parsed in fixed order and keyed by
 * tId. The fields hold the silver and gold cost per try, the up, stay and down rates, the reward
 * ID, the guaranteed count with its reward, an auto-split flag and a trigger position. Parse
 * errors are logged with the raw line and rethrown.
 */
using System;

public class MarkLuckyPro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 表格ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 单次银币消耗
    /// </summary>
    public int tCostSliver;
    /// <summary>
    /// 单次金币消耗
    /// </summary>
    public int tLuckCostGold;
    /// <summary>
    /// 升品几率
    /// </summary>
    public int tUpRate;
    /// <summary>
    /// 不变几率
    /// </summary>
    public int tStayRate;
    /// <summary>
    /// 降品几率
    /// </summary>
    public int tDownRate;
    /// <summary>
    /// 奖励物品ID
    /// </summary>
    public int tRewardId;
    /// <summary>
    /// 必产出次数
    /// </summary>
    public int tMustNum;
    /// <summary>
    /// 必产出奖励物品ID
    /// </summary>
    public int tMustRewardId;
    /// <summary>
    /// 是否可以自动分解
    /// </summary>
    public int tIsCanSetAutoPart;
    /// <summary>
    /// 第几位触发
    /// </summary>
    public int tLuckPosition;

    public MarkLuckyPro( string text )
    {
        SetData( text );
    }
    public MarkLuckyPro(){}
    public object GetKey()
    {
        return tId;
    }

    public void SetData( string text )
    {
        // Empty text leaves all eleven fields at 0.
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tId = int.Parse( reader.ReadTab().Trim() );
            tCostSliver = int.Parse( reader.ReadTab().Trim() );
            tLuckCostGold = int.Parse( reader.ReadTab().Trim() );
            // The three rates are parsed independently; nothing here checks that they add up to
            // any total.
            tUpRate = int.Parse( reader.ReadTab().Trim() );
            tStayRate = int.Parse( reader.ReadTab().Trim() );
            tDownRate = int.Parse( reader.ReadTab().Trim() );
            tRewardId = int.Parse( reader.ReadTab().Trim() );
            // tMustNum pairs with tMustRewardId, which is read two columns later.
            tMustNum = int.Parse( reader.ReadTab().Trim() );
            tMustRewardId = int.Parse( reader.ReadTab().Trim() );
            tIsCanSetAutoPart = int.Parse( reader.ReadTab().Trim() );
            // Last column read; anything after it in the line is ignored.
            tLuckPosition = int.Parse( reader.ReadTab().Trim() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "MarkLuckyPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
