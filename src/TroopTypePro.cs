/*
 * Holds one row of the troop type table: a type id read as an integer and cast to TroopTypeEnum, a
 * priority, and a description and a name that are trimmed and passed through
 * StringParse.MultiLanguageString. The row is keyed by its enum id.
 */
using System;
using UnityEngine;

public class TroopTypePro : IGetKey, IAutoLoad
{
    public TroopTypeEnum tTroopTypeId;                                                                              //Id
    public int tTroopPriority;                                                                                      //优先级
    public string tStrTroopDesc;                                                                                    //兵种描述
    public string tTroopName;                                                                                       //兵种名称

    public TroopTypePro()
    {
    }

    public TroopTypePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // An empty row leaves the fields at defaults. A malformed column is logged with the row
        // and rethrown.
        CustomStringReader reader = new CustomStringReader(text);
        try
        {

            // The cast accepts any integer without error, including one with no named
            // TroopTypeEnum member.
            tTroopTypeId = (TroopTypeEnum)int.Parse(reader.ReadTab());                                                                              //Id
            tTroopPriority = int.Parse(reader.ReadTab());                                                                                      //优先级
            tStrTroopDesc = StringParse.MultiLanguageString(reader.ReadTab().Trim());                                                                                    //兵种描述
            tTroopName = StringParse.MultiLanguageString(reader.ReadTab().Trim());                                                                                       //兵种名称
        }
        catch (Exception e)
        {
            Debuger.LogError("TroopTypePro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 实现接口code
    /// </summary>
    public object GetKey()
    {
        // The key is a boxed TroopTypeEnum, which does not compare equal to a boxed int of the
        // same number, so key lookups must use the enum value.
        return tTroopTypeId;
    }

}
