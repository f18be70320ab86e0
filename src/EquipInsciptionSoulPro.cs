/*
 * Holds one row of the equipment inscription soul table and exposes its attribute through the
 * IAttrbute properties. SetData reads seven tab-separated columns in order, and the last one goes
 * through StringParse.MultiLanguageString. GetEquipInsciptionSoulProListById returns the group of
 * rows stored under one soul id in DownLoadDataManager; EquipInscriptionPro reaches it by slot
 * position.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备铭刻英灵属性表
/// </summary>
public partial class EquipInsciptionSoulPro : IGetKey, IAutoLoad, IAttrbute
{
    public int tSoulId;
    public int tConsumeId;

    public int tAttId;
    public int tAttValue;
    public int tAttFactor;

    public string tStrIcon;

    public string tname;

    public EquipInsciptionSoulPro()
    {
    }

    public EquipInsciptionSoulPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // An empty row leaves all fields at their defaults. A malformed column is logged with the
        // full row text and rethrown to the loader.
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
            Debuger.LogError("EquipInsciptionSoulPro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 根据id查找表格数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static List<EquipInsciptionSoulPro> GetEquipInsciptionSoulProListById(int id)
    {
        try
        {
            // Returns the dictionary's own list, not a copy, so any change a caller makes to it is
            // seen by every later lookup.
            return DownLoadDataManager.Instance.mEISProDic[id];
        }
        catch
        {
            // Any exception from the lookup, not only a missing key, is replaced by one that names
            // the id, and the original exception is dropped.
            throw new Exception(string.Format("EquipInsciptionSoulPro表格找不到ID:{0}", id));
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
