using System.Collections.Generic;
using System.IO;

/// <summary>
/// Keeps the daily activity counters, the lottery activities and the follower explorations from
/// the server's packets, and works out an exploration's success rate from the explore tables.
/// </summary>
[LuaExport]
public class DailyActivityDataManager
{
    /// <summary>
    /// Rates are in thousandths: 1000 is certain success.
    /// </summary>
    public const int PERMILLAGE = 1000;

    public Dictionary<int, UserLotteryActivity> mUserLotteryActivityMap = new Dictionary<int, UserLotteryActivity>();
    public Dictionary<int, FollowerExplore> mFollowerExploreMap = new Dictionary<int, FollowerExplore>();
    public Dictionary<int, LotteryActivityProDouble> mLotteryActivityProDoubleDic = new Dictionary<int, LotteryActivityProDouble>();

    // The exploration whose weights were last computed, with its condition weights (IntPro table;
    // 0 for a condition the exploration does not set) and their sum.
    public int weight;
    public int levelInt;
    public int giftInt;
    public int colorInt;
    public int starInt;
    public int gradeInt;
    public int professionInt;
    public int environmentInt;
    // Each sent hero that meets a per-hero condition adds that condition's share, in thousandths
    // of the whole rate: its weight split over the exploration's hero slots.
    public int levelHero;
    public int colorHero;
    public int starHero;
    public int gradeHero;
    public int environmentHero;
    // Each required talent or profession that some sent hero has adds its share.
    public int giftEveryOne;
    public int professionEveryOne;
    public List<int> mFollowerExploreGiftList = new List<int>();
    public List<int> mFollwerExploreProfessionList = new List<int>();
    public LuaHander mhander;

    private FollowerExplorePro mFollowerExplorePro;

    public DailyActivityDataManager()
    {
        mhander = LuaHander.GetInstance("Data/DailyActivityDataManagerLua", this);
    }

    ~DailyActivityDataManager()
    {
        mhander.Dispose();
    }

    /*********************************************日常活动******************************************/
    /// <summary>
    /// Wire order: count, then per action its id and value, stored in DailyActivityData's
    /// mUserActionMap (the init clears the map first; a change only overwrites).
    /// </summary>
    public void DailyActivityInit(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        Dictionary<int, int> actionMap = Singleton<UserDataManager>.Instance.mDailyActivityData.mUserActionMap;
        for (int i = 0; i < iCount; ++i)
        {
            int actionId = br.ReadInt32();
            actionMap[actionId] = br.ReadInt32();
        }
    }

    /*********************************************抽奖活动******************************************/
    public void LotteryActivityInit(BinaryReader br)
    {
        mUserLotteryActivityMap.Clear();
        LOTTERY_ACTIVITY_SC_CHANGE(br);
    }

