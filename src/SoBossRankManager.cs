/*
 * Shows the league boss damage ranking. Awake caches the rank reward table and the damage list,
 * and Start takes maxRank from the reward table keys. Init then shows the player's own name and
 * damage. SetData builds one row per damage entry for the scroll list, where rank is list position
 * plus one, and records the player's own rank. SetRewardList turns that rank into a reward tier
 * through GetProByRank. It uses the last tier's reward for any rank past maxRank.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// @Date: 2017-8-1 22:09:15
/// @Filename: SoBossRankManager.cs
/// @Description: 公会boss排名界面
/// </summary>
[LuaExport]
public class SoBossRankManager : HotFixBridge
{

    public CommonScrollList scrollList;//list
    public GameObject closeBtn;//关闭按钮
    public UIGrid rewardGrid;//奖励
    public GameObject reardPrefab;//奖励预制
    public GameObject blackMask;//黑色遮罩
    //个人排名与奖励
    public UILabel selfName;//个人名字 
    public UILabel selfHurtValue;//个人伤害值
    public UILabel selfRankLab;//个人名次
    public UILabel rankEffectLab;//前3名的特效
    List<RewardGoodPro> selfRewardList;//个人奖励
    List<RewardGoodPro> otherReawrdList;
    //数据
    List<UserLeagueBossDamage> userBossDamage;//个人信息
    Dictionary<int, LeagueBossRankRewardPro> bossRewardPro;
    int userId;//个人Id
    int maxRank;
    int maxRewardId;
    int selfRank;

    protected override void Awake()
    {
        // LuaInit runs before the first UseLua check, so the Lua bridge is ready before Awake
        // decides which path to take.
        LuaInit();
        if (UseLua("Awake"))
            return;
        // Both caches are read later by Start, Init and SetData, so they must be filled here in
        // Awake.
        bossRewardPro = DownLoadDataManager.Instance.mLeagueBossRankRewardProDic;
        userBossDamage = Singleton<UserDataManager>.Instance.mLeagueDataManager.mUserLeagueBossDamage;
    }
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        PopViewManager.AddPopTween(this.gameObject);
        UIEventListener.Get(closeBtn).onClick = OnClosePanel;
        UIEventListener.Get(blackMask).onClick = OnClosePanel;
        // maxRank ends as the last key the dictionary enumerates. If the table is empty it stays
        // 0, and the lookup below then needs a key of 0.
        foreach (int i in bossRewardPro.Keys)
        {
            maxRank = i;
        }
        // This is the reward used when the player's rank is higher than every tier key.
        maxRewardId = bossRewardPro[maxRank].tRewardId;
        Init();
    }

    private void OnClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// 初始化显示
    /// </summary>
    public void Init()
    {
        // On the Lua path, Init still calls the Lua method explicitly through CallMethod before
        // returning.
        if (UseLua("Init"))
        {
            CallMethod("Init");
            return;
        }
        // With no damage entries, the personal fields are hidden and a tip is shown. Execution
        // still continues, and SetRewardList later hides the grid because selfHurtValue is
        // inactive.
        if (userBossDamage.Count == 0)
        {
            selfName.gameObject.SetActive(false);
            selfName.gameObject.SetActive(false);
            selfHurtValue.gameObject.SetActive(false);
            rewardGrid.gameObject.SetActive(false);
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Boss_NoRankNum"));
        }
        userId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        // Only the first entry whose tUserId matches the player turns the personal labels back on.
        for (int i = 0; i < userBossDamage.Count; i++)
        {
            if (userId == userBossDamage[i].tUserId)
            {
                selfName.gameObject.SetActive(true);
                selfName.text = userBossDamage[i].tStrName;
                selfHurtValue.gameObject.SetActive(true);
                selfHurtValue.text = userBossDamage[i].tDamage.ToString();
                break;
            }
        }
        SetData();
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    void SetData()
    {
        if (UseLua("SetData"))
            return;
        selfRewardList = new List<RewardGoodPro>();
        List<object[]> objectList = new List<object[]>();
        // Rank comes from position in the list, for example index 0 gives rank 1, so the list is
        // taken to be already sorted by damage.
        for (int i = 0; i < userBossDamage.Count; i++)
        {
            object[] obj = new object[] { userBossDamage[i], i + 1 };
            if (userBossDamage[i].tUserId == userId)
            {
                selfRank = i + 1;
                // Ranks 1 to 3 show their number on rankEffectLab. Any other rank shows it on the
                // plain selfRankLab.
                switch (i + 1)
                {
                    case 1:
                    case 2:
                    case 3:
                        selfRankLab.gameObject.SetActive(false);
                        rankEffectLab.gameObject.SetActive(true);
                        rankEffectLab.text = (i + 1).ToString();
                        break;
                    default:
                        selfRankLab.gameObject.SetActive(true);
                        rankEffectLab.gameObject.SetActive(false);
                        selfRankLab.text = (i + 1).ToString();
                        break;
                }

            }
            objectList.Add(obj);
        }
        // This call comes after the loop because SetRewardList needs the selfRank found there.
        SetRewardList();
        scrollList.SetDataSource(objectList);
    }

    /// <summary>
    /// 获取对应数值档的奖励产品
    /// </summary>
    /// <param name="rank"></param>
    /// <returns></returns>
    LeagueBossRankRewardPro GetProByRank(int rank)
    {
        // A rank with no tier key steps down one at a time while it is between 1 and the last
        // tier's tBossRankLv. For example, with keys 1, 3 and 5 and a limit of 10, rank 4 resolves
        // to tier 3.
        if (!bossRewardPro.ContainsKey(rank))
            if (rank > 0 && rank < bossRewardPro[maxRank].tBossRankLv)
                return GetProByRank(rank - 1);
        return bossRewardPro[rank];
    }

    /// <summary>
    /// 设置奖励显示
    /// </summary>
    void SetRewardList()
    {
        if (UseLua("SetRewardList"))
            return;
        // The reward grid is shown only when the player's damage label is active, which Init sets
        // when it finds the player's own entry.
        bool isHasReward = selfHurtValue.gameObject.activeSelf;
        rewardGrid.gameObject.SetActive(isHasReward);
        if (!isHasReward) return;
        // For example, with maxRank 10, a selfRank of 15 uses maxRewardId. A selfRank of 4 goes
        // through GetProByRank.
        if (selfRank > maxRank)
            selfRewardList = DownLoadDataManager.Instance.GetReward(maxRewardId);
        else
            selfRewardList = DownLoadDataManager.Instance.GetReward(GetProByRank(selfRank).tRewardId);
        //实例化奖励UI
        GlobalCommonFunc.InitGridFunc(selfRewardList.Count, rewardGrid, reardPrefab);
        for (int i = 0; i < selfRewardList.Count; i++)
        {
            GameObject go = rewardGrid.transform.GetChild(i).gameObject;
            go.GetComponent<SoBossRankRewardPrefab>().Init(selfRewardList[i]);
            go.AddComponent<UIDragScrollView>();
        }
    }



}
