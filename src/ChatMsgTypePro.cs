/*
 * Holds one chat message type row: SetData parses an ID and an integer format ID from
 * tab-separated text, GetKey returns the ID, and parse errors are logged with the raw line and
 * rethrown.
 */
using System;

[LuaExport]
public class ChatMsgTypePro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 表格ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 消息内容
    /// </summary>
    public int tMsgFormatProId;
    public ChatMsgTypePro( string text )
    {
        SetData( text );
    }
    public ChatMsgTypePro(){}

    public object GetKey()
    {
        return tId;
    }

    public void SetData( string text )
    {
        // Null or empty text leaves both fields at 0.
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tId = int.Parse( reader.ReadTab().Trim() );
            tMsgFormatProId = int.Parse( reader.ReadTab().Trim() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "ChatMsgTypePro Error : " + ex + "  " + text );
            throw;
        }
    }
}