    /// <summary>
    /// Wire order: count, then that many lottery records (see ReadUserLotteryActivity).
    /// </summary>
    public void LOTTERY_ACTIVITY_SC_CHANGE(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; ++i)
        {
            ReadUserLotteryActivity(br);
        }
    }

    /// <summary>
    /// The answer to a draw (LOTTERY_ACTIVITY): the drawn activity's record.
    /// </summary>
    public void LotteryActivityChange(BinaryReader br)
    {
        ReadUserLotteryActivity(br);
    }

    /// <summary>
    /// Wire order: count, then per window the lottery id, begin and end time.
    /// </summary>
    public void LOTTERY_ACTIVITY_SC_TIME_INIT(BinaryReader br)
    {
        mLotteryActivityProDoubleDic.Clear();
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; ++i)
        {
            LotteryActivityProDouble pro = new LotteryActivityProDouble();
            pro.tLotteryID = br.ReadInt32();
            pro.tBeginTime = br.ReadInt32();
            pro.tEndTime = br.ReadInt32();
            mLotteryActivityProDoubleDic[pro.tLotteryID] = pro;
        }
    }

    /// <summary>
    /// Wire order: activity id, limit day, limit times, daily free times, cooldown end time,
    /// lottery count, multi lottery count. A known activity is updated in place.
    /// </summary>
    private void ReadUserLotteryActivity(BinaryReader br)
    {
        int id = br.ReadInt32();
        UserLotteryActivity activity;
        if (!mUserLotteryActivityMap.TryGetValue(id, out activity))
        {
            activity = new UserLotteryActivity();
            activity.tLotteryActID = id;
            mUserLotteryActivityMap[id] = activity;
        }
        activity.tLimitDay = br.ReadInt32();
        activity.tLimitTimes = br.ReadInt32();
        activity.tDailyFreeTimes = br.ReadInt32();
        // Set through the property so a future cooldown end hooks the box hint timer.
        activity.tLotterySecCD = br.ReadInt32();
        activity.tLotteryCount = br.ReadInt32();
        activity.tMultiLotteryCount = br.ReadInt32();
    }

    /// <summary>
    /// True while the activity is inside one of its double windows.
    /// </summary>
    public bool IsDouble(int lotteryId)
    {
        bool bResult;
        if (mhander.UseLua("IsDouble", out bResult, lotteryId))
        {
            return bResult;
        }
        LotteryActivityProDouble pro;
        if (!mLotteryActivityProDoubleDic.TryGetValue(lotteryId, out pro))
        {
            return false;
        }
        int now = TimeManager.GetEpochSyn();
        return now >= pro.tBeginTime && now < pro.tEndTime;
    }

    /*********************************************随从探索******************************************/
    public void FollowerExploreInit(BinaryReader br)
    {
        foreach (FollowerExplore explore in mFollowerExploreMap.Values)
        {
            GlobalModule.Instance.timer -= explore.TimeCountDown;
        }
        mFollowerExploreMap.Clear();
        FollowerExploreChange(br);
    }

    /// <summary>
    /// Wire order: count, then per exploration its id, end time, result, times explored, hero
    /// count and hero ids. A running exploration asks for its result when its time is up.
    /// </summary>
    public void FollowerExploreChange(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; ++i)
        {
            FollowerExplore explore = new FollowerExplore();
            explore.tExploreID = br.ReadInt32();
            explore.tExploreTimeSec = br.ReadInt32();
            explore.tResult = (ResultType)br.ReadInt32();
            explore.tExploreTimes = br.ReadInt32();
            int heroCount = br.ReadInt32();
            if (GlobalCalculateTool.CheckCount(heroCount))
            {
                return;
            }
            for (int j = 0; j < heroCount; ++j)
            {
                explore.mHeroIdList.Add(br.ReadInt32());
            }
            FollowerExplore old;
            if (mFollowerExploreMap.TryGetValue(explore.tExploreID, out old))
            {
                GlobalModule.Instance.timer -= old.TimeCountDown;
            }
            mFollowerExploreMap[explore.tExploreID] = explore;
            if (explore.IsUnderway())
            {
                GlobalModule.Instance.timer += explore.TimeCountDown;
            }
        }
    }

    /// <summary>
    /// Wire order: count, then the ids of the explorations that are gone.
    /// </summary>
    public void FollowerExploreDel(BinaryReader br)
    {
        int iCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iCount))
        {
            return;
        }
        for (int i = 0; i < iCount; ++i)
        {
            int id = br.ReadInt32();
            FollowerExplore explore;
            if (mFollowerExploreMap.TryGetValue(id, out explore))
            {
                GlobalModule.Instance.timer -= explore.TimeCountDown;
                mFollowerExploreMap.Remove(id);
            }
        }
    }

    //已有结果，可领取奖励
    public List<FollowerExplore> MGetRewardList()
    {
        return new List<FollowerExplore>(mFollowerExploreMap.Values).FindAll(explore => explore.IsGetReward());
    }

    //进行中
    public List<FollowerExplore> GetUnderwayList()
    {
        return new List<FollowerExplore>(mFollowerExploreMap.Values).FindAll(explore => explore.IsUnderway());
    }

    //可探索
    public List<FollowerExplore> TeskNoUnderwayList()
    {
        return new List<FollowerExplore>(mFollowerExploreMap.Values).FindAll(explore => explore.IsTeskNoUnderway());
    }

    /// <summary>
    /// Sets the condition weights and shares of this exploration; InitSucceedRate and
    /// AddSucceedRate then rate heroes against it.
    /// </summary>
    public void ComputeWeight(FollowerExplore explore)
    {
        if (mhander.UseLua("ComputeWeight", explore))
        {
            return;
        }
        mFollowerExplorePro = explore.mFollowerExplorePro;
        FollowerExplorePro pro = mFollowerExplorePro;
        mFollowerExploreGiftList = explore.GetGiftType;
        mFollwerExploreProfessionList = explore.GetProFessionType;

        levelInt = ConditionWeight(pro.mExploreLvBool == BoolEnum.BOOL_TRUE, IntProEnum.INT_FOLLOWER_EXPLORE_LEVEL_WEIGHT);
        giftInt = ConditionWeight(pro.mExploreGiftBool == BoolEnum.BOOL_TRUE && mFollowerExploreGiftList.Count > 0, IntProEnum.INT_FOLLOWER_EXPLORE_GIFT_WEIGHT);
        colorInt = ConditionWeight(pro.mExploreColorBool == BoolEnum.BOOL_TRUE, IntProEnum.INT_FOLLOWER_EXPLORE_HERO_COLOR_WEIGHT);
        starInt = ConditionWeight(pro.mExploreStarBool == BoolEnum.BOOL_TRUE, IntProEnum.INT_FOLLOWER_EXPLORE_HERO_STAR_WEIGHT);
        gradeInt = ConditionWeight(pro.mExploreGradeBool == BoolEnum.BOOL_TRUE, IntProEnum.INT_FOLLOWER_EXPLORE_HERO_GRADE_WEIGHT);
        professionInt = ConditionWeight(pro.mStrExploreProfessionBool == BoolEnum.BOOL_TRUE && mFollwerExploreProfessionList.Count > 0, IntProEnum.INT_FOLLOWER_EXPLORE_PROFESSION_WEIGHT);
        environmentInt = ConditionWeight(pro.mExploreEnvironmentBool == BoolEnum.BOOL_TRUE, IntProEnum.INT_FOLLOWER_EXPLORE_ENVIRONMENT_WEIGHT);
        weight = levelInt + giftInt + colorInt + starInt + gradeInt + professionInt + environmentInt;

        // For example weights 100 (level) and 300 (talent) over 4 heroes and 2 talents: each hero
        // at the level adds 1000*100/400/4 = 63 (rounded up, so a team meeting everything gets
        // the whole 1000), each talent covered adds 1000*300/400/2 = 375.
        int heroNum = pro.tExploreHeroNum > 0 ? pro.tExploreHeroNum : 1;
        levelHero = Share(levelInt, heroNum);
        colorHero = Share(colorInt, heroNum);
        starHero = Share(starInt, heroNum);
        gradeHero = Share(gradeInt, heroNum);
        environmentHero = Share(environmentInt, heroNum);
        giftEveryOne = Share(giftInt, mFollowerExploreGiftList.Count);
        professionEveryOne = Share(professionInt, mFollwerExploreProfessionList.Count);
    }

    private int ConditionWeight(bool isSet, IntProEnum weightKey)
    {
        return isSet ? DownLoadDataManager.Instance.GetIntProValue(weightKey) : 0;
    }

    private int Share(int conditionWeight, int count)
    {
        if (weight <= 0 || count <= 0)
        {
            return 0;
        }
        return (conditionWeight * PERMILLAGE + weight * count - 1) / (weight * count);
    }

    /// <summary>
    /// What one hero adds to the rate, in thousandths, from the per-hero conditions it meets.
    /// </summary>
    public int AddSucceedRate(HeroData heroData)
    {
        int iResult;
        if (mhander.UseLua("AddSucceedRate", out iResult, heroData))
        {
            return iResult;
        }
        FollowerExplorePro pro = mFollowerExplorePro;
        int rate = 0;
        if (heroData.mLv >= pro.tExploreLv)
        {
            rate += levelHero;
        }
        if (heroData.mColor >= pro.tExploreColor)
        {
            rate += colorHero;
        }
        if (heroData.mStarLv >= pro.tExploreStar)
        {
            rate += starHero;
        }
        if (heroData.mGrade >= pro.tExploreGrade)
        {
            rate += gradeHero;
        }
        if (heroData.mHeroPro.tEnvironment == pro.tExploreEnvironment)
        {
            rate += environmentHero;
        }
        return rate;
    }

    /// <summary>
    /// Shows the success rate of these heroes on the exploration of the last ComputeWeight; an
    /// exploration without conditions succeeds for any team.
    /// </summary>
    public void InitSucceedRate(List<HeroData> heroDataList, UILabel rateLabel, UILabel numLabel)
    {
        if (mhander.UseLua("InitSucceedRate", heroDataList, rateLabel, numLabel))
        {
            return;
        }
        int rate = 0;
        if (heroDataList.Count > 0)
        {
            if (weight <= 0)
            {
                rate = PERMILLAGE;
            }
            else
            {
                List<int> gifts = new List<int>();
                List<int> professions = new List<int>();
                foreach (HeroData heroData in heroDataList)
                {
                    rate += AddSucceedRate(heroData);
                    foreach (GiftPro gift in heroData.GetHeroGiftProList)
                    {
                        if (mFollowerExploreGiftList.Contains(gift.tGiftType) && !gifts.Contains(gift.tGiftType))
                        {
                            gifts.Add(gift.tGiftType);
                        }
                    }
                    if (mFollwerExploreProfessionList.Contains(heroData.mProfession) && !professions.Contains(heroData.mProfession))
                    {
                        professions.Add(heroData.mProfession);
                    }
                }
                rate += gifts.Count * giftEveryOne + professions.Count * professionEveryOne;
            }
        }
        if (rate > PERMILLAGE)
        {
            rate = PERMILLAGE;
        }
        rateLabel.text = LabelDescManager.GetStr("FollowerExplore_SucceedRate");
        numLabel.text = rate / 10 + "%";
    }
}
