/*
 * Exposes the static MD5 helpers of Md5 to Lua as a library table named Md5. Register builds the
 * table of name-to-callback pairs. Each callback reads its arguments from the Lua stack, calls
 * into Md5, pushes one result and returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class Md5Wrap
{
	private static Type classType = typeof(Md5);
	public static void Register(IntPtr L)
	{
		// Four functions and no fields, so the Lua table holds only functions; typeof(object) is
		// given as the base type.
		LuaMethod[] regs = new LuaMethod[4] {
			new LuaMethod("GetMd5Str", GetMd5Str),
			new LuaMethod("GetMD5HashFromFile", GetMD5HashFromFile),
			new LuaMethod("New", _CreateMd5),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Md5", typeof(Md5), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMd5(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Md5.New takes no arguments, and any other argument count raises a Lua error instead of
		// constructing an object.
		if (count == 0)
		{
			Md5 ret = new Md5();
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Md5.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMd5Str(IntPtr L)
	{
        // Exactly one argument is required: the string to hash. Returning 1 tells Lua that one
        // value was pushed.
        LuaScriptMgr.CheckArgsCount(L, 1);
        string str = LuaScriptMgr.GetLuaString(L, 1);
		string obj = Md5.GetMd5Str(str);
		LuaScriptMgr.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMD5HashFromFile(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 1);
        string str = LuaScriptMgr.GetLuaString(L, 1);
		// Here the argument is passed on as a file path rather than as text to hash.
		string obj = Md5.GetMD5HashFromFile(str);
		LuaScriptMgr.Push(L, obj);
		return 1;
	}
}
