/*
 * Turns one gate row into a CommonGatePro, filling fields strictly in column order. It builds four
 * CommonGateInfo entries for the monster slots and then stamps each with the row's monster-frame
 * value. Text columns go through StringParse.MultiLanguageString, multipliers are divided by 1000,
 * and the "|" and "+" columns are expanded into integer lists. Any parse failure is logged
 * together with the whole row and rethrown to the caller.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;


public class CommonGatePro : IGetKey, IAutoLoad
{
    public int tId;              //编号ID  
    public string tName;         //名称
    public int tDifficulty;     //难度
    public int tChapterId;    //章节
    public int tType;    //标签
    public int tNeedLv;    //等级
    public int tDailyCount;    //次数
    public int tCostStrength;   //消耗体力
    public int tEliteBeforeCommonGateId;  //先前精英关卡
    public int tBeforeCommonGateId;   //先前关卡
    /// <summary>
    /// Filled from a "|" separated column; pieces equal to "0" are dropped.
    /// </summary>
    public List<int> tAfterCommonGateIdList = new List<int>();    //后续关卡【包含精英关卡与普通关卡】
    public int tExp;    //掉落经验
    public int tCoin;    //掉落铜钱
    public int tFirstRewards;    //首次奖励
    public int tRewards;  //掉落奖励
    public int tMapId;  //战斗背景编号
    public List<int> tGatesList = new List<int>(); //怪兽列表
    public float tLife;   //生命修正
    public float tPAttack;   //物理攻击
    public float tMAttack;   //魔法攻击
    public float tPDefence;   //物理抗性
    public float tMDefence;   //魔法抗性
    public int tGameTime;   //战斗时间[秒]
    public int tRandomRewardIn;   //掉落物编号
    public string tPrefab;   //怪兽组合
    public int tX;   //场景X坐标
    public int tY;  //场景Y坐标
    /// <summary>
    /// After a successful parse this holds exactly four entries, one per monster id and boss flag
    /// pair.
    /// </summary>
    public List<CommonGateInfo> mCommonGateInfoList = new List<CommonGateInfo>();    //主角
    public int tResetCostId;   //挑战次数编号
    public string tChapterPic;   //章节图片
    public string tChapterNameId;   //章节名称
    public string tChapterDescribe;   //章节描述
    public string tChapterNumDescrib;   //章节数量描述
    public string tChapterNum;   //章节数量
    public string tGateBossPicId;   //章节怪物图片
    public string tGateBgPicId;   //章节背景图
    public int tFrontStory;   //前置剧情
    public int tAfterStory;   //后置剧情
    public int tChapterRewardId;   //章节奖励
    public int tBackGroundMusic;   //战斗背景音乐编号
    public int tFightNpcPos;
    public string tMonsterFrame;
    public string tBigBoss;
    public int npc;   //表现人物

    public float tUserAttack;   //用户攻击

    public CommonGatePro(string text)
    {
        SetData(text);
    }

    public CommonGatePro()
    {
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);
        try
        {
            // Each ReadTab call moves on to the next column, so adding or removing a read shifts
            // every field after it.
            tId = int.Parse(tab.ReadTab().Trim());
            tName = StringParse.MultiLanguageString(tab.ReadTab());
            tDifficulty = int.Parse(tab.ReadTab());
            tChapterId = int.Parse(tab.ReadTab());
            tType = int.Parse(tab.ReadTab());
            tNeedLv = int.Parse(tab.ReadTab());
            tDailyCount = int.Parse(tab.ReadTab());
            tCostStrength = int.Parse(tab.ReadTab());
            tEliteBeforeCommonGateId = int.Parse(tab.ReadTab());
            tBeforeCommonGateId = int.Parse(tab.ReadTab());
            // "1003|0|1005" yields [1003, 1005] and a lone "0" yields an empty list. An empty cell
            // splits to "", which reaches int.Parse and throws.
            string[] tNextArray = tab.ReadTab().Split('|');
            foreach (string temp in tNextArray)
            {
                if (temp != "0")
                {
                    tAfterCommonGateIdList.Add(int.Parse(temp));
                }
            }

            tExp = int.Parse(tab.ReadTab());
            tCoin = int.Parse(tab.ReadTab());
            tFirstRewards = int.Parse(tab.ReadTab());
            tRewards = int.Parse(tab.ReadTab());
            tMapId = int.Parse(tab.ReadTab());

            // Only the first piece is tested against "0". "0" means no monsters, "12+7" yields
            // [12, 7], and "0+7" also yields nothing.
            string[] tMonsters = tab.ReadTab().Trim().Split('+');
            if (tMonsters[0] != "0")
            {
                foreach (string temp in tMonsters)
                {
                    tGatesList.Add(int.Parse(temp));
                }
            }

            // The five stat multipliers are stored in thousandths, so 1200 becomes 1.2.
            tLife = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture)/1000;
            tPAttack = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture)/1000;
            tMAttack = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture)/1000;
            tPDefence = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture)/1000;
            tMDefence = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture)/1000;
            tGameTime = int.Parse(tab.ReadTab());
            tRandomRewardIn = int.Parse(tab.ReadTab());

            //角色部分
            tab.ReadTab();

            // The column just before this one is read and discarded, so the prefab comes from the
            // next column.
            tPrefab = tab.ReadTab();
            tX = int.Parse(tab.ReadTab());
            tY = int.Parse(tab.ReadTab());

            // Clearing first keeps the count at four if SetData runs again on the same object.
            mCommonGateInfoList.Clear();
            CommonGateInfo info = null;

            for (int i = 0; i < 4; i++)
            {
                int monsterId = int.Parse(tab.ReadTab());
                // Only a value of exactly 1 marks a boss; 0, 2 or any other number gives false.
                bool isBoss = int.Parse(tab.ReadTab()) == 1 ? true : false;
                info = new CommonGateInfo(monsterId, isBoss);
                mCommonGateInfoList.Add(info);
            }

            tResetCostId = int.Parse(tab.ReadTab());
            tChapterPic = tab.ReadTab().Trim();

            tChapterNameId = StringParse.MultiLanguageString(tab.ReadTab());
            tChapterDescribe = StringParse.MultiLanguageString(tab.ReadTab());
            tChapterNumDescrib = tab.ReadTab().Trim();
            tChapterNum = StringParse.MultiLanguageString(tab.ReadTab());
            tGateBossPicId = tab.ReadTab().Trim();
            tGateBgPicId = tab.ReadTab().Trim();
            tFrontStory = int.Parse(tab.ReadTab());
            tAfterStory = int.Parse(tab.ReadTab());
            tChapterRewardId = int.Parse(tab.ReadTab());
            tBackGroundMusic = int.Parse(tab.ReadTab());
            tFightNpcPos = int.Parse(tab.ReadTab());
            tMonsterFrame = tab.ReadTab();
            tBigBoss = tab.ReadTab();

            // This must run after tMonsterFrame is read, because the CommonGateInfo objects were
            // created earlier without a frame.
            foreach (CommonGateInfo temp in mCommonGateInfoList)
            {
                temp.monsterFrame = tMonsterFrame;
            }

            npc = int.Parse(tab.ReadTab());

            // Thousandths again: 500 becomes 0.5.
            tUserAttack = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture)*1.0f/1000;
        }
        catch (System.Exception e)
        {
            Debuger.LogError("CommonGatePro Type Error : " + e + "  " + text);
            throw;
        }
    }
}

/// <summary>
/// Per-slot record holding a monster id, a boss flag and the frame string copied in from the owning
/// gate row.
/// </summary>
public class CommonGateInfo
{
    public int monsterId;
    public bool isBoss;
    public string monsterFrame;

    public CommonGateInfo()
    {
    }

    public CommonGateInfo(int i, bool j)
    {
        monsterId = i;
        isBoss = j;
    }
}
