/*
 * Stores the nickname that PacketManager reads from the stream when NeedCreateRole is handled.
 */
using UnityEngine;
using LitJson;
using System.IO;

[LuaExport]
public class CreateRoleDataManager
{
	public string mNickName = null;

	public CreateRoleDataManager()
	{

	}
	public void NeedCreateRole(BinaryReader br)
	{
		mNickName = Singleton<PacketManager>.Instance.GetString(br);
	}
	
}
