/*
 * Holds one chat message record with its sender, channel, text, send time and attached notice
 * data.
 */
using CodeStage.AntiCheat.ObscuredTypes;

public class CustomDefine
{
    public static int ChatDataValueMax = 8;
}

[LuaExport]
public class UserChatData
{
    public long tMsgId;
    public ChannelTypeEnum mChatChannel;
    public int mUserID;
    public string mUserName;
    public string mUserRoleHead;
	//VIP的等级
	public int mStar;
	//弹幕的文案
    public string mStrChatMsg;
	//发送时间
	public int tTime;
	//ChatMsgType
	public ChatMsgType mChatMsgType;

    public TitlePro mTitlePro;
    public RewardGoodPro mRewardGoodPro = new RewardGoodPro();
    public SysNotice mSysNotice = new SysNotice();
    public ChatNotice mChatNotice = new ChatNotice();
    /// <summary>
    /// ChatDataValueMax sizes each new array, and since it is a mutable static, a change affects
    /// only arrays created afterwards.
    /// </summary>
    public string[] mValue = new string[CustomDefine.ChatDataValueMax];
}
