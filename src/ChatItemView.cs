/*
 * Renders chat entries and runs the chat popup. ChatItemView picks one of three layouts for each
 * message (system, the local player's own, or another player's) by checking the channel and then
 * the user id. It fills the labels, head icon, star border and title for that layout. ChatManager
 * owns the channel state: a toggle calls SwitchChannel, which binds that channel's list from the
 * user chat data map to the scroll list, and packet events rebind it when a message arrives on the
 * current channel. Sending trims the input, enforces the world-channel speak count and offers to
 * buy more; GetChatString builds one color-tagged line per message for other views.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// A list row that holds the widgets of all three layouts at once; each Show method activates one
/// root and hides the other two, so after SetData exactly one layout is visible.
/// </summary>
public class ChatItemView : ListItemBase
{
    /// <summary>
    /// The unsuffixed widgets serve other players' messages, the Self set below serves the local
    /// player's own messages, and the sys pair serves system messages.
    /// </summary>
    public UISprite iconSprite;
    public UISprite borderSprite;
    public UILabel nameLabel;
    public UILabel chatLabel;
    public UILabel channelLabel;

    public UILabel sysChatLabel;
    public UILabel sysChatChannelLabel;

    public UISprite iconSpriteSelf;
    public UISprite borderSpriteSelf;
    public UILabel nameLabelSelf;
    public UILabel chatLabelSelf;
    public UILabel channelLabelSelf;

    /// <summary>
    /// Roots of the three layouts; only their active state is switched, and their children are
    /// never created or destroyed here.
    /// </summary>
    public GameObject selfChatUI;
    public GameObject normalChatUI;
    public GameObject systemChatUI;

    public UILabel titleNameLabSelf;
    public UISprite titleNameSprSelf;
    public GameObject effectSelf;

    public UILabel titleNameLabNormal;
    public UISprite titleNameSprNormal;
    public GameObject effectNormal;

    public override void SetData(object data)
    {
        // When the Lua side handles SetData, none of the C# layout code below runs.
        if (UseLua("SetData", data)) {
            return;
        }
        base.SetData(data);
        selfChatUI.SetActive(false);
        selfChatUI.SetActive(false);
        // The row's data must be a UserChatData; any other object makes this cast throw an
        // InvalidCastException.
        var chatData=(UserChatData)data;
        // The system channel is tested before the user id, so a system message that carries the
        // local player's id still uses the system layout.
        if(chatData.mChatChannel==ChannelTypeEnum.CHANNET_TYPE_SYSTEM){
            ShowSystemChat(chatData);
        }
        else if (chatData.mUserID == Singleton<UserDataManager>.Instance.mUserAttr.tUserId)
        {
            ShowSelfChat(chatData);
        }
        else
        {
            ShowNormalChat(chatData);
        }
    }

    private void ShowSelfChat(UserChatData chatData)
    {
        normalChatUI.SetActive(false);
        systemChatUI.SetActive(false);
        selfChatUI.SetActive(true);
        // Only world, league and team set the channel tag; any other channel leaves
        // channelLabelSelf with whatever text it held before.
        switch (chatData.mChatChannel)
        {
            case (ChannelTypeEnum.CHANNEL_TYPE_WORLD):
                channelLabelSelf.text = LabelDescManager.GetStr("Chat_World");
                break;
            case (ChannelTypeEnum.CHANNET_TYPE_LEAGUE):
                channelLabelSelf.text = LabelDescManager.GetStr("Chat_League");
                break;
            case (ChannelTypeEnum.CHANNET_TYPE_TEAM):
                channelLabelSelf.text = LabelDescManager.GetStr("Chat_Team");
                break;
        }
		int titleId=Singleton<UserDataManager>.Instance.mTitleDataManager.tTitleId;
       
        nameLabelSelf.text = chatData.mUserName;
        chatLabelSelf.text = chatData.mStrChatMsg;
        KitBagAtlasManager.SetSprite(iconSpriteSelf, chatData.mUserRoleHead);
        // The border sprite is the color icon of the star-level config entry for mStar.
        borderSpriteSelf.spriteName = HeroStarsPro.GetHeroStarsProByStarLv(chatData.mStar).GetColorIcon();
        SetTitle(chatData, titleNameLabSelf, titleNameSprSelf);
        // The title effect is shown exactly when a title config is attached, which matches
        // SetTitle filling the title text and sprite.
        if (chatData.mTitlePro != null)
        {
            effectSelf.SetActive(true);
        }
        else {
            effectSelf.SetActive(false);

        }
    }

    private void ShowNormalChat(UserChatData chatData)
    {
        normalChatUI.SetActive(true);
        systemChatUI.SetActive(false);
        selfChatUI.SetActive(false);
        // Same channel mapping as the self layout, applied to the other-player label; unlisted
        // channels keep the label's earlier text.
        switch (chatData.mChatChannel)
        {
            case (ChannelTypeEnum.CHANNEL_TYPE_WORLD):
                channelLabel.text = LabelDescManager.GetStr("Chat_World");
                break;
            case (ChannelTypeEnum.CHANNET_TYPE_LEAGUE):
                channelLabel.text = LabelDescManager.GetStr("Chat_League");
                break;
            case (ChannelTypeEnum.CHANNET_TYPE_TEAM):
                channelLabel.text = LabelDescManager.GetStr("Chat_Team");
                break;
        }
  
		
        nameLabel.text = chatData.mUserName;
        chatLabel.text = chatData.mStrChatMsg;
        KitBagAtlasManager.SetSprite(iconSprite,chatData.mUserRoleHead);
        borderSprite.spriteName = HeroStarsPro.GetHeroStarsProByStarLv(chatData.mStar).GetColorIcon();
        SetTitle(chatData, titleNameLabNormal, titleNameSprNormal);
        if (chatData.mTitlePro != null)
        {
            effectNormal.SetActive(true);
        }
        else
        {
            effectNormal.SetActive(false);
        }
    }

    private void ShowSystemChat(UserChatData chatData)
    {
        normalChatUI.SetActive(false);
        systemChatUI.SetActive(true);
        selfChatUI.SetActive(false);
        // The channel tag is always the system text here, whatever the message type.
        sysChatChannelLabel.text = LabelDescManager.GetStr("Chat_System");
        if(chatData.mChatMsgType==ChatMsgType.ChatMsgTypeSysNotic){
            if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_UP_VIP) {
                // The VIP-upgrade text is the notice template formatted with every content entry,
                // followed by the localized last entry. For example, template "{0}-{1}" with
                // content ["a","b"] gives "a-b" plus localized "b". With an empty content list the
                // loop body never runs, so the label is set to an empty string.
                string noitceStr = string.Empty;
                string  tNoticStr= DownLoadDataManager.Instance.mSysNoticeProDic[(int)(chatData.mSysNotice.sysNoticeTypeEnum)].tStrNotic;
                for (int i = 0; i < chatData.mSysNotice.mNoticeContent.Count; i++) {
                    tNoticStr = string.Format(tNoticStr, chatData.mSysNotice.mNoticeContent.ToArray());
                    noitceStr = tNoticStr + StringParse.MultiLanguageString(chatData.mSysNotice.mNoticeContent[(chatData.mSysNotice.mNoticeContent.Count - 1)]); 
                }
                sysChatLabel.text=noitceStr;
            }
			//超级月卡推送
            else if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_SUPER_MONTH_CARD) {
                // Entry 1 is a localized format string and entry 0 its argument; with one entry or
                // none, the label is not touched and keeps its earlier text.
                if (chatData.mSysNotice.mNoticeContent.Count > 1) {
                    sysChatLabel.text = string.Format(StringParse.MultiLanguageString(chatData.mSysNotice.mNoticeContent[1]), chatData.mSysNotice.mNoticeContent[0]);
                }
            }
            //头衔推送
            else if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_TITLE) {
                // Entry 0 is parsed as an int key into the title table to choose the template,
                // entries 1 and 2 are inserted as they are, and entry 3 is localized. With fewer
                // than four entries the label is left unchanged, and a non-numeric entry 0 makes
                // int.Parse throw.
                if (chatData.mSysNotice.mNoticeContent.Count > 3) {
                    sysChatLabel.text =string.Format(StringParse.MultiLanguageString(DownLoadDataManager.Instance.mTitleProDic[int.Parse(chatData.mSysNotice.mNoticeContent[0])].tStrSysNotice),
                        chatData.mSysNotice.mNoticeContent[1],chatData.mSysNotice.mNoticeContent[2], StringParse.MultiLanguageString(chatData.mSysNotice.mNoticeContent[3]));
                }
            }
            else{
                // Every other notice type uses the template keyed by the enum's int value, filled
                // with the whole content array. This includes the star-upgrade type, which
                // GetChatString handles separately.
                string noitceStr = string.Empty;
                noitceStr = DownLoadDataManager.Instance.mSysNoticeProDic[(int)(chatData.mSysNotice.sysNoticeTypeEnum)].tStrNotic;
                noitceStr = string.Format(noitceStr, chatData.mSysNotice.mNoticeContent.ToArray());
                sysChatLabel.text = noitceStr;
            }
            
        }
        else if(chatData.mChatMsgType == ChatMsgType.ChatMsgTypeNotice){
            // mStrChatId is localized into a format string and filled from mCharValueVec.
            string content = StringParse.MultiLanguageString(chatData.mChatNotice.mStrChatId);
            content = string.Format(content, chatData.mChatNotice.mCharValueVec.ToArray());
            sysChatLabel.text = content;
        }
        else{
            // A system-channel message of any other type shows its raw text.
            sysChatLabel.text = chatData.mStrChatMsg;
        }
    }

    private void SetTitle(UserChatData chatData, UILabel nameLab, UISprite nameSpr)
    {
        // When no title is attached, both the label and the sprite are emptied, so a row never
        // keeps the title from data it was given earlier.
        string titleNameStr = string.Empty;
        string titleNameSprStr = string.Empty;
        if (chatData.mTitlePro != null)
        {
            titleNameStr = chatData.mTitlePro.tNameStr;
            titleNameSprStr = chatData.mTitlePro.tIconStr;
        }
        else
        {
            titleNameStr = string.Empty;
            titleNameSprStr = string.Empty;
        }
        nameLab.text = titleNameStr;
        nameSpr.spriteName = titleNameSprStr;
    }
}

/// <summary>
/// Chat popup controller: curChannel decides which list is shown, which send rules apply and
/// whether the speak-count hint is refreshed.
/// </summary>
public class ChatManager : HotFixBridge
{
    //消息条目列表
    public CommonScrollList scrollList;

    //发送按钮
    public GameObject sendBtn;
    //聊天输入框
    public UIInput chatInput;
    //聊天频道
    public UILabel channelLabel;
    //退出按钮
    public GameObject exitBtn;
    //聊天菜单界面
    public ChatItemMenuPanel menuPanel;

    //当前频道
    private ChannelTypeEnum curChannel;
    /// <summary>
    /// The channel whose toggle Start turns on. Init can replace it, but only before Start runs,
    /// because Start reads it once.
    /// </summary>
    private ChannelTypeEnum defaultChannel = ChannelTypeEnum.CHANNEL_TYPE_WORLD;
    //频道切换按钮列表
    public ChatToggleChannel[] toggleList;


    /// <summary>
    /// The list bound to scrollList: the map's own list for the current channel, or a new empty
    /// list when the map has no entry for it.
    /// </summary>
    private List<UserChatData> currentChatList;

    protected override void Awake()
    {
        // LuaInit runs before UseLua so that the Lua check can take over Awake.
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        // The input placeholder shows the remaining speak count, or a no-chances text when the
        // count is zero.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SPEAK_NUM) != 0) {
            chatInput.defaultText = string.Format(LabelDescManager.GetStr("Chat_LastChatCount"), Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SPEAK_NUM));
        }
        else {
            chatInput.defaultText = LabelDescManager.GetStr("ChatManager_NoChatTime");
        }
    }

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        // Higher NGUI depth draws on top, so the menu (+2) sits above the message list (+1), which
        // sits above this panel.
        base.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
        scrollList.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth + 1;
        menuPanel.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth + 2;
        scrollList.AddEventListener(OnChatItemClick);

        UIEventListener.Get(sendBtn).onClick = OnSendButton;
        UIEventListener.Get(exitBtn).onClick = OnExitButton;

        // Submitting the input only trims it (see OnChtContentInput); sending happens through the
        // send button.
        chatInput.onSubmit.Add(new EventDelegate(OnChtContentInput));

        foreach(ChatToggleChannel toggle in toggleList)
        {
            // Only the toggle whose channel equals defaultChannel is switched on.
            if(toggle.cChannel==defaultChannel)
            {
                toggle.GetComponent<UIToggle>().value = true;
            }
        }
    }

    public void Init(ChannelTypeEnum channel)
    {
        if (isUseLua) {
            this.CallMethod("Init", channel);
            return;
        }
        // Stored only, with no switch performed; it takes effect when Start selects the matching
        // toggle.
        defaultChannel = channel;
    }

    /// <summary>
    /// 获得聊天信息表述
    /// </summary>
    public static string GetChatString(UserChatData chatData)
    {
        string str = string.Empty;
        // A Lua implementation, when present, supplies the string and the C# body is skipped.
        if (LuaHander.UseLuaStatic<string>("Login/ChatManager_Lua.GetChatString", out str, chatData))
        {
            return str;
        }
        // Bracketed hex codes are NGUI color tags and [-] closes one. World messages keep this
        // default color, league and team replace it, and system messages return before it is used.
        string colorStr = "[FFFFFF]";
        switch (chatData.mChatChannel)
        {
            case (ChannelTypeEnum.CHANNEL_TYPE_WORLD):
                break;
            case (ChannelTypeEnum.CHANNET_TYPE_SYSTEM):
                // Every system-channel path returns its own string prefixed with the colored
                // system tag, so control never reaches the final return for system messages.
                if(chatData.mChatMsgType==ChatMsgType.ChatMsgTypeSysNotic){
                    if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_UP_VIP) {
                        string noitceStr = string.Empty;
                        string tNoticStr1 = DownLoadDataManager.Instance.mSysNoticeProDic[(int)(chatData.mSysNotice.sysNoticeTypeEnum)].tStrNotic;
                        for (int i = 0; i < chatData.mSysNotice.mNoticeContent.Count; i++) {
                            tNoticStr1 = string.Format(tNoticStr1, chatData.mSysNotice.mNoticeContent.ToArray());
                            noitceStr = tNoticStr1 + StringParse.MultiLanguageString(chatData.mSysNotice.mNoticeContent[(chatData.mSysNotice.mNoticeContent.Count - 1)]); 
                        }
                        return "[F5D7A6]"+LabelDescManager.GetStr("Chat_System")+":[-]" + noitceStr;
                    }
                    else if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_SUPER_MONTH_CARD) {
                        string noitceStr = string.Empty;
                        if (chatData.mSysNotice.mNoticeContent.Count > 1) {
                            noitceStr = string.Format(StringParse.MultiLanguageString(chatData.mSysNotice.mNoticeContent[1]), chatData.mSysNotice.mNoticeContent[0]);
                        }
                        return "[F5D7A6]" + LabelDescManager.GetStr("Chat_System") + ":[-]" + noitceStr;
                    }else if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_UP_STAR) {
                        // Works on a copy so the stored notice content stays unchanged. The last
                        // entry is parsed as a star level and, when heroStarsProList has that
                        // level, replaced by its description before the template is filled; for
                        // example, ["n","5"] with level 5 present becomes ["n", description of
                        // level 5].
                        List<string> mNoticeContentNew = new List<string>();
                        mNoticeContentNew.AddRange(chatData.mSysNotice.mNoticeContent);
                        int index = chatData.mSysNotice.mNoticeContent.Count - 1;
                        if (DownLoadDataManager.Instance.heroStarsProList.ContainsKey(int.Parse(chatData.mSysNotice.mNoticeContent[index]))) {
                            mNoticeContentNew[index] = DownLoadDataManager.Instance.heroStarsProList[int.Parse(chatData.mSysNotice.mNoticeContent[index])].tDec;
                        }
                        string tNoticStr1 = DownLoadDataManager.Instance.mSysNoticeProDic[(int)(chatData.mSysNotice.sysNoticeTypeEnum)].tStrNotic;
                        return "[F5D7A6]" + LabelDescManager.GetStr("Chat_System") + ":[-]" + string.Format(tNoticStr1, mNoticeContentNew.ToArray());
                    }else if (chatData.mSysNotice.sysNoticeTypeEnum == SysNoticeTypeEnum.SYS_NOTICE_TYPE_TITLE) {
                        string noitceStr = string.Empty;
                        // Same four-entry rule as the title branch in ChatItemView; with fewer
                        // entries only the system prefix is returned.
                        if (chatData.mSysNotice.mNoticeContent.Count > 3) {
                            noitceStr = string.Format(StringParse.MultiLanguageString(DownLoadDataManager.Instance.mTitleProDic[int.Parse(chatData.mSysNotice.mNoticeContent[0])].tStrSysNotice),
                                chatData.mSysNotice.mNoticeContent[1], chatData.mSysNotice.mNoticeContent[2], StringParse.MultiLanguageString(chatData.mSysNotice.mNoticeContent[3]));
                        }
                        return "[F5D7A6]" + LabelDescManager.GetStr("Chat_System") + ":[-]" + noitceStr;
                    }
                    else{
                        string noitceStr = string.Empty;
                        noitceStr = DownLoadDataManager.Instance.mSysNoticeProDic[(int)(chatData.mSysNotice.sysNoticeTypeEnum)].tStrNotic;
                        noitceStr = string.Format(noitceStr, chatData.mSysNotice.mNoticeContent.ToArray());
                        
                        return "[F5D7A6]" + LabelDescManager.GetStr("Chat_System") + ":[-]" + noitceStr;
                    }
                   
                }
                else if(chatData.mChatMsgType == ChatMsgType.ChatMsgTypeNotice){
                    string content = StringParse.MultiLanguageString(chatData.mChatNotice.mStrChatId);
                    content = string.Format(content, chatData.mChatNotice.mCharValueVec.ToArray());
                    return "[F5D7A6]" + LabelDescManager.GetStr("Chat_System") + ":[-]" + content;
                }
                else{ 
                    return "[F5D7A6]"+LabelDescManager.GetStr("Chat_System")+":[-]" + chatData.mStrChatMsg ;
                }
            case (ChannelTypeEnum.CHANNET_TYPE_LEAGUE):
                colorStr = "[40F76D]";
                break;
            case (ChannelTypeEnum.CHANNET_TYPE_TEAM):
                colorStr = "[51B0FF]";
                break;
        }
        // A team message "hi" from a player named N yields "[F5D7A6]N:[-][51B0FF]hi[-]": the name
        // is in the header color and the body is in the channel color.
        return "[F5D7A6]" + chatData.mUserName + ":[-]" + colorStr + chatData.mStrChatMsg + "[-]";
    }

    /// <summary>
    /// 发送按钮被点击
    /// </summary>
    private void OnSendButton(GameObject sender)
    {
        if(UseLua<GameObject>("OnSendButton",sender))
        {
		    return;
	    }

        // The checks run in order: the system channel refuses sending, then empty input is
        // refused, then a world send with zero speak count turns into a purchase offer.
        if (curChannel == ChannelTypeEnum.CHANNET_TYPE_SYSTEM)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Chat_System_Channel_Limit"));
            return;
        }

        if(chatInput.value==string.Empty)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Chat_Empty_Limit"));
            return;
        }

        if(curChannel==ChannelTypeEnum.CHANNEL_TYPE_WORLD&&Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SPEAK_NUM)==0)
        {
            // When HaveItem reports true, the method returns here without sending or offering a
            // purchase.
            if (GlobalCommonFunc.HaveItem(AttrType.ATTR_SPEAK_NUM)) return;
            int botFirst = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_CHAT_SPEAK_CARK_PRICE].tValue;
            int tAddNumber = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_CHAT_SPEAK_CARK_BUY_NUM].tValue;
            // For example, a unit price of 10 and a bundle of 5 gives a cost of 50, and the tip
            // shows both 50 and 5.
            int cost = botFirst * tAddNumber;

            // The action handed to ShowTips checks gold before sending the purchase request. The
            // typed message is not sent in this path and stays in the input.
            System.Action AddChatTime = () =>
            {
                if (GlobalModule.Instance.IsGoldEnough(cost))
                {
                    Singleton<SendPacket>.Instance.CHAT_CS_BUY_SPEAK_NUM(tAddNumber);
                }
            };

            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Chat_Add_Speak_Count"), cost, tAddNumber), AddChatTime);
            return;
        }


		// Thai input is capped at 80 through CharLimit and every other language at 40. "\\n" is
		// the two-character text backslash-n, not a newline, and it is removed.
		if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur == LanguageEnum.LanguageEnumThai)
		{
			chatInput.value = StringParse.CharLimit(chatInput.value, 80).Replace("\\n",string.Empty);
		}
		else
		{
			chatInput.value = StringParse.CharLimit(chatInput.value, 40).Replace("\\n",string.Empty);
		}


        Singleton<SendPacket>.Instance.USER_CHAT(curChannel, 0, chatInput.value);
        // The input is cleared only after the message is handed to USER_CHAT.
        chatInput.value=string.Empty;
    }

    /// <summary>
    /// 退出按钮被点击
    /// </summary>
    private void OnExitButton(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// 聊天条目被点击
    /// </summary>
    private void OnChatItemClick(ItemEventType evtType, IListItem item)
    {
       if(UseLua<ItemEventType, IListItem>("OnChatItemClick",evtType,item)){
			   return;
	   }
        // Only plain clicks open the menu; other item events are ignored.
        if(evtType!=ItemEventType.CLICK)
        {
            return;
        }
        UserChatData chatData = (UserChatData)item.GetData();
        // System messages and the local player's own messages get no action menu.
        if (chatData.mChatChannel==ChannelTypeEnum.CHANNET_TYPE_SYSTEM||chatData.mUserID == Singleton<UserDataManager>.Instance.mUserAttr.tUserId) return;
        // The menu opens at the clicked row's world position.
        menuPanel.Show(chatData, item.GetGameObject().transform.position);
    }

    private void OnChtContentInput()
    {
		if(UseLua("OnChtContentInput")){
			return;
		}

		// Applies the same length cap and backslash-n stripping as the send button, but does not
		// send.
		if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur == LanguageEnum.LanguageEnumThai)
		{
			chatInput.value = StringParse.CharLimit(chatInput.value, 80).Replace("\\n",string.Empty);
		}
		else{
			chatInput.value = StringParse.CharLimit(chatInput.value, 40).Replace("\\n",string.Empty);
		}
    }

    protected override void OnEnable()
    {
		if(isUseLua){
			base.OnEnable();
			return;
		}
        // Subscribed while enabled and removed in OnDisable, so the handler does not run while the
        // popup is hidden.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if(isUseLua){
			base.OnDisable();
			return;
		}
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch(opCode)
        {
            case Opcodes.CHAT_CS_FRIEND_ADD:
				// The tip text is the format string reached through the chat message-type entry
				// with key 2.
				ChatMsgTypePro tChatPro=DownLoadDataManager.Instance.mChatMsgTypeProDic[2];
				string tStr=DownLoadDataManager.Instance.mMsgFormatProDic[tChatPro.tMsgFormatProId].tFormat;
				GlobalModule.Instance.ShowTextTips(tStr);
                menuPanel.Hide();
                break;
            case Opcodes.CHAT_CS_BLACK_FRIEND:
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Friend_SuccessBlack"));
                menuPanel.Hide();
                break;
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.BAG_ITEM_USE:
            case Opcodes.CHAT_CS_BUY_SPEAK_NUM:
                // Only the world channel shows the count, since SwitchChannel clears the
                // placeholder on the other channels.
                if (curChannel == ChannelTypeEnum.CHANNEL_TYPE_WORLD)
                {
                    chatInput.defaultText = string.Format(LabelDescManager.GetStr("Chat_LastChatCount"), Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SPEAK_NUM));
                }
                break;
            case Opcodes.CHAT_MSG_ADD_ONE:
                // The newest message is read from the chat data manager; the whole channel list is
                // rebound and scrolled only if that message belongs to the shown channel.
                UserChatData chatData = Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatData;
                if (curChannel == chatData.mChatChannel)
                {
                    currentChatList = Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatDataMap[curChannel];
                    scrollList.SetDataSource(currentChatList);
                    scrollList.AutoScroll();
                }
                break;
        }
    }

    /// <summary>
    /// 切换频道
    /// </summary>
    public void SwitchChannel(ChannelTypeEnum channel)
    {
		if(isUseLua){
             this.CallMethod("SwitchChannel", channel);
            return;
        }
        // curChannel changes first, so the send rules and the packet handler follow the new
        // channel even in the private case.
        curChannel = channel;
        switch (channel)
        {
            case ChannelTypeEnum.CHANNEL_TYPE_WORLD:
                channelLabel.text = LabelDescManager.GetStr("Chat_WorldChannel");
                chatInput.defaultText = string.Format(LabelDescManager.GetStr("Chat_LastChatCount"), Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SPEAK_NUM));
                break;
            case ChannelTypeEnum.CHANNET_TYPE_SYSTEM:
                channelLabel.text = LabelDescManager.GetStr("Chat_SystemChannel");
                chatInput.defaultText = string.Empty;
                break;
            case ChannelTypeEnum.CHANNET_TYPE_LEAGUE:
                channelLabel.text = LabelDescManager.GetStr("Chat_LeagueChannel");
                chatInput.defaultText = string.Empty;
                break;
            case ChannelTypeEnum.CHANNET_TYPE_TEAM:
                channelLabel.text = LabelDescManager.GetStr("Chat_TeamChannel");
                chatInput.defaultText = string.Empty;
                break;
            case ChannelTypeEnum.CHANNET_TYPE_PRIVATE:
                // The private channel closes this popup and opens the friend panel unless it is
                // already showing; the list binding below still runs afterwards.
                PopViewManager.ClosePopPanel(gameObject);
                if (!FriendManage.OnShow)
                {
                    PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FriendPanel);
                }
                break;
        }


        // A missing channel gets an empty list, with no auto-scroll.
        if (Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatDataMap.ContainsKey(channel))
        {
            currentChatList = Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatDataMap[channel];
            scrollList.SetDataSource(currentChatList);
            scrollList.AutoScroll();
        }
        else {
            currentChatList = new List<UserChatData>();
            scrollList.SetDataSource(currentChatList);
        }
    }
}
