/*
 * Shows the player's profile header and GM chat history, and sends feedback messages. Init fills
 * the labels and icons from UserDataManager. It then copies the chat dictionary values, sorts them
 * by tChatUT ascending and appends one formatted entry per message to textList. While enabled, the
 * panel listens on PacketManager. A GM_CHAT_USER_SEND_MSG reply clears textList and reruns Init to
 * redraw the history, and closing the panel also clears it. Init is public and Start does not call
 * it, so the first fill comes from the caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class GMscript : HotFixBridge
{
	public UISprite userIcon;

	public UILabel userName;

	public UILabel userID;

	public UILabel userLv;

	public UILabel userVIP;

	public GameObject saveBtn;

	public GameObject feedBackBtn;

	public GameObject closeBtn;

	public GameObject closeArea;

    public UISprite iconBorder;

	string curTime;

	public UITextList textList;

	public UIInput mInput;

	string text;

	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(saveBtn).onClick = SavePhoneNum;
		UIEventListener.Get(feedBackBtn).onClick = SendFeedBack;
		UIEventListener.Get(closeBtn).onClick = ClosePanel;
		UIEventListener.Get(closeArea).onClick = ClosePanel;
	}
	
	/// <summary>
	/// Comparison for List.Sort that puts older timestamps first. Equal timestamps compare as 0, so
	/// their relative order is not fixed.
	/// </summary>
	int SortGmChat(GMChat p1, GMChat p2)
    {
        int result = 0;
        if (this.UseLua("SortGmChat", out result, p1, p2))
        {
            return result;
        }
        if (p1.tChatUT < p2.tChatUT)
        {
            return -1;
        }
        else if (p1.tChatUT > p2.tChatUT)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

	public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }
        UserAttr userInfo = Singleton<UserDataManager>.Instance.mUserAttr;
		// Uses the mHeroMap indexer, so the main hero id must be present. That hero's color icon
		// becomes the border.
		HeroData userMainHeroUID = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[userInfo.tNowMainHeroId];
		userName.text = userInfo.tNickName.ToString();
		userID.text = "(ID:" + userInfo.tUserId.ToString() + ")";
		userLv.text = string.Empty;
		userVIP.text = string.Empty;
		KitBagAtlasManager.SetSprite(userIcon, userInfo.tStrRoleHead);
        KitBagAtlasManager.SetSprite(iconBorder, userMainHeroUID.GetColorIcon());

        List<GMChat> tempList = new List<GMChat>(Singleton<UserDataManager>.Instance.mGMChatDataManager.mUserGMChatDic.Values);
        tempList.Sort(SortGmChat);
        foreach (var item in tempList)
        {
            // A tGMId of 0 marks a message the user wrote, labeled with the user's nickname; any
            // other id is labeled GM. The text is NGUI color markup, with [-] closing each color.
            if (item.tGMId == 0)
            {
                textList.Add("[744C1C]" + TimeManager.GetTime(item.tChatUT.ToString()).ToString("yyyy/MM/dd HH:mm") + "[-]\n[763712]" + Singleton<UserDataManager>.Instance.mUserAttr.tNickName + " : [-]" + item.tChatInfo + "\n");
            }
			else
			{
				textList.Add("[744C1C]" + TimeManager.GetTime(item.tChatUT.ToString()).ToString("yyyy/MM/dd HH:mm") + "[-]\n[763712]GM : [-]" + item.tChatInfo + "\n");
			}
        }
		mInput.value = string.Empty;

	}
	
	void SavePhoneNum(GameObject go)
    {
        if (this.UseLua("SavePhoneNum", go))
        {
            return;
        }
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

	void SendFeedBack(GameObject go)
    {
        if (this.UseLua("SendFeedBack", go))
        {
            return;
        }
        // Symbols are stripped before the empty check, so input made only of markup counts as
        // empty and shows the prompt tip instead of being sent.
        this.text = NGUIText.StripSymbols(this.mInput.value);
        if (!string.IsNullOrEmpty(text))
        {
            Singleton<SendPacket>.Instance.GM_CHAT_USER_SEND_MSG(text);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Setup_InputMessege"));
        }

	}

    void OnReceive(Opcodes opcode)
    {
        if (this.UseLua("OnReceive", opcode))
        {
            return;
        }
        if (opcode == Opcodes.GM_CHAT_USER_SEND_MSG)
        {
            // Clears first because Init only appends; without this, every reply would duplicate
            // the whole history.
            textList.Clear();
            Init();
        }
    }

	void ClosePanel(GameObject go)
    {
        if (this.UseLua("ClosePanel", go))
        {
            return;
        }
        textList.Clear();
        gameObject.SetActive(false);
	}
}
