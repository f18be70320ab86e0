/*
 * Parses one reward-hero row of five integer columns keyed by tHeroRewardId, and resolves a color
 * icon through the star level.
 */
using UnityEngine;

/// <summary>
/// 奖励英雄表
/// </summary>
public class RewardHeroPro : IGetKey, IAutoLoad
{
    public int tHeroRewardId;  //编号
    public int tHeroProId;     //英雄编号
    public int tStarLv;        //星阶等级
    public int tColor;         //颜色【用于兼容服务器，战灵id生成规则使用】
    public int tGrade;         //阶数【用于兼容服务器，战灵id生成规则使用】

    public RewardHeroPro()
    {
    }

    public RewardHeroPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tHeroRewardId;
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
            tHeroRewardId = int.Parse(tab.ReadTab());
            tHeroProId = int.Parse(tab.ReadTab());
            tStarLv = int.Parse(tab.ReadTab());
            tColor = int.Parse(tab.ReadTab());
            tGrade = int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("RewardHeroPro Error : " + e + "  " + text);
            throw;
        }
    }

    public string GetColorIcon()
    {
        // Looks up HeroStarsPro by tStarLv. When that lookup returns null, the method returns an
        // empty string instead of null, so callers can use the result directly without a check.
        HeroStarsPro tHeroStarsPro = HeroStarsPro.GetHeroStarsProByStarLv(tStarLv);
        if (tHeroStarsPro != null)
        {
            return tHeroStarsPro.GetColorIcon();
        }
        else
        {
            return string.Empty;
        }
    }
}
