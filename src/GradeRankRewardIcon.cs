/*
 * Shows one tier's reward row. Init passes a score-arena config entry to SetInfo, which fetches
 * that entry's reward goods, reuses or adds RewardItem children under rewardGrid, and hides the
 * ones left over.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class GradeRankRewardIcon :HotFixBridge
{
    public UILabel rankingLab;

    public UIGrid rewardGrid;

    public GameObject rewardPre;

    List<RewardItem> mRewardItem = new List<RewardItem>();

    public void Init(ScoreArenaPro data)
    {
        if (UseLua("Init", data))
        {
            return;
        }

        SetInfo(data);
    }


    void SetInfo(ScoreArenaPro data)
    {
        if (UseLua("SetInfo", data))
        {
            return;
        }

        List<RewardGoodPro> tInfo = DownLoadDataManager.Instance.GetReward(data.tRewardId , 1000);

        int indexCtrl = 0;

        foreach (RewardGoodPro temp in tInfo)
        {
            // Items are created only when the rewards outnumber the pool, and later calls reuse
            // them; e.g. 4 pooled items and 2 rewards show two and hide two.
            if (indexCtrl >= mRewardItem.Count)
            {
                GameObject go = NGUITools.AddChild(rewardGrid.gameObject, rewardPre);

                mRewardItem.Add(go.GetComponent<RewardItem>());
            }

            mRewardItem[indexCtrl].gameObject.SetActive(true);

            mRewardItem[indexCtrl].Init(temp, false);

            indexCtrl++;
        }

        for(int i = indexCtrl; i < mRewardItem.Count; i++)
        {
            mRewardItem[i].gameObject.SetActive(false);
        }

        rankingLab.text = string.Format(LabelDescManager.GetStr("GradeRank_Reward_Lab"), data.GetKey().ToString());
    }
}
