/*
 * Shows one rank's reward row, made of a rank caption and a grid of reward items. InitReward picks
 * the caption label by rank and looks up the reward list using the numeric id stored as text in
 * the configuration entry. It then sizes the grid to the reward count through InitGridFunc and
 * initializes each child in order.
 */
using System.Collections.Generic;
using UnityEngine;

public class SociatyRankRewardPrefab : HotFixBridge
{
    public UILabel rankScroe;
    public UILabel rankEffectScroe;
    public UIScrollView scrollView;
    public GameObject rewardPrefab;
    public UIGrid grid;

    public void InitReward(LeagueConfiguePro pro,int rank)
    {
		if(this.UseLua("InitReward", pro, rank))
			return;
			
        // Ranks 1 to 3 use the effect label. Rank 11 and above use the Sociaty_RankReward_Scores
        // text and all other ranks use Sociaty_RankReward_Score. With the manager's ranks 1 to 11,
        // only the last row takes the Scores text.
        if (rank == 1 || rank == 2 ||rank==3)
        {
            rankScroe.gameObject.SetActive(false);
            rankEffectScroe.gameObject.SetActive(true);
            rankEffectScroe.text = string.Format(LabelDescManager.GetStr("Sociaty_RankReward_Score"),rank.ToString());
        }
        else
        {
            rankScroe.gameObject.SetActive(true);
            rankEffectScroe.gameObject.SetActive(false);
            if (rank >= 11)
            {
                rankScroe.text = "[F4777D]" + string.Format(LabelDescManager.GetStr("Sociaty_RankReward_Scores"),rank.ToString());
            }
	        else
	        {
                rankScroe.text = "[F4777D]" + string.Format(LabelDescManager.GetStr("Sociaty_RankReward_Score"),rank.ToString());
	        }
        }
    
        // tStrLeagueValue must parse as an integer, because int.Parse throws FormatException
        // otherwise.
        List<RewardGoodPro> rewardGoodPro = DownLoadDataManager.Instance.GetReward(int.Parse(pro.tStrLeagueValue), 1000);
     
		GlobalCommonFunc.InitGridFunc(rewardGoodPro.Count,grid,rewardPrefab);
     
        for (int i = 0; i < rewardGoodPro.Count; i++)
        {
            // This loop relies on InitGridFunc leaving the grid with at least as many children as
            // there are rewards, so that GetChild(i) exists for each i.
            GameObject go = grid.transform.GetChild(i).gameObject;
            SoBossRankRewardPrefab soBossRankRewardPrefab = go.GetComponent<SoBossRankRewardPrefab>();
            soBossRankRewardPrefab.Init(rewardGoodPro[i], -1);
            go.AddComponent<UIDragScrollView>();
        }
    }
}
