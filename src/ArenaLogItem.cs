/*
 * Shows one battle-log row in the arena history: outcome sprites, enemy portrait, name, power,
 * level, ranking, time since the battle, how far the rank moved, and a fight button for a
 * counter-attack. ArenaHistorManager calls Init with the log and itself, and Init keeps both.
 * Fight then uses them to close that manager's popup, store the log on Arena.Instance, set the
 * arena fight type to FightAgain and send the beat-back request with the log's guid and enemy user
 * id.
 */
using UnityEngine;

// Token: 0x0200001B RID: 27
public class ArenaLogItem : HotFixBridge
{
    // Token: 0x0600036C RID: 876 RVA: 0x00011720 File Offset: 0x0000F920
    protected override void Start()
    {
        if (!this.UseLua("Start"))
        {
            UIEventListener.Get(this.fightBtn).onClick += this.Fight;
            return;
        }
    }

    // Token: 0x0600036D RID: 877 RVA: 0x00011750 File Offset: 0x0000F950
    private void Fight(GameObject go)
    {
        if (this.UseLua("Fight", new object[]
        {
            go
        }))
        {
            return;
        }
        // The popup is closed and the log and fight type are stored before the request packet is
        // sent.
        PopViewManager.ClosePopPanel(this.historyManager.gameObject);
        Arena.Instance.mLog = this.mLog;
        Singleton<UserDataManager>.Instance.mArenaDataManager.mFightType = ArenaFightType.FightAgain;
        Singleton<SendPacket>.Instance.ARENA_BEAT_BACK_START(this.mLog.tGuid, this.mLog.tEnemyUserId);
    }

    // Token: 0x0600036E RID: 878 RVA: 0x000117C4 File Offset: 0x0000F9C4
    public void Init(ArenaBattleLog mLog, ArenaHistorManager historyManager)
    {
        if (this.UseLua("Init", new object[]
        {
            mLog,
            historyManager
        }))
        {
            return;
        }
        this.historyManager = historyManager;
        this.mLog = mLog;
        // This is reset first because rows are pooled and reused; only the lost-while-defending
        // branch below can turn it back on.
        this.backWinLab.SetActive(false);
        // The fight button ends up shown only for a loss of type ABT_BE_ATTACK whose
        // tBeatBackResult is not 1. A result that is neither win nor lose leaves the sprites and
        // the button as a previous Init set them.
        if (mLog.tResult == ArenaBattleResult.ABR_WIN)
        {
            this.winOrLoseSpr.spriteName = "shengli";
            this.upOrDownSpr.spriteName = "sjt";
            this.fightBtn.SetActive(false);
        }
        if (mLog.tResult == ArenaBattleResult.ABR_LOSE)
        {
            this.winOrLoseSpr.spriteName = "shibai";
            this.upOrDownSpr.spriteName = "xjt";
            if (mLog.tType == ArenaBattleType.ABT_ATTACK)
            {
                this.fightBtn.SetActive(false);
            }
            if (mLog.tType == ArenaBattleType.ABT_BE_ATTACK)
            {
                this.fightBtn.SetActive(true);
                if (mLog.tBeatBackResult == 1)
                {
                    this.fightBtn.SetActive(false);
                    this.backWinLab.SetActive(true);
                }
            }
        }
        KitBagAtlasManager.SetSprite(this.enemySpr, mLog.tRoleHead);
        KitBagAtlasManager.SetSprite(this.kuangSpr, HeroStarsPro.GetHeroStarsProByStarLv(mLog.tMainHeroStarLv).GetColorIcon());
        this.nameLab.text = mLog.tNickName;
        this.fightPowerLab.text = string.Format(LabelDescManager.GetStr("Arena_Log_DefinePower_Gai"), mLog.tMaxBattleEffect);
        // Example: a before-rank of 120 and an after-rank of 100 give -20, and the label shows 20;
        // the direction is carried by upOrDownSpr, which is chosen from the result above.
        int num = mLog.tAfterRank - mLog.tBeforeRank;
        this.mRankLab.text = Mathf.Abs(num).ToString();
        string timeBeforeStr = TimeManager.GetTimeBeforeStr(mLog.tBattleUT);
        this.TimeLab.text = timeBeforeStr;
        // Each format string is fetched from LabelDescManager by key, so its placeholders must
        // match the single value passed here.
        this.rankLab.text = string.Format(LabelDescManager.GetStr("Arena_Log_Rank_Gai"), mLog.tEnemyRanking);
        this.lvLab.text = string.Format(LabelDescManager.GetStr("Common_Lv"), mLog.tEnemyLv);
    }

    // Token: 0x04000243 RID: 579
    private ArenaHistorManager historyManager;

    // Token: 0x04000244 RID: 580
    private ArenaBattleLog mLog;

    // Token: 0x04000245 RID: 581
    public UISprite winOrLoseSpr;

    // Token: 0x04000246 RID: 582
    public UILabel mRankLab;

    // Token: 0x04000247 RID: 583
    public UILabel lvLab;

    // Token: 0x04000248 RID: 584
    public UILabel nameLab;

    // Token: 0x04000249 RID: 585
    public UILabel fightPowerLab;

    // Token: 0x0400024A RID: 586
    public UILabel rankLab;

    // Token: 0x0400024B RID: 587
    public UILabel TimeLab;

    // Token: 0x0400024C RID: 588
    public UISprite upOrDownSpr;

    // Token: 0x0400024D RID: 589
    public UISprite enemySpr;

    // Token: 0x0400024E RID: 590
    public UISprite kuangSpr;

    // Token: 0x0400024F RID: 591
    public GameObject fightBtn;

    // Token: 0x04000250 RID: 592
    public GameObject backWinLab;
}
