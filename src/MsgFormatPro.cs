/*
 * Holds one message format row: an ID, a trigger-word integer and a localized format string, keyed
 * by ID; parse errors are logged with the raw line and rethrown.
 */
using System;

[LuaExport]
public class MsgFormatPro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 表格ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 触发文字
    /// </summary>
    public int tNeedWord;
    /// <summary>
    /// 文字显示
    /// </summary>
    public string tFormat;
    public MsgFormatPro( string text )
    {
        SetData( text );
    }
    public MsgFormatPro(){}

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
            tNeedWord = int.Parse( reader.ReadTab().Trim() );
            // Trimmed before localization, whereas some other tables pass the raw column to
            // MultiLanguageString.
            tFormat = StringParse.MultiLanguageString(reader.ReadTab().Trim());
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "MsgFormatPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
