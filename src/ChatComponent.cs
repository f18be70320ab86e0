/*
 * Shows incoming chat on a small lobby widget and opens the full chat panel when the widget is
 * clicked. In TYPE_1 mode a label keeps the latest one or two messages. In TYPE_2 mode each
 * message pops up in a bubble that slides and fades in, then hides after four seconds. It listens
 * to PacketManager only while enabled, reacts only to CHAT_MSG_ADD_ONE, and reads the newest
 * message from UserDataManager's chat data.
 */
using System.Collections;
using UnityEngine;

public class ChatComponent : HotFixBridge
{
    public enum ChatShowType
    {
        TYPE_1,
        TYPE_2,
    }

    public ChannelTypeEnum channelType = ChannelTypeEnum.CHANNEL_TYPE_WORLD;
    public UISprite chatType1;
    public UISprite chatType2;
    public UILabel miniChatLabel1;
    public UILabel miniChatLabel2;

    public ChatShowType type;
    public int offsetX = -53;
    public int offsetY = 0;
    public int widthMax = 340;

    public UnityEngine.GameObject chatBtn;
    
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // The button and the TYPE_1 sprite both open the chat panel, and the label starts with
        // MiniChat.LastChat so it is not empty before the first message arrives.
        UIEventListener.Get(chatBtn).onClick = OnGameObjClick;
        UIEventListener.Get(chatType1.gameObject).onClick = OnGameObjClick;
        miniChatLabel1.text = MiniChat.LastChat;
        chatType1.gameObject.SetActive(type == ChatShowType.TYPE_1);
        chatType2.gameObject.SetActive(false);
        // TYPE_2 bubbles are left-pivoted so they grow rightward from a fixed edge; the label sits
        // 15 units in from that edge.
        if (type == ChatShowType.TYPE_2)
        {
            chatType2.pivot = UIWidget.Pivot.Left;
            miniChatLabel2.pivot = UIWidget.Pivot.Left;
            miniChatLabel2.transform.localPosition = new UnityEngine.Vector3(15.0f, 0, 0);
        }
        
    }
    /// <summary>
    /// Reapplies the same layout as Start for a new channel and mode, and turns the chat button's
    /// collider on or off so clicks can be blocked.
    /// </summary>
    public void Reset(ChannelTypeEnum channelType, ChatShowType showType,bool isEnableChat)
    {
        this.channelType = channelType;
        type = showType;
        chatType1.gameObject.SetActive(type == ChatShowType.TYPE_1);
        chatType2.gameObject.SetActive(false);
        chatBtn.GetComponent<BoxCollider>().enabled=isEnableChat;
        if (type == ChatShowType.TYPE_2)
        {
            chatType2.pivot = UIWidget.Pivot.Left;
            miniChatLabel2.pivot = UIWidget.Pivot.Left;
            miniChatLabel2.transform.localPosition = new UnityEngine.Vector3(15.0f, 0, 0);
        }
    }

    void OnGameObjClick(UnityEngine.GameObject sender)
    {
        // The panel is created asynchronously; the callback opens it on the channel this widget
        // shows.
        System.Action<UnityEngine.GameObject> callBack = (GameObject obj) =>
        {
            ChatManager temp = obj.GetComponent<ChatManager>();
            temp.Init(channelType);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ChatPannel, callBack);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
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

    void OnReceive(Opcodes opCode)
    {
        if (opCode == Opcodes.CHAT_MSG_ADD_ONE)
        {
            if(type==ChatShowType.TYPE_1)
            {
                ShowChatType1();
            }
            else
            {
                ShowChatType2();
            }
        }
    }

    string _currentChat = null;
    void ShowChatType1()
    {
        UserChatData userChatData = Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatData;
        // System-channel messages never appear in TYPE_1 mode.
        if (userChatData.mChatChannel == ChannelTypeEnum.CHANNET_TYPE_SYSTEM)
        {
            return;
        }
        if (_currentChat==null)
        {
            _currentChat = ChatManager.GetChatString(userChatData);
            miniChatLabel1.text = _currentChat;
        }
        else
        {
            string oldchat = _currentChat;
            _currentChat = ChatManager.GetChatString(userChatData);
            // Shows the previous and the newest message on two lines, while _currentChat moves on
            // to the newest one.
            miniChatLabel1.text = oldchat + "\n" + ChatManager.GetChatString(userChatData);

            // If two lines make the label taller than 44 units, only the newest message is kept.
            if(miniChatLabel1.height>44)
            {
                miniChatLabel1.text = _currentChat;
            }
        }  
    }
    void ShowChatType2()
    {
    
        chatType2.gameObject.SetActive(true);
        chatType2.alpha = 0;
        // ResizeFreely first lets the label take its natural single-line width so it can be
        // measured.
        miniChatLabel2.overflowMethod = UILabel.Overflow.ResizeFreely;
        miniChatLabel2.text = ChatManager.GetChatString(Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatData);
        // Text wider than widthMax wraps instead. With the default 340, a 400-wide label is fixed
        // at 341 wide and grows in height.
        if (miniChatLabel2.width > widthMax)
        {
            miniChatLabel2.overflowMethod = UILabel.Overflow.ResizeHeight;
            miniChatLabel2.width = widthMax + 1;
        }
        // Adds 30 units of padding around the text, so a 341-wide label gives a 371-wide bubble.
        chatType2.width = miniChatLabel2.width + 30;
        // Stopping by name before restarting means a new message restarts the four-second display
        // rather than running two timers.
        StopCoroutine("ChatEffect");
        StartCoroutine("ChatEffect");
    }

    IEnumerator ChatEffect()
    {
        // The bubble starts at x 0 and slides to offsetX minus its width; with defaults -53 and
        // 371 that is -424.
        Vector3 pos = new Vector3(offsetX - chatType2.width, offsetY, 0);
        chatType2.transform.localPosition = new Vector3(0, offsetY, 0);
        TweenAlpha.Begin(chatType2.gameObject, 0.2f, 1.0f);
        TweenPosition.Begin(chatType2.gameObject, 0.2f, pos);
        // Hides the bubble four seconds after it appears; a newer message restarts this wait.
        yield return new WaitForSeconds(4);
        chatType2.gameObject.SetActive(false);
    }
}
