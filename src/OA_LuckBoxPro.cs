/*
 * Holds one prize-pool row for a lottery event: an ID, a draw weight, a notice flag, up to five
 * reward slots turned into RewardGoodPro objects and a points flag. Rewards are built through
 * DownLoadDataManager.CreateRewardPro, so that manager must be available while rows are parsed.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 抽奖活动-抽奖奖池
/// </summary>
public class OA_LuckBoxPro : IGetKey, IAutoLoad
{
    //表格ID
    public int tId;
    //抽中权重
    public int tWeight;
    //公告
    public int tNeedNotice;
    //显示道具奖励
    public List<RewardGoodPro> tRewardVec = new List<RewardGoodPro>();
    //是否使用积分
    public int tIsRMB;
    public OA_LuckBoxPro( string text )
    {
        SetData( text );
    }
    public OA_LuckBoxPro() { }

    public object GetKey()
    {
        return tId;
    }

    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tId = int.Parse( reader.ReadTab().Trim() );
            tWeight = int.Parse( reader.ReadTab().Trim() );
            tNeedNotice = int.Parse( reader.ReadTab().Trim() );
            // Exactly five slots are always consumed, so tIsRMB lands on its own column even when
            // slots are empty.
            for ( int i = 0; i < 5; ++i )
            {
                var str = reader.ReadTab().Trim();
                // "0" marks an empty slot and is skipped without parsing.
                if ( str.Equals( "0" ) )
                {
                    continue;
                }

                Goods goods = new Goods();
                // If the string cannot be parsed into Goods the slot is dropped with no log.
                if ( goods.GetFromString( str ) )
                {
                    tRewardVec.Add( DownLoadDataManager.Instance.CreateRewardPro( goods, BoolEnum.FALSE, BoolEnum.FALSE ) );
                }
            }
            tIsRMB = int.Parse( reader.ReadTab().Trim() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "OA_LuckBoxPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
