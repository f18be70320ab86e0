/*
 * Holds one power-hint row keyed by a FunctionType value: the function, a localized description,
 * an icon name and a weight, read untrimmed from tab-separated text. Parse errors are logged with
 * the raw line and rethrown.
 */
using System;

/// <summary>
/// 战力提示表
/// </summary>
public class SthengthenGuidePro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 功能ID
    /// </summary>
    public FunctionType tFuntionId;
    /// <summary>
    /// 描述
    /// </summary>
    public string tDescStr;
    /// <summary>
    /// 图标
    /// </summary>
    public string tIconStr;
    /// <summary>
    /// 权重
    /// </summary>
    public int tWeight;

    public SthengthenGuidePro( string text )
    {
        SetData( text );
    }
    public SthengthenGuidePro() { }

    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            // The cast accepts any integer, even one that is not a named FunctionType member.
            tFuntionId = ( FunctionType ) int.Parse( reader.ReadTab() );
            tDescStr = StringParse.MultiLanguageString( reader.ReadTab() );
            // The icon name is stored untrimmed, so stray whitespace in the column stays in the
            // string.
            tIconStr = reader.ReadTab();
            tWeight = int.Parse( reader.ReadTab() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "SthengthenGuidePro Error : " + ex + "  " + text );
            throw;
        }
    }

    public object GetKey()
    {
        // Returns the enum value boxed as object, so lookups must use a FunctionType key rather
        // than an int.
        return tFuntionId;
    }
}
