/*
 * Shows the invite log as a recycled scrolling list. Init copies the invite records into a list,
 * keeps just enough row objects to cover the visible area, sets the wrap's index range and resets
 * the wrap. The wrap then calls OnUpdateItem to fill each visible row from the record at its
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[LuaExport]
public class InvitePersonManager : HotFixBridge
{
    public GameObject closeBtn;
    public InviteFriend inviteFriend;
    public UIWrapContent wrap;
    public UIScrollView mScrollView;
    private List<FriendInviteLog> mInviteFriend; // 列表数据
    private List<InviteFriend> mFriend = new List<InviteFriend>();
    public UIPanel mMainPanel;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(closeBtn).onClick += ClosePop;

        // The main panel takes the next unused depth and the scroll panel goes one above it, so
        // rows draw over the frame.
        mMainPanel.depth = DepthManager.nextUnusedDepth;
        mScrollView.panel.depth = mMainPanel.depth + 1;
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;
        PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;
        // 展示数据列表
        var inviteData = Singleton<UserDataManager>.Instance.mFriendInviteDataManager.mInviteData;
        mInviteFriend = new List<FriendInviteLog>(inviteData.Values);
        UIPanel p = wrap.GetComponentInParent<UIPanel>();
        // Enough rows to fill the panel plus two spares; for example, a height of 500 and an item
        // size of 100 give 7, and with only 3 records just 3 rows are kept.
        int cloneNum = Mathf.CeilToInt(p.height / wrap.itemSize) + 2;
        int listNum = mInviteFriend.Count;
        int initNum = cloneNum > listNum ? listNum : cloneNum;

        int needCloneCount = 0;
        for (int i = 0; i < initNum; i++)
        {
            // Existing rows are reused and new ones are cloned only past the end of the pool, so
            // needCloneCount ends equal to initNum.
            if (needCloneCount >= mFriend.Count)
            {
                GameObject skillObj = NGUITools.AddChild(wrap.gameObject, inviteFriend.gameObject);
                mFriend.Add(skillObj.GetComponent<InviteFriend>());
            }
            needCloneCount++;
        }

        // Rows beyond the need are destroyed immediately and removed from the pool, so the pool
        // matches the rows under the wrap.
        if (needCloneCount < mFriend.Count)
        {
            for (int i = needCloneCount; i < mFriend.Count; i++)
            {
                DestroyImmediate(mFriend[i].gameObject);
            }
            mFriend.RemoveRange(needCloneCount, mFriend.Count - needCloneCount);
        }
        // The scroll is reset before the index range is set, and the wrap is laid out again after
        // that.
        wrap.ReSetScroll();
        WrapSet(listNum);
        wrap.WrapReset();
    }

    private void WrapSet(int listNum)
    {
        if (UseLua("WrapSet", listNum))
            return;
        // Real indexes run from -(n-1) up to 0; for example, 4 records give -3 to 0, which
        // OnUpdateItem turns into positions 3 to 0.
        wrap.minIndex = -(listNum - 1);
        wrap.maxIndex = 0;
        wrap.onInitializeItem = OnUpdateItem;
    }

    private void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("OnUpdateItem", go, wrapIndex, realIndex))
            return;
        InviteFriend skillItem = go.GetComponent<InviteFriend>();
        // A negative real index maps to a record position by its absolute value.
        int _realIndex = Mathf.Abs(realIndex);
        skillItem.Init(mInviteFriend[_realIndex]);
    }
}
