/*
 * Shows one invite-reward quest row: description, progress, reward icons and a claim button, drawn
 * from the QuestPro and its QuestLog. The wrap content reuses rows, so Init overwrites everything
 * the previous quest set.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

public class InviteItem : HotFixBridge
{
    public UILabel decLab;
    public UILabel finishLab;
    public UIGrid grid;
    public RewardItem mRewardItem;
    public UIButton getRewardBtn;

    private QuestPro mQuestPro;

    private List<RewardItem> mRewardList = new List<RewardItem>();

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        // The claim sends a finish-quest packet for the stored quest. FriendInviteManager reacts
        // to the reply.
        UIEventListener.Get(getRewardBtn.gameObject).onClick += GetRewardNow;
    }

    void GetRewardNow(GameObject go)
    {
        if (UseLua("GetRewardNow", go))
            return;

        Singleton<SendPacket>.Instance.QUEST_FINISH_QUEST(mQuestPro.tId, 0);
    }

    public void Init(QuestPro mQuestPro)
    {
        if (UseLua("Init", mQuestPro))
            return;

        this.mQuestPro = mQuestPro;

        // Requires a log entry for this quest id, or the lookup throws.
        QuestLog mQuestLog = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap[mQuestPro.tId];
        decLab.text = StringParse.MultiLanguageString(mQuestPro.tDesc);

        List<RewardGoodPro> rewardList = DownLoadDataManager.Instance.GetReward(mQuestPro.tRewardId, 1000f);//1.由于奖励是千倍显示 所以这里除以1000 所以读表要 乘以1000

        StringBuilder numTextBuilder = new StringBuilder().Append(mQuestLog.mSpeed).Append("/").Append("[-]").Append(mQuestPro.tFinishConditionValue);
        finishLab.text = numTextBuilder.ToString();

        // Only CAN_DONE and DOING change the button. Any other status leaves the enabled state
        // from the row's previous quest.
        if (mQuestLog.mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
        {
            getRewardBtn.isEnabled = true;
        }
        if (mQuestLog.mStatus == QuestState.QUEST_STATUS_FLAG_DOING)
        {
            getRewardBtn.isEnabled = false;
        }

        int a = 0;
        // Reuses pooled reward icons in order and creates new ones at 0.9 scale only when the pool
        // runs short.
        foreach (var reward in rewardList)
        {
            if (a >= mRewardList.Count)
            {
                GameObject go = NGUITools.AddChild(grid.gameObject, mRewardItem.gameObject);
                go.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                mRewardList.Add(go.GetComponent<RewardItem>());
            }
            mRewardList[a].gameObject.SetActive(true);
            mRewardList[a].Init(reward, false);
            a++;
        }
        //剔除多余的
        for (int i = a; i < mRewardList.Count; i++)
        {
            mRewardList[i].gameObject.SetActive(false);
        }
    }
}
