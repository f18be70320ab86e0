/*
 * Fills one row of the boss damage ranking from a two-element array holding the damage entry and
 * its rank. It shows the rank, the name and the damage. It then finds the reward tier for that
 * rank and fills the row's reward grid with SoBossRankRewardPrefab icons.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// @Date: 2017-8-1 22:12:10
/// @Filename: SoBossRankPrefab.cs
/// @Description: 公会boss排名的单项预制
/// </summary>
[LuaExport]
public class SoBossRankPrefab : ListItemBase
{
    public UILabel rankLab;//当前名次
    public UILabel rankEffectLab;//特效
    public UILabel nameLab;//名字
    public UILabel demageLab;//伤害输出值
    public UIGrid rewardGrid;//奖励
    public GameObject reardPrefab;//奖励预制
    Dictionary<int, LeagueBossRankRewardPro> bossRewardPro;
    UserLeagueBossDamage userBossDamage;
    List<RewardGoodPro> reawrdList;

    public override void SetData(object data)
    {
        if (UseLua("SetData", data))
            return;
        base.SetData(data);
        bossRewardPro = DownLoadDataManager.Instance.mLeagueBossRankRewardProDic;
        // The array layout matches the rows built by SoBossRankManager.SetData: index 0 is the
        // damage entry and index 1 is the rank as an int.
        object[] obj = (object[])data;
        userBossDamage = (UserLeagueBossDamage)obj[0];
        // The rank text is always written to rankLab, even for ranks 1 to 3 where rankLab is
        // hidden. GetReward reads the rank back from this text.
        rankLab.text = obj[1].ToString();
        // The comparison is on the string form, so only the values 1, 2 and 3 take the highlighted
        // branch.
        switch (obj[1].ToString())
        {
            case "1":
            case "2":
            case "3":
                rankLab.gameObject.SetActive(false);
                rankEffectLab.gameObject.SetActive(true);
                rankEffectLab.text = obj[1].ToString();
                break;
            default:
                rankLab.gameObject.SetActive(true);
                rankEffectLab.gameObject.SetActive(false);
                rankLab.text = obj[1].ToString();
                break;
        }
        nameLab.text = userBossDamage.tStrName;
        demageLab.text = userBossDamage.tDamage.ToString();
        GetReward();
    }

    /// <summary>
    /// 获取对应档的数值
    /// </summary>
    /// <param name="rank"></param>
    /// <returns></returns>
    LeagueBossRankRewardPro GetProByRank(int rank)
    {
        // Steps down until it reaches a rank that has a tier key. For example, with keys 1 and 3,
        // rank 5 checks 4 and then resolves to 3. Unlike the manager's version, there is no lower
        // bound here.
        if (!bossRewardPro.ContainsKey(rank))
            return GetProByRank(rank - 1);
        return bossRewardPro[rank];
    }
    /// <summary>
    /// 获取奖励
    /// </summary>
    void GetReward()
    {
        if (UseLua("GetReward"))
            return;
        // The rank is recovered by parsing rankLab's text, which SetData wrote before calling this
        // method.
        int rank = int.Parse(rankLab.text);
        reawrdList = new List<RewardGoodPro>();
        reawrdList = DownLoadDataManager.Instance.GetReward(GetProByRank(rank).tRewardId);
        //实例化奖励UI
        GlobalCommonFunc.InitGridFunc(reawrdList.Count, rewardGrid, reardPrefab);
        // Each reward fills grid child i, and a drag component is added so the row can still
        // scroll the list.
        for (int i = 0; i < reawrdList.Count; i++)
        {
            GameObject go = rewardGrid.transform.GetChild(i).gameObject;
            go.GetComponent<SoBossRankRewardPrefab>().Init(reawrdList[i]);
            go.AddComponent<UIDragScrollView>();
        }
    }


}
