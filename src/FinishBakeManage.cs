/*
 * Shows the bread received from collecting a stove. When a GET_BREAD reply arrives, Init takes the
 * pending reward list from mShowMsgDataManager, totals the counts per item pro ID, and shows one
 * pooled FinishElem per distinct item. Closing hands the same list to GoodsDownManager.ShowDown
 * and closes the pop panel. If Init hasn't run, the list passed on is the empty one created with
 * the field.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class FinishBakeManage : HotFixBridge
{
    public UIGrid mGrid;

    public GameObject prefab;

    public GameObject ensureBtn;

    public List<FinishElem> mTemplist = new List<FinishElem>();

    /// <summary>
    /// Totals keyed by item pro ID, cleared and rebuilt on each Init.
    /// </summary>
    private Dictionary<int, int> breadRoomDic = new Dictionary<int, int>();

    private List<RewardGoodPro> mShowMsgDataList = new List<RewardGoodPro>();


    protected override void Start()
    {
        if (UseLua("Start")) { return; }
        UIEventListener.Get(ensureBtn).onClick = CloseMyPanel;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) { return; }
        // Listens only while enabled; the rows fill when the GET_BREAD reply arrives.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) { return; }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    public void OnReceive(Opcodes opcode)
    {
        if (this.UseLua("OnReceive", opcode)) return;
        switch (opcode)
        {
            //接收面包
            case Opcodes.GET_BREAD:
                Init();
                break;
        }
    }

    /// <summary>
    /// 初始化领取的面包
    /// </summary>
    private void Init()
    {
        if (this.UseLua("Init")) return;
        int i = 0;
        mShowMsgDataList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
        breadRoomDic.Clear();
        //初始化面包数量
        for (int j = 0; j < mShowMsgDataList.Count; j++)
        {
            // For example, entries A×5, B×2 and A×3 give totals A 8 and B 2, shown as two rows.
            if (!breadRoomDic.ContainsKey(mShowMsgDataList[j].mCard.GetProID()))
            {
                breadRoomDic.Add(mShowMsgDataList[j].mCard.GetProID(), mShowMsgDataList[j].mRewardNum);
            }
            else
            {
                breadRoomDic[mShowMsgDataList[j].mCard.GetProID()] += mShowMsgDataList[j].mRewardNum;
            }
        }

        for (int j = 0; j < mShowMsgDataList.Count; j++)
        {
            int proId = mShowMsgDataList[j].mCard.GetProID();
            if (mShowMsgDataList.FindIndex(x => x.mCard.GetProID() == proId) != j) continue;
            // Rows are created only when the pool is short, and leftover rows are deactivated
            // after the loop.
            if (i >= mTemplist.Count)
            {
                GameObject mPrefabGrid = NGUITools.AddChild(mGrid.gameObject, prefab);
                mTemplist.Add(mPrefabGrid.GetComponent<FinishElem>());
            }
            mTemplist[i].gameObject.SetActive(true);
            // One row per distinct item ID, using its first entry in mShowMsgDataList,
            // so each shown total belongs to that item.
            mTemplist[i].Init(mShowMsgDataList[j], breadRoomDic[proId]);
            ++i;
        }
        for (; i < mTemplist.Count; ++i)
        {
            mTemplist[i].gameObject.SetActive(false);
        }
        mGrid.repositionNow = true;
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="sender"></param>
    private void CloseMyPanel(GameObject sender)
    {
        if (this.UseLua("CloseMyPanel", sender)) return;
        // Passes the shown rewards on to GoodsDownManager before closing.
        GoodsDownManager.ShowDown(mShowMsgDataList, false);
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
