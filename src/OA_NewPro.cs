/*
 * Holds one row of an operational activity table. SetData parses its columns in order: time
 * strings, delay days, periods, name, type, flags and values, plus one reward column. The reward
 * column is read into Goods and converted through DownLoadDataManager.CreateRewardPro. GetKey
 * returns tOAIndex.
 */
using System;
public class OA_NewPro: IGetKey, IAutoLoad
{
    /// <summary>
    /// 表格ID
    /// </summary>
    public int tOAIndex;
    /// <summary>
    /// 活动开启时间长度
    /// </summary>
    public string tOpenFullTime;
    /// <summary>
    /// 暂时没用
    /// </summary>
    public string tCloseFullTime;
    /// <summary>
    /// 面板出现延后天数
    /// </summary>
    public int tPanelShowDelayDay;
    /// <summary>
    /// 活动期数
    /// </summary>
    public int tPeriods;
    /// <summary>
    /// 名称
    /// </summary>
    public string tName;
    /// <summary>
    /// 类型
    /// </summary>
    public int tType;
    /// <summary>
    /// 暂时没用
    /// </summary>
    public int tDayReset;
    /// <summary>
    /// 需求数值
    /// </summary>
    public int tValue1;
    /// <summary>
    /// 奖励数据
    /// </summary>
    public RewardGoodPro rewardGoods;
    /// <summary>
    /// 暂时没用
    /// </summary>
    public int tValue3;
    /// <summary>
    /// 兑换数量限制
    /// </summary>
    public int tValue4;



    public OA_NewPro( string text )
    {
        SetData( text );
    }
    public OA_NewPro(){}

    public object GetKey()
    {
        return tOAIndex;
    }

    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tOAIndex = int.Parse(reader.ReadTab().Trim());
            // Both time columns are kept as trimmed strings; no date parsing happens here.
            tOpenFullTime = reader.ReadTab().Trim();
            tCloseFullTime = reader.ReadTab().Trim();
            tPanelShowDelayDay = int.Parse( reader.ReadTab().Trim() );
            tPeriods = int.Parse( reader.ReadTab().Trim() );
            tName = reader.ReadTab().Trim();
            tType = int.Parse( reader.ReadTab().Trim() );
            tDayReset = int.Parse( reader.ReadTab().Trim() );
            tValue1 = int.Parse( reader.ReadTab().Trim() );
            // The reward column is always read, even if it cannot be parsed, so tValue3 and
            // tValue4 stay aligned.
            var str = reader.ReadTab().Trim();
            Goods goods = new Goods();
            // When GetFromString fails, rewardGoods is not assigned and stays null on a fresh row,
            // so readers must allow for null.
            if (goods.GetFromString(str))
            {
                rewardGoods = DownLoadDataManager.Instance.CreateRewardPro( goods, BoolEnum.FALSE, BoolEnum.FALSE );
            }
            tValue3 = int.Parse( reader.ReadTab().Trim() );
            tValue4 = int.Parse( reader.ReadTab().Trim() );

        }
        catch (Exception ex)
        {
            Debuger.LogError("OA_NewPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
