/*
 * Drives the panel for a timed random-gate boss, showing its remaining HP, the player's energy,
 * today's kills, the gate rewards, a polled kill ranking and the boss model. Config is found by
 * following the current trigger id to its common gate, that gate's first gate and that gate's
 * first monster. Awake requests boss HP and starts rank polling, Start wires the buttons and fills
 * the fixed labels, and OnReceive, subscribed only while enabled, applies the server replies.
 * Challenge buttons check energy, then either open the lineup panel, whose callback sets up the
 * battle, or offer an energy purchase.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class GoldGoblinSprite : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject addEnergyBtn;
    public GameObject killOrderByBtn;
    public GameObject commonChallengeBtn;
    public GameObject doubelRewardBtn;
    public UILabel surplusTimeLabel;
    public UILabel surplusBloodLabel;
    public UILabel todayKillNum;
    public UILabel lvLabel;
    public UILabel commonEnertyLabel;
    public UILabel doubleEnertyLabel;
    public UILabel bloodPrecent;
    public UILabel monsterName;
    public UILabel energyLabel;
    public UILabel countDownLabel;
    public UISlider bloodSlider;
    public UIGrid rewardGrid;
    public GoldGobliReward goldGobliRewardObj;
    public GameObject monsterPosition;
    public GameObject monsterTex;
    /// <summary>
    /// The model instance, its controller and the animation selector, which are set once the spine
    /// prefab has loaded.
    /// </summary>
    GameObject spineGameObj;
    SpineController spinePersonController;
    int animationId;
    public GameObject closeRuleObj;
    public GameObject openRuleObj;
    public GameObject ruleRewardObj;
    public GameObject orderByObj;
    public GameObject anyCloseRule;
    /// <summary>
    /// Set to false by the normal challenge and to true by the double challenge when the lineup
    /// panel's callback runs. The gate id is the same for both.
    /// </summary>
    public bool isDoubleReward = true;
    public Camera modelCamera;


    /// <summary>
    /// Pooled reward entries under rewardGrid are reused across reloads, and any extras are hidden
    /// rather than destroyed.
    /// </summary>
    List<GoldGobliReward> rewardCurrentList = new List<GoldGobliReward>();
    List<RewardGoodPro> mRewardGoodProList = new List<RewardGoodPro>();
    public UIGrid rankGrid;
    public GobliKillItem rankGridItemPre;
    public UILabel myKillNumLabel;
    public UILabel myOrderLabel;
    List<GeneralRankInfo> currentGeneralRankInfoList = new List<GeneralRankInfo>();
    /// <summary>
    /// Pooled rank rows under rankGrid, reused the same way as the reward entries.
    /// </summary>
    List<GobliKillItem> GobliKillItemList = new List<GobliKillItem>();
    string modelString;
    /// <summary>
    /// False while the rules view is open, so a rank reply does not bring the ranking back over it.
    /// </summary>
    bool isShowOrderby = true;
    protected override void Awake()
    {
        LuaInit();
        if(UseLua("Awake")){
            return;
        }
        //发起参加随机关卡隐形BOSS
        int nowTime = TimeManager.GetEpochSyn();//获得当前UTC时间
        // HP is requested only while the trigger's end time is still ahead. The reply is handled
        // by the RANDOM_GATE_GET_SUM_HP case in OnReceive.
        if (nowTime < Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT)//判断时间
        {
            Singleton<SendPacket>.Instance.RANDOM_GATE_GET_SUM_HP(DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId);
        }
        //更新体力
        UpdataEnergy();
        ruleRewardObj.SetActive(false);
        orderByObj.SetActive(false);
        //获取排行榜列表
        StartCoroutine("GainRankList");
    }
    protected override void Start()
    {
        // When a script handles Start, base.Start still runs, while the C# path below does not
        // call it.
        if(UseLua("Start")){
            base.Start();
            return;
        }
        
        UIEventListener.Get(closeBtn).onClick += OnClickThisClosePopview;
        UIEventListener.Get(addEnergyBtn).onClick += OnClickAddEnergyBtn;
        UIEventListener.Get(killOrderByBtn).onClick += OnClickKillOrderbyBtn;
        UIEventListener.Get(commonChallengeBtn).onClick += OnClickCommonChallengeBtn;
        UIEventListener.Get(doubelRewardBtn).onClick += OnClickDoubelRewardBtn;
        UIEventListener.Get(openRuleObj).onClick += OnClickShowRuleBtn;
        UIEventListener.Get(closeRuleObj).onClick += OnClickCloseRuleBtn;
        UIEventListener.Get(anyCloseRule).onClick += OnClickCloseRuleBtn;
        
        Init();
    }
    
    private void Init()
    {
        if(UseLua("Init")){
            return;
        }
        
        //计时
        StartCoroutine("Countdown");
        //读取奖励
        LoadRewardList();
        //获得今日击杀
        todayKillNum.text = Singleton<UserDataManager>.Instance.mRandomGateDataManager.tGoblinKillNum.ToString();

        // The boss is the first monster of the first gate of the trigger's common gate, so both
        // lists must be non-empty.
        int mTriggerId = Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId;
        int mCommonGateId = DownLoadDataManager.Instance.mRandomGateProDic[mTriggerId].tCommonGateId;
        int gateId = DownLoadDataManager.Instance.commonGateDic[mCommonGateId].tGatesList[0];
        int monsterId = DownLoadDataManager.Instance.gateDic[gateId].tMonstersList[0];
        string monsterName = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId).tName;
        this.monsterName.text = monsterName;

        
        // Uses the same lookup chain as above to read the monster's level into the localized tip.
        lvLabel.text = string.Format(LabelDescManager.GetStr("GoldGoBlinLvTip"), DownLoadDataManager.Instance.GetMonsterData(DownLoadDataManager.Instance.gateDic[DownLoadDataManager.Instance.commonGateDic[DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId].tGatesList[0]].tMonstersList[0]).mLv);
        commonEnertyLabel.text = DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCostEnergyNum.ToString();
        doubleEnertyLabel.text = DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tDoubleCostEnergyNum.ToString();
        // The model name is kept for DelayLoadModel, which uses it a few frames later.
        modelString = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId).ModelName;

        StartCoroutine("DelayLoadModel");
    }
    System.Collections.IEnumerator DelayLoadModel()
    {
        // Three empty yields put the model load three frames after Init.
        yield return null;
        yield return null;
        yield return null;
        CreatSpine.CreatSpineModel(SpineType.PERSON, modelString, CreatHeroSpineSuccess);
    }
    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if(this.UseLua<GameObject>("CreatHeroSpineSuccess", spinePrefab)){
            return;
        }
        // Existing children of the anchor are destroyed so that a reload leaves only the new
        // model.
        for (int i = 0; i < monsterPosition.transform.childCount; i++)
        {
            Destroy(monsterPosition.transform.GetChild(i).gameObject);
        }
        spineGameObj = NGUITools.AddChild(monsterPosition, spinePrefab);
        spineGameObj.layer= LayerMask.NameToLayer("UI");
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        
        int mTriggerId = Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId;
        int mCommonGateId =  DownLoadDataManager.Instance.mRandomGateProDic[mTriggerId].tCommonGateId;
        int gateId =  DownLoadDataManager.Instance.commonGateDic[mCommonGateId].tGatesList[0];
        int monsterId=  DownLoadDataManager.Instance.gateDic[gateId].tMonstersList[0];
        // The scale is the monster's configured scale times 1.5, applied on top of the prefab's
        // own scale. For example, tScale 0.8 gives ×1.2.
        float scaleValue = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId).tScale * 1.5f;

     
        spineGameObj.transform.localScale *= scaleValue;

        // animationId keeps its default of 0, which loops the idle animation on track 0.
        OnChangeAnimation(null);
    }

    void OnChangeAnimation(GameObject sender)
    {
        // Only id 0 is handled, and any other id leaves the current animation playing.
        switch (animationId)
        {
            case 0:
                spinePersonController.skeletonAnimation.state.SetAnimation(0,"idle", true);
                break;
        }
    }

    private void LoadRewardList()
    {
        if(UseLua("LoadRewardList")){
            return;
        }
        
        mRewardGoodProList.Clear();
        int mTriggerId = Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId;
        int mCommonGateId = DownLoadDataManager.Instance.mRandomGateProDic[mTriggerId].tCommonGateId;
        int mRewards= DownLoadDataManager.Instance.commonGateDic[mCommonGateId].tRewards;
        mRewardGoodProList = DownLoadDataManager.Instance.GetReward(mRewards,1.0f*1000);

        // Pooled fill: entry i shows reward i, and entries are created only when the list outgrows
        // the pool. With 3 rewards and 5 pooled entries, entries 0 to 2 are filled and entries 3
        // to 4 are hidden.
        int index = 0;
        foreach (var good in mRewardGoodProList)
        {
            if (index >= rewardCurrentList.Count)
            {
                GameObject go= NGUITools.AddChild(rewardGrid.gameObject, goldGobliRewardObj.gameObject);
                rewardCurrentList.Add(go.GetComponent<GoldGobliReward>());
            }
            rewardCurrentList[index].Init(good);
            rewardCurrentList[index].gameObject.SetActive(true);
            index++;
        }
        for (; index < rewardCurrentList.Count; index++)
        {
            rewardCurrentList[index].gameObject.SetActive(false);
        }
        // Asks the NGUI grid to lay out its children again after entries were shown, hidden or
        // added.
        rewardGrid.repositionNow = true;
    }

    System.Collections.IEnumerator Countdown ()
    {
        
        // Seconds left until the trigger's end time.
        int contentsTime = TimeManager.GetFitureSyn(Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerOverUT);
        if (contentsTime > 0)
        {
            surplusTimeLabel.text = TimeManager.GetTimeString(contentsTime, "HH:MM:SS");
            // After a one-second wait a fresh Countdown is started, so the label ticks once per
            // second until the time runs out.
            yield return new WaitForSeconds(1f);
            StopCoroutine(Countdown());
                StartCoroutine(Countdown());
        }
        else
        {
            // Once the event has ended, the panel closes itself.
            surplusTimeLabel.text = "00:00:00";
            PopViewManager.ClosePopPanel(gameObject);
            StopCoroutine(Countdown());
        }
    }
    
    //体力刷新请求
    private void UpdataEnergy()
    {
        // Shown as current/max, for example 45/120. Below the max, the countdown shows the time to
        // the next recovery, and otherwise the countdown label is hidden. This runs on every
        // GlobalModule timer tick while enabled and on recovery or item-use replies.
        int mSign = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ENERGY);
        int mMaxSign = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTR_ENERGY_MAX_NUM].tValue;
        string energy = mSign + "/" + mMaxSign;
        energyLabel.text = energy;

        if (mSign < mMaxSign)
        {
            countDownLabel.text = GetTreasureCdString();
        }
        else
        {
            countDownLabel.gameObject.SetActive(false);
        }
    }
    string GetTreasureCdString()
    {
        int reCoveryInterval = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_ENERGY].tRecoverySpeed;
        // Seconds to the next recovery are the last recovery time plus the interval minus now.
        // With last 1000, interval 360 and now 1200 this gives 160, shown as mm:ss, and any value
        // at or below zero shows 00:00.
        int timeLast = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_ENERGY].tLastRecoveryUT + reCoveryInterval - TimeManager.GetEpochSyn();

        if (timeLast > 0)
        {
            return TimeManager.GetTimeString(timeLast, "mm:ss");
        }
        else
        {
            return TimeManager.GetTimeString(0, "mm:ss");
        }
    }

    
    /// <summary>
    /// 获取排行榜列表
    /// </summary>
    System.Collections.IEnumerator GainRankList()
    {
        // The config holds milliseconds, so 30000 becomes a 30-second refresh. The integer cast
        // happens before the division.
        float refrash = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_GoldGoblin_RANK_REFRESHTIME].tValue/1000.0f;//时间
        while (true)
        {
            // Sends the request at once and then once per interval for as long as the coroutine
            // runs, and OnReceive handles each reply.
            Singleton<SendPacket>.Instance.RANK_GET_SIMP_RANK_INFO(4, 6);
            yield return new WaitForSeconds(refrash);
        }
    }
    private void LoadRankList()
    {
        if(UseLua("LoadRankList")){
            return;
        }
        
        int index = 0;
        foreach (GeneralRankInfo g in currentGeneralRankInfoList)
        {
            // Invalid entries are skipped and do not take a row.
            if (!g.mIsValid) continue;
            if (index >= GobliKillItemList.Count)
            {
                GameObject go = NGUITools.AddChild(rankGrid.gameObject, rankGridItemPre.gameObject);
                go.name = g.tRank.ToString();
                GobliKillItemList.Add(go.GetComponent<GobliKillItem>());
            }
            GobliKillItemList[index].Init(g);
            GobliKillItemList[index].gameObject.SetActive(true);
            // Rows are named by rank, zero-padded to three digits, so string order matches rank
            // order up to 999. For example, rank 7 becomes 007 and sorts before 012.
            GobliKillItemList[index].name = g.tRank.ToString("000");
            index++;
        }
        for (; index < GobliKillItemList.Count; index++)
        {
            GobliKillItemList[index].gameObject.SetActive(false);
        }
        rankGrid.repositionNow = true;
    }
    private void ShowMyKill()
    {

        // The bracketed hex codes are NGUI color tags that give the caption and the value
        // different colors. The values come from the self entry of the last simple rank reply.
        myKillNumLabel.text = "[744C1C]" + LabelDescManager.GetStr("GlodGoblin_MyKillNum") + "[763712]" + Singleton<UserDataManager>.Instance.mRankDataManager.mSimpGeneralRankData.self_RankInfo.tRankValue;

        myOrderLabel.text = "[744C1C]" + LabelDescManager.GetStr("GoldGoblin_DayOrderBy") + "[763712]" + Singleton<UserDataManager>.Instance.mRankDataManager.mSimpGeneralRankData.self_RankInfo.tRank;
    }
    

    
    private void OnClickThisClosePopview(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    /// 添加体力
    private void OnClickAddEnergyBtn(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnClickAddEnergyBtn", sender)){
            return;
        }
        // A purchase is offered only when HaveItem reports false for energy, and otherwise the
        // click does nothing here.
        if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_ENERGY))
        {
            int needCostGold = DownLoadDataManager.Instance.GetNextCostNum((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTR_ENERGY_BUY_COST_ID].tValue);
            Action action = () =>
            {
                // Gold is checked again when the player confirms, not when the tip opens. If the
                // player is short, IsGoldEnough is called instead of sending ENERGY_BUY.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < needCostGold)
                {
                    GlobalModule.Instance.IsGoldEnough(needCostGold, false);
                    return;
                }

                Singleton<SendPacket>.Instance.ENERGY_BUY();
            };
            
            // Read from the energy buy-add config and passed as the second format argument of the
            // tip.
            int mSignCanBuyItemId =(int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTR_ENERGY_BUY_ADD_NUM].tValue;

            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("GoldGoblin_ShowCost"), needCostGold, mSignCanBuyItemId), action); 
        }
    }
    /// <summary>
    /// Makes the same purchase offer as the add button, but without the item check and with the
    /// not-enough-energy text. The challenge buttons call it when energy is short.
    /// </summary>
    void AddEnergyBtn()
    {
        if(UseLua("AddEnergyBtn")){
            return;
        }
        int needCostGold = DownLoadDataManager.Instance.GetNextCostNum((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTR_ENERGY_BUY_COST_ID].tValue);
        Action action = () =>
        {
            if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_GOLD) < needCostGold)
            {
                GlobalModule.Instance.IsGoldEnough(needCostGold, false);
                return;
            }

            Singleton<SendPacket>.Instance.ENERGY_BUY();
        };


        GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("GoldGoblin_ShowEnergyNoEnough"), needCostGold), action);
    }



    /// 击杀排行
    private void OnClickKillOrderbyBtn(GameObject sender)
    {
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_FOLLOW_RANK_SHOW, true))
        {
            return;
        }
        // Uses the rank config of type 4, the same type the polling request asks for. Find returns
        // null when no such config exists, so one is expected to be present.
        RankCfgPro rank = DownLoadDataManager.Instance.mRankCfgProList.Find(o => o.tRankType == 4);
        Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(rank.tIndex);
        // The lobby records this panel together with the rank's index and sub-index right after
        // the request is sent.
        Lobby.Instance.currType = LobbyPopEnum.Lobby_GoldGoblinPanel;
        Lobby.Instance.parentId = rank.tIndex;
        Lobby.Instance.subId = rank.tSubIndex;
    }
    /// 普通挑战
    private void OnClickCommonChallengeBtn(GameObject sender)
    {
        // Runs when the lineup panel is created. It marks a normal challenge, sets the battle type
        // and gate on the battle data, and hands the gate and this panel to Troops.InitEnemy.
        Action<GameObject> ObjCallBack = (obj) =>
        {
            isDoubleReward = false;
            Troops troops = obj.GetComponent<Troops>();
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GOLDGOBLIN_BOSS;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId;
            troops.InitEnemy(DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId, this);
        };
        //判断体力够吗
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ENERGY) >= DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCostEnergyNum)
        {
            // The lineup opens only when energy is at least the normal cost, so a player with
            // exactly the cost can enter.
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, ObjCallBack);
        }
        else
        {
            AddEnergyBtn(); //体力不足，提示购买
        }
    }

    ///双倍挑战
    private void OnClickDoubelRewardBtn(GameObject sender)
    {
        Action<GameObject> ObjCallBack = (obj) =>
        {
            // Same setup as the normal challenge, but it flags a double reward and is gated by the
            // double energy cost.
            isDoubleReward = true;
            Troops troops = obj.GetComponent<Troops>();
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.GOLDGOBLIN_BOSS;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId;
            troops.InitEnemy(DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId, this);
        };
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ENERGY) >= DownLoadDataManager.Instance.mRandomGateProDic[Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId].tDoubleCostEnergyNum)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, ObjCallBack);
        }
        else
        {
            AddEnergyBtn();
        }
    }






    ///打开规则,关闭活动界面通用
    private void OnClickShowRuleBtn(GameObject sender)
    {
        // Rules and ranking share one area, so only one of them is active at a time.
        orderByObj.SetActive(false);
        ruleRewardObj.SetActive(true);
        isShowOrderby = false;
    }
    ///关闭规则
    private void OnClickCloseRuleBtn(GameObject sender)
    {
        orderByObj.SetActive(true);
        ruleRewardObj.SetActive(false);
        isShowOrderby = true;
    }


    protected override void OnEnable()
    {
        if(UseLua("OnEnable")){
            base.OnEnable();
            return;
        }
        
        // These subscriptions are paired with the removals in OnDisable. A disabled panel
        // therefore gets no packets or timer ticks, and re-enabling it does not add duplicate
        // handlers.
        PacketManager.OnReceiveEvent += OnReceive;
        GlobalModule.Instance.timer += UpdataEnergy;
    }
    protected override void OnDisable()
    {
        if(UseLua("OnDisable")){
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        GlobalModule.Instance.timer -= UpdataEnergy;
    }

    private void OnReceive(Opcodes opCode)
    {
        if(this.UseLua<int>("OnReceive", (int)opCode)){
            return;
        }
        switch (opCode)
        {
            case Opcodes.RANDOM_GATE_GET_SUM_HP://今日击杀
                long mSurplusBlood = Singleton<UserDataManager>.Instance.mRandomGateDataManager.mRandomGateBoss.BossRemainHp();//剩余值，
                long msumBlood = Singleton<UserDataManager>.Instance.mRandomGateDataManager.mRandomGateBoss.BossBeginHp();//总值
                surplusBloodLabel.text = "[744C1C]" + mSurplusBlood + "[744C1C]/[D4380E]" + msumBlood;//血量已伤害
                
                // A begin HP of zero skips the bar and the percentage, which avoids dividing by
                // zero. For example, 2500 left of 10000 sets the slider to 0.25 and shows 25%,
                // rounded to two decimals.
                if(msumBlood != 0)
                {
                    float presentage = (float)mSurplusBlood / msumBlood;
                    bloodSlider.value = presentage;
                    bloodPrecent.text = System.Math.Round(presentage * 100, 2) + "%";
                }

                break;
            case Opcodes.COUNT_RECOVERY_CHANGE:
            // Recovery changes and item use both refresh the energy text and the countdown.
            case Opcodes.BAG_ITEM_USE://更新体力
               UpdataEnergy();
                break;
            case Opcodes.ENERGY_BUY://购买体力成功
                // Only the energy text is refreshed here, followed by a success tip.
                int mbuySign = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_ENERGY);
                int mbuyMaxSign = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_ATTR_ENERGY_MAX_NUM].tValue;
                string mbuyEnergy = mbuySign + "/" + mbuyMaxSign;
                energyLabel.text = mbuyEnergy;
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("GoldGoblin_EnergyBuySucceed"));
                break;

            case Opcodes.RANK_GET_SIMP_RANK_INFO:

                // The list reference is taken from the rank data manager, and the rows are rebuilt
                // from it.
                currentGeneralRankInfoList = Singleton<UserDataManager>.Instance.mRankDataManager.mSimpGeneralRankData.mGeneralRankData;
                LoadRankList();
                //今日排行
                if (isShowOrderby)
                {
                    orderByObj.SetActive(true);
                }
                ShowMyKill();
                break;
        }
    }
}
