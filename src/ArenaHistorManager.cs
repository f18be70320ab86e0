/*
 * Fills the arena battle-history popup with one ArenaLogItem row per battle log in the user's
 * arena data, and closes the popup from either of two close buttons. Init sorts the logs by
 * tBattleUT, largest first. It then reuses the pooled rows in mArenaLogItem, instantiating more
 * from prefab under grid only when the pool runs short, and hides any rows left over. Each row
 * gets a reference back to this manager so that its own button can close the popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Token: 0x02000016 RID: 22
[LuaExport]
public class ArenaHistorManager : HotFixBridge
{
    // Token: 0x0600031B RID: 795 RVA: 0x0000D225 File Offset: 0x0000B425
    protected override void Start()
    {
        if (!this.UseLua("Start"))
        {
            UIEventListener.Get(this.closeBtn).onClick += this.ClosePop;
            UIEventListener.Get(this.closeBbtn).onClick += this.ClosePop;
            return;
        }
    }

    // Token: 0x0600031C RID: 796 RVA: 0x0000D260 File Offset: 0x0000B460
    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(base.gameObject);
    }

    // Token: 0x0600031D RID: 797 RVA: 0x0000D270 File Offset: 0x0000B470
    public void Init()
    {
        if (this.UseLua("Init"))
        {
            return;
        }
        Dictionary<long, ArenaBattleLog> mArenaBattleLogDic = Singleton<UserDataManager>.Instance.mArenaDataManager.mArenaBattleLogDic;
        IOrderedEnumerable<KeyValuePair<long, ArenaBattleLog>> source = from objDic in mArenaBattleLogDic
                                                                        orderby objDic.Value.tBattleUT descending
                                                                        select objDic;
        // Copies the sorted pairs into a new dictionary keyed by log id; the loop below walks that
        // dictionary's Values.
        Dictionary<long, ArenaBattleLog> dictionary = source.ToDictionary((KeyValuePair<long, ArenaBattleLog> k) => k.Key, (KeyValuePair<long, ArenaBattleLog> v) => v.Value);
        int num = 0;
        foreach (ArenaBattleLog log in dictionary.Values)
        {
            // The pool grows only when there are more logs than rows, and rows made here stay in
            // mArenaLogItem for later Init calls.
            if (num >= this.mArenaLogItem.Count)
            {
                GameObject gameObject = NGUITools.AddChild(this.grid.gameObject, this.prefab);
                this.mArenaLogItem.Add(gameObject.GetComponent<ArenaLogItem>());
            }
            this.mArenaLogItem[num].gameObject.SetActive(true);
            this.mArenaLogItem[num].Init(log, this);
            num++;
        }
        // Example: with 3 rows pooled and 2 logs, rows 0 and 1 are filled and row 2 is hidden
        // rather than destroyed.
        for (int i = num; i < this.mArenaLogItem.Count; i++)
        {
            this.mArenaLogItem[i].gameObject.SetActive(false);
        }
    }

    // Token: 0x0400020F RID: 527
    private List<ArenaLogItem> mArenaLogItem = new List<ArenaLogItem>();

    // Token: 0x04000210 RID: 528
    public UIGrid grid;

    // Token: 0x04000211 RID: 529
    public GameObject closeBtn;

    // Token: 0x04000212 RID: 530
    public GameObject closeBbtn;

    // Token: 0x04000213 RID: 531
    public GameObject prefab;
}
