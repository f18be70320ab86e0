/*
 * Parses one exploration config row in three parts. First come fixed scalar fields for costs,
 * level, color, star, camp and environment limits, timing and rewards. Next is a variable-length
 * block of up to three reward pairs, and tIsFight comes last. SetData also sets the BoolEnum cache
 * flags from the limit fields, so later checks can see which limits are active without reading the
 * raw values again. GetKey returns tExploreID.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
[LuaExportAttribute]
public class FollowerExplorePro : IGetKey, IAutoLoad
{
    public int tExploreID;                     //探索id
    public string tIcon;                   //图片
    public string tDesc;                   //描述
    public int tConsumeGold;               //普通探索消耗赏金
    public int tConsumeGoldTime;           //单次探索消耗赏金
    public int tExploreLv;                     //探索等级限制
    public int tExploreColor;                  //探索品阶限制
    public int tExploreStar;                   //探索星级限制
    public int tExploreGrade;                  //探索阵营限制
    public int tExploreEnvironment;            //探索环境限制
    public string tStrExploreGift;               //探索天赋
    public string tStrExploreProfession;         //探索职业
    public int tExploreHeroNum;                //探索角色数量
    public int tExploreExp;                    //额外经验
    public int tFactor;                        //战斗评分加权系数
    public int tExploreSecond;                 //探索时间(s)
    public int tExploreTimes;                  //探索事件次数
    public int tRewardID;                      //奖励标识
    public int tRewardFactor;                  //奖励倍率（%）
    public string tExploreName;                  //探索名称

    public string tStrPresonID;                  //抽取颜色
    public string tStrTaskAction;                //需求的动作
    public string tStrActionCount;               //需求动作总数
    public string tStrX;                         //事件X方向距离
    public string tStrFaceTo;                    //事件面向方向
    public string tStrTime;                      //战斗时间
    public string tStrTaskDoneBackground;        //事件背景
    public string tStrTaskBackground;            //事件背景
    public string tStrTaskChoeseBackground;      //战斗背景

    /// <summary>
    /// SetData only ever sets a flag to BOOL_TRUE, when its limit is active. An inactive limit
    /// leaves the flag at its prior value, which is the default on a new object.
    /// </summary>
    public BoolEnum mExploreLvBool;            //探索查询的缓存
    public BoolEnum mExploreGiftBool;          //探索查询的缓存
    public BoolEnum mExploreColorBool;         //探索查询的缓存
    public BoolEnum mExploreStarBool;          //探索查询的缓存
    public BoolEnum mExploreGradeBool;         //探索查询的缓存
    public BoolEnum mStrExploreProfessionBool; //探索查询的缓存
    public BoolEnum mExploreEnvironmentBool;   //探索查询的缓存
    /// <summary>
    /// Filled with up to three money/id pairs by SetData, which clears it just before reading them
    /// so a reparse does not append to the old entries.
    /// </summary>
    public List<GloadRaskClass> gloadRaskList = new List<GloadRaskClass>();
    public List<int> tGiftList = new List<int>();
    public int tIsFight;   //是否战斗

    public FollowerExplorePro(string text)
    {
        SetData(text);
    }

    public FollowerExplorePro()
    {
    }

    public object GetKey()
    {
        return tExploreID;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        var reader = new CustomStringReader(text);
        try
        {
            tExploreID = int.Parse(reader.ReadTab());
            tIcon = reader.ReadTab();
            tDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tConsumeGold = int.Parse(reader.ReadTab());
            tConsumeGoldTime = int.Parse(reader.ReadTab());
            tExploreLv = int.Parse(reader.ReadTab());
            tExploreColor = int.Parse(reader.ReadTab());
            tExploreStar = int.Parse(reader.ReadTab());
            tExploreGrade = int.Parse(reader.ReadTab());
            tExploreEnvironment = int.Parse(reader.ReadTab());
            // Gift and profession limits stay as raw strings; the flags below treat only the exact
            // string "0" as no limit.
            tStrExploreGift = reader.ReadTab();
            tStrExploreProfession = reader.ReadTab();

            tExploreHeroNum = int.Parse(reader.ReadTab());
            tExploreExp = int.Parse(reader.ReadTab());
            tFactor = int.Parse(reader.ReadTab());
            tExploreSecond = int.Parse(reader.ReadTab());
            tExploreTimes = int.Parse(reader.ReadTab());
            tRewardID = int.Parse(reader.ReadTab());
            tRewardFactor = int.Parse(reader.ReadTab());
            
            tExploreName = StringParse.MultiLanguageString(reader.ReadTab());
          
            tStrPresonID = reader.ReadTab();
            tStrTaskAction = reader.ReadTab();
            tStrActionCount = reader.ReadTab();
            tStrX = reader.ReadTab();
            tStrFaceTo = reader.ReadTab();
            tStrTime = reader.ReadTab();
            tStrTaskDoneBackground = reader.ReadTab();
            tStrTaskBackground = reader.ReadTab();
            tStrTaskChoeseBackground = reader.ReadTab();
            
            gloadRaskList.Clear();
            // Each of the three slots reads a money field. When that field is "0" the slot uses
            // one field; otherwise the next field is its id. Example: fields 50, 7, 0, 30, 9, 1
            // give pairs (50,7) and (30,9), skip the middle slot, and leave 1 for tIsFight.
            for (int i = 0; i < 3; i++)
            {
                string GlabeMoney = reader.ReadTab();
                // Only the exact string "0" skips a slot; an empty field or "00" counts as an
                // entry and consumes an id field.
                if (GlabeMoney != "0")
                {
                    string GlabeId = reader.ReadTab();
                    gloadRaskList.Add(new GloadRaskClass(GlabeMoney, GlabeId));
                }
            }
            
            // Numeric limits count as active only when greater than zero, so zero or a negative
            // value leaves the flag untouched.
            if (tExploreLv > 0)
            {
                mExploreLvBool = BoolEnum.BOOL_TRUE;
            }

            if (tStrExploreGift != "0")
            {
                mExploreGiftBool = BoolEnum.BOOL_TRUE;
            }

            if (tExploreColor > 0)
            {
                mExploreColorBool = BoolEnum.BOOL_TRUE;
            }

            if (tExploreStar > 0)
            {
                mExploreStarBool = BoolEnum.BOOL_TRUE;
            }

            if (tExploreGrade > 0)
            {
                mExploreGradeBool = BoolEnum.BOOL_TRUE;
            }

            if (tStrExploreProfession != "0")
            {
                mStrExploreProfessionBool = BoolEnum.BOOL_TRUE;
            }

            if (tExploreEnvironment > 0)
            {
                mExploreEnvironmentBool = BoolEnum.BOOL_TRUE;
            }
            
            // Read after the reward block, so which field it takes depends on how many of the
            // three slots were non-zero.
            tIsFight = int.Parse(reader.ReadTab());
            
        }
        catch (Exception e)
        {
            // Logs the whole line and rethrows; scalar fields, flags and gloadRaskList entries
            // already written before the failure keep their new contents.
            Debuger.LogError("FollowerExplorePro Error : " + e + "  " + text);
            throw;
        }
    }
}
