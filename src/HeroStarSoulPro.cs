/*
 * Holds one row of the hero star soul table: a soul id, a consume id, one attribute with value and
 * factor, an icon name and a name passed through StringParse.MultiLanguageString. Rows sharing a
 * soul id form a group, which HeroStarMapPro reaches by position through
 * GetHeroStarSoulProListById.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 英雄星图天赋属性表格
/// </summary>
public partial class HeroStarSoulPro : IGetKey, IAutoLoad, IAttrbute
{
    public int tSoulId;
    public int tConsumeId;

    public int tAttId;
    public int tAttValue;
    public int tAttFactor;

    public string tStrIcon;

    public string tname;

    public HeroStarSoulPro()
    {
    }

    public HeroStarSoulPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // An empty row leaves all fields at their defaults. A parse failure is logged with the row
        // text and rethrown.
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tSoulId = int.Parse(reader.ReadTab());
            tConsumeId = int.Parse(reader.ReadTab());

            tAttId = int.Parse(reader.ReadTab());
            tAttValue = int.Parse(reader.ReadTab());
            tAttFactor = int.Parse(reader.ReadTab());

            tStrIcon = reader.ReadTab();

            tname = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroStarSoulPro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 根据id查找表格数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static List<HeroStarSoulPro> GetHeroStarSoulProListById(int id)
    {
        try
        {
            // Returns the stored list itself, not a copy, so changes made by a caller are seen by
            // later lookups.
            return DownLoadDataManager.Instance.mHSSProDic[id];
        }
        catch
        {
            // Any exception from the lookup, not only a missing key, is replaced by one naming the
            // id.
            throw new Exception(string.Format("HeroStarSoulPro表中没有ID:{0}", id));
        }
    }

    /// <summary>
    /// 属性ID
    /// </summary>
    public int AttrId
    {
        get
        {
            return tAttId;
        }
    }

    /// <summary>
    /// 属性值
    /// </summary>
    public int AttrValue
    {
        get
        {
            return tAttValue;
        }
    }

    /// <summary>
    /// 成长系数
    /// </summary>
    public int AttrFactor
    {
        get
        {
            return tAttFactor;
        }
    }
}
