/*
 * Fills one rank-band row: a description label for the band's rank range, and a pooled row of
 * RewardItem icons for the band's reward id, created under grid from the rewardItem template.
 * ArenaRewardManager uses the two-entry Init, passing the band and the band before it; the other
 * Init takes explicit rank bounds.
 */
using System.Collections.Generic;
using UnityEngine;

// Token: 0x02000021 RID: 33
public class RewardList : HotFixBridge
{
    // Token: 0x06000393 RID: 915 RVA: 0x00012F20 File Offset: 0x00011120
    public void Init(int lastRank, int rank, ArenaRankRewardPro mReward, bool isLast)
    {
        if (this.UseLua("Init", new object[]
        {
            lastRank,
            rank,
            mReward,
            isLast
        }))
        {
            return;
        }
        // Example: lastRank 10 and rank 11 give the single-rank text for 11, while lastRank 10 and
        // rank 20 give the range 11 to 20.
        int num = rank - lastRank;
        if (num == 1)
        {
            this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow"), rank);
        }
        else
        {
            this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow_1"), lastRank + 1, rank);
        }
        // isLast overrides whichever text was just chosen and uses lastRank alone.
        if (isLast)
        {
            this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow_2"), lastRank);
        }
        // Reuses pooled items, adds more only when this reward has more goods than items exist,
        // then hides the rest.
        List<RewardGoodPro> reward = DownLoadDataManager.Instance.GetReward(mReward.tRewardId, 1000f);
        int itemIndex = 0;
        foreach (RewardGoodPro rewardGoodPro in reward)
        {
            if (itemIndex >= this.mRewardItem.Count)
            {
                GameObject gameObject = NGUITools.AddChild(this.grid.gameObject, this.rewardItem.gameObject);
                this.mRewardItem.Add(gameObject.GetComponent<RewardItem>());
            }
            this.mRewardItem[itemIndex].gameObject.SetActive(true);
            this.mRewardItem[itemIndex].Init(rewardGoodPro, false);
            itemIndex++;
        }
        for (int i = itemIndex; i < this.mRewardItem.Count; i++)
        {
            this.mRewardItem[i].gameObject.SetActive(false);
        }
    }

    // Token: 0x06000394 RID: 916 RVA: 0x00013128 File Offset: 0x00011328
    public void Init(ArenaRankRewardPro mReward, ArenaRankRewardPro mReward1)
    {
        if (this.UseLua("Init", new object[]
        {
            mReward,
            mReward1
        }))
        {
            return;
        }
        // Band bounds come from consecutive tMaxRank values. With the previous band ending at 10
        // and this one at 20, the text shows 11 to 20. A null previous band or a gap of 1 shows
        // tMaxRank alone, and a gap above 10000 shows the Arena_RankShow_2 text with the previous
        // band's maximum.
        if (mReward1 == null)
        {
            this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow"), mReward.tMaxRank);
        }
        else
        {
            int num = mReward.tMaxRank - mReward1.tMaxRank;
            if (num == 1)
            {
                this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow"), mReward.tMaxRank);
            }
            else
            {
                if (num > 10000)
                {
                    this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow_2"), mReward1.tMaxRank);
                }
                else
                {
                    this.decLab.text = string.Format(LabelDescManager.GetStr("Arena_RankShow_1"), mReward1.tMaxRank + 1, mReward.tMaxRank);
                }
            }
        }
        // Both overloads share mRewardItem, so items created by either are reused by the other.
        List<RewardGoodPro> reward = DownLoadDataManager.Instance.GetReward(mReward.tRewardId, 1000f);
        int itemIndex = 0;
        foreach (RewardGoodPro rewardGoodPro in reward)
        {
            if (itemIndex >= this.mRewardItem.Count)
            {
                GameObject gameObject = NGUITools.AddChild(this.grid.gameObject, this.rewardItem.gameObject);
                this.mRewardItem.Add(gameObject.GetComponent<RewardItem>());
            }
            this.mRewardItem[itemIndex].gameObject.SetActive(true);
            this.mRewardItem[itemIndex].Init(rewardGoodPro, false);
            itemIndex++;
        }
        for (int i = itemIndex; i < this.mRewardItem.Count; i++)
        {
            this.mRewardItem[i].gameObject.SetActive(false);
        }
    }

    // Token: 0x04000270 RID: 624
    private List<RewardItem> mRewardItem = new List<RewardItem>();

    // Token: 0x04000271 RID: 625
    public UIGrid grid;

    // Token: 0x04000272 RID: 626
    public UILabel decLab;

    // Token: 0x04000273 RID: 627
    public RewardItem rewardItem;
}
