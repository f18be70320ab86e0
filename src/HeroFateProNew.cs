/*
 * Parses two more fate-table layouts, both keyed on tFateId and both logging failures under the
 * HeroFatePro label. HeroCombineFatePro turns a row into a sorted hero-id key, per-hero
 * HeroFateConditon requirements and an attribute map of AttConfigue entries. It then registers
 * itself under each target id in DownLoadDataManager.Instance.mNeedHeroFateProMap, so parsing a
 * row changes that shared map. HeroNewFatePro follows HeroFatePro's layout and builds HeroFateInfo
 * and HeroFateNeedInfo lists, except that every HeroFateInfo gets target 0.
 */
using System;
using System.Collections.Generic;

[LuaExport]
public class HeroCombineFatePro : IGetKey, IAutoLoad
{
    public int tFateId;                               //缘分buff的编号
    public string[] tStrNeedHeroProId;                //判定缘份需要的武将profileID
    public string[] tStrAttId;                        //加成缘份的属性编号
    public string[] tStrAttValue;                     //加成缘份的数值
    public string[] tStrAttFactor;                    //属性计算系数
    public string[] tStrTargetId;                     //加成作用的目标
    public int tIfFightEffect;                        //出现战斗中字样  1 出现   0不出现
    public int tShowWeight;                           //缘份排列优先级   权重越高的缘分越靠前
    public string tDec;                               //描述
    public string heroProIdKey;
    public List<string> needHeroIdList = new List<string>();
    public List<HeroFateInfo> mHeroFateInfoList = new List<HeroFateInfo>();
    /// <summary>
    /// Holds one condition per needed hero, built by position from the hero column and the three
    /// requirement columns.
    /// </summary>
    public List<HeroFateConditon> tHeroFateConditonVec = new List<HeroFateConditon>();
    /// <summary>
    /// Keyed by attribute id. If a row repeats an attribute id, the later position overwrites the
    /// earlier one: ids "5|5" with values "10|20" keep only the value 20.
    /// </summary>
    public Dictionary<int, AttConfigue> mAttConfigueMap = new Dictionary<int, AttConfigue>();

    public HeroCombineFatePro()
    { }

    public HeroCombineFatePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tFateId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns before anything is registered in the shared target map.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tFateId = int.Parse(reader.ReadTab());                      //缘分buff的编号__主键
            string tempStr = reader.ReadTab();
            tStrNeedHeroProId = tempStr.Split('|');                     //判定缘份需要的武将PROID
            needHeroIdList.Clear();
            for (int i = 0; i < tStrNeedHeroProId.Length; i++)
            {
                string heroId = tStrNeedHeroProId[i];
                needHeroIdList.Add(heroId);
            }

            // Uses numeric comparison, so "20|4" becomes 4, 20 and heroProIdKey is "4|20". A
            // non-numeric id throws during the sort and fails the row.
            needHeroIdList.Sort(delegate(string o, string oo)
            {
                if (int.Parse(o) < int.Parse(oo))
                {
                    return -1;
                }
                return int.Parse(o) > int.Parse(oo) ? 1 : 0;
            });
            heroProIdKey = string.Join("|", needHeroIdList.ToArray());
            
            tStrAttId = reader.ReadTab().Split('|');                    //加成缘份的属性编号
            tStrAttValue = reader.ReadTab().Split('|');                 //加成缘份的数值
            tStrAttFactor = reader.ReadTab().Split('|');                //属性计算系数
            tStrTargetId = reader.ReadTab().Split('|');                 //加成作用的目标  0 前场武将， 1 后场武将， 2 本方全体， 3 与object类型相同的攻击目标（目标武将，炸弹等物体）， 4 玩家关卡对方第一阵营， 5 玩家关卡对方第二阵营
            tIfFightEffect = int.Parse(reader.ReadTab());               //出现战斗中字样  1 出现   0不出现
            tShowWeight = int.Parse(reader.ReadTab());                  //缘份排列优先级   权重越高的缘分越靠前
            tDec = StringParse.MultiLanguageString(reader.ReadTab());   //描述

