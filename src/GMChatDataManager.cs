/*
 * Keeps the player's GM chat forms, keyed by form id and filled from server packets. GMChatInit
 * clears the table and then reads a change block. GMChatChange reads a count and calls
 * ReadOneGMChat once per record, and each call updates or creates the entry for that id.
 */
using System.Collections.Generic;
using System.IO;

/// <summary>
/// 信息包-表单内容(Client-Server)
/// </summary>
[LuaExport]
public class GMChat
{
    public int tId;			//表单唯一ID=0则服务器自动分配新增
    public int tGMId;		//所属GMID=0表示由该玩家发起新建表单
    public int tChatUT;		//表单请求时间戳
    public string tChatInfo; 	//表单请求字段

    public bool tChatIsReward; //此条聊天是否已经领过奖励
}

[LuaExport]
public class GMChatDataManager
{
    public Dictionary<int, GMChat> mUserGMChatDic = new Dictionary<int, GMChat>();

    public void GMChatInit(BinaryReader br)
    {
        Debuger.Log("======== GMChatInit ========");
        this.mUserGMChatDic.Clear();
        GMChatChange(br);
    }

    public void GMChatChange(BinaryReader br)
    {
        int nTotal = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(nTotal))
        {
            return;
        }
        for (int i = 0; i < nTotal; ++i)
        {
            ReadOneGMChat(br);
        }
    }

    public GMChat ReadOneGMChat(BinaryReader br)
    {
        int nId = br.ReadInt32();
        // An existing entry is reused and its fields overwritten, so references to a GMChat held
        // elsewhere see the new values.
        if (!mUserGMChatDic.ContainsKey(nId))
        {
            mUserGMChatDic[nId] = new GMChat();
        }
        GMChat chat = mUserGMChatDic[nId];
        chat.tId = nId;
        chat.tGMId = br.ReadInt32();
        chat.tChatUT = br.ReadInt32();
        chat.tChatInfo = PacketManager.Instance.GetString(br);
        // Any nonzero integer counts as already rewarded. For example, 2 gives true and 0 gives
        // false.
        chat.tChatIsReward = (br.ReadInt32() == 0) ? false : true;
        return chat;
    }

}
