using System.Collections.Generic;
using System.IO;

/// <summary>
/// 聊天公告
/// </summary>
[LuaExport]
public class ChatNotice {
	
	/// <summary>
	///  聊天公告id
	/// </summary>
	public string mStrChatId;
	
	/// <summary>
	///  聊天公告内容
	/// </summary>
	public List<string> mCharValueVec=new List<string> ();
	
	/// <summary>
	///  聊天公告内容
	/// </summary>
	public void ReadChatNotice(BinaryReader br)
	{
		mStrChatId= PacketManager.Instance.GetString(br);
		int nTotalString = br.ReadInt32();
		
		// Cleared before reading, so a reused notice holds only this packet's strings. A count of
		// zero or less leaves it empty.
		mCharValueVec.Clear();
		for (int i = 0; i < nTotalString; ++i) {
			string tStr = PacketManager.Instance.GetString(br);
			mCharValueVec.Add(tStr);
		}
	}
}