            // The three requirement columns are read in grade, color, star column order. A cell of
            // exactly "0" means no requirement and leaves the array split from it null.
            string needGrade = reader.ReadTab();
            string needColor = reader.ReadTab();
            string needStar = reader.ReadTab();

            mHeroFateInfoList.Clear();

            string[] proIdArray = null;
            string[] gradeArray = null;
            string[] colorArray = null;
            string[] starArray = null;

            // A hero column of exactly "0" means no hero conditions, so the loop below adds none,
            // although heroProIdKey above is still "0".
            if (tempStr != "0")
            {
                proIdArray = tempStr.Split('|');
            }
            if (needStar != "0")
            {
                gradeArray = needStar.Split('|');
            }
            if (needColor != "0")
            {
                colorArray = needColor.Split('|');
            }
            if (needGrade != "0")
            {
                starArray = needGrade.Split('|');
            }
            
            // Each needed hero gets one condition. A requirement column that is "0", or shorter
            // than the hero column, leaves the remaining fields at 0. Heroes "101|102" with color
            // "3" give 101 with color 3 and 102 with color 0.
            for (int i = 0; proIdArray != null && i < proIdArray.Length; i++)
            {
                HeroFateConditon temp = new HeroFateConditon();
                temp.mHeroProId = int.Parse(proIdArray[i]);
                if (gradeArray != null && gradeArray.Length > i)
                {
                    temp.mGrade = int.Parse(gradeArray[i]);
                }

                if (colorArray != null && colorArray.Length > i)
                {
                    temp.mColor = int.Parse(colorArray[i]);
                }

                if (starArray != null && starArray.Length > i)
                {
                    temp.mStar = int.Parse(starArray[i]);
                }
                tHeroFateConditonVec.Add(temp);
            }

            // Walks the attribute ids, so the value and factor columns need at least as many
            // entries, each parsed as an int.
            for (int i = 0; i < tStrAttId.Length; i++)
            {
                AttConfigue tAttConfigue = new AttConfigue(int.Parse(tStrAttId[i]), int.Parse(tStrAttValue[i]), int.Parse(tStrAttFactor[i]));
                mAttConfigueMap[tAttConfigue.tAttId] = tAttConfigue;
            }
            // A shared map from target id to every combined fate that affects it. This row appends
            // itself only after its conditions and attributes have parsed without error.
            Dictionary<int, List<HeroCombineFatePro>> needFateMap = DownLoadDataManager.Instance.mNeedHeroFateProMap;
            List<HeroCombineFatePro> tempList = null;
            //缘分ID是目标武将，并且满足配置条件，就加成到各个Target上面
            for (int i = 0; i < tStrTargetId.Length; i++)
            {
                int targetId = int.Parse(tStrTargetId[i]);
                if (needFateMap.ContainsKey(targetId))
                {
                    tempList = needFateMap[targetId];
                }
                else
                {
                    tempList = new List<HeroCombineFatePro>();
                    needFateMap[targetId] = tempList;
                }
                // A target listed twice in the row, such as "2|2", puts this fate into that
                // target's list twice.
                tempList.Add(this);
            }
            
        }
        catch (Exception ex)
        {
            Debuger.LogError("HeroFatePro Error : " + ex + "  " + text);
            throw;
        }
    }
}
/// <summary>
/// Uses the same row layout and parsing as HeroFatePro and keeps the hero requirements as
/// HeroFateNeedInfo entries. The target column is only split and stored, never parsed.
/// </summary>
public class HeroNewFatePro : IGetKey, IAutoLoad
{
    public int tFateId;                                               //缘分buff的编号
    public string[] tStrNeedHeroProId;                                //判定缘份需要的武将PROID
    public string[] tStrAttId;                                        //加成缘份的属性编号
    public string[] tStrAttValue;                                     //加成缘份的数值
    public string[] tStrAttFactor;                                    //属性计算系数
    public string[] tStrTargetId;                                     //加成作用的目标  0 前场武将， 1 后场武将， 2 本方全体， 3 与object类型相同的攻击目标（目标武将，炸弹等物体）， 4 玩家关卡对方第一阵营， 5 玩家关卡对方第二阵营
    public int tIfFightEffect;                                        //出现战斗中字样  1 出现   0不出现
    public int tShowWeight;                                           //缘份排列优先级   权重越高的缘分越靠前
    public string tDec;                                               //描述

