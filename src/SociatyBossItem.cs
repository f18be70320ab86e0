/*
 * Shows one league boss card. SetData takes the first monster of troop 1 as the boss. It loads its
 * Spine model asynchronously, fills the name and level, and converts today's configured open and
 * close times to epoch values. From those it sets the lock, status text, HP bar, special mark and
 * reward or defeat mark. JudgeOpenTime uses the stored times and the player's position to choose
 * the status text. IsDead and IsGotReward derive the card's state from the monster HP and the
 * daily activity flags.
 */
using UnityEngine;

/// <summary>
/// @Date: 2017-7-28 17:07:24
/// @Filename: SociatyBossItem.cs
/// @Description: 社团Boss单个Item
/// </summary>
public class SociatyBossItem : HotFixBridge
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel unopenLabel;  // 状态显示
    public GameObject defeatMark;  // 已击杀
    public UISlider hpSlider;
    public UILabel hpPercentLabel;
    public GameObject specialMark;
    public GameObject rewardBox;
    public GameObject lockObj;
    public GameObject bossPos;
    public LeagueBossPositionEnum mPos;
    public LeagueBoss mBoss;
    public MonsterData mMonster;

    LeagueBossPro bossPro;
    GameObject bossMod;

    int bossStartTime;
    int bossEndTime;

    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData(LeagueBossPositionEnum pos, LeagueBoss boss)
    {
        if (UseLua<LeagueBossPositionEnum, LeagueBoss>("SetData", pos, boss)) return;

        mPos = pos;
        mBoss = boss;
        // This monster's tHp and tStarHp drive the HP bar and IsDead.
        mMonster = boss.mBossMonsterTroopDataMap[1].mMonsterDataList[0];
        MonsterPro monsterPro = mMonster.mMonsterPro;

        bossPro = DownLoadDataManager.Instance.mLeagueBossProDic[boss.tLeagueBossId];

        // The previous model is destroyed before a new one is requested. The new model is assigned
        // only when the load callback runs.
        if (bossMod != null)
            GameObject.Destroy(bossMod);
        CreateMonster(monsterPro.ModelName);
        nameLabel.text = monsterPro.GetName();
        levelLabel.text = string.Format(LabelDescManager.GetStr("Sociaty_Boss_LevelLab"), bossPro.tLeagueLv);

        var configueDic = DownLoadDataManager.Instance.mLeagueConfigueProDic;
        string timeStr;
        timeStr = configueDic[LeagueConEnum.LEAGUE_CON_BOSS_OPEN_TIME_STR].tStrLeagueValue;
        // The colons are removed and 00 is appended as seconds, so a value written as 20:30
        // becomes 203000 before conversion to an epoch for the current day.
        bossStartTime = TimeManager.GetNowDayEpochFromString(timeStr.Replace(":", string.Empty) + "00");
        timeStr = configueDic[LeagueConEnum.LEAGUE_CON_BOSS_CLOSE_TIME_STR].tStrLeagueValue;
        bossEndTime = TimeManager.GetNowDayEpochFromString(timeStr.Replace(":", string.Empty) + "00");

        // The lock shows while the boss is not open, independent of the status text chosen below.
        lockObj.SetActive(boss.mbIfOpen == BoolEnum.BOOL_FALSE);
        JudgeOpenTime();

        // For example, 250 of 1000 HP gives 0.25 and the label 25%. The int cast truncates, so
        // 0.999 shows 99%.
        float percent = (float)mMonster.tHp / mMonster.tStarHp;
        hpSlider.value = percent;
        hpPercentLabel.text = (int)(percent * 100) + "%";
        // Only bosses with tType 2 show the special mark.
        specialMark.SetActive(bossPro.tType == 2);
        // A dead boss shows the reward box until its reward is claimed and the defeat mark
        // afterwards. A living boss shows neither.
        rewardBox.SetActive(IsDead && !IsGotReward);
        defeatMark.SetActive(IsDead && IsGotReward);
    }

    /// <summary>
    /// 生成怪物Mod
    /// </summary>
    void CreateMonster(string res)
    {
        if (UseLua<string>("CreateMonster", res)) return;

        Debuger.Log("res " + res);
        System.Action<GameObject> actionBack = (objPrefab) =>
        {
            // The model is parented under bossPos, then offset on Y and scaled by the values in
            // the boss table row.
            bossMod = NGUITools.AddChild(bossPos, objPrefab);
            bossMod.transform.localPosition = new Vector3(0, bossPro.tOffsetY, 0);
            bossMod.GetComponent<MeshRenderer>().sortingOrder = 1;
            SkeletonAnimation ani = bossMod.GetComponent<SkeletonAnimation>();
            ani.state.SetAnimation(0, "idle", true);
            ani.transform.localScale = new Vector3(bossPro.tScale, bossPro.tScale, 0);
        };
        CreatSpine.CreatSpineModel(SpineType.PERSON, res, actionBack);
    }

    /// <summary>
    /// 判断boss是否开启
    /// </summary>
    void JudgeOpenTime()
    {
        if (UseLua("JudgeOpenTime")) return;

        int nowTime = TimeManager.GetEpochSyn();

        // For a player whose position has tIfBoss equal to 1, any time outside the open window
        // shows the completed text and returns without checking the open flag.
        if (SociatyManager.GetUserPosition().tIfBoss == 1)
        {
            if (nowTime < bossStartTime || nowTime > bossEndTime)
            {
                unopenLabel.text = LabelDescManager.GetStr("Sociaty_Boss_AlreadyComplete");
                return;
            }
        }
        if (mBoss.mbIfOpen == BoolEnum.BOOL_TRUE)
        {
            unopenLabel.text = LabelDescManager.GetStr("Sociaty_Boss_Open");
        }
        else
        {
            unopenLabel.text = LabelDescManager.GetStr("Sociaty_Boss_Unopen");
        }
    }

    /// <summary>
    /// 是否已死亡
    /// </summary>
    public bool IsDead
    {
        get
        {
            return mMonster.tHp <= 0;
        }
    }

    /// <summary>
    /// 是否已把奖励领了
    /// </summary>
    public bool IsGotReward
    {
        get
        {
            DailyActivityData activityData = Singleton<UserDataManager>.Instance.mDailyActivityData;
            BoolEnum bolRewarded = BoolEnum.BOOL_FALSE;
            // Positions 1 to 3 read their matching daily reward flag. Any other position counts as
            // not rewarded.
            switch (mPos)
            {
                case LeagueBossPositionEnum.LEAGUE_BOSS_POSITION_1:
                    bolRewarded = activityData.tbLeagueBossReward_1;
                    break;
                case LeagueBossPositionEnum.LEAGUE_BOSS_POSITION_2:
                    bolRewarded = activityData.tbLeagueBossReward_2;
                    break;
                case LeagueBossPositionEnum.LEAGUE_BOSS_POSITION_3:
                    bolRewarded = activityData.tbLeagueBossReward_3;
                    break;
            }
            return bolRewarded == BoolEnum.BOOL_TRUE;
        }
    }
}
