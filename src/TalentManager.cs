/*
 * Root talent panel listing one TalentElem per downloaded tree. Init reuses or creates elements,
 * initialises each from its tree rows and then applies the player's server record or null for
 * unactivated trees. While enabled, the panel listens for packet receipts and re-runs Init on
 * level-up, unlock and reset replies, which rebuilds every tree from fresh data and clears unsaved
 * marks. Closing asks for confirmation when any tree has unsaved allocations.
 */
using System.Collections.Generic;
using UnityEngine;
[LuaExport]
public class TalentManager : HotFixBridge
{
    public GameObject closeBtn;
    public UIGrid mGrid;
    public TalentElem mTalentElem;
    private List<TalentElem> mTalentElemList = new List<TalentElem>();
    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        Init();
    }
    void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;

        // The first tree with unsaved changes shows a confirmation, and the panel closes only if
        // the player confirms.
        foreach (var item in mTalentElemList)
        {
            if (item.isTreeChange)
            {
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Talent_Tips_NoSave_Tip"), delegate
                {
                    PopViewManager.ClosePopPanel(gameObject);
                });
                return;
            }
        }
        PopViewManager.ClosePopPanel(gameObject);
    }
    void Init()
    {
        if (UseLua("Init"))
            return;
        Dictionary<int, List<TalentTreePro>> tTalentTreeDic = DownLoadDataManager.Instance.mTalentTreeDic;
        Dictionary<int, TalentTree> mTalentTreeMap = Singleton<UserDataManager>.Instance.mTalentDataManager.mTalentTreeMap;
        int count = 0;
        foreach (var item in tTalentTreeDic)
        {
            // Elements are pooled: a new one is created only when there are more trees than
            // existing elements.
            if (count >= mTalentElemList.Count)
            {
                TalentElem mTalent = NGUITools.AddChild(mGrid.gameObject, mTalentElem.gameObject).GetComponent<TalentElem>();
                mTalentElemList.Add(mTalent);
            }
            mTalentElemList[count].gameObject.SetActive(true);
            mTalentElemList[count].Init(item.Value);
            count++;
        }
        // Elements left over from an earlier, larger tree list are hidden.
        for (int i = count; i < mTalentElemList.Count; i++)
        {
            mTalentElemList[i].gameObject.SetActive(false);
        }
        // Server state is applied to every pooled element, including hidden ones.
        foreach (var item in mTalentElemList)
        {
            // A tree missing from the player's map is treated as not activated.
            if (mTalentTreeMap.ContainsKey(item.mTreeProId))
            {
                item.InitByServer(mTalentTreeMap[item.mTreeProId]);
            }
            else
            {
                item.InitByServer(null);
            }
        }
    }
    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // Subscribed only while enabled and removed in OnDisable, so a hidden panel does not
        // rebuild.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.TALENT_UP_LV:
            case Opcodes.TALENT_TREE_UNLOCK:
            case Opcodes.TALENT_TREE_RESET:
                // A full Init rebuild reloads server levels and hides each tree's Save button
                // again.
                Init();
                break;
        }
    }
}
