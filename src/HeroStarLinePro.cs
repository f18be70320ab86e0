/*
 * Holds one row of the hero star map line table: a line id and one attribute, whose value and
 * growth factor are exposed through IAttrbute. Several rows can share a line id, and
 * GetHeroStarLineProById returns them as a group from DownLoadDataManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 英雄星图天赋属性表格
/// </summary>
[LuaExport]
public partial class HeroStarLinePro : IGetKey, IAutoLoad, IAttrbute
{
    public int tLineId;
    public int tAttId;
    public int tAttValue;
    public int tAttFactor;

    public HeroStarLinePro()
    {
    }

    public HeroStarLinePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // An empty row leaves the fields at 0. A malformed column is logged with the row and
        // rethrown.
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tLineId = int.Parse(reader.ReadTab());
            tAttId = int.Parse(reader.ReadTab());
            tAttValue = int.Parse(reader.ReadTab());
            tAttFactor = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroStarLinePro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 根据id查找表格数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static List<HeroStarLinePro> GetHeroStarLineProById(int id)
    {
        try
        {
            // Wraps the stored group in a new list, so callers may add or remove entries without
            // changing the cached group. The row objects themselves are still shared.
            return new List<HeroStarLinePro>(DownLoadDataManager.Instance.mHSLProDic[id]);
        }
        catch
        {
            // Any exception from the lookup is replaced by one that names the id, and the original
            // is dropped.
            throw new Exception(string.Format("HeroStarLinePro表中没有ID:{0}", id));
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
