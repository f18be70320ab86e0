/*
 * Renders one row of the friend chat list from the [UserChatData, bool] pair that CommonScrollList
 * supplies. SetData fills the name, head and star border, and shows a timestamp when the flag is
 * set. It then places the bubble on the right for the player's own messages and on the left for
 * others. The text is either the raw message or, for configured server message types, a string
 * built from the message-format tables. Friend-request messages also show agree and disagree
 * buttons, and the avatar popup uses the ChatUser delivered through the GetUserInfo local message.
 */
using UnityEngine;

/// <summary>
/// 好友聊天消息单个数据
/// </summary>
[LuaExport]
public class FriendChatItem : ListItemBase {
    /// <summary>
    /// 头像
    /// </summary>
    public UISprite iconSprite;

    /// <summary>
    /// 边框
    /// </summary>
    public UISprite borderSprite;

    /// <summary>
    /// 玩家名
    /// </summary>
    public UILabel nameLabel;

    /// <summary>
    /// 聊天信息
    /// </summary>
    public UILabel chatLabel;

    /// <summary>
    /// 发送时间
    /// </summary>
    public UILabel timeLab;

    /// <summary>
    /// 聊天框
    /// </summary>
    public UISprite chatBg;

    private UserChatData mUserChatData;

    public GameObject agreeBtn;
    public GameObject disagreeBtn;

    private ChatUser chatUser;
    private FriendType ft;

    /// <summary>
    /// list赋值
    /// </summary>
    /// <param name="data"></param>
    public override void SetData(object data)
    {
        if (this.UseLua("NormalMsg", data))
        {
            return;
        }
        base.SetData(data);
        object[] tValue = (object[])data;

        UserChatData chatData = (UserChatData)tValue[0];
        bool isShowTime = (bool)tValue[1];
        mUserChatData = chatData;
        //显示玩家名字
        nameLabel.text = mUserChatData.mUserName;
        //显示玩家头像
        KitBagAtlasManager.SetSprite(iconSprite, mUserChatData.mUserRoleHead);
        borderSprite.spriteName = HeroStarsPro.GetHeroStarsProByStarLv(mUserChatData.mStar).GetColorIcon();

        // Only the day-of-month of the current server time and of the message time are compared
        // when choosing the timestamp format.
        int JudgeTime = TimeManager.GetTime(TimeManager.GetEpochSyn().ToString()).Day;
        int JudgeToTime = TimeManager.GetTime(chatData.tTime.ToString()).Day;
        // The flag comes from EasyChatManage's rule: first message, or a gap over 300 since the
        // previous one.
        if (isShowTime)
        {
            timeLab.gameObject.SetActive(true);
            if (JudgeToTime != JudgeTime)
            {
                timeLab.text = TimeManager.GetTime(chatData.tTime.ToString()).ToString("yyyy/MM/dd HH:mm");
            }
            else
            {
                timeLab.text = TimeManager.GetTime(chatData.tTime.ToString()).ToString("HH:mm:ss");
            }
        }
        else timeLab.gameObject.SetActive(false);

        // ChangeChatPosition runs first in both branches so that UnNormalMsg can then override the
        // bubble sprite, height and position for friend requests.
        if (mUserChatData.mChatMsgType == ChatMsgType.ChatMsgTypeNormal)
        {
            ChangeChatPosition();    //出现了两种聊天框，故修改了不同方式的位置
            NormalMsg();
        }
        else
        {
            ChangeChatPosition();
            UnNormalMsg(mUserChatData.mChatMsgType);
        }
    }

    public void GetUserInfo(ChatUser chatUser, FriendType friendType)
    {
        this.chatUser = chatUser;
        ft = friendType;
    }

    /// <summary>
    /// 改变位置和显示方式
    /// </summary>
    void ChangeChatPosition()
    {
        if (this.UseLua("ChangeChatPosition"))
        {
            return;
        }

        // Own messages go on the right, with the avatar at x 500 and the bubble unflipped; others
        // get the avatar at x 80 and a bubble mirrored by an x scale of -1.
        if (mUserChatData.mUserID == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)  //自己为红
        {
            nameLabel.transform.localPosition = new Vector3(180, transform.position.y + 22, transform.position.z);
            iconSprite.transform.localPosition = new Vector3(500, transform.position.y, transform.position.z);
            chatLabel.transform.localPosition = new Vector3(59, transform.position.y - 16, transform.position.z);
            chatBg.spriteName = "liaotiankuang";
            chatBg.height = 58;
            chatBg.transform.localScale = Vector3.one;
            chatBg.transform.localPosition = new Vector3(188, 28, 0);
            nameLabel.alignment = NGUIText.Alignment.Right;
            // A label taller than one font size counts as wrapped and is left-aligned; a single
            // line is right-aligned toward the player's own avatar.
            if (chatLabel.height > chatLabel.fontSize)  //两行
            {
                chatLabel.alignment = NGUIText.Alignment.Left;
            }
            else
                chatLabel.alignment = NGUIText.Alignment.Right;

            // Rows are reused by the scroll list, so the avatar click handler is reset each time,
            // and the player's own avatar opens nothing.
            UIEventListener.Get(iconSprite.gameObject).onClick = null;
        }
        else
        {
            nameLabel.transform.localPosition = new Vector3(136, transform.position.y + 22, transform.position.z);
            iconSprite.transform.localPosition = new Vector3(80, transform.position.y, transform.position.z);
            chatLabel.transform.localPosition = new Vector3(146, transform.position.y - 16, transform.position.z);
            chatBg.spriteName = "liaotiankuang";
            chatBg.height = 58;
            chatBg.transform.localScale = new Vector3(-1,1,1);
            chatBg.transform.localPosition = new Vector3(188, 28, 0);
            nameLabel.alignment = NGUIText.Alignment.Left;
            chatLabel.alignment = NGUIText.Alignment.Left;

            UIEventListener.Get(iconSprite.gameObject).onClick = ShowDetail;
        }

        timeLab.transform.localPosition = new Vector3(270, transform.position.y + 45, transform.position.z);
    }

