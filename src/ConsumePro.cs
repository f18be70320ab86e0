/*
 * Parses a consume table row: an ID, a cost ID and a count, then six pipe-separated integer lists.
 * Each list is kept both as its raw string and as a parsed array. The six arrays are then gathered
 * into strTypeArrayList in column order, so index 0 holds list 1 and index 5 holds list 6. Errors
 * are logged with the raw line and rethrown.
 */
using System;
using System.Collections.Generic;

[LuaExport]
public class ConsumePro : IGetKey, IAutoLoad
{
    public int tID;
    public int tCostID;

    /// <summary>
    /// 限制数量
    /// </summary>
    public int tTypeNum;

    public string tStrType_1;
    public int[] strTypeList1;

    public string tStrType_2;
    public int[] strTypeList2;

    public string tStrType_3;
    public int[] strTypeList3;

    public string tStrType_4;
    public int[] strTypeList4;

    public string tStrType_5;
    public int[] strTypeList5;

    public string tStrType_6;
    public int[] strTypeList6;
    /// <summary>
    /// Null until SetData parses a non-empty line, so rows built with the parameterless constructor
    /// or from empty text have no list.
    /// </summary>
    public List<int[]> strTypeArrayList;
    public ConsumePro( string text )
    {
        SetData( text );
    }
    public ConsumePro(){}

    public object GetKey()
    {
        return tID;
    }

    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tID = int.Parse( reader.ReadTab().Trim() );
            tCostID = int.Parse( reader.ReadTab().Trim() );
            // tTypeNum does not control parsing; all six list columns are read every time.
            tTypeNum = int.Parse( reader.ReadTab().Trim() );

            tStrType_1 = reader.ReadTab().Trim();
            // Each raw string is split on "|" into integers; the string field keeps the trimmed
            // original.
            strTypeList1 = StringParse.StringToIntList( tStrType_1, new[] { "|" } );

            tStrType_2 = reader.ReadTab().Trim();
            strTypeList2 = StringParse.StringToIntList( tStrType_2, new[] { "|" } );

            tStrType_3 = reader.ReadTab().Trim();
            strTypeList3 = StringParse.StringToIntList( tStrType_3, new[] { "|" } );

            tStrType_4 = reader.ReadTab().Trim();
            strTypeList4 = StringParse.StringToIntList( tStrType_4, new[] { "|" } );

            tStrType_5 = reader.ReadTab().Trim();
            strTypeList5 = StringParse.StringToIntList( tStrType_5, new[] { "|" } );

            tStrType_6 = reader.ReadTab().Trim();
            strTypeList6 = StringParse.StringToIntList( tStrType_6, new[] { "|" } );
            // A new list is created on each parse, so calling SetData again replaces the previous
            // collection instead of appending to it.
            strTypeArrayList = new List<int[]>();
            strTypeArrayList.Add( strTypeList1 );
            strTypeArrayList.Add( strTypeList2 );
            strTypeArrayList.Add( strTypeList3 );
            strTypeArrayList.Add( strTypeList4 );
            strTypeArrayList.Add( strTypeList5 );
            strTypeArrayList.Add( strTypeList6 );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "ConsumePro Error : " + ex + "  " + text );
            throw;
        }
    }
}
