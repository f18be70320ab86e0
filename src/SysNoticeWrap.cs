/*
 * Exposes SysNotice to Lua with a New constructor, GetClassType, the ReadSysNotice method and
 * getter/setter pairs for sysNoticeTypeEnum and mNoticeContent, all registered by Register through
 * LuaScriptMgr.RegisterLib. Accessors take the object from slot 1 and raise a Lua error when it
 * does not resolve to a SysNotice. Setters convert the value at slot 3 to the field's .NET type
 * before assigning it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

public class SysNoticeWrap
{
	private static Type classType = typeof(SysNotice);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReadSysNotice", new LuaCSFunction(ReadSysNotice)),
			new LuaMethod("New", _CreateSysNotice),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("sysNoticeTypeEnum", get_sysNoticeTypeEnum, set_sysNoticeTypeEnum),
			new LuaField("mNoticeContent", get_mNoticeContent, set_mNoticeContent),
		};

		LuaScriptMgr.RegisterLib(L, "SysNotice", typeof(SysNotice), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSysNotice(IntPtr L)
	{
		// Only a call with no arguments creates an object; any argument count above zero raises an
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SysNotice obj = new SysNotice();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SysNotice.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sysNoticeTypeEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNotice obj = (SysNotice)o;

		if (obj == null)
		{
			// A table at slot 1 is reported as an unknown member, while any other value, such as
			// nil, is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sysNoticeTypeEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index sysNoticeTypeEnum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.sysNoticeTypeEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNoticeContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNotice obj = (SysNotice)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNoticeContent");
			else
				LuaDLL.luaL_error(L, "attempt to index mNoticeContent on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mNoticeContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sysNoticeTypeEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNotice obj = (SysNotice)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sysNoticeTypeEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index sysNoticeTypeEnum on a nil value");
		}

		// The value at slot 3 is fetched through GetNetObject with the enum type and then cast, so
		// Lua must supply a SysNoticeTypeEnum value.
		obj.sysNoticeTypeEnum = (SysNoticeTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(SysNoticeTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNoticeContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SysNotice obj = (SysNotice)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNoticeContent");
			else
				LuaDLL.luaL_error(L, "attempt to index mNoticeContent on a nil value");
		}

		// Assigning replaces the whole list held in mNoticeContent; nothing here merges it with
		// the old contents.
		obj.mNoticeContent = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadSysNotice(IntPtr L)
	{
		// Requires the instance plus one argument, a BinaryReader taken from slot 2, which is
		// handed to ReadSysNotice; the call pushes no results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SysNotice obj = (SysNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "SysNotice");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.ReadSysNotice(arg0);
		return 0;
	}
}
