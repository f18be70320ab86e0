/*
 * Holds login flags and preload table settings as public fields for Lua.
 */
using UnityEngine;
using LuaInterface;

[LuaExport]
public class LoginDataManager
{
	public bool tIsBind;
	public string tPreloadTableUrl;	
	public int tableVersion;
	public bool isShowAnnounce;
}
