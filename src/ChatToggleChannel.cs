/*
 * Forwards a toggle turning on to ChatManager.SwitchChannel with this toggle's channel; a toggle
 * turning off does nothing.
 */
using UnityEngine;

public class ChatToggleChannel : HotFixBridge
{
    //主界面
    public ChatManager mChatManager;

    //频道类型
    public ChannelTypeEnum cChannel;

    public void OnToggleChange()
    {
		if(isUseLua){
            CallMethod("OnToggleChange");
            return;
        }

        if(!gameObject.GetComponent<UIToggle>().value)
        {
            return;
        }
        mChatManager.SwitchChannel(cChannel);
    }
}
