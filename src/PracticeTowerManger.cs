using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The practice tower screen (TrialTowerDataManager holds its state): the floors in a wrap list
/// of rows with two floors each (EnemyMonster with its LayerIconData), the chosen floor's monsters
/// and rewards, and the buttons to fight the next floor, sweep up to the record, stop or finish the
/// sweep, reset the climb and take the reward. The floor icons talk with it through
/// LocalOpcodes.PracticeTowerSweep.
/// </summary>
[HotFix]
public class PracticeTowerManger : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject rankingBtn;
    public GameObject exchangeBtn;
    public GameObject ruleBtn;
    public UILabel fightLayerLab;
    public UILabel resetTimeLabel;
    public UILabel fightLimitTimeLab;
    public UILabel highLayerLab;
    public GameObject resetFightTimeBtn;
    public GameObject resetEffect;
    public GameObject resetBtnMask;
    public GameObject sweepBtn;
    public GameObject startFightBtn;
    public UILabel startFightLab;
    public GameObject startFightBtnMask;
    public GameObject startEffect;
    public GameObject stopSweepBtn;
    public GameObject finishImmed;
    public UILabel finishVipTipLab;
    public GameObject tipContain;
    public UIGrid monsterGrid;
    public UIGrid rewardGrid;
    public GameObject monsterPro;
    public GameObject rewardPro;
    public GameObject rulePanel;
    public GameObject onclickGetReward;
    public GameObject onclickGetRewardEffect;
    public GameObject onclickBtnMask;
    public GameObject floorPro;
    public UIWrapContent floorWrap;
    public UIScrollView scrollView;
    /// <summary>
    /// The pooled floor rows.
    /// </summary>
    public List<GameObject> mTowerDataTmp = new List<GameObject>();
    /// <summary>
    /// One entry per floor, from floor 1 up.
    /// </summary>
    public List<PracticeTowerLayer> mMailList = new List<PracticeTowerLayer>();
    /// <summary>
    /// Number of floor rows.
    /// </summary>
    public int cout;
    public GameObject spineContain;
    public GameObject spineTex;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(closeBtn).onClick = (go) => PopViewManager.ClosePopPanel(gameObject);
        UIEventListener.Get(rankingBtn).onClick = (go) => PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PracticeRankPanel);
        UIEventListener.Get(ruleBtn).onClick = (go) => rulePanel.SetActive(true);
        UIEventListener.Get(startFightBtn).onClick = StartFight;
        UIEventListener.Get(sweepBtn).onClick = (go) => Singleton<SendPacket>.Instance.TRIAL_TOWER_SWEEP();
        UIEventListener.Get(stopSweepBtn).onClick = (go) => ShowTip(PracticTpwerTipType.StopSweep, null, string.Empty, () => Singleton<SendPacket>.Instance.TRIAL_TOWER_SWEEP_STOP());
        UIEventListener.Get(finishImmed).onClick = (go) => ShowTip(PracticTpwerTipType.FinishImmediately, null, finishVipTipLab.text, () => Singleton<SendPacket>.Instance.TRIAL_TOWER_SWEEP_FAST_FINISH());
        UIEventListener.Get(resetFightTimeBtn).onClick = (go) => ShowTip(PracticTpwerTipType.ResetFightTime, null, LabelDescManager.GetStr("PracticeTowerReset_Tip"), () => Singleton<SendPacket>.Instance.TRIAL_TOWER_RESET());
        UIEventListener.Get(onclickGetReward).onClick = (go) => ShowTip(PracticTpwerTipType.GetReward, ClimbReward(), string.Empty, null);
        rulePanel.SetActive(false);
        tipContain.SetActive(false);
        InitFloor();
        // The panel data comes back as TRIAL_TOWER_DATA_CHANGE and refreshes the screen.
        Singleton<SendPacket>.Instance.TRIAL_TOWER_OPEN_PANEL();
        Refresh();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnRecive;
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    void OnRecive(Opcodes codes)
    {
        switch (codes)
        {
            case Opcodes.TRIAL_TOWER_DATA_CHANGE:
            case Opcodes.TRIAL_TOWER_OPEN_PANEL:
            case Opcodes.TRIAL_TOWER_RESET:
            case Opcodes.TRIAL_TOWER_SWEEP:
            case Opcodes.TRIAL_TOWER_SWEEP_STOP:
            case Opcodes.TRIAL_TOWER_SWEEP_FAST_FINISH:
            case Opcodes.TRIAL_TOWER_GET_REWARD:
                Refresh();
                break;
        }
    }

    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        // The icon of the floor to fight reports itself, and the hero marker stands on it.
        if (localOpcodes == LocalOpcodes.PracticeTowerSweep && func == "SetSpinePos")
        {
            spineContain.transform.position = ((GameObject)paraters[0]).transform.position;
        }
    }

    /// <summary>
    /// Builds the floor list and its pooled rows, two floors a row.
    /// </summary>
    void InitFloor()
    {
        mMailList.Clear();
        foreach (TrialTowerPro pro in DownLoadDataManager.Instance.mTrialTowerProDic.Values)
        {
            mMailList.Add(new PracticeTowerLayer(pro.tId, pro.tLayerIcon));
        }
        mMailList.Sort((a, b) => a.layerNum.CompareTo(b.layerNum));
        cout = (mMailList.Count + 1) / 2;
        GlobalCommonFunc.InitWrapFunc(scrollView, floorWrap, floorPro, null, mMailList, 2, OnInitFloorRow);
        mTowerDataTmp.Clear();
        for (int i = 0; i < floorWrap.transform.childCount; i++)
        {
            mTowerDataTmp.Add(floorWrap.transform.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Row n shows floors 2n+1 and 2n+2 (the rows run upwards, so their indices are negative).
    /// </summary>
    void OnInitFloorRow(GameObject go, int wrapIndex, int realIndex)
    {
        int row = Mathf.Abs(realIndex);
        List<PracticeTowerLayer> layers = mMailList.GetRange(row * 2, Mathf.Min(2, mMailList.Count - row * 2));
        go.GetComponent<EnemyMonster>().Init(layers, this);
    }

    /// <summary>
    /// Shows everything from TrialTowerDataManager: floors, buttons for the tower state, sweep time.
    /// </summary>
    void Refresh()
    {
        TrialTowerDataManager data = Singleton<UserDataManager>.Instance.mTrialTowerDataManager;
        Dictionary<int, TrialTowerPro> proDic = DownLoadDataManager.Instance.mTrialTowerProDic;
        int nextLayer = data.tTrialTowerSpeed + 1;
        bool hasNext = proDic.ContainsKey(nextLayer);
        bool inSweep = data.tTrialTowerStatus == TrialTowerStatus.TRIAL_TOWER_IN_SWEEP;
        bool canFight = hasNext && (data.tTrialTowerStatus == TrialTowerStatus.TRIAL_TOWER_CAN_ATTACK || data.tTrialTowerStatus == TrialTowerStatus.TRIAL_TOWER_IN_ATTACK);
        bool canReceive = data.tTrialTowerStatus == TrialTowerStatus.TRIAL_TOWER_CAN_RECEIVE;

        fightLayerLab.text = string.Format(LabelDescManager.GetStr("PracticeTower_LayerNum"), nextLayer.ToString());
        highLayerLab.text = data.tTrialTowerRecord.ToString();

        startFightBtn.SetActive(!inSweep);
        startFightBtnMask.SetActive(!canFight);
        startEffect.SetActive(canFight);
        startFightLab.text = LabelDescManager.GetStr("PracticeTower_FightStart");
        sweepBtn.SetActive(!inSweep && canFight && data.tTrialTowerRecord > data.tTrialTowerSpeed);
        stopSweepBtn.SetActive(inSweep);
        finishImmed.SetActive(inSweep);
        fightLimitTimeLab.gameObject.SetActive(inSweep);
        finishVipTipLab.gameObject.SetActive(inSweep);
        onclickGetReward.SetActive(canReceive);
        onclickGetRewardEffect.SetActive(canReceive);
        onclickBtnMask.SetActive(!canReceive);

        // Resets left today, from the reset cost's daily count.
        int maxCount, nowCount;
        DownLoadDataManager.Instance.GetLastCanCostCount(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TRIAL_TOWER_RESET_COST_ID), out maxCount, out nowCount);
        resetTimeLabel.text = Mathf.Max(0, maxCount - nowCount) + "/" + maxCount;
        bool canReset = !inSweep && data.tTrialTowerSpeed > 0 && maxCount > nowCount;
        resetBtnMask.SetActive(!canReset);
        resetEffect.SetActive(canReset && !hasNext);

        if (inSweep)
        {
            // Finishing now costs the gold of every floor still to sweep.
            int gold = 0;
            for (int layer = nextLayer; layer <= data.tTrialTowerRecord; layer++)
            {
                TrialTowerPro pro;
                if (proDic.TryGetValue(layer, out pro))
                {
                    gold += pro.tFastFinishCostGoldNum;
                }
            }
            finishVipTipLab.text = gold.ToString();
            StopCoroutine("SweepCountDown");
            StartCoroutine("SweepCountDown");
        }

        floorWrap.WrapReset(false);
        if (LocalMessage.OnLocalRecive != null)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.PracticeTowerSweep, "InSweepStatu", new object[] { inSweep });
            LocalMessage.SendLocalMessage(LocalOpcodes.PracticeTowerSweep, "LayerChose", new object[] { nextLayer });
        }
        // The floor to fight is shown, or the top floor once the tower is climbed.
        SecondInit((hasNext ? nextLayer : data.tTrialTowerSpeed) - 1);
    }

    /// <summary>
    /// Time left of the sweep: the rest of the floor being swept (it started at the last sweep
    /// time) and the whole time of the floors after it, up to the record.
    /// </summary>
    IEnumerator SweepCountDown()
    {
        TrialTowerDataManager data = Singleton<UserDataManager>.Instance.mTrialTowerDataManager;
        Dictionary<int, TrialTowerPro> proDic = DownLoadDataManager.Instance.mTrialTowerProDic;
        while (data.tTrialTowerStatus == TrialTowerStatus.TRIAL_TOWER_IN_SWEEP)
        {
            int endTime = data.mTrialTowerLastSweepUT;
            for (int layer = data.tTrialTowerSpeed + 1; layer <= data.tTrialTowerRecord; layer++)
            {
                TrialTowerPro pro;
                if (proDic.TryGetValue(layer, out pro))
                {
                    endTime += pro.tSweepNeesTime;
                }
            }
            fightLimitTimeLab.text = TimeManager.GetTimeString(Mathf.Max(0, TimeManager.GetFitureSyn(endTime)));
            yield return new WaitForSeconds(1f);
        }
    }

    /// <summary>
    /// Shows floor index+1 (index from 0): its monsters and its rewards, and frames its icon.
    /// </summary>
    public void SecondInit(int index)
    {
        if (this.UseLua<int>("SecondInit", index))
        {
            return;
        }
        int layer = index + 1;
        TrialTowerPro pro;
        if (!DownLoadDataManager.Instance.mTrialTowerProDic.TryGetValue(layer, out pro))
        {
            return;
        }
        List<CommonGateInfo> monsters = new List<CommonGateInfo>();
        CommonGatePro gatePro;
        if (DownLoadDataManager.Instance.commonGateDic.TryGetValue(pro.tGateId, out gatePro))
        {
            monsters = gatePro.mCommonGateInfoList.FindAll(o => o.monsterId != 0);
        }
        GlobalCommonFunc.InitGridFunc(monsters.Count, monsterGrid, monsterPro);
        for (int i = 0; i < monsters.Count; i++)
        {
            monsterGrid.transform.GetChild(i).GetComponent<GroundEnemy>().Init(monsters[i]);
        }
        monsterGrid.repositionNow = true;

        List<RewardGoodPro> rewards = DownLoadDataManager.Instance.GetReward(pro.tRewardId);
        GlobalCommonFunc.InitGridFunc(rewards.Count, rewardGrid, rewardPro);
        for (int i = 0; i < rewards.Count; i++)
        {
            rewardGrid.transform.GetChild(i).GetComponent<RewardIconInfo>().IniRewardInfo(rewards[i]);
        }
        rewardGrid.repositionNow = true;

        if (LocalMessage.OnLocalRecive != null)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.PracticeTowerSweep, "ShowFrameSpr", new object[] { layer });
        }
    }

    /// <summary>
    /// Opens the line-up for the next floor; the fight begins with TRIAL_TOWER_ATTACK_BEGIN.
    /// </summary>
    void StartFight(GameObject go)
    {
        TrialTowerDataManager data = Singleton<UserDataManager>.Instance.mTrialTowerDataManager;
        int layer = data.tTrialTowerSpeed + 1;
        TrialTowerPro pro;
        if (startFightBtnMask.activeSelf || !DownLoadDataManager.Instance.mTrialTowerProDic.TryGetValue(layer, out pro))
        {
            return;
        }
        Action<GameObject> action = (obj) =>
        {
            BattleDataManager battleData = Singleton<UserDataManager>.Instance.mBattleDataManager;
            battleData.mBattleType = BattleType.PRACTICE_TOWN;
            battleData.mPracticeLayer = layer;
            obj.GetComponent<Troops>().InitEnemy(pro.tGateId, this);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, action);
    }

    /// <summary>
    /// The climb's reward: the rewards of the floors passed.
    /// </summary>
    List<RewardGoodPro> ClimbReward()
    {
        List<RewardGoodPro> rewards = new List<RewardGoodPro>();
        TrialTowerDataManager data = Singleton<UserDataManager>.Instance.mTrialTowerDataManager;
        for (int layer = 1; layer <= data.tTrialTowerSpeed; layer++)
        {
            TrialTowerPro pro;
            if (DownLoadDataManager.Instance.mTrialTowerProDic.TryGetValue(layer, out pro))
            {
                rewards.AddRange(DownLoadDataManager.Instance.GetReward(pro.tRewardId));
            }
        }
        return RewardGoodPro.CombineSameGoods(rewards);
    }

    void ShowTip(PracticTpwerTipType tipType, List<RewardGoodPro> rewards, string tip, Action confirm)
    {
        tipContain.SetActive(true);
        tipContain.GetComponent<TipManager>().Init(tipType, rewards ?? new List<RewardGoodPro>(), tip, string.Empty, confirm, null, null);
    }
}
