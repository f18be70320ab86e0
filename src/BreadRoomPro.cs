/*
 * Builds one bread-room table row from a tab-separated line. SetData reads the columns in the
 * exact order of its ReadTab calls, so the data's column order must match that order. Two
 * pipe-separated integer lists are paired by index and spread into four lookup dictionaries plus a
 * key list. GetKey returns the room ID for keyed lookups. Empty text leaves defaults, and any
 * parse failure is logged together with the raw line and then rethrown.
 */
using System;
using System.Collections.Generic;

[LuaExport]
public class BreadRoomPro : IGetKey, IAutoLoad
{//面包房表格
    public int tBreadRoomID;//面包房ID
    public int tType;//面包房类型
    public int tLv;//面包房等级
    public string tDesc;//描述

    /// <summary>
    /// 加速点击花费
    /// </summary>
    public int tConsumeGold;
    /// <summary>
    /// 加速倍数
    /// </summary>
    public int tConsumeGoldTime;

    /// <summary>
    /// 获得物品ID_1
    /// </summary>
    public int tOutPutRewardId_1;
    public int tOutPutRewardId_2;
    public string tStrName;
    public string tStoveIcon;
    public int tRandomCostId;
    public int tMaxLvCostId;
    /// <summary>
    /// The collections are created at declaration, so they are non-null even when SetData returns
    /// early on empty text.
    /// </summary>
    public Dictionary<int, int> mOutDic = new Dictionary<int, int>();
    public Dictionary<int, int> mTimeFacOutDic = new Dictionary<int, int>();

    public List<int> mOutTime = new List<int>();
    public Dictionary<int, int> mOutFacDic = new Dictionary<int, int>();
    public Dictionary<int, int> mOutTimeDic = new Dictionary<int, int>();
    public BreadRoomPro( string text )
    {
        SetData( text );
    }

    public BreadRoomPro() { }

    public object GetKey()
    {
        return tBreadRoomID;
    }

    public void SetData( string text )
    {
        // Null or empty text leaves every field at its default and the collections empty.
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tBreadRoomID = int.Parse( reader.ReadTab() );
            tType = int.Parse( reader.ReadTab() );
            tLv = int.Parse( reader.ReadTab() );

            tDesc = reader.ReadTab().Trim();

            // The two lists are paired by index, so strLine2 must have at least as many entries as
            // strLine1, or indexing throws and the whole row fails.
            var strLine1 = StringParse.StringToIntList( reader.ReadTab().Trim(), new string[] { "|" } );
            var strLine2 = StringParse.StringToIntList( reader.ReadTab().Trim(), new string[] { "|" } );
            for ( int i = 0; i < strLine1.Length; i++ )
            {
                // Key is value plus index: if strLine1 is {10,20} and strLine2 is {5,7}, mOutDic
                // becomes {10:5, 21:7}, mTimeFacOutDic {1:5, 2:7}, mOutFacDic {5:10, 7:20} and
                // mOutTimeDic {10:1, 21:2}; a repeated key overwrites the earlier entry.
                mOutDic[strLine1[i] + i] = strLine2[i];
                mTimeFacOutDic[(i + 1)] = strLine2[i];
                mOutFacDic[strLine2[i]] = strLine1[i];
                mOutTimeDic[strLine1[i] + i] = (i + 1);
            }
            // Appends rather than replaces, so calling SetData again on the same instance adds
            // these keys a second time.
            mOutTime.AddRange( mOutDic.Keys );
            tConsumeGold = int.Parse( reader.ReadTab().Trim() );
            tConsumeGoldTime = int.Parse( reader.ReadTab().Trim() );
            tOutPutRewardId_1 = int.Parse( reader.ReadTab().Trim() );
            tOutPutRewardId_2 = int.Parse( reader.ReadTab().Trim() );
            tStrName = reader.ReadTab().Trim();
            tStoveIcon = reader.ReadTab().Trim();
            // This column is read and dropped so that the following reads stay on their own
            // columns.
            reader.ReadTab().Trim();
            tRandomCostId = int.Parse( reader.ReadTab().Trim() );
            // Another discarded column; removing this read would shift tMaxLvCostId onto the wrong
            // value.
            reader.ReadTab().Trim();
            tMaxLvCostId = int.Parse( reader.ReadTab().Trim() );

        }
        catch ( Exception ex )
        {
            Debuger.LogError( "BreadRoomPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
