/*
 * Holds one row of the hero star map table: six line ids, twelve soul ids, an opening level, a
 * profession, a star level, the next row's id, one attribute and some display text. Lines and
 * souls are addressed by 1-based position. GetStarLineListByPosition and GetStarSoulListByPosition
 * turn a position into the id stored in this row and fetch that group from HeroStarLinePro or
 * HeroStarSoulPro. A static table built in the static constructor ties each of the six line
 * positions to four soul positions, and IsActiveStarLineAtPosition uses it to decide whether a
 * line is lit, given the activated soul positions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 英雄星图天赋表格
/// </summary>
public partial class HeroStarMapPro : IGetKey, IAutoLoad, IAttrbute
{
    /// <summary>
    /// These are the counts of line and soul positions, matching the six ids in starLineIdList and
    /// the twelve in starSoulIdList.
    /// </summary>
    public const int StarLineNum = 6;
    public const int StarSoulNum = 12;

    public int tMapId;

    private List<int> starLineIdList;

    public int tOpenLv;
    public int tProfession;
    public string tStrName;
    public int tStarLv;
    public int tNextId;
    public int tAttId;
    public int tAttValue;
    public int tAttFactor;

    private List<int> starSoulIdList;

    public string tStrLayerName;
    public string tStrLayerIcon;
    public string tAddStr;

    public HeroStarMapPro frontHeroStarMapPro = null;
    public HeroStarMapPro nextHeroStarMapPro = null;

    /// <summary>
    /// Built once in the static constructor and only read after that. Keys are line positions 1 to
    /// 6, and each value lists the four soul positions that line passes through.
    /// </summary>
    private static Dictionary<int, List<int>> lineBindSoulPositionDic;

    public HeroStarMapPro()
    {
    }

    public HeroStarMapPro(string text)
    {
        SetData(text);
    }

    static HeroStarMapPro()
    {
        lineBindSoulPositionDic = new Dictionary<int, List<int>>();
        lineBindSoulPositionDic.Add(1, new List<int>() { 1, 2, 3, 4 });
        lineBindSoulPositionDic.Add(2, new List<int>() { 4, 5, 6, 7 });
        lineBindSoulPositionDic.Add(3, new List<int>() { 7, 8, 9, 1 });

        lineBindSoulPositionDic.Add(4, new List<int>() { 11, 9, 2, 10 });
        lineBindSoulPositionDic.Add(5, new List<int>() { 10, 3, 5, 12 });
        lineBindSoulPositionDic.Add(6, new List<int>() { 11, 8, 6, 12 });
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tMapId = int.Parse(reader.ReadTab());

            // The six line id columns come straight after the map id and are kept only in
            // starLineIdList, in column order.
            int tLine1Id = int.Parse(reader.ReadTab());
            int tLine2Id = int.Parse(reader.ReadTab());
            int tLine3Id = int.Parse(reader.ReadTab());

            int tLine4Id = int.Parse(reader.ReadTab());
            int tLine5Id = int.Parse(reader.ReadTab());
            int tLine6Id = int.Parse(reader.ReadTab());

            starLineIdList = new List<int>() { tLine1Id, tLine2Id, tLine3Id, tLine4Id, tLine5Id, tLine6Id };

            tOpenLv = int.Parse(reader.ReadTab());
            tProfession = int.Parse(reader.ReadTab());
            tStrName = reader.ReadTab();
            tStarLv = int.Parse(reader.ReadTab());
            tNextId = int.Parse(reader.ReadTab());
            tAttId = int.Parse(reader.ReadTab());
            tAttValue = int.Parse(reader.ReadTab());
            tAttFactor = int.Parse(reader.ReadTab());

            // The twelve soul id columns are read in order, so tSoul1Id ends up at position 1 for
            // GetStarSoulListByPosition.
            int tSoul1Id = int.Parse(reader.ReadTab());
            int tSoul2Id = int.Parse(reader.ReadTab());
            int tSoul3Id = int.Parse(reader.ReadTab());
            int tSoul4Id = int.Parse(reader.ReadTab());
            int tSoul5Id = int.Parse(reader.ReadTab());
            int tSoul6Id = int.Parse(reader.ReadTab());
            int tSoul7Id = int.Parse(reader.ReadTab());
            int tSoul8Id = int.Parse(reader.ReadTab());
            int tSoul9Id = int.Parse(reader.ReadTab());
            int tSoul10Id = int.Parse(reader.ReadTab());
            int tSoul11Id = int.Parse(reader.ReadTab());
            int tSoul12Id = int.Parse(reader.ReadTab());

            starSoulIdList = new List<int>() { tSoul1Id, tSoul2Id, tSoul3Id, tSoul4Id, tSoul5Id, tSoul6Id, tSoul7Id, tSoul8Id, tSoul9Id, tSoul10Id, tSoul11Id, tSoul12Id };

            tStrLayerName = StringParse.MultiLanguageString(reader.ReadTab().Trim());
            tStrLayerIcon = reader.ReadTab();

            string temp = reader.ReadTab();
            // A cell of exactly "0" means there is no extra text and is stored as an empty string.
            // Any other value is kept as read.
            tAddStr = temp == "0" ? string.Empty : temp;
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroStarMapPro Error : " + e + "  " + text);
            throw;
        }
    }

    /// <summary>
    /// 根据id查找表格数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static List<HeroStarMapPro> GetHeroStarMapProListById(int id)
    {
        try
        {
            // Returns the stored list itself, so changes made by a caller affect every later
            // lookup.
            return DownLoadDataManager.Instance.mHSMProDic[id];
        }
        catch
        {
            throw new Exception(string.Format("HeroStarMapPro表中没有ID:{0}", id));
        }
    }

    public List<HeroStarLinePro> GetStarLineListByPosition(int position)
    {
        // Position is 1-based, so 1 to 6 are valid and any other value throws
        // ArgumentOutOfRangeException. The returned list is a fresh one built by HeroStarLinePro.
        int tStarLineId = starLineIdList[position - 1];

        return HeroStarLinePro.GetHeroStarLineProById(tStarLineId);
    }

    public List<HeroStarSoulPro> GetStarSoulListByPosition(int position)
    {
        // Valid positions are 1 to 12, and 12 reads the last soul id column.
        int tSoulId = starSoulIdList[position - 1];
        return HeroStarSoulPro.GetHeroStarSoulProListById(tSoulId);
    }

    /// <summary>
    /// 判断某一条力量线是否激活
    /// </summary>
    /// <param name="mapDic">已经激活的tempergroup字典</param>
    /// <param name="linePosition">力量线的现在是第几条力量线，这个是自己判断的，不是表里面的id，因为测试需要表格编企划乱改过</param>
    /// <returns></returns>
    public static bool IsActiveStarLineAtPosition(Dictionary<int, int> mapDic, int linePosition)
    {
        bool tIsActive = true;

        // A position outside 1 to 6 throws KeyNotFoundException here. Only the keys of mapDic are
        // checked, never its values.
        List<int> tList = lineBindSoulPositionDic[linePosition];

        for (int i = 0; i < tList.Count; i++)
        {
            if (!mapDic.ContainsKey(tList[i]))
            {
                tIsActive = false;
                break;
            }
        }

        return tIsActive;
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
