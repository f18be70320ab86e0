/*
 * Shows the private chat history with the friend selected in FriendManage and sends messages to
 * that friend. Init(userID) turns the stored UserChatData list into rows of [message, show-time
 * flag] for CommonScrollList. Chat and friend packets re-run Init with FriendManage.friendChatID.
 * Local messages from other panels append text to the input. Sending goes through
 * SendPacket.CHAT_CS_PRIVATE and then empties the input, and most entry points hand over to Lua
 * when UseLua returns true.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 快捷聊天管理器
/// </summary>
[LuaExport]
public class EasyChatManage : HotFixBridge {
    #region 控件脚本
    public GameObject sendBtn;
    /// <summary>
    /// 聊天信息
    /// </summary>
    public UIInput chatInfo;
    public UIScrollView mScrollView;
    #endregion

    /// <summary>
    /// 聊天数据
    /// </summary>
    private List<UserChatData> currentChatList;

    /// <summary>
    /// scrollview Start position
    /// </summary>
    private Vector3 startPos;

    #region 新聊天界面
    /// <summary>
    /// 表情图预制
    /// </summary>
    public GameObject emotionPrefab;

    /// <summary>
    /// 表情集
    /// </summary>
    public UIAtlas emotionAtlas;

    /// <summary>
    /// 滚动列表
    /// </summary>
    public CommonScrollList scrollList;

    /// <summary>
    /// 清空按钮
    /// </summary>
    public GameObject clearBtn;

    /// <summary>
    /// input控件的矩形
    /// </summary>
    public UIRect inputRect;
    #endregion
    /// <summary>
    /// 初始化
    /// </summary>
    protected override void Start()
    {
        if (this.UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(sendBtn).onClick = SendMessege;
        UIEventListener.Get(clearBtn).onClick = Clear;
        // Submitting from the input calls OnSubmit, which sends directly and skips the
        // friendChatID == 0 tip that the send button shows.
        chatInfo.onSubmit.Add(new EventDelegate(OnSubmit));
        chatInfo.onChange.Add(new EventDelegate(OnChange));
    }

    /// <summary>
    /// 用于监听协议
    /// </summary>
    protected override void OnEnable()
    {
        if (this.UseLua("OnEnable"))
        {
            return;
        }
        // Both events are static, so each += here must be matched by the -= in OnDisable.
        PacketManager.OnReceiveEvent += OnReceive;
        LocalMessage.OnLocalRecive += OnLocalReceive;
    }

    /// <summary>
    /// 不再监听协议 OnEnable()必须跟OnDisable()成对使用 不然会报重复监听协议的错误
    /// </summary>
    protected override void OnDisable()
    {
        if (this.UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        LocalMessage.OnLocalRecive -= OnLocalReceive;
    }

    /// <summary>
    /// 监听协议传回实例并使用
    /// </summary>
    private void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            // Item-display and user-info opcodes are received but cause no refresh here.
            case Opcodes.USER_CHAT_SHOW_GOODS:
            case Opcodes.USER_CHAT_LOOK_GOODS_INFO:
            case Opcodes.USER_CHAT_LOOK_USER_INFO:
                break;
            case Opcodes.CHAT_FRIEND_CHANGE:
            case Opcodes.CHAT_CS_FRIEND_ADD:
            case Opcodes.CHAT_CS_FRIEND_MSG_REQ:
            case Opcodes.CHAT_FRIEND_MSG_CHANGE:
            case Opcodes.CHAT_CS_AGREE_ADD_FRIEND:
            case Opcodes.CHAT_CS_PRIVATE:
            case Opcodes.CHAT_CS_DELETE_MSG:
                // The list is rebuilt only when the chat data's mUserID is the selected friend or
                // the local player's own id.
                if (FriendManage.friendChatID == Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatData.mUserID || Singleton<UserDataManager>.Instance.mUserAttr.tUserId == Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatData.mUserID)
                {
                    Init(FriendManage.friendChatID);
                }
                break;
        }
    }

    private void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        if (this.UseLua("OnLocalReceive", arg1, arg2, arg3))
        {
            return;
        }
        switch (arg1)
        {
            case LocalOpcodes.EasyChatManange:
                switch (arg2)
                {
                    case "AddElemToInput":
                        // arg3 must carry a string followed by an int, or the casts throw.
                        AddElemToInput((string)arg3[0], (int)arg3[1]);
                        break;

                    case "AddExpressionToInput":
                        AddExpressionToInput((string)arg3[0]);
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="userID">聊天对象ID</param>
    public void Init(int userID)
    {
        if (this.UseLua("Init", userID))
        {
            return;
        }
        List<object[]> dataSource = new List<object[]>();

        // judgeTo trails the loop so that for i >= 1 it equals i, comparing each message with the
        // one before it.
        int judgeTo = 1;

        if (Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatDataDic.ContainsKey(userID))
        {
            currentChatList = Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatDataDic[userID];
            // Only the newest 30 messages are kept; for example, 45 stored messages drop the first
            // 15, and because the list object comes from the shared dictionary, the stored history
            // shrinks too.
            if (currentChatList.Count > 30)
            {
                currentChatList.RemoveRange(0, currentChatList.Count - 30);
            }

            for (int i = 0; i < currentChatList.Count; ++i)
            {
                object[] data = new object[2];
                data[0] = currentChatList[i];

                // The first message always shows its time; each later one shows it only when its
                // tTime exceeds the previous one's by more than 300, e.g. times 1000, 1200 and
                // 1600 give true, false and true.
                if (judgeTo <= i)
                {
                    if (currentChatList[judgeTo].tTime - currentChatList[judgeTo - 1].tTime > 300)
                        data[1] = true;
                    else data[1] = false;
                    judgeTo++;
                }
                else data[1] = true;

                dataSource.Add(data);
            }
            scrollList.SetDataSource(dataSource);
            scrollList.AutoScroll();
        }

        // When FriendManage.isOn is set or userID is 0, an empty source replaces any rows filled
        // above.
        if (FriendManage.isOn || userID == 0)
        {
            dataSource.Clear();
            scrollList.SetDataSource(dataSource);
        }
    }

    /// <summary>
    /// 发送信息
    /// </summary>
    void SendMessege(GameObject go)
    {
        if (this.UseLua<GameObject>("SendMessege", go))
        {
            return;
        }
        // With no friend selected, a localized tip replaces the send; the input is cleared in both
        // cases.
        if (FriendManage.friendChatID == 0)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Friend_Tips"));
        }
        else
        {
            Singleton<SendPacket>.Instance.CHAT_CS_PRIVATE(FriendManage.friendChatID, chatInfo.value);
        }

        chatInfo.value = string.Empty;
    }

    /// <summary>
    /// input控件监听发送信息
    /// </summary>
    void OnSubmit()
    {
        Singleton<SendPacket>.Instance.CHAT_CS_PRIVATE(FriendManage.friendChatID, chatInfo.value);
        chatInfo.value = string.Empty;
    }

    /// <summary>
    /// input控件监听方法
    /// </summary>
    void OnChange()
    {
        //表层input控件算了几行经常出现错位，所以这种方式完美解决了
        if (inputRect.isAnchored)
        {
            // The anchored input rect is re-anchored on every text change so its layout follows
            // the new line count.
            inputRect.ResetAndUpdateAnchors();
        }
    }

    /// <summary>
    /// 清除聊天记录
    /// </summary>
    /// <param name="go"></param>
    void Clear(GameObject go)
    {
        if (FriendManage.friendChatID != 0)
        {
            // A delete request is only sent when a friend is selected; the CHAT_CS_DELETE_MSG
            // packet is among those that make OnReceive rebuild the list.
            Singleton<SendPacket>.Instance.CHAT_CS_DELETE_MSG(0, FriendManage.friendChatID, 1);
        }
    }

    /// <summary>
    /// 点击表情
    /// </summary>
    /// <param name="go"></param>
    void ChooseExpression(GameObject go)
    {
        // Opens the shared emotion picker filled with this panel's emotion atlas.
        EmotionChoose.ShowEmotion(emotionAtlas);
    }

    /// <summary>
    /// 添加元素到input里
    /// </summary>
    public void AddElemToInput(string str, int itemID)
    {
        if (this.UseLua<string, int>("AddElemToInput", str, itemID))
        {
            return;
        }
        // The text is appended between '#' characters, e.g. "abc" becomes "#abc#".
        chatInfo.value += "#" + str + "#";
    }

    /// <summary>
    /// 将选中的表情插入input中
    /// </summary>
    /// <param name="str"></param>
    public void AddExpressionToInput(string str)
    {
        if (this.UseLua<string>("AddExpressionToInput", str))
        {
            return;
        }
        chatInfo.value += "    ";
    }
}
