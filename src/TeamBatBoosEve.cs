/*
 * Boss encounter panel of the team battle. Init takes the boss of the last event in the data
 * manager's event list, shows its name and Spine model, the action caption and the reward items,
 * then calls BloodChange for HP and the damage ranking and BottingStart for the autoplay
 * countdown. ChallengeBoss either opens the hero lineup to fight the boss or moves on to the next
 * map, depending on the current action type. Under autoplay the ClosePopSelf countdown calls
 * ChallengeBoss by itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class TeamBatBoosEve : HotFixBridge {

    public RewardItem mRewardItem;
    public UISlider bossSlider;
    public UIGrid rewardGrid;
    /// <summary>
    /// Damage ranking rows placed in the scene. BloodChange fills them in order, so there must be
    /// at least as many rows as damage entries.
    /// </summary>
    public List<BossDamageItem> mDamageItem = new List<BossDamageItem>();
    public UILabel bossName;
    public UILabel bossLab;
    public UILabel changeLab;
    public UILabel autoTimeLab;
    public GameObject challengeBtn;
    public GameObject closeBtn;
    public GameObject spineObj;
    public TweenScale mScale;
    public TweenPosition mPosi;

    private List<TeamBattleEventPro> mSelfList = new List<TeamBattleEventPro>();
    /// <summary>
    /// Reward items created on demand by Init and reused on later calls.
    /// </summary>
    private List<RewardItem> mRewardList = new List<RewardItem>();
    private int bossId;
    /// <summary>
    /// Seconds counted by ClosePopSelf since BottingStart last reset the count to 0.
    /// </summary>
    public int autoTime;
    private TeamBossHp bossDetail;
    private int monster;
    /// <summary>
    /// Divisor in the Spine scale formula in CreateSpine.
    /// </summary>
    private int modelScale = 140;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(challengeBtn).onClick += ChallengeBoss;
    }

    private void ChallengeBoss(GameObject go)
    {
        if (UseLua("ChallengeBoss", go))
            return;

        // When autoplay is off and lives remain, the play manager is told to stop botting before
        // the challenge goes on.
        if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "StopBotting");
        }

        // With no lives left, nothing is sent; only a tip is shown.
        if (Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("TeamBattle_Life_Is_Null"));
            return;
        }

        TeamBattleActionTypeEnum mType = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
        switch (mType)
        {
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBeatBoss:
                {
                    // Handler passed to CreatePopPanel with the lineup object. It puts the lineup
                    // panel at depth 320 and the hero wrap's panel one above it. It records the
                    // battle type and the gate id of the bossDetail set by Init, then loads that
                    // gate's enemies into the lineup.
                    System.Action<GameObject> mHandler = (obj) =>
                    {
                        Troops mTroops = obj.GetComponent<Troops>();
                        mTroops.gameObject.GetComponent<UIPanel>().depth = 320;
                        mTroops.troopsHero.wrap.GetComponentInParent<UIPanel>().depth = mTroops.gameObject.GetComponent<UIPanel>().depth + 1;
                        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.TEAM_BATTLE_BOSS;
                        Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = bossDetail.mCommonGatePro.tId;

                        TeamBattlePlayManager.isComeFromGate = true;

                        mTroops.InitEnemy(bossDetail.mCommonGatePro.tId, this);
                        mTroops.troopType = TroopTypeEnum.TROOP_TYPE_COMMON;

                    };
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, mHandler);
                } break;

            // In this case the button moves on instead: the panel hides and the server is told the
            // move to the next map is finished.
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumNextMap:
                {
                    gameObject.SetActive(false);
                    Singleton<SendPacket>.Instance.TEAM_BATTLE_FINISH_MOVE_NEXT();
                } break;
        }
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;

        BossPanelConTrol(false);
    }

    public void BossPanelConTrol(bool isShow)
    {
        if (UseLua("BossPanelConTrol", isShow))
            return;

        // When isUseLua is set, the call is forwarded through CallMethod and the tweens below are
        // skipped.
        if (isUseLua)
        {
            CallMethod("BossPanelConTrol", isShow);
            return;
        }

        // Hiding plays the scale and position tweens forward, and showing activates the object and
        // plays them in reverse. Init runs in both cases, so even a hide refreshes the data and
        // the countdown.
        if (!isShow)
        {
            mScale.PlayForward();
            mPosi.PlayForward();
        }
        else
        {
            gameObject.SetActive(true);
            mScale.PlayReverse();
            mPosi.PlayReverse();
        }
        Init();
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;

        mSelfList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleEventProList;
        int index = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tStepIndex;
        // The seat's step index is replaced by the last index whenever the two differ, so the boss
        // always comes from the last event. The list must therefore hold at least one event.
        if (index != mSelfList.Count - 1)
        {
            index = mSelfList.Count - 1;
        }
        bossId = mSelfList[index].tId;
        // The boss id must be a key of mTeamBossHpDic, or the indexer throws KeyNotFoundException.
        bossDetail = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBossHpDic[bossId];

        // Only the first gate entry flagged as boss sets the name and the model. If no entry is
        // flagged, the previous name and model stay.
        foreach (CommonGateInfo mInfo in bossDetail.mCommonGatePro.mCommonGateInfoList)
        {
            if (mInfo.isBoss)
            {
                int monsterId = mInfo.monsterId;
                bossName.text = string.Format(LabelDescManager.GetStr("TeamBattle_Boss_Name"), MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId).GetName());
                CreateSpine(monsterId);

                break;
            }
        }

        TeamBattleActionTypeEnum mType = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleActionTypeEnum;
        switch (mType)
        {
            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumBeatBoss:
                {
                    changeLab.text = LabelDescManager.GetStr("PracticeTower_FightStart");
                } break;

            case TeamBattleActionTypeEnum.TeamBattleActionTypeEnumNextMap:
                {
                    changeLab.text = LabelDescManager.GetStr("TeamBattle_Fight_Next_Layer");
                } break;
        }


        int rewardId = bossDetail.mCommonGatePro.tRewards;
        List<RewardGoodPro> mDownRewardGoodList = DownLoadDataManager.Instance.GetReward(rewardId, 1000);
        int count = 0;
        foreach (RewardGoodPro mInfo in mDownRewardGoodList)
        {
            // Items are reused by index and created only when the list runs short. With 3 items
            // and 5 rewards, two new items are added at 0.9 scale; if a later call has 2 rewards,
            // items 2 to 4 are hidden.
            if (count >= mRewardList.Count)
            {
                RewardItem mItem = NGUITools.AddChild(rewardGrid.gameObject, mRewardItem.gameObject).GetComponent<RewardItem>();
                mItem.gameObject.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                mRewardList.Add(mItem);
            }
            mRewardList[count].gameObject.SetActive(true);
            mRewardList[count].Init(mInfo, false);
            count++;
        }
        for (int i = count; i < mRewardList.Count; i++)
        {
            mRewardList[i].gameObject.SetActive(false);
        }
        // Asks the grid to lay out the active items again.
        rewardGrid.repositionNow = true;

        BloodChange();
        BottingStart();
    }

    public void BottingStart()
    {
        if (UseLua("BottingStart"))
            return;

        // Under autoplay the count resets, and the countdown restarts only while the panel is
        // active. Otherwise the label is cleared and any running countdown stops.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
        {
            autoTime = 0;
            int mTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_BOTTING);
            autoTimeLab.text = string.Format("{0}s", mTime);
            if (gameObject.activeSelf)
            {
                StopCoroutine("ClosePopSelf");
                StartCoroutine("ClosePopSelf");
            }
        }
        else
        {
            if (gameObject.activeSelf)
            {
                autoTimeLab.text = string.Empty;
            }
            StopCoroutine("ClosePopSelf");
        }
    }

    private IEnumerator ClosePopSelf()
    {
        // Each run waits one second, adds one to autoTime and restarts itself while time remains.
        // With a setting of 5, the label reads 5s, then 4s down to 1s. On the fifth tick autoTime
        // equals 5 and the challenge fires with a null sender.
        int waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_BOTTING);
        yield return new WaitForSeconds(1f);
        autoTime++;
        if (autoTime < waitTime)
        {
            autoTimeLab.text = string.Format("{0}s", waitTime - autoTime);
            StopCoroutine("ClosePopSelf");
            StartCoroutine("ClosePopSelf");
        }
        if (autoTime == waitTime)
        {
            ChallengeBoss(null);
        }

    }

    public void BloodChange()
    {
        if (UseLua("BloodChange"))
            return;

        mSelfList = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBattleEventProList;
        // Uses the same last-event boss lookup as Init, so this method can also run on its own
        // when HP changes.
        int index = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tStepIndex;
        if (index != mSelfList.Count - 1)
        {
            index = mSelfList.Count - 1;
        }
        bossId = mSelfList[index].tId;
        bossDetail = Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mTeamBossHpDic[bossId];

        long BossHp = bossDetail.BossBeginHp();
        long remainHp = bossDetail.BossRemainHp();
        bossLab.text = GlobalCommonFunc.GetNumOftype(remainHp, false);

        List<TeamBossBeatHistory> mList = new List<TeamBossBeatHistory>(bossDetail.mTeamBossBeatHistoryDic.Values);
        // Sorts the damage entries by tHp from high to low. For example 30, 90 and 50 become 90,
        // 50 and 30 and get ranks 1, 2 and 3.
        mList.Sort((p1, p2) =>
        {
            if (p1.tHp > p2.tHp)
            {
                return -1;
            }
            else
            {
                return p1.tHp < p2.tHp ? 1 : 0;
            }
        });

        int count = 0;
        foreach (TeamBossBeatHistory mInfo in mList)
        {
            mDamageItem[count].gameObject.SetActive(true);
            mDamageItem[count].Init(mInfo, count + 1, BossHp);
            count++;
        }
        for (int i = count; i < mDamageItem.Count; i++)
        {
            mDamageItem[i].gameObject.SetActive(false);
        }


        // Fraction of HP left: a starting HP of 2000 and a remaining HP of 500 give 0.25.
        bossSlider.value = 1f / BossHp * remainHp;
    }

    /// <summary>
    /// Keeps one Spine model per monster under spineObj. Only this monster's model stays shown: an
    /// existing one is shown again, else every child is hidden and a new one is loaded.
    /// </summary>
    private void CreateSpine(int modelId)
    {
        if (UseLua("CreateSpine", modelId))
            return;

        MonsterPro model = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, modelId);
        bool hasModel = false;
        for (int i = 0; i < spineObj.transform.childCount; i++)
        {
            bool isModel = spineObj.transform.GetChild(i).name == model.ModelName;
            spineObj.transform.GetChild(i).gameObject.SetActive(isModel);
            hasModel |= isModel;
        }
        if (hasModel)
        {
            return;
        }

        System.Action<GameObject> callBack = (objPrefab) =>
        {
            GameObject mSpine = NGUITools.AddChild(spineObj, objPrefab);
            mSpine.layer = LayerMask.NameToLayer("UI");
            // Naming the instance after the model lets the child search above find it next time,
            // so the model is not loaded again.
            mSpine.name = model.ModelName;
            SkeletonAnimation spineAni = mSpine.GetComponent<SkeletonAnimation>();
            spineAni.state.SetAnimation(0, "idle", true);
            spineAni.transform.localPosition = new Vector3(0, -60, 0);
            float mValues = (model.tColliderHeight > model.tColliderWidth ? model.tColliderHeight : model.tColliderWidth);
            // The scale follows the larger collider side. A width of 100 and a height of 70 give
            // 100 / 140 * 120, about 85.7, and the negative x mirrors the model.
            float mScale = ((float)mValues / modelScale) * 120;
            spineAni.transform.localScale = new Vector3(-mScale, mScale, 0);
        };

        string str = model.ModelName;
        string path = ResourcesPath.CreatePath("SpinePrefab/Person/" + str);

        // The model arrives through callBack, which parents it under spineObj and starts the
        // looping idle animation.
        AssetBundleManager.Instance.GetGameObjectFromResource(path, str, callBack);
    }

}
