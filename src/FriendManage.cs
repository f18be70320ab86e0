using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The friend screen: tabs list the friends, the recent contacts and the black list (one row per
/// ChatUser); a row clicked opens the private chat with that player in easyChatPanel. The add
/// button opens the friend search, the invite button the gift panel (blackListPanel).
/// friendChatID is the player being chatted with, OnShow whether the screen is up, and isOn
/// whether the black list is shown (no chatting there).
/// </summary>
[LuaExport]
public class FriendManage : HotFixBridge
{
    public static int friendChatID;
    public static bool OnShow;
    public static bool isOn;

    public GameObject friendBtn;
    public GameObject recentConnectBtn;
    public GameObject addFriendBtn;
    public GameObject blackListBtn;
    public GameObject inviteBtn;
    public UIScrollView mScrollView;
    public UIGrid mGrid;
    public UILabel friendNum;
    public GameObject prefab;
    public EasyChatManage easyChatPanel;
    public GameObject closeBtn;
    public BlackListManage blackListPanel;
    public UIPanel[] panelList;
    public UILabel tipsLab;
    public TweenAlpha tweenAlpha;
    public UISprite girl;
    public GameObject red;
    public GameObject red1;

    private FriendType mFriendType = FriendType.FriendTypeFriend;
    private static FriendManage instance;

    protected override void Awake()
    {
        base.Awake();
        instance = this;
    }

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(friendBtn).onClick = (go) => InitList(FriendType.FriendTypeFriend);
        UIEventListener.Get(recentConnectBtn).onClick = (go) => InitList(FriendType.FriendTypeStranger);
        UIEventListener.Get(blackListBtn).onClick = (go) => InitList(FriendType.FriendTypeBlack);
        UIEventListener.Get(addFriendBtn).onClick = (go) => PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SearchFriendPanel);
        UIEventListener.Get(inviteBtn).onClick = (go) => OpenGiftPanel();
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        // The list panels draw above the screen's own panel.
        int depth = DepthManager.nextUnusedDepth;
        for (int i = 0; i < panelList.Length; i++)
        {
            panelList[i].depth = depth + i;
        }
        if (tweenAlpha != null)
        {
            tweenAlpha.ResetToBeginning();
            tweenAlpha.PlayForward();
        }
        Singleton<SendPacket>.Instance.CHAT_CS_ENTER_FRIEND_VIEW(friendChatID);
        InitList(mFriendType);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        OnShow = true;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        OnShow = false;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (instance == this)
        {
            instance = null;
        }
        friendChatID = 0;
        isOn = false;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.CHAT_FRIEND_CHANGE:
            case Opcodes.CHAT_CS_AGREE_ADD_FRIEND:
            case Opcodes.CHAT_CS_DELETE_FRIEND:
            case Opcodes.CHAT_CS_BLACK_FRIEND:
            case Opcodes.CHAT_CS_SEND_REWARD:
            case Opcodes.CHAT_CS_SEND_REWARD_ALL:
            case Opcodes.CHAT_CS_GET_SEND_REWARD:
            case Opcodes.CHAT_CS_GET_SEND_REWARD_ALL:
                InitList(mFriendType);
                break;
        }
    }

    /// <summary>
    /// Opens the private chat with this player (0: none) and asks for the chat history.
    /// </summary>
    public void Init(int userId)
    {
        if (UseLua("Init", userId))
        {
            return;
        }
        friendChatID = userId;
        easyChatPanel.gameObject.SetActive(true);
        easyChatPanel.Init(userId);
        if (userId != 0)
        {
            ChatUser user = FindUser(userId);
            if (user != null && LocalMessage.OnLocalRecive != null)
            {
                // The chat rows keep who they talk with, for the player info popup.
                LocalMessage.SendLocalMessage(LocalOpcodes.FriendChatItem, "GetUserInfo", new object[] { user, (int)user.tType });
            }
            Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_MSG_REQ(userId);
        }
    }

    /// <summary>
    /// Shows the friends, the recent contacts (strangers tab) or the black list.
    /// </summary>
    public void InitList(FriendType type)
    {
        if (UseLua("InitList", type))
        {
            return;
        }
        mFriendType = type;
        isOn = type == FriendType.FriendTypeBlack;
        UserChatDataManager chatData = Singleton<UserDataManager>.Instance.mUserChatDataManager;
        List<ChatUser> list = type == FriendType.FriendTypeFriend ? chatData.mFriendChatUserList :
            (type == FriendType.FriendTypeBlack ? chatData.mChatUserList : chatData.mLastChatUserList);

        GlobalCommonFunc.InitGridFunc(list.Count, mGrid, prefab);
        for (int i = 0; i < list.Count; i++)
        {
            GameObject row = mGrid.transform.GetChild(i).gameObject;
            row.GetComponent<BlackListItem>().Init(list[i]);
            int userId = list[i].tUserId;
            UIEventListener.Get(row).onClick = (go) => Init(userId);
        }
        mGrid.repositionNow = true;
        mScrollView.ResetPosition();

        VipAuthorityPro vipAuthorityPro = DownLoadDataManager.Instance.mVipAuthorityProDic[(VipAuthorityType)DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_FRIEND_MAX_NUM)];
        int vipLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
        friendNum.text = LabelDescManager.GetStr("Friend_FriendNum") + "  " + chatData.mFriendChatUserList.Count + "/" + vipAuthorityPro.mVipAuthorityList[vipLv];

        bool empty = list.Count == 0;
        tipsLab.gameObject.SetActive(empty);
        girl.gameObject.SetActive(empty);
        red.SetActive(chatData.mFriendReqList.Count != 0);
        red1.SetActive(chatData.mFriendChatUserList.Exists(o => o.tGetRewardType == FriendGetRewardType.FriendGetRewardTypeCanGetReward));

        // No chatting on the black list; the other lists keep the open chat.
        Init(isOn ? 0 : friendChatID);
    }

    /// <summary>
    /// Opens the friend gifts panel, on the friend screen (opened first when it is not up).
    /// </summary>
    public static void OpenGiftPanel()
    {
        if (instance != null)
        {
            instance.blackListPanel.gameObject.SetActive(true);
            instance.blackListPanel.Init();
            return;
        }
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FriendPanel, (obj) => OpenGiftPanel());
    }

    static ChatUser FindUser(int userId)
    {
        UserChatDataManager chatData = Singleton<UserDataManager>.Instance.mUserChatDataManager;
        return chatData.mFriendChatUserList.Find(o => o.tUserId == userId) ?? chatData.mLastChatUserList.Find(o => o.tUserId == userId);
    }

    void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