    public string[] tNeedStarStr;
    public string[] tNeedColorStr;
    public string[] tNeedGradeStr;
    public string heroProIdKey;
    public List<string> needHeroIdList = new List<string>();
    public List<HeroFateInfo> mHeroFateInfoList = new List<HeroFateInfo>();
    public List<HeroFateNeedInfo> mFateNeedInfoList = new List<HeroFateNeedInfo>();
    public HeroNewFatePro()
    { }

    public HeroNewFatePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tFateId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns early, and the lists stay as they were.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tFateId = int.Parse(reader.ReadTab());                      //缘分buff的编号__主键
            string tempStr = reader.ReadTab();
            tStrNeedHeroProId = tempStr.Split('|');                     //判定缘份需要的武将PROID
            needHeroIdList.Clear();
            for (int i = 0; i < tStrNeedHeroProId.Length; i++)
            {
                string heroId = tStrNeedHeroProId[i];
                needHeroIdList.Add(heroId);
            }

            // The numeric sort makes the key independent of the order the heroes are listed in:
            // "9|2" and "2|9" both give "2|9".
            needHeroIdList.Sort(delegate(string o, string oo)
            {
                if (int.Parse(o) < int.Parse(oo))
                {
                    return -1;
                }
                return int.Parse(o) > int.Parse(oo) ? 1 : 0;
            });
            heroProIdKey = string.Join("|", needHeroIdList.ToArray());

            tStrAttId = reader.ReadTab().Split('|');                    //加成缘份的属性编号
            tStrAttValue = reader.ReadTab().Split('|');                 //加成缘份的数值
            tStrAttFactor = reader.ReadTab().Split('|');                //属性计算系数
            tStrTargetId = reader.ReadTab().Split('|');                 //加成作用的目标  0 前场武将， 1 后场武将， 2 本方全体， 3 与object类型相同的攻击目标（目标武将，炸弹等物体）， 4 玩家关卡对方第一阵营， 5 玩家关卡对方第二阵营
            tIfFightEffect = int.Parse(reader.ReadTab());               //出现战斗中字样  1 出现   0不出现
            tShowWeight = int.Parse(reader.ReadTab());                  //缘份排列优先级   权重越高的缘分越靠前
            tDec = StringParse.MultiLanguageString(reader.ReadTab());   //描述
            tNeedStarStr = reader.ReadTab().Split('|');
            tNeedColorStr = reader.ReadTab().Split('|');
            tNeedGradeStr = reader.ReadTab().Split('|');
            mHeroFateInfoList.Clear();
            // Driven by the attribute ids, so the value and factor columns need at least as many
            // entries.
            for (int i = 0; i < tStrAttId.Length; i++)
            {
                int strNumAttId = int.Parse(tStrAttId[i]);
                int strNumAttValue = int.Parse(tStrAttValue[i]);
                int strNumAttFactor = int.Parse(tStrAttFactor[i]);
                // The target argument here is always 0, whatever tStrTargetId holds.
                HeroFateInfo info = new HeroFateInfo(tFateId, strNumAttId, strNumAttValue, strNumAttFactor, 0, tDec);
                mHeroFateInfoList.Add(info);
            }
            mFateNeedInfoList.Clear();
            // Driven by the star column, so the hero, color and grade columns need at least as
            // many entries, and position i of each describes the same hero.
            for (int i = 0; i < tNeedStarStr.Length; i++)
            {
                // starNum is the hero id at position i, and it becomes heroProId.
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
