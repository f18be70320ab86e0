/*
 * Holds one combo passive skill row: an ID, a button string, a localized name and description, and
 * a description index ID, keyed by tId. Columns are read without Trim; int.Parse still accepts
 * surrounding whitespace, but tButton keeps whatever whitespace the column has. Parse errors are
 * logged with the raw line and rethrown.
 */
using System;

/// <summary>
/// 连招技能    被动技能表
/// </summary>
public class SkillCombosPassivePro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 表ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 连招按键
    /// </summary>
    public string tButton;
    /// <summary>
    /// 名称
    /// </summary>
    public string tName;
    /// <summary>
    /// 描述
    /// </summary>
    public string tDesc;
    /// <summary>
    /// 连招技能对应    被动技能显示的描述ID
    /// </summary>
    public int tIndexId;

    public SkillCombosPassivePro( string text )
    {
        SetData( text );
    }
    public SkillCombosPassivePro() { }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="text"></param>
    public void SetData( string text )
    {
        // Null or empty text leaves the integer fields at 0 and the strings null.
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tId = int.Parse( reader.ReadTab() );
            // Kept as the raw column text; no splitting into separate buttons happens here.
            tButton = reader.ReadTab();
            tName = StringParse.MultiLanguageString(reader.ReadTab());
            tDesc = StringParse.MultiLanguageString(reader.ReadTab());
            // Last column read; any columns after it are ignored.
            tIndexId = int.Parse( reader.ReadTab() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "SkillCombosPassivePro Error : " + ex + "  " + text );
            throw;
        }
    }

    public object GetKey()
    {
        return tId;
    }
}
