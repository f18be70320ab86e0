/*
 * Drives the world boss panel: boss portrait and animated model, health bar, skills, reward lists,
 * rules page, live ranking, remaining challenge count and a countdown. Awake resets the widgets
 * and sends WORLD_BOSS_OPEN_PANEL, and the data then arrives through PacketManager.OnReceiveEvent.
 * The OPEN_PANEL reply calls Init, which restarts the one-second DynamicData loop and runs
 * Refresh. Refresh chooses the boss to show and requests its health and the rank list, and those
 * replies later fill the health bar, the kill mask and the rank grid. Each grid keeps a list of
 * cells that is reused, so a refresh adds cells only when more are needed and hides any extras.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class WorldBossManager : HotFixBridge
{
    public GameObject closeBtn;                                     //关闭Panel
    public GameObject ruleBtn;                                      //打开规则
    public GameObject rankListBtn;                                  //打开排行榜
    public GameObject fightBtn;                                     //打开战斗，打开英雄队规则面板，在规则面板中编辑完队形点击出战开始打
    public GameObject addFightTimeBtn;                              //增加挑战次数按钮
    public GameObject ruleCloseBtn;                                 //关闭规则打开阵型
    public GameObject ruleClose;                                    //关闭规则不打开阵型
    public GameObject skillCloseBtn;                                //关闭技能详情界面
    public GameObject skillPanelBtn;                                //打开Boss技能界面
    public GameObject closeSkillPanelBtn;                           //关闭Boss技能界面
    // Label其他数据
    public GameObject heroModelPos;                                 //Boss模型展示位置
    public UILabel bossLvLab;                                       //Boss等级
    public UISprite maskPart;                                       //击杀之后的遮罩
    public UISlider bossHPSlider;                                   //Boss血量条
    public UILabel bossHPRestNum;                                   //Boss剩余血量数字
    public UILabel bossName;                                        //Boss名字
    public GameObject skillPart;                                    //boss技能界面初始位置
    public UIGrid bossSkillGrid;                                    //Boss技能展示列表
    public UIGrid bossFallGrid;                                     //Boss掉落展示列表  
    public GameObject bossSkillCell;                                //Boss技能Cell  
    public GameObject bossFallCell;                                 //Boss掉落Cell
    public UITexture bossTexture;                                  //Boss头像展示位置
    public UILabel countDownLab;                                    //倒计时数字
    public UILabel challengeTimeLab;                                //剩余挑战次数数字
    public UILabel countDownDesLab;                                 //倒计时文字描述
    public UILabel mainHurtLab;                                     //主要伤害数字
    public UILabel rankLab;                                         //排名数字
    public GameObject rulePanel;                                    //规则面板
    public UISprite buttonSprite;                                   //按钮上战斗字眼
    public UIScrollView mUIScrollView;                              //规则Panel
    public UIGrid rankFallGrid;                                     //排名奖励Grid
    public UIGrid killGrid;                                         //击杀奖励Grid
    public UILabel ruleLab;                                         //规则描述
    public UILabel rankRuleLab;                                     //排名规则描述
    public UILabel killRuleLab;                                     //击杀规则描述
    public UIGrid rankGrid;                                         //实时排名Grid
    public GameObject worldRankCell;                                //实时排名Cell
    public GameObject readyBtnEffect;                               //备战提示光圈
    public GameObject lightObj;                                     //背景发光的光

    private GameObject spineGameObj;                                //Boss模型物体
    private SpineController spinePersonController;                  //Boss模型控制器
    public int mBossId;                                             //今日Boss的Id
    /// <summary>
    /// Today's boss, or the next boss to open when mBossId is 0; all table data shown comes from
    /// this id.
    /// </summary>
    private int mShowBossId;                                        //显示的BossId
    private int levelId;                                            //关卡Id
    private WorldBossClass mWorldBossClass;                         //Boss基本信息记录类
    private int initFightChance;                                    //初始挑战次数
    private int userFightChance;                                    //剩余挑战次数
    private MonsterPro mMonsterData;                                //Boss数据
    /// <summary>
    /// Floats so that nowBossHp / initBossHp gives a fraction; both start at 1 so the ratio reads
    /// 100% before the health reply arrives.
    /// </summary>
    private float initBossHp;                                       //Boss初始的血量
    private float nowBossHp;                                        //Boss当前的血量
    private CommonGatePro mCommonGatePro;
    /// <summary>
    /// Epoch time the countdown runs toward, reset every second by JudgeCountDownTime.
    /// </summary>
    private int futureTime;
    private CountDownStatus todayOpenStatus;
    private HeroData bossHeroData;
    /// <summary>
    /// Gold cost of the next extra challenge, stored by JudgeTime so that JudgeBuyTime can check it
    /// after the confirm tip is accepted.
    /// </summary>
    private int num;
    private bool nowBossIsOpen;                                     //当前的Boss是否开启
    private bool isSkillPanelOpen;                                  //技能面板是否开启

    /// <summary>
    /// Both lists are rebuilt by AddReward: initAllRewardList holds attendance plus last-hit
    /// rewards, and initRankRewardList holds rank rewards, each merged by CombineSameGood.
    /// </summary>
    private List<RewardGoodPro> initAllRewardList = new List<RewardGoodPro>();
    private List<RewardGoodPro> initRankRewardList = new List<RewardGoodPro>();
    private List<WorldRankCell> mWorldRankCell = new List<WorldRankCell>();
    private List<WorldBossSkillCell> mSkillCellList = new List<WorldBossSkillCell>();
    /// <summary>
    /// One reused cell list per grid, keyed by the grid, because InitRewardGridCell fills three
    /// grids: drops, kill rewards and rank rewards.
    /// </summary>
    private Dictionary<UIGrid, List<WorldBossFallCell>> mFallCellDic = new Dictionary<UIGrid, List<WorldBossFallCell>>();

    /// <summary>
    /// Table value divided by 1000; for example, 30000 gives 30.
    /// </summary>
    private float refreshRankTime;
    /// <summary>
    /// When true at Start, the ready glow is shown once. Start then clears the flag, so
    /// HintManager.WorldBossCheck always receives false.
    /// </summary>
    public static bool isShowHint = false;

    public static bool isFirstOpen = true;

    protected override void Awake()
    {
        LuaInit();
        // If the Lua side takes Awake, the C# reset and the opening request below are skipped.
        if (UseLua("Awake"))
        {
            return;
        }
        InitValue();
        // The panel stays in its reset state until the reply to this request reaches OnReceive and
        // calls Init.
        Singleton<SendPacket>.Instance.WORLD_BOSS_OPEN_PANEL();

    }
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
		isSkillPanelOpen = false;
        UIEventListener.Get(closeBtn).onClick += OnCloseBtnClick;
        UIEventListener.Get(rankListBtn).onClick += JumpPopBtnClick;
        UIEventListener.Get(fightBtn).onClick += OnFightBtnClick;
        UIEventListener.Get(ruleBtn).onClick += RulePartBtnClick;
        // ruleBtn, ruleCloseBtn and ruleClose share RulePartBtnClick, which tells them apart by
        // the sender.
        UIEventListener.Get(ruleCloseBtn).onClick += RulePartBtnClick;
        UIEventListener.Get(ruleClose).onClick += RulePartBtnClick;
        UIEventListener.Get(addFightTimeBtn).onClick += OnAddTimeBtnClick;
        // All three skill buttons share one toggle, so any of them opens the skill part when it is
        // closed and closes it when it is open.
        UIEventListener.Get(skillPanelBtn).onClick += OnSkillBtnClick;
        UIEventListener.Get(closeSkillPanelBtn).onClick += OnSkillBtnClick;
        UIEventListener.Get(skillCloseBtn).onClick += OnSkillBtnClick;
        if(isShowHint)
        {
            readyBtnEffect.SetActive(true);
        }
        isShowHint = false;
        HintManager.Instance.WorldBossCheck(isShowHint);
    }
    //界面初始化
    public void Init()
    {
        if (isUseLua)
        {
            CallMethod("Init");
            return;
        }
        // Stopping by name first keeps each OPEN_PANEL reply from starting another DynamicData
        // loop; StopCoroutine with a string only matches coroutines started with the same string.
        StopCoroutine("DynamicData");
        StartCoroutine("DynamicData");
        Refresh();
    }
    //刷新
    void Refresh()
    {
        // Order matters: JudgeBossOpen sets mBossId, mShowBossId and nowBossIsOpen, which DealData
        // and JudgeCountDownText read.
        JudgeBossOpen();
        DealData();
        JudgeCountDownText();
        // The old model is destroyed first because CreatHeroSpineSuccess adds a new child on every
        // call.
        if (spineGameObj != null)
        {
            Destroy(spineGameObj);
        }
        // Needs mMonsterData from DealData; the model appears later, when the loader calls back.
        CreatSpine.CreatSpineModel(SpineType.PERSON, mMonsterData.ModelName, CreatHeroSpineSuccess);
    }
    //初始化变量
    void InitValue()
    {
        readyBtnEffect.SetActive(false);
        //规则面板
        rulePanel.SetActive(false);
        //Boss击杀遮罩
        maskPart.gameObject.SetActive(false);
        //当前的Boss是否开启flag
        nowBossIsOpen = false;
        //倒计时的数字和标题
        countDownLab.text = null;
        countDownDesLab.text = null;
        //伤害数字
        mainHurtLab.text = string.Format(LabelDescManager.GetStr("WorldBoss_MainHarm"), 0);
        rankLab.text = string.Format(LabelDescManager.GetStr("WorldBoss_Ranking"), 0);
        //Boss技能面板
        skillPart.SetActive(false);
        //排名查询刷新时间
        refreshRankTime = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_WORLDBOSS_RANK_REFRESHTIME].tValue / 1000f;
        //挑战次数
        ChangeCostTime();
        //血量数字，Slider差值变化
        bossHPRestNum.text = "100%";
        bossHPSlider.value = 1;
        bossName.text = string.Empty;
        // Starting at 1 keeps nowBossHp above 0, so the fight button does not report a killed boss
        // before the health reply arrives.
        initBossHp = 1;
        nowBossHp = 1;
    }
    //技能介绍界面
    void OnSkillBtnClick(GameObject sender)
    {
        // isSkillPanelOpen mirrors whether skillPart is active; InitValue hides the part and Start
        // clears the flag, so the first click opens it.
        if (isSkillPanelOpen)
        {
            skillPart.SetActive(false);
            isSkillPanelOpen = false;
        }
        else
        {
            skillPart.SetActive(true);
            isSkillPanelOpen = true;
        }

    }
    //判断Boss是否开启
    void JudgeBossOpen()
    {
        mBossId = 0;
        mShowBossId = 0;
        mBossId = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mTodayBossId;
        mShowBossId = mBossId;
        // 0 means no boss today. The next boss is shown greyed out instead, and no health request
        // is sent, so SetHealth keeps the bar at 100%.
        if (mBossId == 0)
        {
            if (Singleton<UserDataManager>.Instance.mWorldBossDataManager.NextOpenBossId != 0)
            {
                mShowBossId = Singleton<UserDataManager>.Instance.mWorldBossDataManager.NextOpenBossId;
                TextureToGray.ChangeToGray(bossTexture);
                TextureToGray.ChangeToGray(buttonSprite);
            }
            else
            {
                Debuger.LogError("既没有当前正在攻打的Boss，也没有下一个Boss");
            }
        }
        else
        {
            // With a boss today, mIsOpen chooses grey or normal art; only this branch asks the
            // server for the boss's current health.
            nowBossIsOpen = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mIsOpen;
            if (!nowBossIsOpen)
            {
                TextureToGray.ChangeToGray(bossTexture);
                TextureToGray.ChangeToGray(buttonSprite);
            }
            else
            {
                TextureToGray.ChangeToNormal(bossTexture);
                TextureToGray.ChangeToNormal(buttonSprite);
            }
            Singleton<SendPacket>.Instance.WORLD_BOSS_GET_HP_WITHOUT_BATTLE(mBossId);
        }
        // The rank list is requested on every refresh, and its reply fills rankGrid through
        // InitRankPart.
        Singleton<SendPacket>.Instance.RANK_GET_SIMP_RANK_INFO(3, 6);
    }
    //界面数据初始化
   
    void DealData()
    {
        
        // Follows a chain of tables: boss config, then level id, common gate, first gate and first
        // monster. That monster supplies the name, level, skills and model. Each step expects its
        // key or first element to exist.
        mWorldBossClass = DownLoadDataManager.Instance.mUsingWBMsgDic[mShowBossId];
        levelId = mWorldBossClass.mWBBaseDic[WorldBossEnum.WORLDBOSS_LEVELID];
        initFightChance = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_WORLD_BOSS_DAILT_FREE_COUNT].tValue;
        mCommonGatePro = DownLoadDataManager.Instance.commonGateDic[levelId];
        int gateId = mCommonGatePro.tGatesList[0];
        int monsterId = DownLoadDataManager.Instance.gateDic[gateId].tMonstersList[0];
        mMonsterData = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId);
        bossHeroData = DownLoadDataManager.Instance.GetMonsterData(monsterId);
        SetValue();
    }
    void SetValue()
    {
        mainHurtLab.text = string.Format(LabelDescManager.GetStr("WorldBoss_MainHarm"), Singleton<UserDataManager>.Instance.mWorldBossDataManager.mTotalDamage);
        // With a boss today the label uses the current-rank text, otherwise the last-rank text,
        // with the same mDamageRank in both.
        if (mBossId != 0)
        {
            rankLab.text = string.Format(LabelDescManager.GetStr("WorldBoss_Ranking"), Singleton<UserDataManager>.Instance.mWorldBossDataManager.mDamageRank);
        }
        else
        {
            rankLab.text = string.Format(LabelDescManager.GetStr("WorldBoss_RankingLast"), Singleton<UserDataManager>.Instance.mWorldBossDataManager.mDamageRank);
        }
        bossName.text = mMonsterData.GetName();
        ChangeCostTime();
        SetHealth();

        bossLvLab.text = string.Format(LabelDescManager.GetStr("WorldBossManager_FormatLv"), bossHeroData.mLv);
        int i = 0;
        // The cell list is kept between calls, so existing cells are reused and extra ones hidden.
        List<WorldBossSkillCell> mWorldBossSkillCell = mSkillCellList;
        // Skill ids of 0 are skipped without using a cell; for [101, 0, 205], two cells are filled
        // and every cell from index 2 onward is hidden.
        foreach (int item in mMonsterData.tSkillsList)
        {
            if (item != 0)
            {
                if (i >= mWorldBossSkillCell.Count)
                {
                    GameObject obj = NGUITools.AddChild(bossSkillGrid.gameObject, bossSkillCell);
                    mWorldBossSkillCell.Add(obj.GetComponent<WorldBossSkillCell>());
                }
                mWorldBossSkillCell[i].Init(item);
                mWorldBossSkillCell[i].gameObject.SetActive(true);
                i++;
            }
        }
        for (; i < mWorldBossSkillCell.Count; i++)
        {
            mWorldBossSkillCell[i].gameObject.SetActive(false);
        }
        // This grid is laid out at once, while the reward and rank grids set repositionNow and are
        // laid out on a later update.
        bossSkillGrid.Reposition();
        // AddReward must run before either reward grid is filled, because it rebuilds the two
        // lists they read.
        AddReward();
        InitRewardGridCell(initAllRewardList, bossFallGrid, true);
        InitRuleFall();
    }

    private void InitRankPart()
    {
        List<GeneralRankInfo> mGeneralRankInfo = Singleton<UserDataManager>.Instance.mRankDataManager.mSimpGeneralRankData.mGeneralRankData;
        int i = 0;
        // Entries with mIsValid false use no cell, so the visible cells stay packed in order.
        for (int index = 0; index < mGeneralRankInfo.Count; index++)
        {
            if (mGeneralRankInfo[index].mIsValid)
            {
                if (i >= mWorldRankCell.Count)
                {
                    GameObject obj = NGUITools.AddChild(rankGrid.gameObject, worldRankCell);
                    mWorldRankCell.Add(obj.GetComponent<WorldRankCell>());
                }
                mWorldRankCell[i].Init(mGeneralRankInfo[index]);
                mWorldRankCell[i].gameObject.SetActive(true);
                i++;
            }
        }
        for (; i < mWorldRankCell.Count; i++)
        {
            mWorldRankCell[i].gameObject.SetActive(false);
        }
        rankGrid.repositionNow = true;
    }
    //设置血量条
    void SetHealth()
    {
        if (mBossId == 0)
        {
            bossHPSlider.value = 1;
            bossHPRestNum.text = "100%";
        }
        else
        {
            initBossHp = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mBossStartHp;
            nowBossHp = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mBossNowHp;
            // Clamps current HP to between 0 and the start HP, so the slider stays between 0 and
            // 1. For example, a start of 2,000,000 and a current of 730,456 give 0.365228 on the
            // slider and "36.52%" as text.
            if (nowBossHp < 0)
                nowBossHp = 0;
            if (nowBossHp > initBossHp)
                nowBossHp = initBossHp;
            bossHPSlider.value = nowBossHp / initBossHp;
            float hp = nowBossHp / initBossHp * 100;
            bossHPRestNum.text = DealNum(hp) + "%";
        }
    }
    //处理数字
    string DealNum(float item)
    {
        // Truncates rather than rounds to two decimals. 36.5228 gives 36 and 52, so "36.52"; the
        // "00" format pads 12.0625 to "12.06".
        int number1 = (int)item;
        int number2 = (int)((item - number1) * 100);
        return number1 + "." + number2.ToString("00");
    }
    private void InitRewardGridCell(List<RewardGoodPro> initRewardList, UIGrid showGrid, bool isShowNum)
    {
        int i = 0;
        // As with the skill cells, the list for each grid is kept, so cells in showGrid are reused.
        List<WorldBossFallCell> mWorldBossFallCell;
        if (!mFallCellDic.TryGetValue(showGrid, out mWorldBossFallCell))
        {
            mWorldBossFallCell = new List<WorldBossFallCell>();
            // Each grid gets its own list on first use, so the three reward grids never share
            // cells.
            mFallCellDic[showGrid] = mWorldBossFallCell;
        }
        foreach (RewardGoodPro item in initRewardList)
        {
            if (i >= mWorldBossFallCell.Count)
            {
                GameObject obj = NGUITools.AddChild(showGrid.gameObject, bossFallCell);
                mWorldBossFallCell.Add(obj.GetComponent<WorldBossFallCell>());
            }
            mWorldBossFallCell[i].Init(item, isShowNum);
            mWorldBossFallCell[i].gameObject.SetActive(true);
            i++;
        }
        // Cells left over from a longer earlier list are hidden, not destroyed.
        for (; i < mWorldBossFallCell.Count; i++)
        {
            mWorldBossFallCell[i].gameObject.SetActive(false);
        }
        showGrid.repositionNow = true;
    }
    void InitRuleFall()
    {
        List<RewardGoodPro> tempList = new List<RewardGoodPro>();
        // Kill rewards are rebuilt on every call and, unlike the drop and rank lists, are not
        // merged by CombineSameGood.
        tempList.AddRange(DownLoadDataManager.Instance.GetReward(mWorldBossClass.mWBBaseDic[WorldBossEnum.WORLDBOSS_KILLREWARD], 1000f));
        InitRewardGridCell(tempList, killGrid, true);
        InitRewardGridCell(initRankRewardList, rankFallGrid, false);
        ruleLab.text = LabelDescManager.GetStr("WorldBoss_RuleDescribe");
        // Lays the rules page out downward from the bottom edge of the rule text (localY): kill
        // label, kill grid, rank label, rank grid, each separated by fixed pixel gaps.
        float localY = ruleLab.transform.localPosition.y - ruleLab.height;
        killRuleLab.transform.localPosition = new Vector3(-343, localY - 18);
        killGrid.transform.localPosition = new Vector3(-301, localY - 30 - killRuleLab.height - 20);
        // The kill grid's height is rows times cellHeight; for example, 7 rewards at 5 per line
        // give Ceil(1.4) = 2 rows.
        float gridHeight = killGrid.cellHeight * Mathf.Ceil((float)tempList.Count / killGrid.maxPerLine);
        rankRuleLab.transform.localPosition = new Vector3(-343, localY - gridHeight - killRuleLab.height - 110);
        float gridY = localY - gridHeight - killRuleLab.height - 100 - rankRuleLab.height;
        rankFallGrid.transform.localPosition = new Vector3(-301, gridY - 43);
        // Called after the content has moved, so the scroll view is reset against the new layout.
        mUIScrollView.ResetPosition();
    }
    //设置奖励物品
    void AddReward()
    {
        List<RewardGoodPro> tempList = new List<RewardGoodPro>();
        List<RewardGoodPro> hurtList = new List<RewardGoodPro>();
        List<RewardGoodPro> allTempList = new List<RewardGoodPro>();
        List<RewardGoodPro> rankTempList = new List<RewardGoodPro>();
        // Rank rewards from every tier are pooled into one list; attendance rewards are pooled
        // together with the last-hit reward into another. Each pool is then merged.
        foreach (var item in mWorldBossClass.mWBRankRewardDic.Values)
        {
            rankTempList.AddRange(DownLoadDataManager.Instance.GetReward(item, 1000f));
        }
        initRankRewardList.Clear();
        initAllRewardList.Clear();
        foreach (var item in mWorldBossClass.mWBAttendRewardDic.Values)
        {
            tempList.AddRange(DownLoadDataManager.Instance.GetReward(item, 1000f));
        }
        hurtList.AddRange(DownLoadDataManager.Instance.GetReward(mWorldBossClass.mWBBaseDic[WorldBossEnum.WORLDBOSS_LASTHURT], 1000f));
        allTempList.AddRange(tempList);
        allTempList.AddRange(hurtList);
        initRankRewardList = CombineSameGood(rankTempList);
        initAllRewardList = CombineSameGood(allTempList);
    }
    private List<RewardGoodPro> CombineSameGood(List<RewardGoodPro> tempList)
    {
        List<RewardGoodPro> returnList = new List<RewardGoodPro>();
        Dictionary<ObjectTypeEnum, Dictionary<int, RewardGoodPro>> mSort = new Dictionary<ObjectTypeEnum, Dictionary<int, RewardGoodPro>>();
        // Groups by object type, then by pro id, adding up the amounts of duplicates and dropping
        // items whose mbShow is false. For example, id 5 ×100, id 5 ×50 and id 8 ×1 of one type
        // give id 5 ×150 and id 8 ×1.
        for (int j = 0; j < tempList.Count; j++)
        {
            if (tempList[j].mbShow == BoolEnum.BOOL_FALSE)
                continue;
            Dictionary<int, RewardGoodPro> mCurDic;
            if (!mSort.ContainsKey(tempList[j].mCard.GetObjectType()))
            {
                mCurDic = new Dictionary<int, RewardGoodPro>();
                mSort[tempList[j].mCard.GetObjectType()] = mCurDic;
            }
            else
            {
                mCurDic = mSort[tempList[j].mCard.GetObjectType()];
            }
            if (!mCurDic.ContainsKey(tempList[j].mCard.GetProID()))
            {
                // The first occurrence is rebuilt from its type, id, amount and mbShow, and later
                // duplicates add their amounts to this stored entry.
                RewardGoodPro mRewardGoodPro = new RewardGoodPro(tempList[j].mCard.GetObjectType(), tempList[j].mCard.GetProID(), tempList[j].mRewardNum);
                mRewardGoodPro.mbShow = tempList[j].mbShow;
                mCurDic[tempList[j].mCard.GetProID()] = DownLoadDataManager.Instance.CreateRewardPro(mRewardGoodPro);
            }
            else
            {
                mCurDic[tempList[j].mCard.GetProID()].mRewardNum += tempList[j].mRewardNum;
            }
        }
        foreach (Dictionary<int, RewardGoodPro> mTmpDicValue in mSort.Values)
        {
            foreach (RewardGoodPro mTempReward in mTmpDicValue.Values)
            {
                returnList.Add(mTempReward);
            }
        }
        return returnList;
    }
    //创建模型
    void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        spineGameObj = NGUITools.AddChild(heroModelPos, spinePrefab);
        // Moved to the UI layer so that it renders with the panel's widgets.
        spineGameObj.layer = LayerMask.NameToLayer("UI");
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);
        // Multiplies the prefab's scale by the monster's table scale times 1.1; for example,
        // tScale 0.8 gives ×0.88.
        float tranScale = mMonsterData.tScale * 1.1f;
        spineGameObj.transform.localScale *= tranScale;
    }
    //Btn事件
    void OnCloseBtnClick(GameObject sender)
    {
		PopViewManager.ClosePopPanel(gameObject);
    }
    void OnFightBtnClick(GameObject sender)
    {
        // Checks run in order: a killed boss first, then no boss or a closed boss, then remaining
        // chances; with no chances left, it moves to the buy flow.
        if (nowBossHp <= 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("WorldBoss_HasBeenKilled"));
        }
        else if (mBossId == 0 || mBossId != 0 && !nowBossIsOpen)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("WorldBoss_BossNotOpenNow"));
        }
        else if (userFightChance > 0)
        {
            // Given to CreatePopPanel for the lineup panel. It marks the battle type as WORLD_BOSS
            // and passes the level id and this manager to Troops.InitEnemy.
            Action<GameObject> initCallBack = (GameObject obj) =>
            {
                Troops mTroops = obj.GetComponent<Troops>();
                Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.WORLD_BOSS;
                mTroops.InitEnemy(levelId, this);
            };
			PopViewManager.ClosePopPanel(gameObject);
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, initCallBack);
        }
        else
        {
            JudgeTime();
        }
    }
    //购买挑战次数
    void OnAddTimeBtnClick(GameObject sender)
    {
            // The buy flow starts only when HaveItem returns false for the challenge-count
            // attribute.
            if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_WORLD_BOSS_LAST_COUNT))
            {
                JudgeTime();
            }
    }
    //判断能否购买挑战次数
    void JudgeTime()
    {
        int buyTime = mWorldBossClass.mWBBaseDic[WorldBossEnum.WORLDBOSS_BUYTIME];
        int currTime = 0;
        int maxCostTime = 0;
       DownLoadDataManager.Instance.GetLastCanCostCount( buyTime, out currTime, out maxCostTime);
        // When currTime is below maxCostTime, the limit tip is shown. Otherwise the next cost is
        // stored in num and a confirm tip is shown, whose accept callback runs JudgeBuyTime.
        if (currTime < maxCostTime)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("WorldBoss_TimeLimit"));
        }
        else
        {
            num = DownLoadDataManager.Instance.GetNextCostNum(buyTime);
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("WorldBoss_CostGoldToBuy"), num), () =>
            {
                JudgeBuyTime();
            });
        }
    }
    //判断金币是否足够购买挑战次数
    void JudgeBuyTime()
    {
        // The purchase is sent only if IsGoldEnough(num) is true; its reply redraws the count
        // through ChangeCostTime in OnReceive.
        if (GlobalModule.Instance.IsGoldEnough(num))
        {
            Singleton<SendPacket>.Instance.WORLD_BOSS_BUY_COUNT();
        }
    }
    //打开排行榜
    void JumpPopBtnClick(GameObject go)
    {
        if (go == rankListBtn)
        {
            if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_RANK_SHOW))
            {
                return;
            }
            // Rank type 3 is the same value the simple rank request uses in JudgeBossOpen; this
            // panel and the rank's indices are recorded on Lobby after the full rank request is
            // sent.
            RankCfgPro temp = DownLoadDataManager.Instance.mRankCfgProList.Find(o => o.tRankType == 3);
            Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(temp.tIndex);
            Lobby.Instance.currType=LobbyPopEnum.Lobby_WorldBossPanel;
            Lobby.Instance.parentId = temp.tIndex;
            Lobby.Instance.subId = temp.tSubIndex;
        }
    }
    //打开关闭规则详情面板
    void RulePartBtnClick(GameObject go)
    {
        // Any sender other than these three buttons leaves the rule panel unchanged.
        if (go == ruleBtn)
        {
            rulePanel.SetActive(true);
        }
        if (go == ruleCloseBtn || go == ruleClose)
        {
            rulePanel.SetActive(false);
        }
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // The subscription follows enable and disable, so replies that arrive while the panel is
        // disabled are not handled.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.WORLD_BOSS_OPEN_PANEL:
                // A boss that exists today but is not open hides the ready glow before Init
                // rebuilds the panel.
                if (Singleton<UserDataManager>.Instance.mWorldBossDataManager.mTodayBossId != 0 && !Singleton<UserDataManager>.Instance.mWorldBossDataManager.mIsOpen)
                {
                    readyBtnEffect.SetActive(false);
                }
                Init();
                break;
            case Opcodes.WORLD_BOSS_GET_HP_WITHOUT_BATTLE:
                // SetHealth runs first so that nowBossHp is current before the mask is chosen. The
                // order is killed boss, then no boss or closed boss, otherwise no mask.
                SetHealth();
                if (nowBossHp <= 0)
                {
                    maskPart.gameObject.SetActive(true);
                    maskPart.spriteName = "jrybjs";
                }
                else if (mBossId == 0 || mBossId != 0 && !nowBossIsOpen)
                {
                    maskPart.gameObject.SetActive(true);
                    maskPart.spriteName = "wdkfsj";
                }
                else
                {
                    maskPart.gameObject.SetActive(false);
                }
                break;
            // Both replies only redraw the challenge count from the user attribute.
            case Opcodes.WORLD_BOSS_BUY_COUNT:
            case Opcodes.BAG_ITEM_USE:
                ChangeCostTime();
                break;
            case Opcodes.RANK_GET_SIMP_RANK_INFO:
                InitRankPart();
                break;

        }
    }
    //改变挑战次数文字
    void ChangeCostTime()
    {
        userFightChance = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_WORLD_BOSS_LAST_COUNT);
        // Shows remaining over daily free, for example 2/3; "[-]" is NGUI's end-of-colour tag,
        // added after the counts and after the whole text.
        challengeTimeLab.text = string.Format(LabelDescManager.GetStr("WorldBoss_ChallengeChance_Change"), userFightChance + "/" + initFightChance + "[-]") + "[-]";
    }

    IEnumerator DynamicData()
    {
        // Runs until it is stopped. Each second it first picks the target time, then redraws the
        // countdown, so CountDown always uses a fresh futureTime.
        while (true)
        {
            JudgeCountDownTime();
            CountDown();
            yield return new WaitForSeconds(1f);
        }
    }
    IEnumerator RefreshRank()
    {
        while (true)
        {
            Singleton<SendPacket>.Instance.RANK_GET_SIMP_RANK_INFO(3, 6);
            yield return new WaitForSeconds(refreshRankTime);
        }
    }
    //倒计时
    void CountDown()
    {
        string res = string.Empty;
        // k is the number of seconds left; 1000 gives "00:16:40". At exactly 0, a non-zero close
        // or next-open time sends a new OPEN_PANEL request, whose reply runs Init again, and the
        // label stays empty for that tick.
        int k = futureTime - TimeManager.GetEpochSyn();
        //状态为已开始或者将要开始且没结束时
        if (k > 0)
        {
            res = TimeManager.GetTimeString(k, "HH:mm:ss");
        }
        //刚好到结束时间或开启时间
        else if (k == 0)
        {
            if (Singleton<UserDataManager>.Instance.mWorldBossDataManager.mOverUT != 0 ||
               Singleton<UserDataManager>.Instance.mWorldBossDataManager.NextOpenBossUT != 0)
            {
                Singleton<SendPacket>.Instance.WORLD_BOSS_OPEN_PANEL();
            }
        }
        else
        {
            Debuger.LogError("溢出");
        }
        countDownLab.text = res;
    }
    //根据Boss的启动时间和结束时间判断倒计时状态
    void JudgeCountDownText()
    {
        int overTime = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mOverUT;
        // With a close time set, the text says time to close when the boss is open and time to
        // open when it is not; with no close time, it always says time to open.
        if (overTime != 0)
        {
            if (nowBossIsOpen)
            {
                countDownDesLab.text = LabelDescManager.GetStr("WorldBoss_LeaveClose");
            }
            else
            {
                countDownDesLab.text = LabelDescManager.GetStr("WorldBoss_LeaveOpen");
            }
        }
        else
        {
            countDownDesLab.text = LabelDescManager.GetStr("WorldBoss_LeaveOpen");
        }
    }
    //实时更新倒计时时间
    void JudgeCountDownTime()
    {
        int overTime = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mOverUT;
        // mOverUT takes priority over NextOpenBossUT; if both are 0, futureTime keeps its last
        // value.
        if (overTime != 0)
        {
            futureTime = Singleton<UserDataManager>.Instance.mWorldBossDataManager.mOverUT;
        }
        else if (Singleton<UserDataManager>.Instance.mWorldBossDataManager.NextOpenBossUT != 0)
        {
            futureTime = Singleton<UserDataManager>.Instance.mWorldBossDataManager.NextOpenBossUT;
        }
        else
        {
            Debuger.LogError("mOverUT=0并且NextOpenBossUT=0");
        }
    }
}
