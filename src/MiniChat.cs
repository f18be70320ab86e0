/*
 * Keeps a small chat ticker in step with incoming chat messages and raises a red dot while the
 * view is shrunk.
 */
using UnityEngine;

public class MiniChat : HotFixBridge
{
    //聊天信息文本
    public UILabel miniChatLabel;
    //红点
    public GameObject redPoint;
    //当前聊天显示内容
    string _currentChat;
    //上条聊天内容
    public static string LastChat = string.Empty;


    protected override void Awake()
    {
		 LuaInit();
	     if (UseLua("Awake"))
        {
            return;
        }
        
    }

    protected override void OnEnable()
    {
		if(UseLua("OnEnable")){
			return;
		}
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
		if(UseLua("OnDisable")){
			return;
		}
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (Opcodes.CHAT_MSG_ADD_ONE == opCode)
        {
            UserChatData chatData = Singleton<UserDataManager>.Instance.mUserChatDataManager.mUserChatData;
            // The first message after enabling is shown on its own.
            if (_currentChat==null)
            {
                _currentChat = ChatManager.GetChatString(chatData);
                SetText(_currentChat);
            }
            else
            {
                // tempChat joins the previous line and the new one, while _currentChat keeps only
                // the new one, so at most two messages show. If the joined text makes the label
                // taller than 44, the ticker falls back to the newest line alone.
                string tempChat= _currentChat+"\n" + ChatManager.GetChatString(chatData);
                _currentChat = ChatManager.GetChatString(chatData);
                SetText(tempChat);
                if (miniChatLabel.height > 44)
                {
                    SetText(_currentChat);
                }
            }
            // A horizontal scale below 0.5 counts as shrunk, so the dot is raised only then;
            // RemoveRedPoint clears it.
            if(transform.localScale.x<0.5f)
            {
                redPoint.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 设置微缩聊天框文本
    /// </summary>
    void SetText(string str)
    {
        // LastChat is static, so the latest ticker text is shared across all instances.
        LastChat = str;
        miniChatLabel.text = str;
    }

    /// <summary>
    /// 清除红点
    /// </summary>
    public void RemoveRedPoint()
    {
		if(UseLua("RemoveRedPoint")){
			return;
		}
        redPoint.SetActive(false);
    }
}
