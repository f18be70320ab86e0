/*
 * Reads a system notice from a packet: a type read as an integer, then a counted list of content
 * strings.
 */
using System.Collections.Generic;
using System.IO;

/// <summary>
/// 系统公告
/// </summary>
[LuaExport]
public class SysNotice {
	
	/// <summary>
	///  系统公告类型
	/// </summary>
	public SysNoticeTypeEnum sysNoticeTypeEnum;
	
	/// <summary>
	///  系统公告内容
	/// </summary>
	public List<string> mNoticeContent=new List<string> ();
	
	/// <summary>
	///  系统公告内容
	/// </summary>
	public void ReadSysNotice(BinaryReader br)
	{
		sysNoticeTypeEnum= (SysNoticeTypeEnum)br.ReadInt32 ();
		int nTotalString = br.ReadInt32();
		// The content list is cleared first, so a reused notice holds only the latest packet's
		// lines.
		mNoticeContent.Clear();
		for (int i = 0; i < nTotalString; ++i) {
			string tStr = PacketManager.Instance.GetString(br);
			mNoticeContent.Add(tStr);
		}
	}
}
