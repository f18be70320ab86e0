/*
 * Exposes Clipboard to Lua under the name Clipboard, with a zero-argument New, a static
 * CopyToClipboard and no fields.
 */
using System;
using LuaInterface;

public class ClipboardWrap
{
	private static Type classType = typeof(Clipboard);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CopyToClipboard", new LuaCSFunction(CopyToClipboard)),
			new LuaMethod("New", new LuaCSFunction(_CreateClipboard)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Clipboard", typeof(Clipboard), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateClipboard(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty argument list; any argument raises a Lua error instead of
		// constructing.
		if (count == 0)
		{
			Clipboard clipboard = new Clipboard();
			LuaScriptMgr.PushObject(L, clipboard);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Clipboard.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyToClipboard(IntPtr L)
	{
		// Exactly one argument, read as a string, goes to the static Clipboard.CopyToClipboard,
		// and nothing is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string input = LuaScriptMgr.GetLuaString(L, 1);
		Clipboard.CopyToClipboard(input);
		return 0;
	}
}