    /// <summary>
    /// 普通聊天消息显示
    /// </summary>
    void NormalMsg()
    {
        if (this.UseLua("NormalMsg"))
        {
            return;
        }
        // The [815E36FF] prefix is an NGUI colour tag that sets the message colour.
        chatLabel.text = "[815E36FF]" + mUserChatData.mStrChatMsg;
    }

    /// <summary>
    /// 服务器发的聊天界面
    /// </summary>
    void UnNormalMsg(ChatMsgType chatType)
    {
        if (this.UseLua("UnNormalMsg", chatType))
        {
            return;
        }
        // A friend request uses a taller bubble and turns on both reply buttons.
        if (chatType == ChatMsgType.ChatMsgTypeFriendBeenReq)
        {
            chatBg.spriteName = "jiemianshangbiantuqi";
            chatBg.height = 98;
            chatBg.transform.localPosition = new Vector3(185, 60.2f, 0);
            agreeBtn.SetActive(true);
            disagreeBtn.SetActive(true);
            UIEventListener.Get(agreeBtn.gameObject).onClick = AgreeEvent;
            UIEventListener.Get(disagreeBtn.gameObject).onClick = DisagreeEvent;
            // Types that have an entry in mChatMsgTypeProDic are built through MsgFormat; others
            // fall back to the raw coloured message.
            string msg = DownLoadDataManager.Instance.mChatMsgTypeProDic.ContainsKey((int)chatType) ? MsgFormat(chatType) : "[815E36FF]" + mUserChatData.mStrChatMsg;
            chatLabel.text = msg;
        }
        else
        {
            // The buttons are switched off explicitly because a reused row may have shown them for
            // an earlier request.
            agreeBtn.SetActive(false);
            disagreeBtn.SetActive(false);
            string msg = DownLoadDataManager.Instance.mChatMsgTypeProDic.ContainsKey((int)chatType) ? MsgFormat(chatType) : "[815E36FF]" + mUserChatData.mStrChatMsg;
            chatLabel.text = msg;
        }
    }

    string MsgFormat(ChatMsgType chatType)
    {
        string content = string.Empty;
        if (this.UseLua<string>("MsgFormat", out content))
        {
            return content;
        }

        int id = 0;
        int needWord = 0;
        string finishStr = string.Empty;

        // All message-type entries are scanned, and the last one whose tId equals the type
        // supplies the format id and its tNeedWord.
        foreach (var v in DownLoadDataManager.Instance.mChatMsgTypeProDic.Values)     //所有消息类型值
        {
            if (v.tId == (int)chatType)  //取出MsgFormat表的Format所需格式与需要值
            {
                needWord = DownLoadDataManager.Instance.mMsgFormatProDic[v.tMsgFormatProId].tNeedWord;
                id = v.tMsgFormatProId;
            }
        }

        // A format that needs no values is returned unchanged.
        if (needWord == 0)
        {
            return DownLoadDataManager.Instance.mMsgFormatProDic[id].tFormat;
        }

        // The first needWord values are collected and the format is applied to them all at once.
        object[] args = new object[needWord];
        // Takes the first needWord entries of mValue; for example, a needWord of 2 with values a,
        // b and c formats with a and b only.
        for (int i = 0; i < needWord; ++i)
        {
            args[i] = mUserChatData.mValue[i];
        }
        finishStr = string.Format(DownLoadDataManager.Instance.mMsgFormatProDic[id].tFormat, args);

        return finishStr;
    }

    void ShowDetail(GameObject go)
    {
        System.Action<GameObject> callBack = (GameObject obj) =>
        {
            ShowPlayerInfo info = obj.GetComponent<ShowPlayerInfo>();
            // chatUser comes from the last GetUserInfo local message, not from this row's
            // message.
            info.Init(chatUser);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowPlayerInfoPanel, callBack);
    }

    void AddPic(string spr,string text)
    {
        
    }    


    /// <summary>
    /// Accepting or refusing replies for the message's sender, with 1 for agree and 0 for refuse.
    /// </summary>
    private void AgreeEvent(GameObject go)
    { 
        Singleton<SendPacket>.Instance.CHAT_CS_AGREE_ADD_FRIEND(mUserChatData.mUserID,1);
    }

    private void DisagreeEvent(GameObject go)
    { 
        Singleton<SendPacket>.Instance.CHAT_CS_AGREE_ADD_FRIEND(mUserChatData.mUserID, 0);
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
        // Each enabled row subscribes to the static event, so every row receives the same
        // GetUserInfo data.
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
        LocalMessage.OnLocalRecive -= OnLocalReceive;
    }

    /// <summary>
    /// Unlike the other handlers there is no Lua check here; arg3 must hold a ChatUser followed by
    /// a boxed int that is cast to FriendType.
    /// </summary>
    private void OnLocalReceive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        switch (arg1)
        {
            case LocalOpcodes.FriendChatItem:
                switch (arg2)
                {
                    case "GetUserInfo":
                        GetUserInfo((ChatUser)arg3[0], (FriendType)(int)arg3[1]);
                        break;
                }
                break;
        }
    }
}
