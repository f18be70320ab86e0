/*
 * Reads announcement and web-address packets from a BinaryReader. Announcements go into the shared
 * download-data dictionary keyed by id, so a repeated id replaces the earlier entry.
 */
using System.IO;
[LuaExport]
public class AnnounceDataManager
{
	public string tWebAddr = string.Empty;
	public void AnnounceClean()
	{
		DownLoadDataManager.Instance.mAnnounceProDic.Clear();
	}
	public void AnnounceChange(BinaryReader br)
	{
		// Fields are read in packet order: id, title, content, inscribe, tag, sort. Changing this
		// order misreads every field after the change.
		AnnouncePro announcePro = new AnnouncePro();
		announcePro.tId = br.ReadInt32();
		announcePro.tTitle = Singleton<PacketManager>.Instance.GetString(br);
		announcePro.tContent = Singleton<PacketManager>.Instance.GetString(br);
		announcePro.tInscribe = Singleton<PacketManager>.Instance.GetString(br);
		announcePro.tTagStr = Singleton<PacketManager>.Instance.GetString(br);
		announcePro.tSort = br.ReadInt32();
		DownLoadDataManager.Instance.mAnnounceProDic[announcePro.tId] = announcePro;
	}
	public void WebAddrChange(BinaryReader br)
	{
		this.tWebAddr = Singleton<PacketManager>.Instance.GetString(br);
		Debuger.Log("tWebAddr = " + this.tWebAddr);
	}
}
