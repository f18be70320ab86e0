/*
 * Shows the list of explore results that can be claimed. While enabled it listens for packets.
 * When FOLLOWER_EXPLORE_GET_RESULT arrives, Init raises the panel depths, fetches the reward list
 * again and rebuilds a pool of GetRewardShow items sized to the visible area. UIWrapContent then
 * reuses those items, and each one is filled from the list by its real index. Each item receives
 * CloseSelfPanel so it can close this popup.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class GetRewardManager : HotFixBridge
{
    public GameObject exitBtn;
    public UIGrid getRewardGrid;
    public UIWrapContent getRewardWrap;
    public GameObject getRewardPre;
    public UIPanel rewardPanel;
    private List<FollowerExplore> getRewardList = new List<FollowerExplore>();
    private List<GetRewardShow> tempGetRewardList = new List<GetRewardShow>();
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // Only the exit button is wired here. The list itself is built later, when the result
        // packet arrives.
        UIEventListener.Get(exitBtn).onClick += OnClickExit;
    }

    private void OnClickExit(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    void Init()
    {
        // Places this panel above the panels in use, with rewardPanel one depth higher so it draws
        // on top.
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth+1;
        rewardPanel.depth = UIPanel.nextUnusedDepth + 2;
        getRewardList = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.MGetRewardList();
        InitGetReward();
    }
    void InitGetReward()
    {
        UIPanel panel = getRewardWrap.GetComponentInParent<UIPanel>();
        // Pool size is the number of rows that fit in the panel height plus two spare rows, capped
        // at the list length. For example, height 400 and itemSize 100 give 6, and a 3-entry list
        // then uses 3.
        int num = (int)(panel.height / getRewardWrap.itemSize) + 2;
        int count = num > getRewardList.Count ? getRewardList.Count : num;
        int j = 0;
        for (int i = 0; i < count; i++)
        {
            // Existing pooled items are reused, and new ones are created only when the pool is too
            // small.
            if (j >= tempGetRewardList.Count)
            {
                GameObject go = NGUITools.AddChild(getRewardWrap.gameObject, getRewardPre);
                tempGetRewardList.Add(go.GetComponent<GetRewardShow>());
            }
            j++;
        }

        // Items left over from an earlier, longer list are destroyed and removed, so the pool
        // matches count.
        if (j < tempGetRewardList.Count)
        {
            for (int h = j; h < tempGetRewardList.Count; h++)
            {
                GameObject.DestroyImmediate(tempGetRewardList[h].gameObject);
            }
            tempGetRewardList.RemoveRange(j, tempGetRewardList.Count - j);
        }
       
            getRewardWrap.ReSetScroll(false);
            OnUpdateItem1();
            getRewardWrap.WrapReset(false);
    }

    void OnUpdateItem1()
    {

        // Real indices run from 0 down to -(Count - 1), which is why OnUpdaTeItemGood1 takes the
        // absolute value as the list index.
        getRewardWrap.minIndex = -(getRewardList.Count - 1);
        getRewardWrap.maxIndex = 0;
        getRewardWrap.onInitializeItem = OnUpdaTeItemGood1;
    }
    void OnUpdaTeItemGood1(GameObject go, int wrapIndex, int realIndex)
    {
        GetRewardShow mGetRewardShow = go.GetComponent<GetRewardShow>();
        int r = Mathf.Abs(realIndex);
        mGetRewardShow.Init(getRewardList[r], CloseSelfPanel);
    }

    private void CloseSelfPanel()
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
  

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // The handler is attached only while the panel is enabled, and OnDisable removes it again.
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
         PacketManager.OnReceiveEvent -= OnReceive;
    }
    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            // Only this opcode triggers a rebuild; every other opcode is ignored.
            case Opcodes.FOLLOWER_EXPLORE_GET_RESULT:
                Init();
                break;
        }
    }
}
