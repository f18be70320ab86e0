/*
 * Holds one side's fight state: its teams, plunder data, living and all units, talent effects, and
 * hero data indexed by profession.
 */
using System.Collections.Generic;

public class FightCamp
{
    #region 数据
    public int camp;
    public int maxGateLevel;
    public FightTeam buildTeam;
    public int buildMaxLife;
    public List<FightTeam> fightTeamList = new List<FightTeam>();
    public List<List<int>> plunderList = new List<List<int>>();
    public List<FightPersonController> liveList = new List<FightPersonController>();
    public List<FightPersonController> personList = new List<FightPersonController>();
    public Dictionary<int, List<FightTalentEffectPro>> talentDic = new Dictionary<int, List<FightTalentEffectPro>>();
    #endregion
    #region 按职业分类对英雄进行存储，在英雄放主动技能的时候，优先取出ai值为一的英雄；每次筛选都清理一次数据
    public List<FightHeroData> allFightHeroDataList = new List<FightHeroData>();
    public Dictionary<int, List<FightHeroData>> professionFightHeroDataDic = new Dictionary<int, List<FightHeroData>>();
    #endregion

    public FightCamp(int camp)
    {
        this.camp = camp;

        // Profession keys 1 to 6 are created up front so lookups by those professions always find
        // a list.
        professionFightHeroDataDic[1] = new List<FightHeroData>();
        professionFightHeroDataDic[2] = new List<FightHeroData>();
        professionFightHeroDataDic[3] = new List<FightHeroData>();
        professionFightHeroDataDic[4] = new List<FightHeroData>();
        professionFightHeroDataDic[5] = new List<FightHeroData>();
        professionFightHeroDataDic[6] = new List<FightHeroData>();
    }
    /// <summary>
    /// The new team's index is the current team count and the team is not added here, so the caller
    /// must add it to fightTeamList or the next call reuses that index.
    /// </summary>
    public FightTeam AddFightTeamList()
    {
        FightTeam fightTeam = new FightTeam(fightTeamList.Count, this);
        return fightTeam;
    }
}
