/*
 * Holds one row of the hero attribute table, keyed by its id: an id and a display name passed
 * through StringParse.MultiLanguageString.
 */
using System;
using UnityEngine;

/// <summary>
/// 角色属性表格
/// </summary>
public class HeroAttributePro : IGetKey, IAutoLoad
{
    public int tAttributeId;
    public string tStrName;


    public HeroAttributePro()
    {
    }

    public HeroAttributePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // An empty row leaves the id at 0 and the name null. A malformed row is logged and
        // rethrown.
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tAttributeId = int.Parse(reader.ReadTab());
            tStrName = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroAttributePro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tAttributeId;
    }

    /// <summary>
    /// 根据id查找表格数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static HeroAttributePro GetHeroAttributeProById(int id)
    {
        // A missing id throws KeyNotFoundException from the dictionary indexer, with no logging
        // and no added message.
        return DownLoadDataManager.Instance.mHeroAttributeProDic[id];
    }
}
