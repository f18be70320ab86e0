/*
 * Runs the arena ranking-reward popup. It lists every rank band from the downloaded reward table
 * in a scrolling UIWrapContent, shows the player's last ranking with the goods that ranking earns,
 * and lets the player claim them. Init sets the claim button from mLastRewardHasReceive and
 * mLastRewardRanking, fills arenaRewardList, creates the wrap rows and hooks OnUpdaTeItemGood to
 * them. The claim button sends ARENA_REWARD_RECEIVE. OnReceive, subscribed only while the object
 * is enabled, reacts to that opcode by showing the reward panel, disabling the button again and
 * refreshing the arena info.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Token: 0x0200001D RID: 29
[LuaExport]
public class ArenaRewardManager : HotFixBridge
{
    // Token: 0x06000374 RID: 884 RVA: 0x00011A09 File Offset: 0x0000FC09
    protected override void Start()
    {
        if (!this.UseLua("Start"))
        {
            UIEventListener.Get(this.closeBtn).onClick += this.ClosePop;
            UIEventListener.Get(this.closeSpr).onClick += this.ClosePop;
            UIEventListener.Get(this.getRewardBtn).onClick += this.GetArenaRewad;
            return;
        }
    }

    // Token: 0x06000375 RID: 885 RVA: 0x00011A58 File Offset: 0x0000FC58
    private void GetArenaRewad(GameObject go)
    {
        Singleton<SendPacket>.Instance.ARENA_REWARD_RECEIVE();
    }

    // Token: 0x06000376 RID: 886 RVA: 0x00011A64 File Offset: 0x0000FC64
    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(base.gameObject);
    }

    // Token: 0x06000377 RID: 887 RVA: 0x00011A74 File Offset: 0x0000FC74
    public void Init()
    {
        if (this.UseLua("Init"))
        {
            return;
        }
        // The button starts disabled, grey and without its effect. It is re-enabled only when the
        // last reward is unclaimed (flag 0) and a last ranking exists (non-zero).
        this.getRewardBtn.GetComponent<UIButton>().isEnabled = false;
        this.btnEffect.SetActive(false);
        TextureToGray.ChangeToGray(this.getRewardBtn.GetComponent<UISprite>());
        if (Singleton<UserDataManager>.Instance.mArenaDataManager.mLastRewardHasReceive == 0 && Singleton<UserDataManager>.Instance.mArenaDataManager.mLastRewardRanking != 0)
        {
            this.getRewardBtn.GetComponent<UIButton>().isEnabled = true;
            TextureToGray.ChangeToNormal(this.getRewardBtn.GetComponent<UISprite>());
            this.btnEffect.SetActive(true);
        }
        this.arenaRewardDic = DownLoadDataManager.Instance.mArenaRankRewardProDic;
        foreach (ArenaRankRewardPro item in this.arenaRewardDic.Values)
        {
            this.arenaRewardList.Add(item);
        }
        UIPanel componentInParent = this.grid.GetComponentInParent<UIPanel>();
        // The number of rows created is the panel height divided by 74 with integer division: a
        // 400-high panel gives 5 rows, which the wrap content recycles across all entries.
        int num = (int)componentInParent.height / 74;
        for (int i = 0; i < num; i++)
        {
            NGUITools.AddChild(this.grid.gameObject, this.rewardList.gameObject);
        }
        this.OnUpdataItem(this.grid);
        int lastRanking = Singleton<UserDataManager>.Instance.mArenaDataManager.mLastRewardRanking;
        this.mRankLab.text = lastRanking.ToString();
        // A ranking of 0 stops here after the label shows 0, so the personal reward list and the
        // tips label are left untouched.
        if (lastRanking == 0)
        {
            return;
        }
        int rewardId = 0;
        // Picks the first entry, in the dictionary's enumeration order, whose key is at least the
        // ranking. With keys enumerated as 1, 3, 10, 50, a ranking of 7 selects key 10. If no key
        // qualifies, rewardId stays 0 and is still passed to GetReward.
        foreach (KeyValuePair<int, ArenaRankRewardPro> keyValuePair in this.arenaRewardDic)
        {
            if (keyValuePair.Key >= lastRanking)
            {
                rewardId = keyValuePair.Value.tRewardId;
                break;
            }
        }
        List<RewardGoodPro> reward = DownLoadDataManager.Instance.GetReward(rewardId, 1000f);
        // The tips label is visible only when the ranking's reward list comes back empty.
        if (reward.Count == 0)
        {
            this.tipsLab.gameObject.SetActive(true);
        }
        else
        {
            this.tipsLab.gameObject.SetActive(false);
        }
        int itemIndex = 0;
        foreach (RewardGoodPro rewardGoodPro in reward)
        {
            // Uses the same pooling as the history rows: existing RewardItem children of mGrid are
            // reused, more are added only when short, and the surplus is hidden after the loop.
            if (itemIndex >= this.mRewardItem.Count)
            {
                GameObject gameObject = NGUITools.AddChild(this.mGrid.gameObject, this.rewardItem.gameObject);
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

    // Token: 0x06000378 RID: 888 RVA: 0x00011E2C File Offset: 0x0001002C
    protected override void OnEnable()
    {
        if (this.UseLua("OnEnable"))
        {
            return;
        }
        // Subscribing here and unsubscribing in OnDisable means packet events reach this popup
        // only while it is active.
        PacketManager.OnReceiveEvent += this.OnReceive;
    }

    // Token: 0x06000379 RID: 889 RVA: 0x00011E41 File Offset: 0x00010041
    protected override void OnDisable()
    {
        if (this.UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= this.OnReceive;
    }

    // Token: 0x0600037A RID: 890 RVA: 0x00011E58 File Offset: 0x00010058
    private void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", new object[]
        {
            opCode
        }))
        {
            return;
        }
        Opcodes opcodes = opCode;
        // Only ARENA_REWARD_RECEIVE is handled; every other opcode passes through with no effect.
        if (opcodes == Opcodes.ARENA_REWARD_RECEIVE)
        {
            RewardPanelManager.Show(null, true, true, false, null);
            this.getRewardBtn.GetComponent<UIButton>().isEnabled = false;
            this.btnEffect.SetActive(false);
            Arena.Instance.InitMyInfo();
        }
    }

    // Token: 0x0600037B RID: 891 RVA: 0x00011EB2 File Offset: 0x000100B2
    private void OnUpdataItem(UIWrapContent wrap)
    {
        if (this.UseLua("OnUpdataItem", new object[]
        {
            wrap
        }))
        {
            return;
        }
        // The wrap content counts real indices downward from 0, so minIndex is -(Count - 1): with
        // 5 entries, realIndex runs from 0 to -4.
        wrap.minIndex = -(this.arenaRewardList.Count - 1);
        wrap.maxIndex = 0;
        wrap.onInitializeItem += this.OnUpdaTeItemGood;
    }

    // Token: 0x0600037C RID: 892 RVA: 0x00011EF0 File Offset: 0x000100F0
    private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua("OnUpdaTeItemGood", new object[]
        {
            go,
            wrapIndex,
            realIndex
        }))
        {
            return;
        }
        RewardList component = go.GetComponent<RewardList>();
        // Mathf.Abs turns realIndex into a list position. Position 0 has no earlier band, so it
        // gets null; any other position also gets the entry before it, e.g. realIndex -3 passes
        // entries 3 and 2.
        if (Mathf.Abs(realIndex) - 1 < 0)
        {
            component.Init(this.arenaRewardList[Mathf.Abs(realIndex)], null);
        }
        else
        {
            component.Init(this.arenaRewardList[Mathf.Abs(realIndex)], this.arenaRewardList[Mathf.Abs(realIndex) - 1]);
        }
    }

    // Token: 0x04000253 RID: 595
    private List<RewardItem> mRewardItem = new List<RewardItem>();

    // Token: 0x04000254 RID: 596
    private List<ArenaRankRewardPro> arenaRewardList = new List<ArenaRankRewardPro>();

    // Token: 0x04000255 RID: 597
    public Dictionary<int, ArenaRankRewardPro> arenaRewardDic = new Dictionary<int, ArenaRankRewardPro>();

    // Token: 0x04000257 RID: 599
    public UIGrid mGrid;

    // Token: 0x04000258 RID: 600
    public UIWrapContent grid;

    // Token: 0x04000259 RID: 601
    public UILabel mRankLab;

    // Token: 0x0400025A RID: 602
    public UILabel tipsLab;

    // Token: 0x0400025B RID: 603
    public RewardItem rewardItem;

    // Token: 0x0400025C RID: 604
    public RewardList rewardList;

    // Token: 0x0400025D RID: 605
    public GameObject closeBtn;

    // Token: 0x0400025E RID: 606
    public GameObject closeSpr;

    // Token: 0x0400025F RID: 607
    public GameObject getRewardBtn;

    // Token: 0x04000260 RID: 608
    public GameObject btnEffect;
}
