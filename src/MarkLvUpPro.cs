/*
 * Holds one mark level row: integer columns for ID, attribute kind, layer, level and four
 * attribute IDs, then the required level, consume ID and next ID, followed by a localized
 * description. markList returns the four attribute IDs as a fresh list.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Lets serializers that honour this attribute, such as Unity's, include instances and their public
/// fields.
/// </summary>
[System.Serializable]
public class MarkLvUpPro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 表格ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 临时属性种类
    /// </summary>
    public int tProfessProId;
    /// <summary>
    /// 品阶
    /// </summary>
    public int tLayer;
    /// <summary>
    /// 水之纹等级
    /// </summary>
    public int tLv;
    /// <summary>
    /// 第一个属性对应属性表id
    /// </summary>
    public int tMarkPro1;
    /// <summary>
    /// 第二个属性对应属性表id
    /// </summary>
    public int tMarkPro2;
    /// <summary>
    /// 第三个属性对应属性表id
    /// </summary>
    public int tMarkPro3;
    /// <summary>
    /// 第四个属性对应属性表id
    /// </summary>
    public int tMarkPro4;
    /// <summary>
    /// 下一级需要水晶等级
    /// </summary>
    public int tNeedLv;
    /// <summary>
    /// 升级消耗物品ID
    /// </summary>
    public int tConsumeProId;
    /// <summary>
    /// 对应下一级id（一级也为0）
    /// </summary>
    public int tNextId;
    /// <summary>
    /// 单属性品阶加成
    /// </summary>
    public int tLayerIncPro;
    public string tDec;
    public MarkLvUpPro( string text )
    {
        SetData( text );
    }
    public MarkLvUpPro(){}
    public object GetKey()
    {
        return tId;
    }
    /// <summary>
    /// 祝福属性
    /// </summary>
    public List<int> markList()
    {
        // A new list is built on each call, so callers can change it without touching the row.
        List<int> result = new List<int>();
        // Order is always 1 to 4 and zero IDs are not filtered out, so the list always has four
        // entries.
        int[] array = { tMarkPro1, tMarkPro2, tMarkPro3, tMarkPro4 };
        result.AddRange( array );
        return result;
    }
    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tId = int.Parse( reader.ReadTab().Trim() );
            tProfessProId = int.Parse( reader.ReadTab().Trim() );
            tLayer = int.Parse( reader.ReadTab().Trim() );
            tLv = int.Parse( reader.ReadTab().Trim() );
            tMarkPro1 = int.Parse( reader.ReadTab().Trim() );
            tMarkPro2 = int.Parse( reader.ReadTab().Trim() );
            tMarkPro3 = int.Parse( reader.ReadTab().Trim() );
            tMarkPro4 = int.Parse( reader.ReadTab().Trim() );
            tNeedLv = int.Parse( reader.ReadTab().Trim() );
            tConsumeProId = int.Parse( reader.ReadTab().Trim() );
            // Read as a plain ID; 0 is a valid value and is not treated specially here.
            tNextId = int.Parse( reader.ReadTab().Trim() );
            tLayerIncPro = int.Parse(reader.ReadTab().Trim());
            // Read without Trim and passed through MultiLanguageString, unlike the trimmed integer
            // columns above.
            tDec = StringParse.MultiLanguageString(reader.ReadTab());
            
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "MarkLvUpPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
