/*
 * Holds one row of the equipment inscription table. SetData reads twenty-three tab-separated
 * columns in a fixed order. The first eight soul ids are also gathered into tStarSoulList, which
 * GetEquipInsciptionSoulProListByPosition indexes by a 1-based position to reach the matching
 * group in EquipInsciptionSoulPro. The static GetEquipInscriptionProListById returns the group of
 * rows stored under an inscription id in DownLoadDataManager, and the IAttrbute properties expose
 * this row's own attribute.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备铭刻表格
/// </summary>
public partial class EquipInscriptionPro : IGetKey, IAutoLoad, IAttrbute
{
    /// <summary>
    /// Matches the eight ids collected into tStarSoulList.
    /// </summary>
    public const int EquipInscriptionSoulNum = 8;
    public int tInscriptionId;
    public int tNeedUserLv;
    public int tNextInscId;
    public int tConsumeId;
    public int tEquipGarde;
    public int tProfession;
    public int tPosition;

    public int tAttId;
    public int tAttValue;
    public int tAttFactor;

    public int tStarSoul_1;
    public int tStarSoul_2;
    public int tStarSoul_3;
    public int tStarSoul_4;
    public int tStarSoul_5;
    public int tStarSoul_6;
    public int tStarSoul_7;
    public int tStarSoul_8;
    public int tStarSoul_9;
    public int tStarSoul_10;
    public int tStarSoul_11;
    public int tStarSoul_12;
    public List<int> tStarSoulList;

    public string tStrLayerName;

    public EquipInscriptionPro frontEquipInscriptionPro = null;
    public EquipInscriptionPro nextEquipInscriptionPro = null;

    public EquipInscriptionPro()
    {
    }

    public EquipInscriptionPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        // An empty row returns early with all fields at defaults and tStarSoulList left null. Any
        // parse failure is logged with the row and rethrown.
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tInscriptionId = int.Parse(reader.ReadTab());
            tNeedUserLv = int.Parse(reader.ReadTab());
            tNextInscId = int.Parse(reader.ReadTab());
            tConsumeId = int.Parse(reader.ReadTab());
            tEquipGarde = int.Parse(reader.ReadTab());
            tProfession = int.Parse(reader.ReadTab());
            tPosition = int.Parse(reader.ReadTab());

            tAttId = int.Parse(reader.ReadTab());
            tAttValue = int.Parse(reader.ReadTab());
            tAttFactor = int.Parse(reader.ReadTab());

            tStarSoul_1 = int.Parse(reader.ReadTab());
            tStarSoul_2 = int.Parse(reader.ReadTab());
            tStarSoul_3 = int.Parse(reader.ReadTab());
            tStarSoul_4 = int.Parse(reader.ReadTab());
            tStarSoul_5 = int.Parse(reader.ReadTab());
            tStarSoul_6 = int.Parse(reader.ReadTab());
            tStarSoul_7 = int.Parse(reader.ReadTab());
            tStarSoul_8 = int.Parse(reader.ReadTab());

            // The list is built before columns 9 to 12 are read, so only the first eight soul ids
            // can be reached by position. The last four are still read so that the reader advances
            // to tStrLayerName.
            tStarSoulList = new List<int>() { tStarSoul_1, tStarSoul_2, tStarSoul_3, tStarSoul_4, tStarSoul_5, tStarSoul_6, tStarSoul_7, tStarSoul_8 };

            tStarSoul_9 = int.Parse(reader.ReadTab());
            tStarSoul_10 = int.Parse(reader.ReadTab());
            tStarSoul_11 = int.Parse(reader.ReadTab());
            tStarSoul_12 = int.Parse(reader.ReadTab());

            tStrLayerName = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("EquipInscriptionPro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 根据id查找表格数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static List<EquipInscriptionPro> GetEquipInscriptionProListById(int id)
    {
        try
        {
            // Returns the stored list itself, so changes made by a caller affect every later
            // lookup.
            return DownLoadDataManager.Instance.mEIProDic[id];
        }
        catch
        {
            // Any exception from the lookup is replaced by one that names the id, and the original
            // is dropped.
            throw new Exception(string.Format("EquipInscriptionPro表格中找不到ID:{0}", id));
        }
    }

    public List<EquipInsciptionSoulPro> GetEquipInsciptionSoulProListByPosition(int position)
    {
        // Position is 1-based: 1 selects tStarSoul_1 and 8 selects tStarSoul_8. Position 0 or
        // anything above 8 throws ArgumentOutOfRangeException.
        int tSoulId = tStarSoulList[position - 1];
        return EquipInsciptionSoulPro.GetEquipInsciptionSoulProListById(tSoulId);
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
