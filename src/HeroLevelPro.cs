/*
 * Parses one level row into the level, a factor, up to ten exercise ids and a rune count. The row
 * is keyed by the level unwrapped to a plain int.
 */
using UnityEngine;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// 等级配置表
/// </summary>
public class HeroLevelPro : IGetKey, IAutoLoad
{
    public ObscuredInt tLevel;     //等级
    public ObscuredFloat tFactor;   //系数
    public int tRunesNum;//祝福石数量
    public List<int> tTakeExerciseList = new List<int>();        //历练奖励列表

    /// <summary>
    /// Scans every key of DownLoadDataManager.Instance.mHeroLevelProDic on each access; nothing is
    /// cached.
    /// </summary>
    public static int GetMaxLevel
    {
        get
        {
            return DownLoadDataManager.Instance.mHeroLevelProDic.Keys.Max();
        }
    }

    public HeroLevelPro()
    {
    }

    public HeroLevelPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return (int)tLevel;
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
            tLevel = int.Parse(tab.ReadTab());
            // Stored in thousandths, so 1250 becomes 1.25.
            tFactor = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture) / 1000;
            int tType = 0;
            // Exactly ten columns are consumed and zero cells are dropped, so 5,0,7,0,… yields [5,
            // 7]. tRunesNum always comes from the column after these ten.
            for (int i = 0; i < 10; ++i)
            {
                tType = int.Parse(tab.ReadTab());
                if (tType != 0)
                {
                    tTakeExerciseList.Add(tType);
                }
            }

            tRunesNum = int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("HeroLevelPro Error : " + e + "  " + text);
            throw;
        }
    }
}
