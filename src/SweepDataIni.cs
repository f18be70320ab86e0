/*
 * Shows the result of one sweep: the sweep count text, the fixed exp and money, and a grid of
 * dropped rewards. InitReward fills the fixed parts and starts SetInfo, which fills reward icons
 * from a pool that grows as needed and hides the rest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

[LuaExport]
public class SweepDataIni : HotFixBridge
{
    public UISprite sweepBg;
    public GameObject rewardIconPro;
    public UILabel sweepTimesLab;
    public UISprite fixedRewaPic1;
    public UILabel fixedRewaLab1;
    public UISprite fixedRewaPic2;
    public UILabel fixedRewaLab2;


    /// <summary>
    /// Pool of reward icons kept across calls; existing entries are reused before new ones are
    /// created.
    /// </summary>
    List<RewardIconInfo> childSweepRewardList = new List<RewardIconInfo>();

    List<RewardGoodPro> currOneSweepList;

    public UIScrollView reward;
    public UIGrid rewardGrid;

    public UILabel noRewardTipLab;

    public void InitReward(DropOut data, string sweepTimes, int exp, int money)
    {
        if (this.UseLua("InitReward", data, sweepTimes, exp, money) == true)
            return;
        // The scroll panel's depth is two above the nearest parent panel, so the rewards draw over
        // it.
        reward.GetComponent<UIPanel>().depth = base.gameObject.GetComponentInParent<UIPanel>().depth + 2;
        currOneSweepList = data.mDropGoods;
        string sweeOver = LabelDescManager.GetStr("Sweep_Num");
        sweepTimesLab.text = string.Format(sweeOver, sweepTimes);
        KitBagAtlasManager.SetSprite(fixedRewaPic1, "exp_UserAttr");
        fixedRewaLab1.text = exp.ToString();
        KitBagAtlasManager.SetSprite(fixedRewaPic2, "jinbi_UserAttr");
        fixedRewaLab2.text = money.ToString();
        StartCoroutine(SetInfo());
    }

    IEnumerator SetInfo()
    {
        int sweepRewardNum = 0;

        noRewardTipLab.gameObject.SetActive(false);
        // An empty drop list shows the no-reward tip; the loop below then hides every pooled icon.
        if (currOneSweepList.Count == 0)
        {
            noRewardTipLab.text = LabelDescManager.GetStr("Sweep_NotHave_Reward");
            noRewardTipLab.gameObject.SetActive(true);
        }

        yield return new WaitForSeconds(0.2f);

        for (int i = 0; i < currOneSweepList.Count; i++)
        {
            // New icons are created only when the pool runs out, each after a 0.1 s pause: a pool
            // of 2 with 4 rewards creates 2.
            if (sweepRewardNum >= childSweepRewardList.Count)
            {
                yield return new WaitForSeconds(0.1f);
                GameObject sweepGo = NGUITools.AddChild(rewardGrid.gameObject, rewardIconPro);
                childSweepRewardList.Add(sweepGo.GetComponent<RewardIconInfo>());
            }

            childSweepRewardList[sweepRewardNum].gameObject.SetActive(true);

            childSweepRewardList[sweepRewardNum].IniRewardInfo(currOneSweepList[i]);

            sweepRewardNum++;

            rewardGrid.repositionNow = true;
        }
        // Leftover pool entries are hidden: a pool of 5 with 3 rewards hides the last 2.
        for (int k = sweepRewardNum; k < childSweepRewardList.Count; k++)
        {
            childSweepRewardList[k].gameObject.SetActive(false);
        }
    }
}
