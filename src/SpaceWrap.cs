/*
 * Exposes the UnityEngine.Space enum to Lua as World and Self functions that each push one member,
 * plus IntToEnum to turn a number into the enum.
 */
using System;
using LuaInterface;

public class SpaceWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Space", typeof(UnityEngine.Space), enums);
	}

	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("World",GetWorld),
		new LuaMethod("Self",GetSelf),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWorld(IntPtr L)
	{
		LuaScriptMgr.Push<UnityEngine.Space>(L, UnityEngine.Space.World);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelf(IntPtr L)
	{
		LuaScriptMgr.Push<UnityEngine.Space>(L, UnityEngine.Space.Self);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double and the cast truncates it, so 1.9 becomes 1; no check limits
		// the result to a defined member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Space o = (UnityEngine.Space)arg0;
		LuaScriptMgr.Push<UnityEngine.Space>(L, o);
		return 1;
	}
}
