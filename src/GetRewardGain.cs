/*
 * Walks the player through pending follower-exploration results one entry at a time. It shows the
 * first pending entry's heroes, enemies and success rate, claims its reward, reveals the result
 * with a chest sequence, and then offers Next or Complete. Start sends
 * FOLLOWER_EXPLORE_GET_RESULT, and the reply reaches OnReceive, which calls Init. Init starts
 * either a fight replay or a timer, and both end in OnClickLock. OnClickLock sends
 * FOLLOWER_EXPLORE_GETREWARD; that reply builds the post-reward hero snapshots and the idle scene,
 * which runs StartAnimation and then ShowResult. Every wait reads effectBtn, so with effects off
 * each delay becomes zero, and most methods return early when UseLua reports the call handled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


using UnityEngine;

//获得奖励
[LuaExport]
public class GetRewardGain : HotFixBridge {
    #region  属性
    /// <summary>
    /// Effects toggle. Its value is read before each wait, so switching it mid-sequence changes
    /// only the delays still to come, and each change is sent to the server through ChangeEffect.
    /// </summary>
    public UIToggle effectBtn;
    public UILabel gradeLable;//等级
    public UILabel taskNameLable;//勘探地点名称
    public GameObject exitBtn;//退出
    public UISprite lockBtn;//锁
    public UILabel resultLable;//提示文字
    public GameObject succeedIcon;//成功图标
    public GameObject failIcon;//失败图标
    public GameObject completeBtn;//领取按钮
    public GameObject nextBtn;//下一项
    public UISprite box;//宝箱
    public GameObject boxBg;//宝箱背景
    public UITexture background;//底图
    public UIGrid rewardGrid;//奖品父物体
    public RewardShow rewardShowPre;//用于提交宝箱预制体
    public Transform goalPosition;//敌人位置
    public UISprite rewardBonderSprite;
    public UILabel successRateLable;
    public UILabel successNum;
    public UILabel raskResultLable;
    public UILabel expNumLable;
    public UISprite failIconX;
    public GameObject starAniamtion;
    /// <summary>
    /// Each star needs TweenScale, TweenPosition and TweenAlpha components, because PlatTweenStar
    /// fetches all three and uses them without checks.
    /// </summary>
    public GameObject[] stars;

    /// <summary>
    /// Set only in Init, to the first entry of getRewardList. The claim, reward, label and
    /// fight-replay code all read from it.
    /// </summary>
    FollowerExplore mFollowerExplore;

    #region 服务器奖励物品的信息的临时接受变量

    /// <summary>
    /// Pending exploration results, read from the daily-activity data manager in Init. Only index 0
    /// is displayed, and Count decides whether OnClickLock shows Complete (exactly one left) or
    /// Next.
    /// </summary>
    List<FollowerExplore> getRewardList = new List<FollowerExplore>();

    /// <summary>
    /// Reward rows of the current entry whose mbShow is set. LoadRewardIcon assigns a new list each
    /// time, and DelayShowRewardList passes the current list to the drop-down popup.
    /// </summary>
    List<RewardGoodPro> tempList = new List<RewardGoodPro>();

    /// <summary>
    /// Hero ids of the current entry, copied in Init. Their order fixes which hero fills which
    /// slot, and Count (1 to 3) picks the idle-scene layout in OnReceive.
    /// </summary>
    List<int> heroExploreIdList = new List<int>();
    /// <summary>
    /// Model names for the ids in heroExploreIdList that exist in mHeroMap, built in
    /// CreadeModelShow. Missing ids are skipped, so this list can be shorter than the id list.
    /// </summary>
    List<string> heroNameList = new List<string>();
    #endregion

    #region 模型差异变量
    /// <summary>
    /// Anchors for spawned Spine models. goalPos1 holds the hero during a fight replay and goalPos2
    /// the enemy; heroPos1, heroPos2 and heroPos3 hold the middle, left and right idle heroes.
    /// </summary>
    public GameObject goalPos1;
    public GameObject goalPos2;
    public GameObject heroPos1;
    public GameObject heroPos2;
    public GameObject heroPos3;

    /// <summary>
    /// The instance last spawned under each anchor. Each create callback overwrites its own field.
    /// </summary>
    GameObject spineGoalPos1;
    GameObject spineGoalPos2;
    GameObject spineHeroPos1;
    GameObject spineHeroPos2;
    GameObject spineHeroPos3;

    /// <summary>
    /// Controllers of the spawned models, kept so the fade coroutines and the delayed idle switch
    /// can reach them.
    /// </summary>
    SpineController spineSpilingGoalController1;
    SpineController spineSpilingGoalController2;

    SpineController spineSpilingHeroController1;
    SpineController spineSpilingHeroController2;
    SpineController spineSpilingHeroController3;
    /// <summary>
    /// Multiplier applied to each spawned model's local scale, so a prefab at scale 1 ends at 100.
    /// </summary>
    int modelScale = 100;

    #endregion

    #region 使用到的信息类
    /// <summary>
    /// Enemy icon panels. One fight uses the middle panel, two fights use left then right, and
    /// three use left, middle, right.
    /// </summary>
    public GetRewardGoalIconShow goalIconMiddle;
    public GetRewardGoalIconShow goalIconLeft;
    public GetRewardGoalIconShow goalIconRight;
    /// <summary>
    /// Hero panels, filled from post-reward snapshots. With three heroes the middle panel shows the
    /// third hero and the right panel the second.
    /// </summary>
    public GetRewardHeroInformation heroLeft;
    public GetRewardHeroInformation heroMiddle;
    public GetRewardHeroInformation heroRight;
    #endregion

    #region 升级特效
    /// <summary>
    /// Anchors for the level-up effect; the instances spawned under them are stored in the three
    /// fields below.
    /// </summary>
    public GameObject heroLvUpMiddlePos;
    public GameObject heroLvUpLeftPos;
    public GameObject heroLvUpRighrPos;
    GameObject heroLvUpMiddle;
    GameObject heroLvUpLeft;
    GameObject heroLvUpRight;
    #endregion

    /// <summary>
    /// False until OnClickLock has claimed the current entry; after that a lock tap only reveals
    /// the result. Init resets it for each entry.
    /// </summary>
    bool isFirstLock = false;
    /// <summary>
    /// Result of the current entry, copied in Init. StartAnimation, ShowResult and the
    /// Next/Complete handlers branch on it, and a value that is neither success nor failure makes
    /// ShowResult do nothing.
    /// </summary>
    ResultType resultEunm;

    /// <summary>
    /// Hero ids supplied before Start runs. Start reads them once to fill herodataRecordList, so
    /// ids added later are not recorded.
    /// </summary>
    [HideInInspector]
    public List<int> heroIdListTemp = new List<int>();
    List<HeroData> herodataRecordList = new List<HeroData>();
    /// <summary>
    /// Copies of the current entry's heroes taken in Init, before the reward is claimed. They are
    /// compared index by index with getRewardHasSendHeroDataList to detect level-ups.
    /// </summary>
    List<HeroData> hasSendHeroDataList = new List<HeroData>();
    /// <summary>
    /// Copies taken when the FOLLOWER_EXPLORE_GETREWARD reply arrives, after the claim, and shown
    /// on the hero panels. The two lists line up only if every explored id is in mHeroMap at both
    /// times.
    /// </summary>
    List<HeroData> getRewardHasSendHeroDataList = new List<HeroData>();
    /// <summary>
    /// Assigned in CreadeModelShow to the entry's own gloadRaskList. Fight replay i reads element
    /// i, so it needs at least as many elements as there are heroes.
    /// </summary>
    List<GloadRaskClass> folGloadRaskList = new List<GloadRaskClass>();
    /// <summary>
    /// Its sprite name is taken in Init from the exploration table row keyed by the entry's
    /// tExploreID.
    /// </summary>
    public UISprite bg;
    #endregion
    /// <summary>
    /// Both buttons start disabled. Only ShowResult, OpenBoxStar, or Init with an empty pending
    /// list enable them, so nothing can be confirmed before a result is shown.
    /// </summary>
    protected override void Start() {
        if (UseLua("Start")) return;
        SetEffectBtnDefaultValue();
        failIcon.SetActive(false);
        succeedIcon.SetActive(false);
        nextBtn.GetComponent<UIButton>().isEnabled = false;
        completeBtn.GetComponent<UIButton>().isEnabled = false;
        completeBtn.SetActive(false);
        nextBtn.SetActive(true);

        // Uses the indexer rather than TryGetValue, so every id in heroIdListTemp is expected to
        // be in mHeroMap.
        for (int i = 0; i < heroIdListTemp.Count; i++) {
            herodataRecordList.Add(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[heroIdListTemp[i]].ShallowCopy());
        }
        // The reply to this request arrives in OnReceive, which calls Init; until then the panel
        // shows only the reset state set above.
        Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();

        // Added after SetEffectBtnDefaultValue has set the toggle, so the initial value does not
        // send a packet.
        EventDelegate.Add(effectBtn.onChange, ChangeEffect);

    }

    /// <summary>
    /// 设置默认特效的显示
    /// </summary>
    void SetEffectBtnDefaultValue() {
        // An attribute value of 1 means effects are closed. Any other value, including 0, turns
        // the toggle on.
        int isFollowSpecialClose = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_FOLLOW_SPECIAL_CLOSE);
        if (isFollowSpecialClose == 1) {
            effectBtn.value = false;
        } else { effectBtn.value = true; }
    }
    /// <summary>
    /// 改变特效状态
    /// </summary>
    private void ChangeEffect() {
        // Sends the inverse of the toggle: toggle on sends false, toggle off sends true.
        Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_CLOSE_SPECIAL((!effectBtn.value));
    }

    /// <summary>
    /// 等待一定的时间解锁
    /// </summary>
    /// <param name="second"></param>
    /// <returns></returns>
    IEnumerator GetRewardCoroution(float second) {
        // Claims automatically after the delay by calling OnClickLock. It is started by name so
        // that OnClickLock can cancel it with StopCoroutine when the claim happens first.
        yield return new WaitForSeconds(second);
        OnClickLock(null);
    }
    /// <summary>
    /// Rebuilds the panel for the first pending entry. It runs on every FOLLOWER_EXPLORE_GET_RESULT
    /// reply and after each Next. It resets tweens, transforms, buttons and isFirstLock, and clears
    /// spawned models. It then either lays out the entry and starts its playback or, with nothing
    /// pending, enables Complete.
    /// </summary>
    void Init() {
        if (UseLua("Init")) return;
        rewardBonderSprite.gameObject.SetActive(false);
        successNum.gameObject.SetActive(true);
        raskResultLable.gameObject.SetActive(false);
        successRateLable.gameObject.SetActive(true);
        // Tweens are switched off and the box and lock are returned to fixed poses, so a previous
        // entry's shake does not carry over.
        box.GetComponent<TweenPosition>().enabled = false;
        box.GetComponent<TweenRotation>().enabled = false;

        lockBtn.GetComponent<TweenPosition>().enabled = false;
        lockBtn.GetComponent<TweenRotation>().enabled = false;

        box.transform.localEulerAngles = new Vector3(0, 180, 0);
        box.transform.localPosition = new Vector3(10, 10, 0);

        lockBtn.transform.localEulerAngles = Vector3.zero;
        lockBtn.transform.localPosition = new Vector3(23, 26, 0);

        isFirstLock = false;
        failIconX.gameObject.SetActive(false);

        nextBtn.GetComponent<UIButton>().isEnabled = false;
        completeBtn.GetComponent<UIButton>().isEnabled = false;
        failIcon.SetActive(false);
        succeedIcon.SetActive(false);

        // The lock stays untappable until StartAnimation enables its collider, which happens only
        // after the reward reply has arrived.
        lockBtn.GetComponent<BoxCollider>().enabled = false;

        // Handlers are assigned with = rather than +=, so calling Init again for each entry does
        // not stack duplicate click handlers.
        UIEventListener.Get(completeBtn).onClick = OnClickComplete;
        UIEventListener.Get(exitBtn).onClick = OnClickExit;
        UIEventListener.Get(lockBtn.gameObject).onClick = OnClickLock;
        UIEventListener.Get(nextBtn).onClick = OnClickNextBtn;
        // Clears the previous entry's models and level-up visuals before new ones are spawned.
        DestoryGoalPositionGob();
        HideHeroInfor();
        HideHeroLvUp();

        // Re-read on every call. After Next, the entry now at index 0 is whatever the data manager
        // holds at that moment.
        getRewardList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.MGetRewardList();


        if (getRewardList.Count > 0) {
            mFollowerExplore = getRewardList[0];

            //根据数据库随从数据表里ID找到相应的数据里表明的背景
            bg.spriteName = DownLoadDataManager.Instance.mFollowerExploreProDic[mFollowerExplore.tExploreID].tStrTaskChoeseBackground.ToString();

            resultEunm = mFollowerExplore.tResult;
            heroExploreIdList.Clear();
            for (int i = 0; i < mFollowerExplore.mHeroIdList.Count; i++) {
                heroExploreIdList.Add(mFollowerExplore.mHeroIdList[i]);
            }
            // Experience, level and name come from the entry's exploration table row.
            expNumLable.text = mFollowerExplore.mFollowerExplorePro.tExploreExp + "";
            gradeLable.text = mFollowerExplore.mFollowerExplorePro.tExploreLv.ToString();
            taskNameLable.text = mFollowerExplore.mFollowerExplorePro.tExploreName;
            hasSendHeroDataList.Clear();
            // TryGetValue skips ids no longer in mHeroMap, so hasSendHeroDataList can hold fewer
            // items than mHeroIdList.
            if (mFollowerExplore.mHeroIdList.Count > 0) {
                for (int i = 0; i < mFollowerExplore.mHeroIdList.Count; i++) {
                    HeroData heroData = null;
                    Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.TryGetValue(mFollowerExplore.mHeroIdList[i], out heroData);
                    if (heroData != null) {
                        hasSendHeroDataList.Add(heroData.ShallowCopy());
                    }
                }

            } else {
                // With no heroes, the entry is claimed at once, the panel is closed and fresh
                // results are requested. heroExploreIdList is emptied first, so OnReceive builds
                // no scene for the GETREWARD reply.
                Debuger.LogError("执行不下去");
                heroExploreIdList.Clear();
                Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GETREWARD(mFollowerExplore.tExploreID);
                PopViewManager.ClosePopPanel(gameObject);
                Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
            }
            // Runs in both branches above. The success-rate call writes into successRateLable and
            // successNum using the pre-reward snapshots.
            Singleton<UserDataManager>.Instance.mDailyActivityDataManager.ComputeWeight(mFollowerExplore);
            Singleton<UserDataManager>.Instance.mDailyActivityDataManager.InitSucceedRate(hasSendHeroDataList, successRateLable, successNum);

            // The result background comes from the row's done-background field, unlike the
            // choose-background sprite set on bg above.
            ResoursesManager.SetTex(background, TexSubPath.FollowerTex, mFollowerExplore.mFollowerExplorePro.tStrTaskDoneBackground, false, true);
            lockBtn.gameObject.SetActive(true);
            box.gameObject.SetActive(true);
            boxBg.gameObject.SetActive(true);

            #region 模型播放信息在这方法中

            // Starts either the fight replay or the auto-claim timer. Both paths end in
            // OnClickLock.
            CreadeModelShow(mFollowerExplore);

            #endregion

        } else {
            // With nothing pending, a fixed fallback texture is shown, no models are spawned and
            // Complete is made clickable.
            ResoursesManager.SetTex(background, TexSubPath.FollowerTex, "xxxniubi", false, true);
            completeBtn.GetComponent<UIButton>().isEnabled = true;
        }
    }

    #region 模型播放使用到的方法
    /// <summary>
    /// 销毁场景中的副本模型
    /// </summary>
    void DestoryGoalPositionGob() {
        // Removes only the first child of each anchor. Each create callback adds one model per
        // anchor, and the fight coroutines clear their anchors themselves as they go.
        if (UseLua("DestoryGoalPositionGob")) return;
        if (goalPos1.transform.childCount > 0) {
            Destroy(goalPos1.transform.GetChild(0).gameObject);
        }
        if (goalPos2.transform.childCount > 0) {
            Destroy(goalPos2.transform.GetChild(0).gameObject);
        }
        if (heroPos1.transform.childCount > 0) {
            Destroy(heroPos1.transform.GetChild(0).gameObject);
        }
        if (heroPos2.transform.childCount > 0) {
            Destroy(heroPos2.transform.GetChild(0).gameObject);
        }
        if (heroPos3.transform.childCount > 0) {
            Destroy(heroPos3.transform.GetChild(0).gameObject);
        }
    }

    /// <summary>
    /// 隐藏掉英雄信息
    /// </summary>
    void HideHeroInfor() {
        // The panels are shown again only by the idle-scene methods, and only for the slots they
        // use.
        heroMiddle.gameObject.SetActive(false);
        heroLeft.gameObject.SetActive(false);
        heroRight.gameObject.SetActive(false);
    }

    void HideHeroLvUp() {
        // Clears the level-up visuals on all three panels, so they appear only for heroes who
        // level up on the current entry.
        heroLeft.HideLvUp();
        heroMiddle.HideLvUp();
        heroRight.HideLvUp();
    }

    /// <summary>
    /// 模型的透明度从0.7到1
    /// </summary>
    /// <param name="SpCont"></param>
    IEnumerator SetModelAlphaAdd(SpineController SpCont) {
        // Fades in from 0.7 in steps of 0.05, about six steps. With effects on each step waits 0.1
        // s (about 0.6 s in all); with effects off each step takes one frame.
        SpCont.skeletonAnimation.skeleton.a = 0.7f;
        while (SpCont.skeletonAnimation.skeleton.a < 1) {
            if (effectBtn.value) {
                yield return new WaitForSeconds(0.1f);
                SpCont.skeletonAnimation.skeleton.a += 0.05f;
            } else {
                yield return new WaitForSeconds(0f);
                SpCont.skeletonAnimation.skeleton.a += 0.05f;
            }
        }
    }
    IEnumerator SetModelAlphaReduce(SpineController SpCont) {
        // Fades out from 1 to 0 in steps of 0.05, about twenty steps: roughly 2 s with effects on,
        // or twenty frames with effects off.
        SpCont.skeletonAnimation.skeleton.a = 1;
        while (SpCont.skeletonAnimation.skeleton.a > 0) {
            if (effectBtn.value) {
                yield return new WaitForSeconds(0.1f);
                SpCont.skeletonAnimation.skeleton.a -= 0.05f;
            } else {
                yield return new WaitForSeconds(0f);
                SpCont.skeletonAnimation.skeleton.a -= 0.05f;
            }
        }
    }

    #region 模型播放委托方法
    /// <summary>
    /// 播放成功时  左侧英雄攻击动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosAttack1(GameObject spinePrefab) {
        // Spawns the hero model for a fight replay under goalPos1, fades it in and plays attack_01
        // once; the end callback then switches it to a looping idle. Each call overwrites
        // spineGoalPos1 and its controller.
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosAttack1", spinePrefab)) return;
        spineGoalPos1 = NGUITools.AddChild(goalPos1, spinePrefab);
        spineGoalPos1.layer = LayerMask.NameToLayer("UI");
        spineGoalPos1.transform.localScale *= modelScale;
        spineSpilingGoalController1 = spineGoalPos1.GetComponent<SpineController>();
        spineSpilingGoalController1.OrderInLayer = 0;
        StartCoroutine(SetModelAlphaAdd(spineSpilingGoalController1));
        spineSpilingGoalController1.PlayAnimation(true, "attack_01", false);
        // The end callback receives the finished animation's name. Only the end of attack_01
        // starts the switch to idle.
        Action<string> run = (g) => {
            if (g == "attack_01") {
                StartCoroutine(playMuiltAction1());
            }
        };
        spineSpilingGoalController1.AnimationEnd = run;
    }
    IEnumerator playMuiltAction1() {
        // Waits until the end of the frame, so idle starts outside the AnimationEnd callback.
        yield return new WaitForEndOfFrame();
        spineSpilingGoalController1.PlayAnimation(true, "idle", true);
    }


    /// <summary>
    /// 左侧英雄待机动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosIdle1(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosIdle1", spinePrefab)) return;
        // Same setup as the attack variant, but it starts directly in looping idle with no fade.
        spineGoalPos1 = NGUITools.AddChild(goalPos1, spinePrefab);
        spineGoalPos1.layer = LayerMask.NameToLayer("UI");
        spineGoalPos1.transform.localScale *= modelScale;
        spineSpilingGoalController1 = spineGoalPos1.GetComponent<SpineController>();
        spineSpilingGoalController1.OrderInLayer = 0;
        spineSpilingGoalController1.PlayAnimation(true, "idle", true);
    }


    /// <summary>
    /// 播放成功时  右侧敌人受攻击动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosAttack2(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosAttack2", spinePrefab)) return;
        // Enemy shown losing: dead plays once while it fades from full alpha. The fight coroutines
        // use this for every success and for failures whose roll is 0 to 2.
        spineGoalPos2 = NGUITools.AddChild(goalPos2, spinePrefab);
        spineGoalPos2.layer = LayerMask.NameToLayer("UI");
        spineGoalPos2.transform.localScale *= modelScale;
        spineSpilingGoalController2 = spineGoalPos2.GetComponent<SpineController>();
        spineSpilingGoalController2.OrderInLayer = 0;
        StartCoroutine(SetModelAlphaReduce(spineSpilingGoalController2));
        spineSpilingGoalController2.PlayAnimation(true, "dead", false);
    }

    /// <summary>
    /// 播放失败时  右侧敌人攻击动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosAttack2Attack(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosAttack2Attack", spinePrefab)) return;
        // Enemy shown winning: attack_01 plays once while it fades out. The fight coroutines pick
        // this only for a failed entry whose roll is 3 to 5.
        spineGoalPos2 = NGUITools.AddChild(goalPos2, spinePrefab);
        spineGoalPos2.layer = LayerMask.NameToLayer("UI");
        spineGoalPos2.transform.localScale *= modelScale;
        spineSpilingGoalController2 = spineGoalPos2.GetComponent<SpineController>();
        spineSpilingGoalController2.OrderInLayer = 0;
        StartCoroutine(SetModelAlphaReduce(spineSpilingGoalController2));
        spineSpilingGoalController2.PlayAnimation(true, "attack_01", false);
    }


    /// <summary>
    /// 播放失败时  右侧敌人待机动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosIdle2(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosIdle2", spinePrefab)) return;
        // Enemy in idle with no fade, under goalPos2.
        spineGoalPos2 = NGUITools.AddChild(goalPos2, spinePrefab);
        spineGoalPos2.layer = LayerMask.NameToLayer("UI");
        spineGoalPos2.transform.localScale *= modelScale;
        spineSpilingGoalController2 = spineGoalPos2.GetComponent<SpineController>();
        spineSpilingGoalController2.OrderInLayer = 0;
        spineSpilingGoalController2.PlayAnimation(true, "idle", false);
    }

    /// <summary>
    /// 播放成功时  中间英雄待机动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosIdle3(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosIdle3", spinePrefab)) return;
        // Middle idle hero under heroPos1, faded in from 0.7 and looping idle. Idle4 and Idle5 do
        // the same under heroPos2 (left) and heroPos3 (right).
        spineHeroPos1 = NGUITools.AddChild(heroPos1, spinePrefab);
        spineHeroPos1.layer = LayerMask.NameToLayer("UI");
        spineHeroPos1.transform.localScale *= modelScale;
        spineSpilingHeroController1 = spineHeroPos1.GetComponent<SpineController>();
        spineSpilingHeroController1.OrderInLayer = 0;
        StartCoroutine(SetModelAlphaAdd(spineSpilingHeroController1));
        spineSpilingHeroController1.PlayAnimation(true, "idle", true);
    }

    /// <summary>
    /// 播放成功时  左侧英雄待机动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosIdle4(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosIdle4", spinePrefab)) return;
        spineHeroPos2 = NGUITools.AddChild(heroPos2, spinePrefab);
        spineHeroPos2.layer = LayerMask.NameToLayer("UI");
        spineHeroPos2.transform.localScale *= modelScale;
        spineSpilingHeroController2 = spineHeroPos2.GetComponent<SpineController>();
        spineSpilingHeroController2.OrderInLayer = 0;
        StartCoroutine(SetModelAlphaAdd(spineSpilingHeroController2));
        spineSpilingHeroController2.PlayAnimation(true, "idle", true);
    }

    /// <summary>
    /// 播放成功时  右侧英雄待机动画
    /// </summary>
    /// <param name="spinePrefab"></param>
    public void CreatSpilingSpineSuccessPosIdle5(GameObject spinePrefab) {
        if (this.UseLua<GameObject>("CreatSpilingSpineSuccessPosIdle5", spinePrefab)) return;
        spineHeroPos3 = NGUITools.AddChild(heroPos3, spinePrefab);
        spineHeroPos3.layer = LayerMask.NameToLayer("UI");
        spineHeroPos3.transform.localScale *= modelScale;
        spineSpilingHeroController3 = spineHeroPos3.GetComponent<SpineController>();
        spineSpilingHeroController3.OrderInLayer = 0;
        StartCoroutine(SetModelAlphaAdd(spineSpilingHeroController3));
        spineSpilingHeroController3.PlayAnimation(true, "idle", true);
    }

    /// <summary>
    /// 中左右英雄升级特效
    /// </summary>
    /// <param name="go"></param>
    void CreatSpineSuccessLeft(GameObject go) {
        if (this.UseLua<GameObject>("CreatSpineSuccessLeft", go)) return;
        // Spawned at twice the model scale, 60 units below its anchor, with order in layer 1
        // against the 0 used for hero and enemy models. The named effect plays once.
        heroLvUpLeft = NGUITools.AddChild(heroLvUpLeftPos, go);
        heroLvUpLeft.SetActive(true);
        heroLvUpLeft.layer = LayerMask.NameToLayer("UI");
        heroLvUpLeft.transform.localScale *= 200;
        heroLvUpLeft.transform.localPosition = new Vector3(0, -60, 0);
        heroLvUpLeft.GetComponent<SpineController>().OrderInLayer = 1;
        heroLvUpLeft.GetComponent<SpineController>().PlayAnimation(true, "smhd_skill123_chuxiantx", false);
    }
    void CreatSpineSuccessMiddle(GameObject go) {
        // Same as CreatSpineSuccessLeft, under heroLvUpMiddlePos.
        if (this.UseLua<GameObject>("CreatSpineSuccessMiddle", go)) return;
        heroLvUpMiddle = NGUITools.AddChild(heroLvUpMiddlePos, go);
        heroLvUpMiddle.SetActive(true);
        heroLvUpMiddle.layer = LayerMask.NameToLayer("UI");
        heroLvUpMiddle.transform.localScale *= 200;
        heroLvUpMiddle.transform.localPosition = new Vector3(0, -60, 0);
        heroLvUpMiddle.GetComponent<SpineController>().OrderInLayer = 1;
        heroLvUpMiddle.GetComponent<SpineController>().PlayAnimation(true, "smhd_skill123_chuxiantx", false);
    }
    void CreatSpineSuccessRight(GameObject go) {
        // Same as CreatSpineSuccessLeft, under heroLvUpRighrPos.
        if (this.UseLua<GameObject>("CreatSpineSuccessRight", go)) return;
        heroLvUpRight = NGUITools.AddChild(heroLvUpRighrPos, go);
        heroLvUpRight.SetActive(true);
        heroLvUpRight.layer = LayerMask.NameToLayer("UI");
        heroLvUpRight.transform.localScale *= 200;
        heroLvUpRight.transform.localPosition = new Vector3(0, -60, 0);
        heroLvUpRight.GetComponent<SpineController>().OrderInLayer = 1;
        heroLvUpRight.GetComponent<SpineController>().PlayAnimation(true, "smhd_skill123_chuxiantx", false);
    }

    #endregion

    #region 播放不同数量选择的模型
    /// <summary>
    /// 选择一个编队 勘探时模型展示
    /// </summary>
    void CreateModleIdleOnePerson() {
        // Runs from OnReceive after the reward reply, so the post-reward snapshots exist. Index 0
        // of both snapshot lists fills the middle slot.
        if (UseLua("CreateModleIdleOnePerson")) return;
        goalIconMiddle.gameObject.SetActive(false);
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosIdle3);
        heroMiddle.gameObject.SetActive(true);
        heroMiddle.Init(getRewardHasSendHeroDataList[0]);

        // Example: a hero at level 5 before the claim and 6 after gets the level-up effect and
        // animation; equal levels skip both.
        if (getRewardHasSendHeroDataList[0].mLv > hasSendHeroDataList[0].mLv) {
            CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", CreatSpineSuccessMiddle);
            heroMiddle.PlayLvUpAnimation();
        }


        // The bar coroutine gets the before and after snapshots plus the toggle value. The chest
        // sequence then starts with a shake budget of 0.6 s (two shake rounds) with effects on, or
        // none with effects off.
        StartCoroutine(heroMiddle.LvUpBarSizeAdd(hasSendHeroDataList[0], getRewardHasSendHeroDataList[0], effectBtn.value == true ? true : false));
        if (effectBtn.value) {
            StartCoroutine("StartAnimation", 0.6f);
        } else {
            StartCoroutine("StartAnimation", 0f);
        }
    }
    /// <summary>
    /// 选择一个编队 奖励战斗时模型展示
    /// </summary>
    IEnumerator CreateModelAttackOnePerson() {
        // Turns the enemy anchor 180 degrees about Y. show is 0 to 5, since the integer Range
        // excludes its upper bound, and it is also passed to the icon panel's Init.
        goalPos2.transform.localEulerAngles = new Vector3(0, 180, 0);
        int show = UnityEngine.Random.Range(0, 6);
        #region 播放怪物模型 
        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS) {
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
            CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
        } else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE) {
            // On failure, a roll of 3 to 5 (half the rolls) shows the enemy attacking; 0 to 2
            // shows the same dying enemy as a success.
            if (show > 2) {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2Attack);
            } else {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
            }

        }
        #endregion
        // Panel data comes from the entry's gloadRaskList, the same list the models read through
        // folGloadRaskList.
        KitBagAtlasManager.SetSprite(goalIconMiddle.GetComponent<UISprite>(), mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].monsterIcon);
        // Gift icons: a count of 0 hides both, 1 shows the left one, 2 shows both. Any other count
        // leaves the gift sprites as they were.
        switch (mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList.Count) {
            case 0:

                goalIconMiddle.giftLeft.gameObject.SetActive(false);

                goalIconMiddle.giftRight.gameObject.SetActive(false);
                break;
            case 1:

                goalIconMiddle.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconMiddle.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[0]].tGiftIcon);

                goalIconMiddle.giftRight.gameObject.SetActive(false);
                break;
            case 2:

                goalIconMiddle.giftLeft.gameObject.SetActive(true);

                KitBagAtlasManager.SetSprite(goalIconMiddle.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[0]].tGiftIcon);

                goalIconMiddle.giftRight.gameObject.SetActive(true);

                KitBagAtlasManager.SetSprite(goalIconMiddle.giftRight, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[1]].tGiftIcon);

                break;

        }
        goalIconMiddle.Init(mFollowerExplore, show);
        if (effectBtn.value) {
            // Holds the fight on screen for 1.5 s with effects on, or one frame with effects off.
            yield return new WaitForSeconds(1.5f);
        } else {
            yield return new WaitForSeconds(0);
        }
        #region 删除
        // Destroy takes effect at the end of the frame, so childCount stays fixed during the loop
        // and every child is removed.
        if (goalPos1.transform.childCount > 0) {
            for (int i = 0; i < goalPos1.transform.childCount; i++) {
                Destroy(goalPos1.transform.GetChild(i).gameObject);
            }
        }
        if (goalPos2.transform.childCount > 0) {
            for (int i = 0; i < goalPos2.transform.childCount; i++) {
                Destroy(goalPos2.transform.GetChild(i).gameObject);
            }
        }

        #endregion
        // Ends the replay by starting the auto-claim timer: 1 s with effects on, otherwise at
        // once.
        if (effectBtn.value) {
            StartCoroutine("GetRewardCoroution", 1f);
        } else {
            StartCoroutine("GetRewardCoroution", 0f);
        }
    }


    /// <summary>
    /// 选择两个编队 勘探时模型展示
    /// </summary>
    void CreateModelIdleTwoPerson() {
        // Hero 0 takes the left slot (heroPos2, heroLeft) and hero 1 the right (heroPos3,
        // heroRight). Each is compared with its own pre-reward snapshot to decide on level-up
        // visuals.
        if (UseLua("CreateModelIdleTwoPerson")) return;
        goalIconLeft.gameObject.SetActive(false);
        goalIconRight.gameObject.SetActive(false);
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosIdle4);
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosIdle5);

        heroLeft.gameObject.SetActive(true);
        heroLeft.Init(getRewardHasSendHeroDataList[0]);

        heroRight.gameObject.SetActive(true);
        heroRight.Init(getRewardHasSendHeroDataList[1]);

        if (getRewardHasSendHeroDataList[0].mLv > hasSendHeroDataList[0].mLv) {
            CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", CreatSpineSuccessLeft);
            heroLeft.PlayLvUpAnimation();
        }

        if (getRewardHasSendHeroDataList[1].mLv > hasSendHeroDataList[1].mLv) {
            CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", CreatSpineSuccessRight);
            heroRight.PlayLvUpAnimation();
        }

        StartCoroutine(heroLeft.LvUpBarSizeAdd(hasSendHeroDataList[0], getRewardHasSendHeroDataList[0], effectBtn.value == true ? true : false));
        StartCoroutine(heroRight.LvUpBarSizeAdd(hasSendHeroDataList[1], getRewardHasSendHeroDataList[1], effectBtn.value == true ? true : false));
        if (effectBtn.value) {
            StartCoroutine("StartAnimation", 0.6f);
        } else {
            StartCoroutine("StartAnimation", 0f);
        }

    }
    /// <summary>
    /// 选择两个编队 奖励战斗时模型展示
    /// </summary>
    IEnumerator CreateModelAttackTwoPerson() {
        // Plays two fights in turn on the same anchors. Hero 0 against goal 0 appears on
        // goalIconLeft, then hero 1 against goal 1 on goalIconRight, and the models are cleared
        // between fights.
        goalPos2.transform.localEulerAngles = new Vector3(0, 180, 0);
        int show = UnityEngine.Random.Range(0, 6);

        #region 播放怪物模型 

        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS) {
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
            CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
        } else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE) {
            if (show > 2) {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2Attack);
            } else {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
            }
        }
        #endregion

        KitBagAtlasManager.SetSprite(goalIconLeft.GetComponent<UISprite>(), mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].monsterIcon);


        switch (mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList.Count) {
            case 0:

                goalIconLeft.giftLeft.gameObject.SetActive(false);

                goalIconLeft.giftRight.gameObject.SetActive(false);
                break;
            case 1:

                goalIconLeft.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconLeft.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[0]].tGiftIcon);

                goalIconLeft.giftRight.gameObject.SetActive(false);
                break;
            case 2:

                goalIconLeft.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconLeft.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[0]].tGiftIcon);

                goalIconLeft.giftRight.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconLeft.giftRight, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[1]].tGiftIcon);

                break;

        }
        goalIconLeft.Init(mFollowerExplore, show);
        if (effectBtn.value) {
            yield return new WaitForSeconds(1.5f);
        } else {
            yield return new WaitForSeconds(0);
        }
        #region 删除
        if (goalPos1.transform.childCount > 0) {
            for (int i = 0; i < goalPos1.transform.childCount; i++) {
                Destroy(goalPos1.transform.GetChild(i).gameObject);
            }
        }
        if (goalPos2.transform.childCount > 0) {
            for (int i = 0; i < goalPos2.transform.childCount; i++) {
                Destroy(goalPos2.transform.GetChild(i).gameObject);
            }
        }

        #endregion

        // A fresh roll for the second fight, so the two failure animations are chosen
        // independently.
        int show2 = UnityEngine.Random.Range(0, 6);
        #region 播放怪物模型 
        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS) {
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosAttack1);
            CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[1].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
        } else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE) {
            if (show2 > 2) {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[1].monsterIcon, CreatSpilingSpineSuccessPosAttack2Attack);
            } else {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[1].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
            }

        }

        #endregion

        // The second fight's icons fill the right panel, so after both fights the left and right
        // panels show goals 0 and 1.
        KitBagAtlasManager.SetSprite(goalIconRight.GetComponent<UISprite>(), mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].monsterIcon);


        switch (mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList.Count) {
            case 0:

                goalIconRight.giftLeft.gameObject.SetActive(false);

                goalIconRight.giftRight.gameObject.SetActive(false);
                break;
            case 1:

                goalIconRight.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconRight.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList[0]].tGiftIcon);

                goalIconRight.giftRight.gameObject.SetActive(false);
                break;
            case 2:

                goalIconRight.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconRight.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList[0]].tGiftIcon);

                goalIconRight.giftRight.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconRight.giftRight, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList[1]].tGiftIcon);


                break;

        }
        goalIconRight.Init(mFollowerExplore, show2);
        if (effectBtn.value) {
            yield return new WaitForSeconds(1.5f);
        } else {
            yield return new WaitForSeconds(0);
        }
        #region 删除
        if (goalPos1.transform.childCount > 0) {
            for (int i = 0; i < goalPos1.transform.childCount; i++) {
                Destroy(goalPos1.transform.GetChild(i).gameObject);
            }
        }
        if (goalPos2.transform.childCount > 0) {
            for (int i = 0; i < goalPos2.transform.childCount; i++) {
                Destroy(goalPos2.transform.GetChild(i).gameObject);
            }
        }

        #endregion

        if (effectBtn.value) {
            StartCoroutine("GetRewardCoroution", 1f);
        } else {
            StartCoroutine("GetRewardCoroution", 0f);
        }
    }


    /// <summary>
    /// 选择三个编队 勘探时模型展示
    /// </summary>
    void CreateModelIdleThreePerson() {
        // Slot order differs from id order: hero 2 takes the middle (heroPos1, heroMiddle), hero 0
        // the left and hero 1 the right. The level-up checks and bars use the same index for each
        // slot.
        if (UseLua("CreateModelIdleThreePerson")) return;
        goalIconLeft.gameObject.SetActive(false);
        goalIconMiddle.gameObject.SetActive(false);
        goalIconRight.gameObject.SetActive(false);
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[2], CreatSpilingSpineSuccessPosIdle3);
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosIdle4);
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosIdle5);

        heroLeft.gameObject.SetActive(true);
        heroLeft.Init(getRewardHasSendHeroDataList[0]);

        heroMiddle.gameObject.SetActive(true);
        heroMiddle.Init(getRewardHasSendHeroDataList[2]);

        heroRight.gameObject.SetActive(true);
        heroRight.Init(getRewardHasSendHeroDataList[1]);

        if (getRewardHasSendHeroDataList[0].mLv > hasSendHeroDataList[0].mLv) {
            CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", CreatSpineSuccessLeft);
            heroLeft.PlayLvUpAnimation();
        }

        if (getRewardHasSendHeroDataList[1].mLv > hasSendHeroDataList[1].mLv) {
            CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", CreatSpineSuccessRight);
            heroRight.PlayLvUpAnimation();
        }

        if (getRewardHasSendHeroDataList[2].mLv > hasSendHeroDataList[2].mLv) {
            CreatSpine.CreatSpineModel(SpineType.EFFECT, "shamohuangdi_beijitx", CreatSpineSuccessMiddle);
            heroMiddle.PlayLvUpAnimation();
        }

        StartCoroutine(heroLeft.LvUpBarSizeAdd(hasSendHeroDataList[0], getRewardHasSendHeroDataList[0], effectBtn.value == true ? true : false));
        StartCoroutine(heroMiddle.LvUpBarSizeAdd(hasSendHeroDataList[2], getRewardHasSendHeroDataList[2], effectBtn.value == true ? true : false));
        StartCoroutine(heroRight.LvUpBarSizeAdd(hasSendHeroDataList[1], getRewardHasSendHeroDataList[1], effectBtn.value == true ? true : false));

        if (effectBtn.value) {
            StartCoroutine("StartAnimation", 0.6f);
        } else {
            StartCoroutine("StartAnimation", 0f);
        }
    }
    /// <summary>
    /// 选择三个编队 奖励战斗时模型展示
    /// </summary>
    IEnumerator CreateModelAttackThreePerson() {
        // Three fights in turn. Goals 0, 1 and 2 fill the left, middle and right panels, each with
        // its own roll and 1.5 s hold, and then the auto-claim timer starts.
        goalPos2.transform.localEulerAngles = new Vector3(0, 180, 0);
        int show = UnityEngine.Random.Range(0, 6);
        #region 播放怪物模型 
        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS) {
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
            CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
        } else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE) {
            if (show > 2) {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2Attack);
            } else {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[0], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[0].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
            }

        }
        #endregion

        KitBagAtlasManager.SetSprite(goalIconLeft.GetComponent<UISprite>(), mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].monsterIcon);


        switch (mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList.Count) {
            case 0:

                goalIconLeft.giftLeft.gameObject.SetActive(false);

                goalIconLeft.giftRight.gameObject.SetActive(false);
                break;
            case 1:

                goalIconLeft.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconLeft.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[0]].tGiftIcon);

                goalIconLeft.giftRight.gameObject.SetActive(false);
                break;
            case 2:

                goalIconLeft.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconLeft.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[0]].tGiftIcon);

                goalIconLeft.giftRight.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconLeft.giftRight, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[0].giftIdList[1]].tGiftIcon);

                break;

        }
        goalIconLeft.Init(mFollowerExplore, show);
        if (effectBtn.value) {
            yield return new WaitForSeconds(1.5f);
        } else {
            yield return new WaitForSeconds(0);
        }
        #region 删除
        if (goalPos1.transform.childCount > 0) {
            for (int i = 0; i < goalPos1.transform.childCount; i++) {
                Destroy(goalPos1.transform.GetChild(i).gameObject);
            }
        }
        if (goalPos2.transform.childCount > 0) {
            for (int i = 0; i < goalPos2.transform.childCount; i++) {
                Destroy(goalPos2.transform.GetChild(i).gameObject);
            }
        }

        #endregion


        // Second fight: hero 1 against goal 1, shown on the middle panel.
        int show2 = UnityEngine.Random.Range(0, 6);
        #region 播放怪物模型 
        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS) {
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosAttack1);
            CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[1].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
        } else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE) {
            if (show2 > 2) {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[1].monsterIcon, CreatSpilingSpineSuccessPosAttack2Attack);
            } else {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[1], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[1].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
            }

        }
        #endregion

        KitBagAtlasManager.SetSprite(goalIconMiddle.GetComponent<UISprite>(), mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].monsterIcon);


        switch (mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList.Count) {
            case 0:

                goalIconMiddle.giftLeft.gameObject.SetActive(false);

                goalIconMiddle.giftRight.gameObject.SetActive(false);
                break;
            case 1:

                goalIconMiddle.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconMiddle.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList[0]].tGiftIcon);

                goalIconMiddle.giftRight.gameObject.SetActive(false);
                break;
            case 2:

                goalIconMiddle.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconMiddle.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList[0]].tGiftIcon);

                goalIconMiddle.giftRight.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconMiddle.giftRight, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[1].giftIdList[1]].tGiftIcon);

                break;

        }
        goalIconMiddle.Init(mFollowerExplore, show2);
        if (effectBtn.value) {
            yield return new WaitForSeconds(1.5f);
        } else {
            yield return new WaitForSeconds(0);
        }

        #region 删除
        if (goalPos1.transform.childCount > 0) {
            for (int i = 0; i < goalPos1.transform.childCount; i++) {
                Destroy(goalPos1.transform.GetChild(i).gameObject);
            }
        }
        if (goalPos2.transform.childCount > 0) {
            for (int i = 0; i < goalPos2.transform.childCount; i++) {
                Destroy(goalPos2.transform.GetChild(i).gameObject);
            }
        }

        #endregion


        // Third fight: hero 2 against goal 2, shown on the right panel.
        int show3 = UnityEngine.Random.Range(0, 6);
        #region 播放怪物模型 
        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS) {
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[2], CreatSpilingSpineSuccessPosAttack1);
            CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[2].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
        } else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE) {
            if (show3 > 2) {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[2], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[2].monsterIcon, CreatSpilingSpineSuccessPosAttack2Attack);
            } else {
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroNameList[2], CreatSpilingSpineSuccessPosAttack1);
                CreatSpine.CreatSpineModel(SpineType.PERSON, folGloadRaskList[2].monsterIcon, CreatSpilingSpineSuccessPosAttack2);
            }

        }
        #endregion
        KitBagAtlasManager.SetSprite(goalIconRight.GetComponent<UISprite>(), mFollowerExplore.mFollowerExplorePro.gloadRaskList[2].monsterIcon);


        switch (mFollowerExplore.mFollowerExplorePro.gloadRaskList[2].giftIdList.Count) {
            case 0:

                goalIconRight.giftLeft.gameObject.SetActive(false);

                goalIconRight.giftRight.gameObject.SetActive(false);
                break;
            case 1:

                goalIconRight.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconRight.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[2].giftIdList[0]].tGiftIcon);

                goalIconRight.giftRight.gameObject.SetActive(false);
                break;
            case 2:

                goalIconRight.giftLeft.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconRight.giftLeft, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[2].giftIdList[0]].tGiftIcon);

                goalIconRight.giftRight.gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(goalIconRight.giftRight, DownLoadDataManager.Instance.mGiftProDic[mFollowerExplore.mFollowerExplorePro.gloadRaskList[2].giftIdList[1]].tGiftIcon);

                break;

        }
        goalIconRight.Init(mFollowerExplore, show3);
        if (effectBtn.value) {
            yield return new WaitForSeconds(1.5f);
        } else {
            yield return new WaitForSeconds(0);
        }
        #region 删除
        if (goalPos1.transform.childCount > 0) {
            for (int i = 0; i < goalPos1.transform.childCount; i++) {
                Destroy(goalPos1.transform.GetChild(i).gameObject);
            }
        }
        if (goalPos2.transform.childCount > 0) {
            for (int i = 0; i < goalPos2.transform.childCount; i++) {
                Destroy(goalPos2.transform.GetChild(i).gameObject);
            }
        }

        #endregion


        if (effectBtn.value) {
            StartCoroutine("GetRewardCoroution", 1f);
        } else {
            StartCoroutine("GetRewardCoroution", 0f);
        }

    }
    #endregion
    #region 

    /// <summary>
    /// 创建模型
    /// </summary>
    void CreadeModelShow(FollowerExplore mFollowerExplore) {
        // The parameter hides the field of the same name. Init passes that field, so both refer to
        // the same entry.
        if (this.UseLua<FollowerExplore>("CreadeModelShow", mFollowerExplore)) return;
        heroNameList.Clear();
        foreach (var i in heroExploreIdList) {

            HeroData tHero = null;

            Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.TryGetValue(i, out tHero);
            if (tHero != null) {
                heroNameList.Add(DownLoadDataManager.Instance.heroDic[tHero.mHeroProId].ModelName);
            }

        }
        folGloadRaskList = mFollowerExplore.mFollowerExplorePro.gloadRaskList;


        // With an empty name list nothing is started here, so neither the auto-claim timer nor a
        // fight replay runs.
        if (heroNameList.Count > 0) {
            //模型播放信息
            if (mFollowerExplore.mFollowerExplorePro.tIsFight == 0) {
                // tIsFight 0: no replay, only the timer that claims the reward, at 1 s with
                // effects on or at once with effects off.
                if (effectBtn.value) {
                    StartCoroutine("GetRewardCoroution", 1f);
                } else {
                    StartCoroutine("GetRewardCoroution", 0f);
                }
            }
            // tIsFight 1: starts the replay for the number of heroes found; any other count starts
            // nothing. The replays are started by name so OnClickLock can stop them.
            if (mFollowerExplore.mFollowerExplorePro.tIsFight == 1) {
                switch (heroNameList.Count) {
                    case 1:
                        StartCoroutine("CreateModelAttackOnePerson");
                        break;
                    case 2:
                        StartCoroutine("CreateModelAttackTwoPerson");
                        break;
                    case 3:
                        StartCoroutine("CreateModelAttackThreePerson");
                        break;
                }
            }

        }
    }
    #endregion


    #endregion
    /// <summary>
    /// 随从没有经验成功或失败都 点击下一个然后看到的文字
    /// </summary>
    void CheckEnd() {
        // Replaces the success-rate labels with the localized base-experience text. Both result
        // paths end here.
        successRateLable.gameObject.SetActive(false);
        raskResultLable.text = LabelDescManager.GetStr("FollowerExploration_BaseExperience");
        raskResultLable.gameObject.SetActive(true);

        successNum.gameObject.SetActive(false);
    }


    /// <summary>
    /// Hides the previous entry's reward grid and, if that entry succeeded, queues its reward
    /// popup. It then calls Init, which reads the pending list again without a new server request.
    /// </summary>
    void OnClickNextBtn(GameObject sender) {
        if (this.UseLua<GameObject>("OnClickNextBtn", sender)) return;
        if (getRewardList.Count > 0) {
            rewardGrid.gameObject.SetActive(false);

        }

        // resultEunm still holds the entry just viewed, because Init overwrites it only after this
        // check.
        if (resultEunm == ResultType.RESULT_TYPE_SUCCESS) {
            StartCoroutine(DelayShowRewardList());
        }

        Init();

    }

    /// <summary>
    /// Resets the box rotation and closes the panel. It then tells the manage screen to move its
    /// buttons and reinitialize, and on success queues the reward popup.
    /// </summary>
    void OnClickComplete(GameObject sender) {
        if (this.UseLua<GameObject>("OnClickComplete", sender)) return;
        box.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
        PopViewManager.ClosePopPanel(gameObject);


        LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "MoveButtonPos");
        LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "Init");

        if (resultEunm == ResultType.RESULT_TYPE_SUCCESS) {
            StartCoroutine(DelayShowRewardList());
        }

    }

    /// <summary>
    /// 延迟，防止界面层叠
    /// </summary>
    IEnumerator DelayShowRewardList() {
        // The list is captured before the wait, because code up to the first yield runs inside
        // StartCoroutine. A later LoadRewardIcon assigns a new list to tempList and would
        // otherwise change what is shown.
        List<RewardGoodPro> rewards = tempList;
        Debuger.Log("DelayShowRewardList" + rewards.Count, Color.yellow);
        yield return new WaitForSeconds(0.1f);
        GoodsDownManager.ShowDown(rewards, false);
    }

    /// <summary>
    /// The first call claims the current entry: it stops any fight replay, shows the success or
    /// failure icon, sends FOLLOWER_EXPLORE_GETREWARD, fills the reward grid and picks Complete or
    /// Next. Once isFirstLock is set, later calls only reveal the result through ShowResult.
    /// </summary>
    void OnClickLock(GameObject sender) {
        if (this.UseLua<GameObject>("OnClickLock", sender)) return;
        if (isFirstLock) {
            ShowResult();
            return;
        }


        // Stopping by name works only because these coroutines were started with their string
        // names.
        StopCoroutine("CreateModelAttackOnePerson");
        StopCoroutine("CreateModelAttackTwoPerson");
        StopCoroutine("CreateModelAttackThreePerson");
        box.GetComponent<TweenRotation>().enabled = false;
        if (getRewardList.Count > 0) {
            // Reads index 0 of the pending list; that is the same entry Init stored in
            // mFollowerExplore, as long as the list has not changed since.
            if (getRewardList[0].tResult == ResultType.RESULT_TYPE_SUCCESS) {
                succeedIcon.SetActive(true);
                failIcon.SetActive(false);
            }
            if (getRewardList[0].tResult == ResultType.RESULT_TYPE_FAILURE) {
                succeedIcon.SetActive(false);
                failIcon.SetActive(true);
            }
            Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GETREWARD(mFollowerExplore.tExploreID);
            LoadRewardIcon();

            // Complete appears only for the last pending entry. With more left, Next leads to the
            // following entry through Init.
            if (getRewardList.Count == 1) {
                completeBtn.SetActive(true);
                nextBtn.SetActive(false);
            }
            else {
                completeBtn.SetActive(false);
                nextBtn.SetActive(true);
            }
        }
        else {
            // With nothing pending, only a tip is shown and no request is sent.
            GlobalModule.Instance.ShowTextTips("没有可领取的奖励");
        }


        // Set even when nothing could be claimed, so the next tap goes straight to ShowResult.
        isFirstLock = true;
        // Cancels any GetRewardCoroution still waiting, so it cannot call this method again.
        StopCoroutine("GetRewardCoroution");

    }

    /// <summary>
    /// Leaves without claiming: requests fresh results, closes the panel and tells the manage
    /// screen to reinitialize.
    /// </summary>
    void OnClickExit(GameObject sender) {
        if (this.UseLua<GameObject>("OnClickExit", sender)) return;
        Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
        PopViewManager.ClosePopPanel(gameObject);
        LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "Init");
    }

    /// <summary>
    /// 开始宝箱动画
    /// </summary>
    /// <param name="second"></param>
    /// <returns></returns>
    IEnumerator StartAnimation(float second) {
        // Shakes the chest before the result. On success, each round runs the shake tweens for 0.2
        // s then pauses 0.5 s, and takes 0.4 off second while it stays positive. Example: 0.6
        // gives rounds at 0.6 and about 0.2, then stops near -0.2; 0 skips the loop. Failures go
        // straight to ShowResult.
        TweenRotation boxRo = box.GetComponent<TweenRotation>();
        TweenPosition boxPos = box.GetComponent<TweenPosition>();

        TweenRotation lockRo = lockBtn.GetComponent<TweenRotation>();
        TweenPosition lockPos = lockBtn.GetComponent<TweenPosition>();
        box.transform.localEulerAngles = new Vector3(0, 180, 0);
        box.transform.localPosition = new Vector3(10, 10, 0);
        // This coroutine starts only after the claim, so from here a lock tap lands in
        // OnClickLock's isFirstLock branch and reveals the result early.
        lockBtn.GetComponent<BoxCollider>().enabled = true;
        if (resultEunm == ResultType.RESULT_TYPE_SUCCESS) {
            if (effectBtn.value) {
                yield return new WaitForSeconds(0.5f);
            } else {
                yield return new WaitForSeconds(0f);
            }


            while (true) {
                if (second > 0) {

                    boxRo.enabled = true;
                    boxPos.enabled = true;
                    lockRo.enabled = true;
                    lockPos.enabled = true;
                    boxRo.PlayForward();
                    boxPos.PlayForward();

                    lockRo.PlayForward();
                    lockPos.PlayForward();

                    if (effectBtn.value) {
                        yield return new WaitForSeconds(0.2f);
                    } else {
                        yield return new WaitForSeconds(0f);
                    }


                    // Only the rotation tweens are switched off between rounds; the position
                    // tweens stay enabled.
                    boxRo.enabled = false;
                    lockRo.enabled = false;

                    if (effectBtn.value) {
                        yield return new WaitForSeconds(0.5f);
                    } else {
                        yield return new WaitForSeconds(0f);
                    }


                    second -= 0.4f;
                } else { break; }
            }
        }

        // Reached after the shake, or at once for failures. If a tap already ran ShowResult, its
        // StopCoroutine ended this coroutine before this point.
        ShowResult();
    }
    /// <summary>
    /// 显示随从战斗结算结果
    /// </summary>
    void ShowResult() {
        // Reveals the current entry's result. Success plays the win sound and starts OpenBoxStar.
        // Failure shows the X, plays the lose sound and enables Next and Complete at once. Both
        // branches stop StartAnimation, so an early tap and the coroutine's own end cannot reveal
        // the result twice.
        if (UseLua("ShowResult")) return;

        if (resultEunm == ResultType.RESULT_TYPE_SUCCESS) {


            // Stopping by name works because StartAnimation was started with its string name.
            StopCoroutine("StartAnimation");
            UIAudioControl.PlayAudio(AudioClipEnum.FIGHT_WIN);
            StartCoroutine("OpenBoxStar");
        } else if (resultEunm == ResultType.RESULT_TYPE_FAILURE) {
            failIconX.gameObject.SetActive(true);
            UIAudioControl.PlayAudio(AudioClipEnum.FIGHT_LOST);
            StopCoroutine("StartAnimation");
            CheckEnd();
            nextBtn.GetComponent<UIButton>().isEnabled = true;
            completeBtn.GetComponent<UIButton>().isEnabled = true;
        }


    }
    /// <summary>
    /// 打开宝箱星星的动画
    /// </summary>
    /// <returns></returns>
    IEnumerator OpenBoxStar() {

        // Hides the chest and lock before the star burst; the reward grid takes their place
        // afterwards.
        box.gameObject.SetActive(false);
        boxBg.gameObject.SetActive(false);
        lockBtn.gameObject.SetActive(false);
        // Both branches wait zero seconds, which still yields one frame.
        if (effectBtn.value) {
            yield return new WaitForSeconds(0f);
        } else {
            yield return new WaitForSeconds(0f);
        }


        starAniamtion.gameObject.SetActive(true);
        foreach (var item in stars) {
            PlatTweenStar(item);
        }
        // Stars play for 1 s with effects on, or one frame with effects off.
        if (effectBtn.value) {
            yield return new WaitForSeconds(1f);
        } else {
            yield return new WaitForSeconds(0f);
        }

        starAniamtion.gameObject.SetActive(false);

        rewardBonderSprite.gameObject.SetActive(true);

        rewardGrid.gameObject.SetActive(true);
        // Reposition lays out the reward items that LoadRewardIcon created, now that the grid is
        // active.
        rewardGrid.Reposition();

        boxBg.gameObject.SetActive(false);
        box.gameObject.SetActive(false);

        // Success enables Next and Complete only here, after the rewards are on screen.
        nextBtn.GetComponent<UIButton>().isEnabled = true;
        completeBtn.GetComponent<UIButton>().isEnabled = true;
        CheckEnd();
    }

    void PlatTweenStar(GameObject star) {
        TweenScale tScale = star.GetComponent<TweenScale>();
        TweenPosition tPos = star.GetComponent<TweenPosition>();
        TweenAlpha tAlpha = star.GetComponent<TweenAlpha>();
        // Each tween is reset before it plays forward, so the stars replay from their start pose
        // on every entry.
        tScale.ResetToBeginning();
        tPos.ResetToBeginning();
        tAlpha.ResetToBeginning();

        tScale.PlayForward();
        tPos.PlayForward();
        tAlpha.PlayForward();

    }

    /// <summary>
    /// 加载奖励的状态
    /// </summary>
    void LoadRewardIcon() {
        // Builds the reward list for the entry's tRewardID and keeps the rows whose mbShow is
        // BOOL_TRUE. It sizes the grid to that count and initializes child i with row i, so child
        // order must match tempList.
        if (UseLua("LoadRewardIcon")) return;
        List<RewardGoodPro> list = DownLoadDataManager.Instance.GetReward(mFollowerExplore.mFollowerExplorePro.tRewardID, 1000);

        tempList = new List<RewardGoodPro>();
        foreach (var item in list) {
            if (item.mbShow == BoolEnum.BOOL_TRUE) {
                tempList.Add(item);
            }
        }
        // The loop below indexes children directly, so InitGridFunc must leave at least
        // tempList.Count children under the grid.
        GlobalCommonFunc.InitGridFunc(tempList.Count, rewardGrid, rewardShowPre.gameObject);
        for (int i = 0; i < tempList.Count; i++) {
            rewardGrid.transform.GetChild(i).GetComponent<RewardShow>().Init(tempList[i], mFollowerExplore);
        }

    }

    protected override void OnEnable() {
        if (UseLua("OnEnable")) return;
        // Subscribed while enabled and removed in OnDisable, so a disabled panel ignores replies
        // and the handler is never added twice.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable() {
        if (UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    private void OnReceive(Opcodes opCode) {

        // Handles the two server replies this panel waits for; all other opcodes are ignored.
        if (this.UseLua<int>("OnReceive", (int)opCode)) return;
        switch (opCode) {
            case Opcodes.FOLLOWER_EXPLORE_GET_RESULT:
                // Result-list reply: tells the manage screen to refresh its button label, then
                // rebuilds the panel through Init.
                LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "InitBtnLable");
                Init();
                break;

            case Opcodes.FOLLOWER_EXPLORE_GETREWARD:
                // Reward reply: takes post-claim snapshots in heroExploreIdList order and builds
                // the idle scene for 1 to 3 heroes; other counts show no scene. The indexer
                // expects every id to be in mHeroMap.
                getRewardHasSendHeroDataList.Clear();
                if (heroExploreIdList.Count > 0) {
                    for (int i = 0; i < heroExploreIdList.Count; i++) {
                        getRewardHasSendHeroDataList.Add(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[heroExploreIdList[i]].ShallowCopy());
                    }

                    switch (heroExploreIdList.Count) {
                        case 1:
                            CreateModleIdleOnePerson();
                            break;
                        case 2:
                            CreateModelIdleTwoPerson();
                            break;
                        case 3:
                            CreateModelIdleThreePerson();
                            break;

                    }
                }

                // Sent after every reward reply, whether or not any heroes were shown.
                LocalMessage.SendLocalMessage(LocalOpcodes.InManage, "InitExplorationNum");
                break;
        }
    }
}
