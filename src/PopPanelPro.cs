/*
 * Holds one popup table row: ID, type, popup index, URL, a special flag, a show flag, a condition
 * type and a pipe-separated condition value list, keyed by tID. Parse errors are logged with the
 * raw line and rethrown.
 */
using System;

/// <summary>
/// 弹窗表
/// </summary>
public class PopPanelPro : IGetKey, IAutoLoad 
{
    /// <summary>
    /// 序号
    /// </summary>
    public int tID;


    public int tType;

    //弹窗ID
    public string tPopIndex;

    public string tURL;


    public int tSpecial;

    //1开放  0关闭
    public int tIsShow;

    /// <summary>
    /// 打开弹窗条件
    /// </summary>
    public int tCondition;

    public string tConditionValue;

    public string[] getConditionValues;

    public PopPanelPro( string text )
    {
        SetData( text );
    }
    public PopPanelPro() { }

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
            tID = int.Parse(reader.ReadTab().Trim());
            tType = int.Parse(reader.ReadTab().Trim());
            tPopIndex = reader.ReadTab().Trim();
            tURL = reader.ReadTab().Trim();
            tSpecial = int.Parse(reader.ReadTab().Trim());
            tIsShow = int.Parse( reader.ReadTab().Trim() );
            tCondition = int.Parse( reader.ReadTab().Trim() );
            // Not trimmed, unlike the other columns, so surrounding whitespace stays in the value
            // and in its split parts.
            tConditionValue = reader.ReadTab() ;
            // Splitting an empty string yields a one-element array holding "", so the array is
            // never empty after a successful parse.
            getConditionValues = tConditionValue.Split('|');
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "PopPanelPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
