/*
 * Parses the server list packet into two lists, recently used servers and all servers, which the
 * getters return directly rather than as copies. The packet carries both lists of base entries
 * first. Two more counted blocks follow, adding a version id and a new table url to the entries at
 * the same positions.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

public class ServerData
{
    public int tId;
	public string tIp;
	public int tPort;
	public string tName;
	public int tTableVersionId;
    public string tServerStatusStr;
    public string tTableUrl;
    public int tServerVersionId;
    public string tNewTableUrl;
}

[LuaExport]
public class RecommendServerManager
{
	public string tTableUrl;
    public bool isStop;
    public string tStopDesc;
    public int tTableVersionId;
    public string tServerStatusStr;
    public int tServerLogTableVersionId;
    public string tLengJingCallBackUrl;
    public int tServerVersionId;
    public string tNewTableUrl;
    public bool tIsNeedShowNextServerOpenTime;
    public int tNextOpenZoneTime;
    public string tBeforeOpenZoneFormat;
    public string tAfterOpenZoneFormat;
    public bool isLogin;

	private List<ServerData> lastLoginServerList = new List<ServerData>();
	private List<ServerData> allServerListList = new List<ServerData>();

    /*------------public functions------------*/
	public List<ServerData> GetLastLoginServerList()
	{
		return lastLoginServerList;
	}

	public List<ServerData> GetAllServerListList()
	{
        Debuger.Log(" servercount "+allServerListList.Count);
		return allServerListList;
	}
	/*------------CLI SVR CMD------------*/

	public void InitServerList(BinaryReader br)
	{
		// Each list is cleared just before its own entries are read, so a repeated packet replaces
		// both lists.
		lastLoginServerList.Clear();
		int serverCount = br.ReadInt32();
        for (int i = 0; i < serverCount; ++i)
		{
            lastLoginServerList.Add(ReadServerData(br));
		}
        serverCount = br.ReadInt32();
        allServerListList.Clear();
        for (int i = 0; i < serverCount; ++i)
		{
            allServerListList.Add(ReadServerData(br));
		}
		// The supplement blocks are matched by index, so each count must not exceed the length of
		// the list read above, or the indexer throws ArgumentOutOfRangeException.
		serverCount = br.ReadInt32();
		for (int i = 0; i < serverCount; ++i)
		{
			lastLoginServerList[i].tServerVersionId = br.ReadInt32();
			lastLoginServerList[i].tNewTableUrl = Singleton<PacketManager>.Instance.GetString(br);
		}
		serverCount = br.ReadInt32();
		for (int i = 0; i < serverCount; ++i)
		{
			allServerListList[i].tServerVersionId= br.ReadInt32();
            allServerListList[i].tNewTableUrl= Singleton<PacketManager>.Instance.GetString(br);
		}
	}

	private ServerData ReadServerData(BinaryReader br)
	{
        // Object initializer members are evaluated in written order, so the fields are read as id,
        // ip, port, name, table version, status text and table url.
        return new ServerData()
        {
            tId = br.ReadInt32(),
            tIp = Singleton<PacketManager>.Instance.GetString(br),
            tPort = br.ReadInt32(),
            tName = Singleton<PacketManager>.Instance.GetString(br),
            tTableVersionId = br.ReadInt32(),
            tServerStatusStr = Singleton<PacketManager>.Instance.GetString(br),
            tTableUrl = Singleton<PacketManager>.Instance.GetString(br)
        };
	}
}//end class
