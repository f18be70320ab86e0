/*
 * Fate configuration. HeroFatePro parses a row into three parts: a numerically sorted hero-id key,
 * one HeroFateInfo per attribute position and one HeroFateNeedInfo per required hero.
 * HeroFateNeedInfo.JudgeFateActivity tests one requirement against the player's owned heroes. The
 * '|' separated columns are matched by position, so the parallel columns of a row must line up
 * entry for entry.
 */
using System;
using System.Collections.Generic;
[LuaExport]
/// <summary>
/// 缘份静态表
/// </summary>
public class HeroFateConditon
{
    /// <summary>
    /// These values stay 0 when HeroCombineFatePro finds no entry for this hero in the matching
    /// requirement column.
    /// </summary>
    public int mHeroProId;
    public int mGrade;
    public int mColor;
    public int mStar;
}

[LuaExport]
public class HeroFatePro : IGetKey, IAutoLoad
{
    public int tFateId;//缘分buff的编号__主键
    public string[] tStrNeedHeroProId;//判定缘份需要的武将PROID
    public string[] tStrAttId;//加成缘份的属性编号
    public string[] tStrAttValue;//加成缘份的数值
    public string[] tStrAttFactor;//属性计算系数
    public string[] tStrTargetId;//加成作用的目标  0 前场武将， 1 后场武将， 2 本方全体， 3 与object类型相同的攻击目标（目标武将，炸弹等物体）， 4 玩家关卡对方第一阵营， 5 玩家关卡对方第二阵营
    public int tIfFightEffect;//出现战斗中字样  1 出现   0不出现
    public int tShowWeight;//缘份排列优先级   权重越高的缘分越靠前
    public string tDec;//描述

    public string[] tNeedStarStr;
    public string[] tNeedColorStr;
    public string[] tNeedGradeStr;
    /// <summary>
    /// Holds the needed hero ids sorted as numbers and joined with '|', so rows naming the same
    /// heroes in any order share one key.
    /// </summary>
    public string heroProIdKey;
    public List<string> needHeroIdList = new List<string>();
    public List<HeroFateInfo> mHeroFateInfoList = new List<HeroFateInfo>();
    public List<HeroFateNeedInfo> mFateNeedInfoList = new List<HeroFateNeedInfo>();
    public HeroFatePro()
    { }

    public HeroFatePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tFateId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tFateId = int.Parse(reader.ReadTab());//缘分buff的编号__主键
            string tempStr = reader.ReadTab();
            tStrNeedHeroProId = tempStr.Split('|');//判定缘份需要的武将PROID
            needHeroIdList.Clear();
            for (int i = 0; i < tStrNeedHeroProId.Length; i++)
            {
                string heroId = tStrNeedHeroProId[i];
                needHeroIdList.Add(heroId);
            }
            // Compares as integers rather than strings, so "12|3|7" sorts to 3, 7, 12 instead of
            // 12, 3, 7. A non-numeric id throws during the sort and fails the row.
            needHeroIdList.Sort( delegate( string o, string oo)
            {
                if (int.Parse(o) < int.Parse(oo))
                {
                    return -1;
                }
                return int.Parse(o) > int.Parse(oo) ? 1 : 0;
            });
            // For the example above, heroProIdKey becomes "3|7|12".
            heroProIdKey = string.Join("|", needHeroIdList.ToArray());

