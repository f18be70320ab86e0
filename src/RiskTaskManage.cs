/*
 * Drives the expedition task panel: it shows one task's requirements, rewards and global
 * sub-tasks, lets the player pick a team of heroes, and then either starts the task or, while it
 * runs, counts down and offers an instant finish for gold. Start caches the hero config table and
 * the send-all sprite before calling Init, because Init and the hero list read both. Init then
 * fills every section and switches between the not-started and the underway layout. Team changes
 * arrive as local messages through OnLocalReceive; each one edits savaHeroInformationList and then
 * refreshes the success rate, the dispatch slots and the global task icons. Most methods first
 * offer the call to UseLua and skip their own body when it reports the call handled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using LitJson;
using System;


/// <summary>
/// Panel component for a single FollowerExplore task, which must be assigned in mFollowerExplore
/// before Start runs, since Init reads it everywhere.
/// </summary>
[LuaExportAttribute]
/// <summary>
/// 远征任务界面
/// </summary>
public class RiskTaskManage : HotFixBridge
{

    /// <summary>
    /// 英雄信息 时间关系不继承WrapContentTem
    /// </summary>
    public UIGrid heroInformationGrid = null;

    /// <summary>
    /// UIWrapConten 英雄信息 时间关系不继承WrapContentTem
    /// </summary>
    public UIWrapContent heroInformationWrap = null;

    /// <summary>
    /// 英雄信息头像预制体
    /// </summary>
    public GameObject heroSpritePre = null;
    /// <summary>
    /// The heroes picked so far for this task; its size is kept at or below tExploreHeroNum by
    /// AddHeroData and SendAllHeroQuset, and several refresh methods read it.
    /// </summary>
    [HideInInspector]
    public List<HeroData> savaHeroInformationList = new List<HeroData>();

    /// <summary>
    /// 退出按钮
    /// </summary>
    public GameObject exitBtn = null;

    /// <summary>
    /// 任务等级文本
    /// </summary>
    public UILabel raskGradeLable = null;

    /// <summary>
    /// 任务名文本
    /// </summary>
    public UILabel raskNameLable = null;

    /// <summary>
    /// 倒计时文本
    /// </summary>
    public UILabel timeLable = null;

    /// <summary>
    /// 职业需求图标预制体
    /// </summary>
    public UISprite professionNeedIconPre = null;

    /// <summary>
    /// 英雄职业匹配预制体
    /// </summary>
    public HeroProfessionMatching heroProfessionMatchingPre = null;

    /// <summary>
    /// 职业需求职业管理Grid
    /// </summary>
    public UIGrid professionNeedGrid = null;

    /// <summary>
    /// 品质需求文本
    /// </summary>
    public UILabel qualiityNeedLable = null;

    /// <summary>
    /// 星级需求文本
    /// </summary>
    public UILabel starNeedLable = null;

    /// <summary>
    /// 当前执行人数
    /// </summary>
    public UILabel hasSentLable = null;

    /// <summary>
    /// 获得英雄经验
    /// </summary>
    public UILabel baseExperienceLable = null;

    /// <summary>
    /// 开始任务按钮
    /// </summary>
    public GameObject startRaskBtn = null;

    /// <summary>
    /// 立即完成任务按钮
    /// </summary>
    public GameObject immediatelyCompleteRaskBtn = null;

    /// <summary>
    /// 适应环境图标
    /// </summary>
    public UISprite adaptEnvironmentIcon = null;
    /// <summary>
    /// Pool of reward entries under sucessRateGrid, grown by LoadRewardIcon and reused in order on
    /// later calls.
    /// </summary>
    List<RewardShow> mRewardShowList = new List<RewardShow>();

    /// <summary>
    /// 全局任务预制体
    /// </summary>
    public UISprite globRaskPre = null;

    /// <summary>
    /// 全局任务Grid
    /// </summary>
    public UIGrid globRaskGrid = null;

    /// <summary>
    /// 跟随探险数据
    /// </summary>
    public FollowerExplore mFollowerExplore=null;
    /// <summary>
    /// Pool of dispatch slot widgets, one per team place, created on demand by InitHasSend and
    /// reused by LoadHasSendHeroIcon.
    /// </summary>
    List<HasSendHeroIconSecond> tempHasSendHeroIconScendList=new List<HasSendHeroIconSecond>();

    /// <summary>
    /// Pool of global sub-task widgets kept in the same order as gloadRaskList, so GiftLight can
    /// address entry k by the task's position in that list.
    /// </summary>
    List<GlobRask> tempGloadRaskClassList = new List<GlobRask>();

    /// <summary>
    /// Ids of the heroes already on a running task, copied from mFollowerExplore.mHeroIdList when
    /// Init finds the task underway.
    /// </summary>
    [HideInInspector]
    public List<int> heroIdListTemp = new List<int>();

   /// <summary>
    /// orderBy Btn 按照全局排序
    /// </summary>
    public GameObject orderByBtn = null;

    /// <summary>
    /// Gift Selec tPaanel 天赋选择面板
    /// </summary>
    public GameObject giftSelectPaanel = null;
    /// <summary>
    /// Profession icon pool shared by AddProfessionIcon and AddIconToGrid; LightProfession and the
    /// related methods find icons here by mProfessionId.
    /// </summary>
    List<HeroProfessionMatching> tempHeroProfessionMatchingList = new List<HeroProfessionMatching>();

    /// <summary>
    /// has Send Hero Numlable 上场的英雄数量
    /// </summary>

    public UILabel hasSendHeroNumlable = null;

    /// <summary>
    /// has Send HeroIcon Guid 已经派遣的英雄头像管理
    /// </summary>
    public UIGrid hasSendHeroIconGuid = null;

    /// <summary>
    /// 已经派遣的英雄头像预制体
    /// </summary>
    public GameObject hasSendHeroIconPre = null;

    /// <summary>
    /// sucess Rate Grid 成功率探险队名单
    /// </summary>
    public UIGrid sucessRateGrid = null;

    /// <summary>
    /// Sucess Rate reward Show Pre 成功率reward预制体
    /// </summary>
    public RewardShow SucessRaterewardShowPre = null;

    /// <summary>
    /// mask Hero Information 阴影英雄信息
    /// </summary>
    public UISprite maskHeroInformation = null;

    /// <summary>
    /// mask has Send HeroIcon 阴影已经派遣的英雄头像
    /// </summary>
    public GameObject maskHasSendHeroIcon = null;

    /// <summary>
    /// grade Icon 等级图标
    /// </summary>
    public UISprite gradeIcon = null;

    /// <summary>
    /// succeed Rate Lable 成功率文本
    /// </summary>
    public UILabel succeedRateLable = null;

    /// <summary>
    /// succe Rata Num 成功率百分比
    /// </summary>
    public UILabel succeRataNum = null;

    /// <summary>
    /// gift SelectLable 天赋选择文本
    /// </summary>
    public UILabel giftSelectLable = null;


    /// <summary>
    /// has Send Container 派遣队列扫描视图
    /// </summary>
    public UIDragScrollView hasSendContainer = null;

    /// <summary>
    /// 基础成功率扫描视图
    /// </summary>
    public UIDragScrollView baseSucceedRateContainer = null;

    /// <summary>
    /// 已经派遣的英雄头像预制体
    /// </summary>
    public GameObject hasSendHeroIconSecondPre = null;

    /// <summary>
    /// 职业没有要求
    /// </summary>
    public UILabel professionNoLable = null;

    /// <summary>
    /// 品质没有要求
    /// </summary>
    public UILabel qualityNoLable = null;

    /// <summary>
    /// 星级没有要求
    /// </summary>
    public UILabel starNoLable = null;

    /// <summary>
    /// 等级没有要求
    /// </summary>
    public UILabel gradeNoLable = null;

    /// <summary>
    /// 等级有要求
    /// </summary>
    public UILabel gradeMoreLable = null;

    /// <summary>
    /// 适应环境没有要求
    /// </summary>
    public UILabel adaptEnvironmentNoLable = null;

    /// <summary>
    /// 选择所有的天赋
    /// </summary>
    public GameObject selectAllGift = null;

    /// <summary>
    /// 按钮两边的背景
    /// </summary>
    public GameObject btnEffect = null;
    /// <summary>
    /// Gift currently used to filter the hero list; null means the full list is shown, and
    /// DeleteHeroData and SendAllHeroQuset re-apply it after they change the team.
    /// </summary>
    private GiftPro mSelectGiftPro = null;
    /// <summary>
    /// Player's heroes keyed by model id, refreshed from mHeroProIdMap each time the list is built.
    /// </summary>
    Dictionary<int, HeroData> dataMap;

    /// <summary>
    /// 一键出发
    /// </summary>
    public GameObject sendAllHero = null;
    /// <summary>
    /// Hero config table keyed by model id, assigned in Start; InitHeroInformation and
    /// SelectHeroDataFromHeroMap iterate it, so neither can run before Start.
    /// </summary>
    Dictionary<int, HeroPro> heroData = null;

    /// <summary>
    /// 英雄管理
    /// </summary>
    public UIDragScrollView herosScrollView = null;
    /// <summary>
    /// Cached sprite of the send-all button, tinted black or white to show whether that feature is
    /// open.
    /// </summary>
    private UISprite sendAllSpr;

    /// <summary>
    /// The sprite must be cached before Init because Init tints it, and the weights are computed
    /// once more here after Init has built the task view.
    /// </summary>
    protected override void Start()
    {
        // When the Lua side handles Start, none of the fields below are cached and no click
        // handlers are attached.
        if (UseLua("Start"))
        {
            return;
        }
        heroData = DownLoadDataManager.Instance.heroDic;
        sendAllSpr = sendAllHero.GetComponent<UISprite>();
        Init();
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.ComputeWeight(mFollowerExplore);
        UIEventListener.Get(exitBtn).onClick += OnClickExitBtn;
        UIEventListener.Get(orderByBtn).onClick += OnClickOrderByBtn;
        UIEventListener.Get(startRaskBtn).onClick += OnClickStartTask;
        UIEventListener.Get(immediatelyCompleteRaskBtn).onClick += OnClickImmediately;
        UIEventListener.Get(selectAllGift).onClick += OnClickSelectAllGift;
        UIEventListener.Get(sendAllHero).onClick += SendAllHeroQuset;
    }
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        // Black marks the send-all feature as closed and white as open; OnReceive repeats the same
        // check after a recharge.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE_SEND_ALL_HERO, false))
        {
            this.sendAllSpr.color = Color.black;
        }
        else
        {
            this.sendAllSpr.color = Color.white;
        }

        // Starts rebuilding the hero list; the list itself is filled by a coroutine, so it may not
        // be complete when Init returns.
        InitHeroInformation();
        int mTaskGrade = mFollowerExplore.mFollowerExplorePro.tExploreLv;
        raskGradeLable.text = mTaskGrade.ToString();
        raskNameLable.text = mFollowerExplore.mFollowerExplorePro.tExploreName;

        /// <summary>
        /// 星级需求
        /// </summary>
        if (mFollowerExplore.GetStarGrade == 0)
        {
            starNoLable.gameObject.SetActive(true);
            starNeedLable.gameObject.SetActive(false);
        }
        else
        {
            starNeedLable.text = mFollowerExplore.GetStarGrade.ToString();
            starNoLable.gameObject.SetActive(false);
        }

        /// <summary>
        /// 英雄等级需求
        /// </summary>
        if (mFollowerExplore.mFollowerExplorePro.tExploreGrade == 0)
        {
            gradeNoLable.gameObject.SetActive(true);
            gradeMoreLable.gameObject.SetActive(false);
            gradeIcon.spriteName = string.Empty;
        }
        else
        {
            // The grade icon comes from mHeroGradeProDic keyed by tExploreGrade; the Dictionary
            // indexer throws KeyNotFoundException for a grade that has no entry.
            gradeIcon.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[mFollowerExplore.mFollowerExplorePro.tExploreGrade].tStrHeroGradeIcon;
            gradeMoreLable.gameObject.SetActive(true);
            gradeNoLable.gameObject.SetActive(false);
        }

        /// <summary>
        /// 英雄品质需求
        /// </summary>
        if (mFollowerExplore.GetColor == string.Empty)
        {
            // An empty GetColor string stands for no quality requirement.
            qualityNoLable.gameObject.SetActive(true);
        }
        else
        {
            qualiityNeedLable.text = mFollowerExplore.GetColor;
            qualityNoLable.gameObject.SetActive(false);
        }
        // An empty profession list means no profession requirement; otherwise one pooled icon is
        // shown for each required profession.
        if (mFollowerExplore.GetProFessionType.Count == 0)
        {
            professionNoLable.gameObject.SetActive(true);
        }
        else
        {
            AddProfessionIcon(mFollowerExplore.GetProFessionType, professionNeedGrid, heroProfessionMatchingPre);
            professionNoLable.gameObject.SetActive(false);
        }

        /// <summary>
        /// 英雄适应环境的需求
        /// </summary>
        if (mFollowerExplore.GetEnvironmentIcon == string.Empty)
        {
            adaptEnvironmentNoLable.gameObject.SetActive(true);
            adaptEnvironmentIcon.spriteName = string.Empty;
        }
        else
        {

            KitBagAtlasManager.SetSprite(adaptEnvironmentIcon, mFollowerExplore.GetEnvironmentIcon);
            adaptEnvironmentNoLable.gameObject.SetActive(false);
        }

        // InitGlobRask has to run before GiftLight below, because GiftLight indexes the widgets
        // that this call creates.
        InitGlobRask();
        InitHasSend();


        /// <summary>
        /// 获得基础经验
        /// </summary>
        baseExperienceLable.text = (mFollowerExplore.mFollowerExplorePro.tExploreExp).ToString();

        // The two state checks below are separate ifs, so a task that matches neither keeps the
        // buttons and masks in their current state.
        LoadRewardIcon();
        /// <summary>
        /// 开始任务状态的
        /// </summary>
        if (mFollowerExplore.IsTeskNoUnderway())
        {
            // A task that has not started shows a rate of 0% until heroes are picked;
            // SendAllHeroQuset relies on this order and recalculates the rate after it calls Init.
            succeRataNum.text = "0%";
            succeedRateLable.text = LabelDescManager.GetStr("FollowerExplore_SucceedRate");
            startRaskBtn.gameObject.SetActive(true);
            sendAllHero.gameObject.SetActive(true);
            immediatelyCompleteRaskBtn.gameObject.SetActive(false);
            maskHeroInformation.gameObject.SetActive(false);
            maskHasSendHeroIcon.gameObject.SetActive(false);
        }


        /// <summary>
        /// 进行中
        /// </summary>
        if (mFollowerExplore.IsUnderway())
        {
            // While the task runs, the dispatched team comes from mHeroIdList rather than from
            // savaHeroInformationList, and the masks block further picking.
            GiftLight();
            heroIdListTemp = mFollowerExplore.mHeroIdList;
            for (int i = 0; i < heroIdListTemp.Count; i++)
            {
                HeroData tempData = null;
                // Ids without an entry in mHeroMap are skipped, so the rate is computed only from
                // heroes the player still has.
                Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.TryGetValue(mFollowerExplore.mHeroIdList[i], out tempData);
                if (tempData != null)
                {
                    // Shallow copies are stored, so later changes to the live HeroData objects do
                    // not change the team used for the rate shown here.
                    herodataRecordList.Add(tempData.ShallowCopy());
                }
            }
            Singleton<UserDataManager>.Instance.mDailyActivityDataManager.ComputeWeight(mFollowerExplore);
            Singleton<UserDataManager>.Instance.mDailyActivityDataManager.InitSucceedRate(herodataRecordList, succeedRateLable, succeRataNum);
            startRaskBtn.gameObject.SetActive(false);
            sendAllHero.gameObject.SetActive(false);
            immediatelyCompleteRaskBtn.gameObject.SetActive(true);
            maskHeroInformation.gameObject.SetActive(true);
            maskHasSendHeroIcon.gameObject.SetActive(true);
            // Lights every required profession that some dispatched hero has, then starts the
            // one-second countdown and fills the slot icons.
            ReduicetionAllPrefession();
            StartCoroutine(Countdown());
            LoadHasSendHeroIcon();
        }
    }

    #region 功能函数
    /// <summary>
    /// The effect shows only when the team is exactly full; for example, 4 picks for a capacity of
    /// 5 hide it.
    /// </summary>
    private void PlayBtnEffect()
    {
        if (savaHeroInformationList.Count == mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
        {
            btnEffect.gameObject.SetActive(true);
        }
        else
        {
            btnEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 加载派遣英雄的工具
    /// </summary>
    private void LoadHasSendHeroIcon()
    {
        // Fills the slot icons for a running task from mHeroIdList.
        if (UseLua("LoadHasSendHeroIcon"))
        {
            return;
        }
        List<int> tempFollowerExploreHero = mFollowerExplore.mHeroIdList;
        // Label reads "dispatched/capacity", for example "3/5".
        hasSendHeroNumlable.text = tempFollowerExploreHero.Count.ToString() + "/" + mFollowerExplore.mFollowerExplorePro.tExploreHeroNum;
        Debuger.Log(tempHasSendHeroIconScendList.Count.ToString(), Color.yellow);
        // Slot i reads mHeroIdList[i], so the id list needs an entry for every slot that
        // InitHasSend created, and each id must be present in mHeroMap.
        for (int i = 0; i < tempHasSendHeroIconScendList.Count; i++)
        {
            tempHasSendHeroIconScendList[i].InitHeroIcon(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[tempFollowerExploreHero[i]]);
        }
    }

    /// <summary>
    /// 加载奖励图标
    /// </summary>
    private void LoadRewardIcon()
    {
        if (UseLua("LoadRewardIcon"))
        {
            return;
        }
        // Reward rows come from the task's reward id; only rows whose mbShow is true get a widget,
        // filled in list order.
        List<RewardGoodPro> mRewardList = DownLoadDataManager.Instance.GetReward(mFollowerExplore.mFollowerExplorePro.tRewardID, 1000f);

        int count = 0;
        foreach (RewardGoodPro item in mRewardList)
        {
            if (item.mbShow == BoolEnum.BOOL_TRUE)
            {
                // A new entry is cloned only when the pool runs out, so repeated calls reuse the
                // existing widgets.
                if (count >= mRewardShowList.Count)
                {
                    GameObject temp = NGUITools.AddChild(sucessRateGrid.gameObject, SucessRaterewardShowPre.gameObject);
                    mRewardShowList.Add(temp.GetComponent<RewardShow>());
                }

                mRewardShowList[count].Init(item, mFollowerExplore);
                count++;
            }
            sucessRateGrid.repositionNow = true;
        }


        // With three entries or fewer the grid does not scroll: dragging is switched off on each
        // child and on the container.
        if (mRewardShowList.Count <= 3)
        {
            for (int i = 0; i < sucessRateGrid.transform.childCount; i++)
            {
                sucessRateGrid.transform.GetChild(i).GetComponent<UIDragScrollView>().enabled = false;
            }
            baseSucceedRateContainer.GetComponent<UIDragScrollView>().enabled = false;
        }
    }

    /// <summary>
    /// 加载具体的派遣英雄 
    /// </summary>
    public void InitHasSend()
    {
        // Builds or refreshes one slot per team place; the places are tExploreHeroNum in number.
        if (UseLua("InitHasSend"))
        {
            return;
        }
        // For example, two picks on a five-hero task shows "2/5".
        hasSendHeroNumlable.text = savaHeroInformationList.Count + "/" + (mFollowerExplore.mFollowerExplorePro.tExploreHeroNum).ToString();
        for (int i = 0; i < mFollowerExplore.mFollowerExplorePro.tExploreHeroNum; i++)
        {
            if (tempHasSendHeroIconScendList.Count <= i)
            {
                GameObject temp = NGUITools.AddChild(hasSendHeroIconGuid.gameObject, hasSendHeroIconSecondPre);
                tempHasSendHeroIconScendList.Add(temp.GetComponent<HasSendHeroIconSecond>());
            }
            // The first slots show the picked heroes in pick order; the rest are initialised with
            // null as empty places.
            if (i < savaHeroInformationList.Count)
            {
                tempHasSendHeroIconScendList[i].Init(savaHeroInformationList[i]);
            }
            else
            {
                tempHasSendHeroIconScendList[i].Init(null);
            }
        }

        // Since picks never exceed capacity, this holds after every pick, so the slot row is never
        // draggable.
        if (savaHeroInformationList.Count <= mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
        {
            for (int i = 0; i < hasSendHeroIconGuid.transform.childCount; i++)
            {
                // Dragging is switched off on the first child of each slot, which assumes every
                // slot prefab holds a UIDragScrollView there.
                hasSendHeroIconGuid.transform.GetChild(i).GetChild(0).GetComponent<UIDragScrollView>().enabled = false;
            }
            hasSendContainer.GetComponent<UIDragScrollView>().enabled = false;
        }
    }
    /// <summary>
    /// 初始化全局任务信息
    /// </summary>
    private void InitGlobRask()
    {
        // Shows one widget per global sub-task and passes it the current picks.
        if (UseLua("InitGlobRask"))
        {
            return;
        }
        int count = 0;
        foreach (GloadRaskClass item in mFollowerExplore.mFollowerExplorePro.gloadRaskList)
        {

            if (count >= tempGloadRaskClassList.Count)
            {
                GameObject temp = NGUITools.AddChild(globRaskGrid.gameObject, globRaskPre.gameObject);
                tempGloadRaskClassList.Add(temp.GetComponent<GlobRask>());
            }
            // Each widget receives the whole pick list, so a refresh here reflects every add and
            // remove made on the team.
            tempGloadRaskClassList[count].Init(item, savaHeroInformationList);
            tempGloadRaskClassList[count].gameObject.SetActive(true);

            count++;
        }

        // Pooled widgets beyond the current task count are hidden rather than destroyed.
        for (; count < tempGloadRaskClassList.Count; count++)
        {
            tempGloadRaskClassList[count].gameObject.SetActive(false);
        }
        globRaskGrid.repositionNow = true;
    }

    /// <summary>
    /// 天赋高亮显示
    /// </summary>
    public void GiftLight()
    {
        // Highlights the gift icons of the global sub-tasks that the running team covers.
        if (UseLua("GiftLight"))
        {
            return;
        }
        List<int> giftList = new List<int>();
        // Collects the distinct gift types of every dispatched hero; a hero id missing from
        // mHeroMap makes the indexer throw.
        foreach (int item in mFollowerExplore.mHeroIdList)
        {
            List<GiftPro> tempGift = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[item].GetHeroGiftProList;
            for (int i = 0; i < tempGift.Count; i++)
            {

                if (!giftList.Contains(tempGift[i].tGiftType))
                {
                    giftList.Add(tempGift[i].tGiftType);
                }
            }
        }

        int k = 0;
        foreach (GloadRaskClass item in mFollowerExplore.mFollowerExplorePro.gloadRaskList)
        {
            // Only tasks with one or two gift ids are handled: each id found in the team lights
            // the matching icon, and other counts are left unlit.
            switch (item.giftIdList.Count)
            {
                case 1:
                    if (giftList.Contains(item.giftIdList[0]))
                    {
                        tempGloadRaskClassList[k].GiftLight1();
                    }
                    break;
                case 2:
                    if (giftList.Contains(item.giftIdList[0]))
                    {
                        tempGloadRaskClassList[k].GiftLight1();
                    }
                    if (giftList.Contains(item.giftIdList[1]))
                    {
                        tempGloadRaskClassList[k].GiftLight2();
                    }
                    break;
                default:
                    break;
            }
            // k advances for every task, including those skipped above, so it stays aligned with
            // tempGloadRaskClassList.
            k++;
        }
    }

    /// <summary>
    /// 移除全局任务的天赋选择
    /// </summary>
    public void InitReducetionGift()
    {
        if (UseLua("InitReducetionGift"))
        {
            return;
        }
        // Clears the gift highlight on every pooled global task widget, hidden ones included.
        foreach (GlobRask item in tempGloadRaskClassList)
        {
            item.ReducetionGift();
        }
    }

    /// <summary>
    /// 添加职业图标
    /// </summary>
    private void AddProfessionIcon(List<int> mProfessionId, UIGrid uiGrid, HeroProfessionMatching mHeroProfessionMatching)
    {
        // Shows one pooled HeroProfessionMatching per profession id and stores the id on it for
        // later lighting.
        if (UseLua("AddProfessionIcon", mProfessionId, uiGrid, mHeroProfessionMatching))
        {
            return;
        }
        int count = 0;
        foreach (int item in mProfessionId)
        {
            if (count >= tempHeroProfessionMatchingList.Count)
            {
                GameObject temp = NGUITools.AddChild(uiGrid.gameObject, mHeroProfessionMatching.gameObject);
                tempHeroProfessionMatchingList.Add(temp.GetComponent<HeroProfessionMatching>());
            }
            tempHeroProfessionMatchingList[count].gameObject.SetActive(true);
            tempHeroProfessionMatchingList[count].SavaProfessionId(item);
            count++;
        }

        // Leftover icons from an earlier, longer list are hidden so that only this task's
        // professions remain.
        for (; count < tempHeroProfessionMatchingList.Count; count++)
        {
            tempHeroProfessionMatchingList[count].gameObject.SetActive(false);
        }
        uiGrid.repositionNow = true;
    }

    /// <summary>
    /// 添加图标
    /// </summary>
    private void AddIconToGrid(List<string> mList, UIGrid uiGrid, UISprite icon)
    {
        // Uses the same pool as AddProfessionIcon, so both write into
        // tempHeroProfessionMatchingList.
        if (UseLua("AddIconToGrid", mList, uiGrid, icon))
        {
            return;
        }
        int count = 0;
        foreach (string item in mList)
        {
            // The sprite name is set on the template before cloning, so a new clone picks up the
            // current name while reused entries keep theirs.
            icon.spriteName = item;
            if (count >= tempHeroProfessionMatchingList.Count)
            {
                GameObject temp = NGUITools.AddChild(uiGrid.gameObject, icon.gameObject);
                tempHeroProfessionMatchingList.Add(temp.GetComponent<HeroProfessionMatching>());
            }
            tempHeroProfessionMatchingList[count].gameObject.SetActive(true);

            count++;
        }
        for (; count < tempHeroProfessionMatchingList.Count; count++)
        {
            tempHeroProfessionMatchingList[count].gameObject.SetActive(false);
        }
        uiGrid.repositionNow = true;
    }

    /// <summary>
    /// 点亮当前英雄的职业
    /// </summary>
    public void LightProfession(HeroData mHeroData)
    {
        // Lights each profession icon whose id matches the hero's profession; several icons with
        // the same id all light up.
        if (UseLua("LightProfession", mHeroData))
        {
            return;
        }
        foreach (HeroProfessionMatching item in tempHeroProfessionMatchingList)
        {
            if (item.mProfessionId == mHeroData.mProfession)
            {
                item.GiftLight();
            }
        }
    }

    /// <summary>
    /// 移除点亮
    /// </summary>
    public void ReduicetionPeofession(HeroData mHeroData)
    {
        // Clears the light on icons matching this hero's profession, even if another picked hero
        // shares that profession.
        if (UseLua("ReduicetionPeofession", mHeroData))
        {
            return;
        }
        foreach (HeroProfessionMatching item in tempHeroProfessionMatchingList)
        {
            if (item.mProfessionId == mHeroData.mProfession)
            {
                item.ReducetionGift();
            }
        }
    }

    /// <summary>
    /// 减少全部职业图标
    /// </summary>
    public void ReduicetionAllPrefession()
    {
        // Lights every profession icon whose id matches the profession of any hero in mHeroIdList;
        // each id must exist in mHeroMap.
        if (UseLua("ReduicetionAllPrefession"))
        {
            return;
        }
        foreach (HeroProfessionMatching professionItem in tempHeroProfessionMatchingList)
        {
            foreach (var heroItem in mFollowerExplore.mHeroIdList)
            {
                if (professionItem.mProfessionId == Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[heroItem].mProfession)
                {
                    professionItem.GiftLight();
                }
            }
        }
    }

    /// <summary>
    /// 初始化列表
    /// </summary>
    private void InitHeroInformation()
    {
        // Builds the full pickable hero list from the config table, including heroes the player
        // does not own.
        if (UseLua("InitHeroInformation"))
        {
            return;
        }
        List<HeroData> tempSaveHeroList = new List<HeroData>();

        //玩家现有英雄字典<模型Id，玩家现有英雄数据>
        dataMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroProIdMap;

        // 已拥有
        int cloneCounts = 0;
        // 未拥有
        int existCount = 0;

        // Only heroes shown in the illustrations and not marked as main heroes are included.
        foreach (var item in heroData)
        {
            if (item.Value.tShowInIllustrations && !item.Value.tIfMainHero)
            {
                // 判断该英雄模型是否已经拥有
                if (dataMap.ContainsKey(item.Value.GetProID()))
                {
                    // The stored object is the player's own HeroData from dataMap, so setting
                    // haveInMap here also marks that shared object.
                    HeroData heroData2 = new HeroData();
                    heroData2 = dataMap[item.Value.GetProID()];
                    heroData2.haveInMap = true;
                    tempSaveHeroList.Add(heroData2);
                    cloneCounts++;
                }
                else
                {
                    // Unowned heroes get a template built at the initial level, colour and star
                    // from HeroConfig, marked haveInMap false.
                    HeroData mNewHero = GlobalCalculateTool.HeroModule(item.Value, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv);
                    mNewHero.haveInMap = false;
                    tempSaveHeroList.Add(mNewHero);
                    existCount++;
                }
            }
        }

        giftSelectLable.text = LabelDescManager.GetStr("FollowerExploration_ShowAllGift1");
        // When INT_HERO_STATE_SWITCH is 1, heroes with a non-zero mIfTroop are also left out; in
        // both branches main heroes are removed.
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue == 1)
   
        {
            // 过滤英雄出征和主将
            List<HeroData> mSaveHeroDataList = new List<HeroData>();
            foreach (var item in tempSaveHeroList)
            {
                if (item.mIsMainHero != BoolEnum.BOOL_TRUE && item.mIfTroop == 0)
                {
                    mSaveHeroDataList.Add(item);
                }
            }

            // Weighted sort: if each CompareTo yields -1, 0 or 1, a higher key always wins, since
            // 16 is greater than 8+4+2+1 = 15. Owned heroes come first (true vs false gives
            // 1*16*-1 = -16), then lower mHeroState, then higher level, grade and star. For
            // example, two owned heroes in the same state with levels 30 and 20 give 1*4*-1 = -4
            // from the level term, which outweighs any grade and star difference (at most 3), so
            // level 30 comes first.
            mSaveHeroDataList.Sort((o, oo) =>
            {
                int reverseNum = -1;

                int val0 = (o.haveInMap).CompareTo(oo.haveInMap) * 16 * reverseNum;
                int val1 = o.mHeroState.CompareTo(oo.mHeroState) * 8;
                int val2 = o.mLv.CompareTo(oo.mLv) * 4 * reverseNum;
                int val3 = o.mGrade.CompareTo(oo.mGrade) * 2 * reverseNum;
                int val4 = o.mStarLv.CompareTo(oo.mStarLv) * reverseNum;

                int _RetValue = val4 + val3 + val2 + val1 + val0;
                return _RetValue;
            });

            // 赋值
            tempSaveHeroList = mSaveHeroDataList;
        }
        else
        {
            List<HeroData> mSaveHeroDataList = new List<HeroData>();
            foreach (var item in tempSaveHeroList)
            {
                if (item.mIsMainHero != BoolEnum.BOOL_TRUE)
                {
                    mSaveHeroDataList.Add(item);
                }
            }
            // Same ordering as the branch above, applied to the list that keeps heroes with
            // troops.
            mSaveHeroDataList.Sort((o, oo) =>
            {
                int reverseNum = -1;

                int val0 = (o.haveInMap).CompareTo(oo.haveInMap) * 16 * reverseNum;
                int val1 = o.mHeroState.CompareTo(oo.mHeroState) * 8;
                int val2 = o.mLv.CompareTo(oo.mLv) * 4 * reverseNum;
                int val3 = o.mGrade.CompareTo(oo.mGrade) * 2 * reverseNum;
                int val4 = o.mStarLv.CompareTo(oo.mStarLv) * reverseNum;

                int _RetValue = val4 + val3 + val2 + val1 + val0;
                return _RetValue;
            });

            // 赋值
            tempSaveHeroList = mSaveHeroDataList;
        }

        // The list is handed to a coroutine, so the view updates over the next frames and not
        // within this call.
        StartCoroutine(InitInformationList(tempSaveHeroList));
    }

    /// <summary>
    /// 初始化英雄信息
    /// </summary>
    /// <returns></returns>
    private IEnumerator InitInformationList(List<HeroData> mHeroDataList)
    {
        // The field tempUserHeroList becomes the source for OnUpdaTeItemGood; a later call
        // replaces it.
        tempUserHeroList = mHeroDataList;
        UIPanel panel = heroInformationWrap.GetComponentInParent<UIPanel>();
        // Only enough items to fill the panel, plus two, are cloned; for example, a height of 600
        // and an item size of 120 give 5 + 2 = 7, or fewer when the list is shorter.
        int ratio = (int)(panel.height / heroInformationWrap.itemSize) + 2;
        int cloneNum = ratio > tempUserHeroList.Count ? tempUserHeroList.Count : ratio;
        int count = 0;
        for (int i = 0; i < cloneNum; i++)
        {
            if (count >= tempHeroInformationWrapList.Count)
            {
                GameObject go = NGUITools.AddChild(heroInformationWrap.gameObject, heroSpritePre);
                tempHeroInformationWrapList.Add(go.GetComponent<HeroInformation>());
                // Each new clone is followed by two end-of-frame waits, so building a large pool
                // is spread over several frames.
                yield return new WaitForEndOfFrame();
                yield return new WaitForEndOfFrame();
            }
            count++;
        }
        // Surplus items from a longer earlier list are destroyed immediately and removed from the
        // pool, keeping pool and view the same size.
        if (count < tempHeroInformationWrapList.Count)
        {
            for (int i = count; i < tempHeroInformationWrapList.Count; i++)
            {
                DestroyImmediate(tempHeroInformationWrapList[i].gameObject);
            }
            tempHeroInformationWrapList.RemoveRange(count, tempHeroInformationWrapList.Count - count);
        }
        // Order matters: the scroll is reset, the index range and callback are set by
        // OnUpdateItem, and only then does WrapReset refill the items.
        heroInformationWrap.ReSetScroll(false);
        OnUpdateItem();
        heroInformationWrap.WrapReset(false);
    }

    /// <summary>
    /// 英雄数据管理
    /// </summary>
    List<HeroInformation> tempHeroInformationWrapList = new List<HeroInformation>();
    /// <summary>
    /// Source list for the wrap view; see InitInformationList.
    /// </summary>
    List<HeroData> tempUserHeroList = new List<HeroData>();
    /// <summary>
    /// Copies of the heroes on a running task, filled by Init for the success rate.
    /// </summary>
    List<HeroData> herodataRecordList = new List<HeroData>();

    /// <summary>
    /// 更新英雄的信息
    /// </summary>
    private void OnUpdateItem()
    {
        // Indexes run from 0 down to -(count-1); for example, 5 heroes give minIndex -4 and
        // maxIndex 0.
        heroInformationWrap.minIndex = -(tempUserHeroList.Count - 1);
        heroInformationWrap.maxIndex = 0;
        heroInformationWrap.onInitializeItem = OnUpdaTeItemGood;
    }

    private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        HeroInformation temp = go.GetComponent<HeroInformation>();

        // realIndex is zero or negative, so its absolute value is the list index; for example,
        // realIndex -3 shows entry 3.
        int mIndex = Mathf.Abs(realIndex);

        // The second argument is true only for heroes that HasSend reports as free to pick.
        temp.Init(tempUserHeroList[mIndex], !HasSend(tempUserHeroList[mIndex]));
    }

    /// <summary>
    /// 判断是否派遣
    /// </summary>
    /// <param name="mheroData"></param>
    /// <returns></returns>
    private bool HasSend(HeroData mheroData)
    {
        // True when the hero is already picked (matched by mHeroId) or when its mHeroState is not
        // 0.
        bool tempFollowerExploreHero = false;
        if(UseLua("HasSend", out tempFollowerExploreHero, mheroData))
        {
            return tempFollowerExploreHero;
        }
        List<int> tempTempHeroIdList = new List<int>();
        foreach (HeroData item in savaHeroInformationList)
        {
            tempTempHeroIdList.Add(item.mHeroId);
        }
        if (tempTempHeroIdList.Contains(mheroData.mHeroId))
        {
            return true;
        }
        else
        {
            if (mheroData.mHeroState == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }


    /// <summary>
    /// 选择拥有这个天赋的英雄 展示
    /// </summary>
    private void InitSelectGiftHero(GiftPro mGiftPro)
    {
        // Filters the hero list down to holders of the given gift and remembers the filter for
        // later refreshes.
        if (UseLua("InitSelectGiftHero", mGiftPro))
        {
            return;
        }
        List<HeroData> tempHeroDateList = SelectHeroDataFromHeroMap(mGiftPro);
        // Stored before branching, so a gift with no holders still becomes the active filter even
        // though the list is not changed.
        mSelectGiftPro = mGiftPro;
        // Gift type 0 brings back the full list while the label still shows that gift's name.
        if (mGiftPro.tGiftType == 0)
        {
            InitHeroInformation();
            GiftSelectShow(mGiftPro);
        }
        else
        {
            List<HeroData> tempRefinedHeroList = new List<HeroData>();
            if (tempHeroDateList.Count > 0)
            {
                foreach (HeroData item in tempHeroDateList)
                {
                    // 主将不展示
                    if (item.mIsMainHero == BoolEnum.BOOL_TRUE)
                    {
                        continue;
                    }
                    tempRefinedHeroList.Add(item);
                }


                // Same weighted ordering as InitHeroInformation: owned first, then lower state,
                // then higher level, grade and star.
                tempRefinedHeroList.Sort((o, oo) =>
                {
                    int reverseNum = -1;

                    int val0 = (o.haveInMap).CompareTo(oo.haveInMap) * 16 * reverseNum;
                    int val1 = o.mHeroState.CompareTo(oo.mHeroState) * 8;
                    int val2 = o.mLv.CompareTo(oo.mLv) * 4 * reverseNum;
                    int val3 = o.mGrade.CompareTo(oo.mGrade) * 2 * reverseNum;
                    int val4 = o.mStarLv.CompareTo(oo.mStarLv) * reverseNum;

                    int _RetValue = val4 + val3 + val2 + val1 + val0;
                    return _RetValue;
                });
                StartCoroutine(InitInformationList(tempRefinedHeroList));
                GiftSelectShow(mGiftPro);
            }
            else
            {
                // With no matching hero, a tip naming the gift is shown and the current list stays
                // as it was.
                GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("FollowerExploration_SelectGiftForHero"), mGiftPro.tStrName));
            }
        }
    }


    public List<HeroData> SelectHeroDataFromHeroMap(GiftPro mGiftPro)
    {
        List<HeroData> tempData = new List<HeroData>();
        // Returns the heroes whose config gift list contains mGiftPro's type, rebuilt from the
        // config table on each call.
        if (UseLua("SelectHeroDataFromHeroMap", out tempData, mGiftPro))
        {
            return tempData;
        }
        List<HeroData> tempHeroDateList = new List<HeroData>();
        List<HeroData> tempHeroList = new List<HeroData>();
        // This local hides the field of the same name, so the list shown in the view is not
        // touched here.
        List<HeroData> tempUserHeroList = new List<HeroData>();
        dataMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroProIdMap;
        foreach (var item in heroData)
        {
            if (item.Value.tShowInIllustrations && !item.Value.tIfMainHero)
            {
                // 判断该英雄模型是否已经拥有
                if (dataMap.ContainsKey(item.Value.GetProID()))
                {
                    // Marks the player's own shared HeroData object as owned.
                    dataMap[item.Value.GetProID()].haveInMap = true;
                    tempUserHeroList.Add(dataMap[item.Value.GetProID()]);
                }
                else
                {
                    HeroData mNewHero = GlobalCalculateTool.HeroModule(item.Value, HeroConfig.InitHeroLv, HeroConfig.InitHeroColor, HeroConfig.InitHeroStarLv);
                    mNewHero.haveInMap = false;
                    tempUserHeroList.Add(mNewHero);
                }
            }
        }

        tempHeroList = tempUserHeroList.ToList();
        for (int i = 0; i < tempHeroList.Count; i++)
        {
            // Main heroes are always excluded; heroes with a non-zero mIfTroop are excluded only
            // when INT_HERO_STATE_SWITCH is 1.
            if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue == 1)
            {
                // The config lookup by mHeroProId requires every hero in the list to have an entry
                // in heroData.
                if (heroData[tempHeroList[i].mHeroProId].tStrGift.Contains(mGiftPro.tGiftType) && tempHeroList[i].mIfTroop == 0 && tempHeroList[i].mIsMainHero == BoolEnum.BOOL_FALSE)
                {
                    tempHeroDateList.Add(tempHeroList[i]);
                }
            }
            else
            {
                if (heroData[tempHeroList[i].mHeroProId].tStrGift.Contains(mGiftPro.tGiftType) && tempHeroList[i].mIsMainHero == BoolEnum.BOOL_FALSE)
                {
                    tempHeroDateList.Add(tempHeroList[i]);
                }
            }
        }
        return tempHeroDateList;
    }

    /// <summary>
    /// 加载不同自己任务有哪些英雄
    /// </summary>
    private void LoadGloabRaskMatchingGift(List<HeroData> heroDataList)
    {
        // Shows a hero list supplied from outside, minus main heroes, and reveals the select-all
        // button so the player can return to the full list.
        if (UseLua("LoadGloabRaskMatchingGift", heroDataList))
        {
            return;
        }
        List<HeroData> saveHeroDataList = new List<HeroData>();
        // An empty input only shows a tip; if every entry is a main hero, an empty list is shown.
        if (heroDataList.Count > 0)
        {
            foreach (HeroData item in heroDataList)
            {
                // 主将不展示
                if (item.mIsMainHero == BoolEnum.BOOL_TRUE)
                {
                    continue;
                }
                saveHeroDataList.Add(item);
            }
            selectAllGift.gameObject.SetActive(true);
            StartCoroutine(InitInformationList(saveHeroDataList));
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FollowerExploration_NoGloadTaskHero"));
        }
    }

    /// <summary>
    /// 显示当前天赋
    /// </summary>
    /// <param name="mGiftPro"></param>
    private void GiftSelectShow(GiftPro mGiftPro)
    {
        // Only the label changes; the list itself is filtered by InitSelectGiftHero.
        giftSelectLable.text = mGiftPro.tStrName;
    }
    #endregion

    #region 事件响应函数

    /// <summary>
    /// 退出当前界面
    /// </summary>
    private void OnClickExitBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }


    /// <summary>
    /// 取消排序
    /// </summary>
    /// <param name="sender"></param>
    private void OnClickOrderByBtn(GameObject sender)
    {
        if (UseLua("OnClickOrderByBtn", sender))
        {
            return;
        }
        // The collider stays off until AddBoxColliderToOrderByBtn turns it back on, which the
        // local message of the same name triggers.
        selectAllGift.gameObject.SetActive(true);
        sender.GetComponent<BoxCollider>().enabled = false;
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GiftSelectPanel, null, null);
    }
    /// <summary>
    /// 添加碰撞器
    /// </summary>
    public void AddBoxColliderToOrderByBtn()
    {
        if (UseLua("AddBoxColliderToOrderByBtn"))
        {
            return;
        }
        orderByBtn.GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// 开始任务
    /// </summary>
    /// <param name="sender"></param>
    private void OnClickStartTask(GameObject sender)
    {
        if (UseLua("OnClickStartTask", sender))
        {
            return;
        }
        // Only tempTaskTime and the limit and usage returned by GetLastCanCostCount decide what
        // happens below.
        int mFellowExploreTimes = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_FOLLOWER_EXPLORE_DAILY_TIMES].tValue;
        int tempTaskTime = Singleton<UserDataManager>.Instance.mDailyActivityData.tFollowerExploreTimes;
        int numberlimit = 0;
        int curUseNum = 0;
        int needGoldNum = DownLoadDataManager.Instance.mResetTimesProDic[19].tResetCost;
        int waitCost = DownLoadDataManager.Instance.GetNextCostNum(needGoldNum);
        int costId = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_FOLLOWER_EXPLORE_TIMES].tCostId;
        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out numberlimit, out curUseNum);
        // With times left, the request is sent only when the team is exactly full, with ids in
        // pick order; otherwise a tip is shown.
        if (tempTaskTime > 0)
        {
            List<int> heroIdLIst = new List<int>();

            foreach (HeroData item in savaHeroInformationList)
            {
                heroIdLIst.Add(item.mHeroId);
            }
            if (savaHeroInformationList.Count == mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
            {
                Debuger.Log("FOLLOWER_EXPLORE", Color.yellow);
                Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE(mFollowerExplore.tExploreID, heroIdLIst);
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FollowerExp_Delegation"));
            }
        }
        //次数用完
        else
        {
            // With no times left, nothing happens unless INT_FOLLOWEREXPLOER_REFRNSH_SHOW is 1;
            // then the buy-times panel opens if purchases remain, and the VIP tip opens if none
            // are left.
            if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FOLLOWEREXPLOER_REFRNSH_SHOW) == 1)
            {
                if (numberlimit - curUseNum > 0)
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowTaskNumPanel, null, null);
                }
                else
                {
                    // The callback runs on the created panel's object to set the tip text.
                    Action<GameObject> action = delegate(GameObject obj)
                    {
                        ViPTipMan viPTipMan = obj.GetComponent<ViPTipMan>();
                        viPTipMan.Init(LabelDescManager.GetStr("Follow_VipTip_Lab"));
                    };
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_VipTipPanel, action, null);
                    return;
                }
            }
        }
    }
    #endregion

    #region 通用逻辑

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribed on enable and removed on disable, so a hidden panel receives neither local
        // messages nor packets.
        LocalMessage.OnLocalRecive += OnLocalReceive;
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        LocalMessage.OnLocalRecive -= OnLocalReceive;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            // 监听发布任务
            case Opcodes.FOLLOWER_EXPLORE:
                // Runs when the start request is answered: the list is rebuilt, other views are
                // told to animate and refresh, and this panel closes.
                InitHeroInformation();
                LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "TaskAnimation", mFollowerExplore);

                startRaskBtn.gameObject.SetActive(false);
                sendAllHero.gameObject.SetActive(true);
                immediatelyCompleteRaskBtn.gameObject.SetActive(true);
                PopViewManager.ClosePopPanel(gameObject);

                //刷新任务按钮显示状态
                LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "InitExplorationNum");
                //初始化按钮状态
                LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "Init");
                LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "MoveButtonPos");

                break;
            case Opcodes.RECHARGE_SC_SUCCESS:
                // Repeats Init's tint check, since a recharge can open the send-all feature.
                if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE_SEND_ALL_HERO, false))
                {
                    this.sendAllSpr.color = Color.black;
                }
                else
                {
                    this.sendAllSpr.color = Color.white;
                }
                break;

            default:
                break;
        }
    }

    /// <summary>
    ///  //添加英雄数据 
    /// </summary>
    /// <param name="mHeroInformation"></param>
    private void AddHeroData(HeroInformation mHeroInformation, GameObject obj)
    {
        // Adds a tapped hero while the team has room; the tapped item changes state and loses its
        // collider so it cannot be added twice.
        if (UseLua("AddHeroData", mHeroInformation, obj))
        {
            return;
        }
        if (savaHeroInformationList.Count < mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
        {
            //添加数据
            savaHeroInformationList.Add(mHeroInformation.MHeroData);
            //改变状态
            mHeroInformation.StateChange();
            //禁用碰撞器
            obj.GetComponent<BoxCollider>().enabled = false;
            //点亮职业
            LightProfession(mHeroInformation.MHeroData);
        }
        // The refreshes below run even when the team was already full and nothing was added.
        PlayBtnEffect();
        //比率展示
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.InitSucceedRate(savaHeroInformationList, succeedRateLable, succeRataNum);
       //刷新派遣的过程
        InitHasSend();
        //修改全局任务图标显示 
        InitGlobRask();
    }

    /// <summary>
    ///  移除英雄数据
    /// </summary>
    /// <param name="mHeroInformation"></param>
    private void DeleteHeroData(HeroData mHeroInformation)
    {
        // Removes a hero from the team and rebuilds the list, keeping any active gift filter.
        if (UseLua("DeleteHeroData", mHeroInformation))
        {
            return;
        }
        // List.Remove matches by reference; when the hero was not in the team, the rate and the
        // highlights are left as they are.
        if (savaHeroInformationList.Remove(mHeroInformation))
        {
            Singleton<UserDataManager>.Instance.mDailyActivityDataManager.InitSucceedRate(savaHeroInformationList, succeedRateLable, succeRataNum);
            // Every global task highlight is cleared here and then drawn again for the remaining
            // team by InitGlobRask at the end.
            InitReducetionGift();
            ReduicetionPeofession(mHeroInformation);
        }
        PlayBtnEffect();
        // A null hero acts as a reset: the full list is shown and the gift filter is cleared.
        if (mHeroInformation == null)
        {
            InitHeroInformation();
            mSelectGiftPro = null;
        }
        else
        {
            if (mSelectGiftPro == null)
            {
                InitHeroInformation();
            }
            else
            {
                InitSelectGiftHero(mSelectGiftPro);
            }
        }
        InitHasSend();
        InitGlobRask();
    }
    #endregion

    /// <summary>
    /// 点击立即完成按钮
    /// </summary>
    private void OnClickImmediately(GameObject sender)
    {
        if (UseLua("OnClickImmediately", sender))
        {
            return;
        }
        // Cost rounds the remaining time up to whole units; for example, 125 s left, 60 s per unit
        // and 10 gold per unit give ceil(2.08) = 3 units, so 30 gold.
        int timeDown = TimeManager.GetFitureSyn(mFollowerExplore.tExploreTimeSec);
        int unitTime = mFollowerExplore.mFollowerExplorePro.tConsumeGoldTime;
        int unitGold = mFollowerExplore.mFollowerExplorePro.tConsumeGold;
        int iNeedGold = Mathf.CeilToInt((float)timeDown / unitTime) * unitGold;

        // Runs only after the player confirms; the gold check happens at that moment and uses the
        // cost computed when the button was clicked.
        Action enterClick = () =>
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < iNeedGold)
            {
                GlobalModule.Instance.IsGoldEnough(iNeedGold, false);
            }
            else
            {
                Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_RESET_TIME(mFollowerExplore.mFollowerExplorePro.tExploreID);
                //确认后关闭当前界面
                PopViewManager.ClosePopPanel(gameObject);

            }
        };
        string tips = string.Format(LabelDescManager.GetStr("FollowerExploration_SureCost"), iNeedGold);
        GlobalModule.Instance.ShowTips(tips, enterClick);
    }

    /// <summary>
    /// 倒计时
    /// </summary>
    private IEnumerator Countdown()
    {
        // Each run shows the remaining time, waits one second and starts a fresh run, so the label
        // updates once per second.
        int contentsTime = TimeManager.GetFitureSyn(mFollowerExplore.tExploreTimeSec);
        if (contentsTime > 0)
        {
            timeLable.text = TimeManager.GetTimeString(contentsTime, "HH:MM:SS");
            yield return new WaitForSeconds(1);
            StopCoroutine(Countdown());
            StartCoroutine(Countdown());
        }
        else
        {
            // At zero the result is requested and the panel closes.
            timeLable.text = "00:00:00";

            //请求探险结果
            Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
            PopViewManager.ClosePopPanel(gameObject);
           
            StopCoroutine(Countdown());
        }
    }



    /// <summary>
    /// 一键出发
    /// </summary>
    /// <param name="sender"></param>
    private void SendAllHeroQuset(GameObject sender)
    {
        // Fills the free team places automatically in two passes: first one hero per global
        // sub-task gift, then the best remaining heroes by the sort below.
        if (UseLua("SendAllHeroQuset", sender))
        {
            return;
        }
        // Passing true here lets the check report a closed feature to the player before the method
        // returns.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_ADVENTURE_SEND_ALL_HERO, true))
        {
            return;
        }
        List<List<HeroData>> mList = new List<List<HeroData>>();
        ICollection<HeroData> valueCollection = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values;
        List<int> heroIdList = new List<int>();
        List<HeroData> saveHeroList = new List<HeroData>();
        List<HeroData> tempHeroList = new List<HeroData>();
        Dictionary<int, HeroData> tempHeroTyepMap = new Dictionary<int, HeroData>();
        Dictionary<int, HeroPro> hero = DownLoadDataManager.Instance.heroDic;
        bool flag = false;
        int setting = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue;

        // savaHeroInformationList does not change inside this loop, so the capacity check is
        // either true for every task or false for all of them.
        foreach (GloadRaskClass glodItem in mFollowerExplore.mFollowerExplorePro.gloadRaskList)
        {
            //派遣队列未全部满员
            if (savaHeroInformationList.Count < mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
            {
                foreach (HeroData herItem in valueCollection)
                {
                    // 空出状态
                    if (!savaHeroInformationList.Contains(herItem) && herItem.mHeroState != HeroState.HERO_STATE_FOLLOWER_EXPLORE)
                    {
                        if (setting == 1)
                        {
                            // A hero qualifies when it has the task's first gift, meets the
                            // main-hero and troop rules, and neither that gift nor that hero is
                            // already in the map; each task therefore needs at least one gift id.
                            if (hero[herItem.mHeroProId].tStrGift.Contains(glodItem.giftIdList[0]) && herItem.mIfTroop == 0 && herItem.mIsMainHero == BoolEnum.BOOL_FALSE  && !tempHeroTyepMap.ContainsKey(glodItem.giftIdList[0]) && !tempHeroTyepMap.ContainsValue(herItem))
                            {
                                // If any hero already picked has this gift, the candidate is
                                // dropped and flag is reset for the next one, so a gift covered by
                                // the team is never filled twice.
                                int waitSaveDataCount = savaHeroInformationList.Count;

                                for (int i = 0; i < waitSaveDataCount; i++)
                                {

                                    if(hero[savaHeroInformationList[i].mHeroProId].tStrGift.Contains(glodItem.giftIdList[0]))
                                    {
                                        flag = true;
                                    }
                                }

                                if(!flag)
                                {
                                    // The first qualifying hero in mHeroMap order claims the gift;
                                    // later heroes with the same gift are blocked by ContainsKey.
                                    tempHeroTyepMap[glodItem.giftIdList[0]] = herItem;

                                }
                                else
                                {
                                    flag = false;
                                }
                            }

                        }

                        else
                        {
                            // Same rules as above without the troop check, used when
                            // INT_HERO_STATE_SWITCH is not 1.
                            if (hero[herItem.mHeroProId].tStrGift.Contains(glodItem.giftIdList[0]) &&  herItem.mIsMainHero == BoolEnum.BOOL_FALSE  && !tempHeroTyepMap.ContainsKey(glodItem.giftIdList[0]) && !tempHeroTyepMap.ContainsValue(herItem))
                            {
                                int waitSaveDataCount = savaHeroInformationList.Count;

                                for (int i = 0; i < waitSaveDataCount; i++)
                                {

                                    if(hero[savaHeroInformationList[i].mHeroProId].tStrGift.Contains(glodItem.giftIdList[0]))
                                    {
                                        flag = true;
                                    }
                                }

                                if(!flag)
                                {
                                    tempHeroTyepMap[glodItem.giftIdList[0]] = herItem;

                                }
                                else
                                {
                                    flag = false;
                                }
                            }
                        }

                    }
                }
            }

        }

        saveHeroList.AddRange(tempHeroTyepMap.Values);
        // Only the free places are filled; for example, capacity 5 with 2 picks gives 3, so only
        // the first 3 of 4 gift matches are taken.
        int waitSaveCount = mFollowerExplore.mFollowerExplorePro.tExploreHeroNum - savaHeroInformationList.Count;

        if (saveHeroList.Count >= waitSaveCount)
        {
            for (int i = 0; i < waitSaveCount; i++)
            {
                savaHeroInformationList.Add(saveHeroList[i]);
            }

        }
        else
        {
            savaHeroInformationList.AddRange(saveHeroList);
        }
        //如果当前派遣列表没有滞满的话：
        if (savaHeroInformationList.Count < mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
        {
            // Second pass for places the gift matches could not fill, drawing from all other
            // eligible heroes.
            List<HeroData> tempExploreHeroAll = new List<HeroData>();
            List<HeroData> tempExploreHeroSav = new List<HeroData>();
            foreach (HeroData herData in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {

                if (!savaHeroInformationList.Contains(herData))
                {
                    if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue == 1)
                    {
                        if (herData.mIsMainHero != BoolEnum.BOOL_TRUE && herData.mIfTroop == 0 && herData.mHeroState != HeroState.HERO_STATE_FOLLOWER_EXPLORE)
                        {
                            tempExploreHeroSav.Add(herData);
                        }
                    }
                    else
                    {
                        if (herData.mIsMainHero != BoolEnum.BOOL_TRUE && herData.mHeroState != HeroState.HERO_STATE_FOLLOWER_EXPLORE)
                        {
                            tempExploreHeroSav.Add(herData);
                        }
                    }
                }
            }

            // The same weights without the ownership term: lower state first, then higher level,
            // grade and star.
            tempExploreHeroSav.Sort((o, oo) =>
            {
                int reverseNum = -1;

                int val1 = o.mHeroState.CompareTo(oo.mHeroState) * 8;
                int val2 = o.mLv.CompareTo(oo.mLv) * 4 * reverseNum;
                int val3 = o.mGrade.CompareTo(oo.mGrade) * 2 * reverseNum;
                int val4 = o.mStarLv.CompareTo(oo.mStarLv) * reverseNum;

                int _RetValue = val4 + val3 + val2 + val1;
                return _RetValue;
            });
            tempExploreHeroAll = tempExploreHeroSav;
            waitSaveCount = mFollowerExplore.mFollowerExplorePro.tExploreHeroNum - savaHeroInformationList.Count;
            Debuger.Log(tempExploreHeroAll.Count);
            if (tempExploreHeroAll.Count >= waitSaveCount)
            {
                for (int i = 0; i < waitSaveCount; i++)
                {
                    savaHeroInformationList.Add(tempExploreHeroAll[i]);
                }

            }
            else
            {
                savaHeroInformationList.AddRange(tempExploreHeroAll);
            }

        }
        // A full Init redraws the whole panel for the new team; it resets the rate to 0% for a
        // task that has not started, so the rate is recalculated afterwards.
        Init();

        // Init rebuilds the full list, so an active gift filter is applied again.
        if (mSelectGiftPro != null)
        {
            InitSelectGiftHero(mSelectGiftPro);
        }
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.InitSucceedRate(savaHeroInformationList, succeedRateLable, succeRataNum);
        PlayBtnEffect();
        // When the eligible heroes run out, the team stays short and a tip says so.
        if (savaHeroInformationList.Count < mFollowerExplore.mFollowerExplorePro.tExploreHeroNum)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FollowerExploration_Hero_Not_Enough"));
            Debuger.Log(LabelDescManager.GetStr("FollowerExploration_Hero_Not_Enough"));
        }
    }
    /// <summary>
    /// 点击选择
    /// </summary>
    /// <param name="sender"></param>
    private void OnClickSelectAllGift(GameObject sender)
    {
        // Clears the gift filter, shows the full list and hides the button itself.
        mSelectGiftPro = null;
        InitHeroInformation();
        sender.SetActive(false);
    }

    /// <summary>
    /// 接受发来的消息
    /// </summary>
    /// <param name="arg1"></param>
    /// <param name="arg2"></param>
    /// <param name="arg3"></param>
    private void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        // Handles only RiskTaskManage messages; the payload in arg3 is cast without checks, so a
        // wrong type throws InvalidCastException.
        if (UseLua("OnLocalReceive", (int)arg1, arg2, arg3))
        {
            return;
        }
        switch (arg1)
        {
            case LocalOpcodes.RiskTaskManage:
                switch (arg2)
                {
                    case "InitHasSend":
                        InitHasSend();
                        break;
                    case "DeleteHeroData":
                        DeleteHeroData((HeroData)arg3[0]);
                        break;
                    case "AddHeroData":
                        AddHeroData((HeroInformation)arg3[0], (GameObject)arg3[1]);
                        break;
                    case "InitSelectGiftHero":
                        InitSelectGiftHero((GiftPro)arg3[0]);
                        break;
                    case "AddBoxColliderToOrderByBtn":
                        AddBoxColliderToOrderByBtn();
                        break;
                    case "GiftSelectShow":
                        GiftSelectShow((GiftPro)arg3[0]);
                        break;
                    case "InitGlobRask":
                        InitGlobRask();
                        break;
                    case "LightProfession":
                        LightProfession((HeroData)arg3[0]);
                        break;
                    case "LoadGloabRaskMatchingGift":
                        LoadGloabRaskMatchingGift((List<HeroData>)arg3[0]);
                        break;
                    case "HideAllPartner":
                        HideAllPartner();
                        break;
                    case "CloseSelectAllGiftBtn":
                        CloseSelectAllGiftBtn();
                        break;
                    default:
                        break;
                }
                break;

            default:
                break;
        }
    }

    private void HideAllPartner()
    {
        // Hides the select-all button.
        selectAllGift.gameObject.SetActive(false);
    }
    /// <summary>
    /// 关闭选择天赋的按钮
    /// </summary>
    private void CloseSelectAllGiftBtn()
    {
        // The select-all button stays visible only while a gift filter is active.
        if (mSelectGiftPro != null)
        {
            selectAllGift.gameObject.SetActive(true);
        }
        else
        {
            selectAllGift.gameObject.SetActive(false);
        }
    }

}
