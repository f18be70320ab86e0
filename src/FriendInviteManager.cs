/*
 * Builds the friend-invite panel: a scrolling list of invite-reward quests, plus buttons to enter
 * an inviter, invite friends, view invited players and close. Init joins the player's FriendInvite
 * quest logs with the downloaded quest table, sorts the rows and sizes a pool of InviteItem rows
 * for the wrap content. OnUpdateItem then fills each visible row from inviteRewardList. While the
 * panel is enabled, OnRecive reruns Init after quest or inviter packets. Each method first offers
 * its work to Lua through UseLua and returns early when Lua handles it.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class FriendInviteManager : HotFixBridge
{
    /// <summary>
    /// Static so other code can read it without a reference to the panel; Start sets it to true.
    /// </summary>
    public static bool isShown = false;

    public GameObject inputInviteBtn;
    public GameObject inviteFriBtn;
    public GameObject hasInvitebtn;
    public InviteItem inviteItem;
    public GameObject closeBtn;
    public ShowManager showPanel;
    public UIWrapContent wrap;

    public UIPanel[] mPanelList;

    /// <summary>
    /// Rows to show, in display order; OnUpdateItem indexes into it by the absolute wrap index.
    /// </summary>
    private List<QuestPro> inviteRewardList = new List<QuestPro>();
    /// <summary>
    /// Row objects created under the wrap. They are kept between Init calls so rows can be reused,
    /// and only the surplus is destroyed.
    /// </summary>
    private List<InviteItem> mItemList = new List<InviteItem>();
    /// <summary>
    /// Passed to showPanel.Init. It is true for the enter-inviter button and false for the
    /// invite-friend button.
    /// </summary>
    private bool isIput;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(inputInviteBtn).onClick += InputInvite;
        UIEventListener.Get(inviteFriBtn).onClick += InviteFriend;
        UIEventListener.Get(hasInvitebtn).onClick += HasInvite;
        UIEventListener.Get(closeBtn).onClick += ClosePop;

        // Gives the panels consecutive depths starting at the next unused depth, so they draw
        // above panels that are already open.
        int depth = DepthManager.nextUnusedDepth;
        for (int i = 0; i < mPanelList.Length; i++)
        {
            mPanelList[i].depth = depth + i;
        }

        isShown = true;

        Init();
    }

    void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;

        PopViewManager.ClosePopPanel(this.gameObject);
    }

    void TopInfo_ClosePop()
    {
        if (UseLua("TopInfo_ClosePop"))
            return;

        PopViewManager.ClosePopPanel(this.gameObject);
    }

    void InputInvite(GameObject go)
    {
        if (UseLua("InputInvite", go))
            return;

        isIput = true;
        showPanel.gameObject.SetActive(true);
        showPanel.Init(isIput);
    }

    void InviteFriend(GameObject go)
    {
        if (UseLua("InviteFriend", go))
            return;

        isIput = false;
        showPanel.gameObject.SetActive(true);
        showPanel.Init(isIput);
    }

    void HasInvite(GameObject go)
    {
        if (UseLua("HasInvite", go))
            return;
        // With no invite records, only a tip is shown and no panel is opened.
        Dictionary<int, FriendInviteLog> inviteDic = Singleton<UserDataManager>.Instance.mFriendInviteDataManager.mInviteData;
        if (inviteDic.Count == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FriendInvite_ShowTips_HasNoneFriend"));
            return;
        }
        // InvitePersonManager.Init runs in the creation callback, once the panel object exists.
        System.Action<GameObject> onOpen = (obj) =>
        {
            obj.GetComponent<InvitePersonManager>().Init();
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InvitePersonPanel, onOpen);
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;

        showPanel.gameObject.SetActive(false);
        // OnRecive compares against this value, so quest packets only rebuild the list while this
        // panel has set FriendInvite as the current task type.
        Singleton<UserDataManager>.Instance.mQuestDataManager.mTaskTypeEnum = TaskTypeEnum.FriendInvite;
        Dictionary<int, QuestPro> inviteQuestDic = new Dictionary<int, QuestPro>();
        // Uses an empty set if no invite quest logs exist yet; JudgeInviteCanGetReward checks the
        // key first too.
        Dictionary<int, QuestLog> questLogDic = new Dictionary<int, QuestLog>();
        if (Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMapByType.ContainsKey(TaskTypeEnum.FriendInvite))
            questLogDic = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMapByType[TaskTypeEnum.FriendInvite];
        Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;
        // Keeps the quest-table entries whose key is also a FriendInvite log key. Both
        // dictionaries have unique keys, so Add never sees a duplicate.
        foreach (var item in questLogDic)
        {
            foreach (var item2 in questProDic)
            {
                if (item.Key == item2.Key)
                {
                    inviteQuestDic.Add(item2.Key, item2.Value);
                }
            }
        }

        inviteRewardList = new List<QuestPro>(inviteQuestDic.Values);

        // Quests with status CAN_DONE sort ahead of the others. Among equal status, lower
        // tQuestWeight comes first. The doubling keeps status ahead of weight when each CompareTo
        // gives -1, 0 or 1. Example: a claimable quest against an unclaimable one gives -(weight ±
        // 1 + 2), which is negative. The lookups assume every tId is a key in mQuestLogMap.
        inviteRewardList.Sort((QuestPro o, QuestPro oo) =>
        {
            int sortWeightResult = oo.tQuestWeight.CompareTo(o.tQuestWeight);
            int showRedPointResult = System.Convert.ToInt32(Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap[o.tId].mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE).CompareTo(
            System.Convert.ToInt32(Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap[oo.tId].mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE));
            return -(sortWeightResult + showRedPointResult * 2);
        }
        );

        /*****UI Warp******/
        UIPanel mPanel = wrap.GetComponentInParent<UIPanel>();
        // Example: a panel 400 high with itemSize 100 gives 4 + 2 = 6 rows. With only 3 quests,
        // trueRow is 3.
        int column = Mathf.CeilToInt(mPanel.height / wrap.itemSize) + 2;//附加定数
        int maxRow = inviteRewardList.Count;
        int trueRow = column > maxRow ? maxRow : column;

        int a = 0;
        // Creates a row only when the pool is shorter than needed. Afterwards a equals trueRow.
        for (int i = 0; i < trueRow; i++)
        {
            if (a >= mItemList.Count)
            {
                GameObject ob = NGUITools.AddChild(wrap.gameObject, inviteItem.gameObject);
                mItemList.Add(ob.GetComponent<InviteItem>());
            }
            a++;
        }
        //剔除多余的
        if (a < mItemList.Count)
        {
            // Destroys the rows beyond trueRow and drops them from the pool, so the pool size
            // matches the rows the wrap will cycle.
            for (int i = a; i < mItemList.Count; i++)
            {
                DestroyImmediate(mItemList[i].gameObject);
            }
            mItemList.RemoveRange(a, mItemList.Count - a);
        }

        // The scroll is reset first, then WrapSet sets the index range and callback, and WrapReset
        // lays out the rows using that range.
        wrap.ReSetScroll(false);
        WrapSet(maxRow);
        wrap.WrapReset(false);
    }

    void WrapSet(int listNum)
    {
        if (UseLua("WrapSet", listNum))
            return;

        // The valid indices run from 0 down to -(listNum - 1). Example: 5 quests give minIndex -4.
        wrap.minIndex = -(listNum - 1);
        wrap.maxIndex = 0;
        wrap.onInitializeItem = OnUpdateItem;
    }

    void OnUpdateItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("OnUpdateItem", go, wrapIndex, realIndex))
            return;

        InviteItem script = go.GetComponent<InviteItem>();
        // Turns the non-positive realIndex from WrapSet's range into a list index. Example: -4
        // maps to inviteRewardList[4].
        int realSubscriptIndex = Mathf.Abs(realIndex);
        script.Init(inviteRewardList[realSubscriptIndex]);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        // Subscribes only while the panel is enabled. OnDisable removes the same handler.
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnRecive;
    }

    void OnRecive(Opcodes op)
    {
        if (UseLua("OnRecive", op))
            return;

        switch (op)
        {
            case Opcodes.INVITE_SET_SELF_INVITER:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("FriendInvite_HasInvite_Success"));
                break;
            // A finished invite quest shows the reward panel, then rebuilds the list so the
            // claimed row's status and order refresh.
            case Opcodes.QUEST_FINISH_QUEST:
                if (Singleton<UserDataManager>.Instance.mQuestDataManager.mTaskTypeEnum == TaskTypeEnum.FriendInvite)
                {
                    RewardPanelManager.Show(null, true, true, false, null);
                    Init();
                }
                break;
            case Opcodes.QUEST_UPDATE:
            case Opcodes.INVITE_NEW_INVITER:
                if (Singleton<UserDataManager>.Instance.mQuestDataManager.mTaskTypeEnum == TaskTypeEnum.FriendInvite)
                {
                    Init();
                }
                break;

        }
    }

    /// <summary>
    /// Returns true when any FriendInvite quest found in both the logs and the quest table has
    /// status CAN_DONE. It returns false when there is no FriendInvite log map or no match, and a
    /// Lua result takes priority.
    /// </summary>
    public static bool JudgeInviteCanGetReward()
    {
        bool result = false;
        if (LuaHander.UseLuaStatic<bool>("Login/FriendInviteManager_Lua.JudgeInviteCanGetReward", out result))
            return result;

        Dictionary<int, QuestPro> inviteQuestDic = new Dictionary<int, QuestPro>();
        Dictionary<int, QuestLog> questLogDic = new Dictionary<int, QuestLog>();
        if (Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMapByType.ContainsKey(TaskTypeEnum.FriendInvite))
        {
            questLogDic = Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMapByType[TaskTypeEnum.FriendInvite];
        }
        else
        {
            return false;
        }
        Dictionary<int, QuestPro> questProDic = DownLoadDataManager.Instance.mQuestProDic;
        foreach (var item in questLogDic)
        {
            foreach (var item2 in questProDic)
            {
                if (item.Key == item2.Key)
                {
                    inviteQuestDic.Add(item2.Key, item2.Value);
                }
            }
        }

        bool showPoint = false;

        // Stops at the first claimable quest. An empty set leaves showPoint false.
        foreach (var item in inviteQuestDic.Values)
        {
            if (Singleton<UserDataManager>.Instance.mQuestDataManager.mQuestLogMap[item.tId].mStatus == QuestState.QUEST_STATUS_FLAG_CAN_DONE)
            {
                showPoint = true;
                break;
            }
            else
            {
                showPoint = false;
            }
        }

        return showPoint;
    }

}