            tStrAttId = reader.ReadTab().Split('|');//加成缘份的属性编号
            tStrAttValue = reader.ReadTab().Split('|');//加成缘份的数值
            tStrAttFactor = reader.ReadTab().Split('|');//属性计算系数
            tStrTargetId = reader.ReadTab().Split('|');//加成作用的目标  0 前场武将， 1 后场武将， 2 本方全体， 3 与object类型相同的攻击目标（目标武将，炸弹等物体）， 4 玩家关卡对方第一阵营， 5 玩家关卡对方第二阵营
            tIfFightEffect = int.Parse(reader.ReadTab());//出现战斗中字样  1 出现   0不出现
            tShowWeight = int.Parse(reader.ReadTab());//缘份排列优先级   权重越高的缘分越靠前
            tDec = StringParse.MultiLanguageString(reader.ReadTab());//描述
            tNeedStarStr = reader.ReadTab().Split('|');
            tNeedColorStr = reader.ReadTab().Split('|');
            tNeedGradeStr = reader.ReadTab().Split('|');
            mHeroFateInfoList.Clear();
            // Walks the attribute-id entries, so the value, factor and target columns need at
            // least as many entries. Attributes "1|2", values "50|80", factors "0|0" and targets
            // "2|2" give two HeroFateInfo entries, each carrying this fate's id and description.
            for (int i = 0; i < tStrAttId.Length; i++)
            {
                int strNumAttId = int.Parse(tStrAttId[i]);
                int strNumAttValue = int.Parse(tStrAttValue[i]);
                int strNumAttFactor = int.Parse(tStrAttFactor[i]);
                int strNumTargetId = int.Parse(tStrTargetId[i]);
                HeroFateInfo info = new HeroFateInfo(tFateId, strNumAttId, strNumAttValue, strNumAttFactor, strNumTargetId, tDec);
                mHeroFateInfoList.Add(info);
            }
            mFateNeedInfoList.Clear();
            // The loop is driven by the star column's length. Each position i takes the hero id,
            // color and grade from position i of their columns, so those columns need at least as
            // many entries.
            for (int i = 0; i < tNeedStarStr.Length; i++)
            {
                int starNum = int.Parse(tStrNeedHeroProId[i]);
                int needStar = int.Parse(tNeedStarStr[i]);
                int needColor = int.Parse(tNeedColorStr[i]);
                int needGrade = int.Parse(tNeedGradeStr[i]);
                HeroFateNeedInfo info = new HeroFateNeedInfo(starNum, needStar, needColor, needGrade);
                mFateNeedInfoList.Add(info);
            }
        }
        catch (Exception ex)
        {
            Debuger.LogError("HeroFatePro Error : " + ex + "  " + text);
            throw;
        }
    }
}
//fateId-buffId
[LuaExport]
public class HeroFateInfo
{
    public int tFateId;
    public int strAttId;
    public int strAttValue;
    public int strAttFactor;
    public int strTargetId;
    public string tDec;
    public HeroFateInfo(int tFateId, int strAttId, int strAttValue, int strAttFactor, int strTargetId, string tDec)
    {
        this.tFateId = tFateId;
        this.strAttId = strAttId;
        this.strAttValue = strAttValue;
        this.strAttFactor = strAttFactor;
        this.strTargetId = strTargetId;
        this.tDec = tDec;
    }
}

/// <summary>
/// The requirement for one hero in a fate: the player must own heroProId, with star level, grade
/// and color each at least the given minimum.
/// </summary>
public class HeroFateNeedInfo
{
    public int heroProId;
    public int needStar;
    public int needColor;
    public int needGrade;
    public HeroFateNeedInfo(int heroProId, int needStar, int needColor, int needGrade)
    {
        this.heroProId = heroProId;
        this.needStar = needStar;
        this.needColor = needColor;
        this.needGrade = needGrade;
    }

    /// <summary>
    /// Returns true only when the player's hero map holds heroProId and that hero's mStarLv, mGrade
    /// and mColor each reach their minimum. Equal values pass, so needStar 3 against a 3-star hero
    /// is met. The parameters run star, grade, color, unlike the constructor's star, color, grade.
    /// </summary>
    public static bool JudgeFateActivity(int heroProId, int needStar, int needGrade, int needColor)
    {
        // Reads the current user's heroes, keyed by hero proId, from UserDataManager. A hero the
        // player lacks fails at once.
        Dictionary<int, HeroData> heroDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroProIdMap;
        if (!heroDic.ContainsKey(heroProId))
        {
            return false;
        }
        HeroData tHero = heroDic[heroProId];
        
        if (tHero.mStarLv < needStar)
        {
            return false;
        }
        if (tHero.mGrade < needGrade)
        {
            return false;
        }
        if (tHero.mColor < needColor)
        {
            return false;
        }
        return true;
    }

}
