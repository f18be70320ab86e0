/*
 * Drives the popup for challenging one league boss. Init must run first: it stores the boss, fills
 * the title, description and reward grid from the downloaded boss table, and records the boss
 * position in the static Postion field. Start wires the buttons so that cancel, close and the mask
 * all close the popup. Confirm opens the hero lineup panel and hands it a callback. That callback
 * loads the boss's gate as the enemy troop and then closes this popup.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// @Date: 2017-8-1 20:15:23
/// @Filename: SoBossChallengeManager.cs
/// @Description: 社团boss 挑战
/// </summary>
[LuaExport]
public class SoBossChallengeManager : HotFixBridge
{

    //按钮  
    public UILabel challengeConnect;//简介 
    public UILabel tittleLab;//标题 
    public GameObject confirmBtn;//确认挑战按钮
    public GameObject cancelBtn;//取消按钮
    public GameObject blackMask;//黑色遮罩
    public GameObject closeBtn;//关闭按钮
    public UIGrid rewardGrid;//奖励
    public GameObject rewardPreab;//奖励
    /// <summary>
    /// Static, so every instance shares it; each Init overwrites it with the position from the boss
    /// table.
    /// </summary>
    public static LeagueBossPositionEnum Postion;//boss的位置
    List<RewardGoodPro> rewardList;//奖励列表
    Dictionary<int, LeagueBossPro> leagueBossPro;
    LeagueBoss leagueBoss;

    protected override void Start()
    {
        // When a Lua override handles Start, only base.Start runs and none of the button handlers
        // below are bound.
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(confirmBtn).onClick = ConfirmBtnFunc;
        UIEventListener.Get(cancelBtn).onClick = ClosePanelFunc;
        UIEventListener.Get(closeBtn).onClick = ClosePanelFunc;
        UIEventListener.Get(blackMask).onClick = ClosePanelFunc;
        PopViewManager.AddPopTween(gameObject);
    }

    /// <summary>
    /// 挑战确认按钮
    /// </summary>
    void ConfirmBtnFunc(GameObject sender)
    {
        if (UseLua<GameObject>("ConfirmBtnFunc", sender))
            return;
        // The battle type is set here before the lineup panel opens, and set again inside the
        // callback when the panel reports back.
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.SOCIETY_BOSS;
        // The callback reads leagueBoss, so Init must have run before the confirm button is
        // clicked.
        System.Action<GameObject> actionOpenHeroLiu = (obj) =>
        {
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.SOCIETY_BOSS;
            // Looks up the boss row by tLeagueBossId and passes its tComGateId to the lineup
            // panel's Troops component as the enemy to fight.
            obj.GetComponent<Troops>().InitEnemy(DownLoadDataManager.Instance.mLeagueBossProDic[leagueBoss.tLeagueBossId].tComGateId);
            // This popup closes only after the lineup panel has been created and has received its
            // enemy data.
            PopViewManager.ClosePopPanel(this.gameObject);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, actionOpenHeroLiu);
    }

    //初始化数据
    public void Init(LeagueBoss leagueBoss)
    {
        if (UseLua<LeagueBoss>("Init", leagueBoss))
            return;
        this.leagueBoss = leagueBoss;
        rewardList = new List<RewardGoodPro>();
        leagueBossPro = DownLoadDataManager.Instance.mLeagueBossProDic;
        LeagueBossPro leaguePro = leagueBossPro[leagueBoss.tLeagueBossId];
        // The title is the name of the first monster in the troop stored under key 1, so that
        // troop and monster must exist.
        tittleLab.text = leagueBoss.mBossMonsterTroopDataMap[1].mMonsterDataList[0].mMonsterPro.GetName();
        Postion = (LeagueBossPositionEnum)leaguePro.tBossPosition;
        challengeConnect.text = leaguePro.tStrDesc;
        rewardList = DownLoadDataManager.Instance.GetReward(leaguePro.tRewardId);
        Debuger.Log("公会boss表格奖励id：" + leaguePro.tRewardId + "奖励数量：" + rewardList.Count);
        // The loop below reads child i for each reward, so the grid must hold at least
        // rewardList.Count children after this call.
        GlobalCommonFunc.InitGridFunc(rewardList.Count, rewardGrid, rewardPreab);
        for (int i = 0; i < rewardList.Count; i++)
        {
            GameObject go = rewardGrid.transform.GetChild(i).gameObject;
            // The three -1 arguments are passed to every reward icon unchanged.
            go.GetComponent<RewardIconPrefab>().Init(rewardList[i], -1, -1, -1);
            go.AddComponent<UIDragScrollView>();
        }

    }

    private void ClosePanelFunc(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }




}
