/*
 * Exposes GMChatDataManager to Lua. It registers three instance methods that each take a
 * BinaryReader, a New constructor, and accessors for the mUserGMChatDic dictionary. The method
 * callbacks pass the reader supplied from Lua straight to the manager. ReadOneGMChat also pushes
 * the GMChat it returns, and that object's fields are reachable from Lua through the GMChat
 * registration.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
using System.IO;

public class GMChatDataManagerWrap
{
	private static Type classType = typeof(GMChatDataManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GMChatInit", GMChatInit),
			new LuaMethod("GMChatChange", GMChatChange),
			new LuaMethod("ReadOneGMChat", ReadOneGMChat),
			new LuaMethod("New", _CreateGMChatDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mUserGMChatDic", get_mUserGMChatDic, set_mUserGMChatDic),
		};

		LuaScriptMgr.RegisterLib(L, "GMChatDataManager", typeof(GMChatDataManager), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGMChatDataManager(IntPtr L)
	{
		// Only a call with no arguments creates a manager; any argument makes New raise a Lua
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GMChatDataManager obj = new GMChatDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GMChatDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserGMChatDic(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChatDataManager o = (GMChatDataManager)obj;

		// When slot 1 holds no GMChatDataManager, a table there is reported as an unknown member
		// and any other value as indexing nil.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserGMChatDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserGMChatDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, o.mUserGMChatDic);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserGMChatDic(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChatDataManager o = (GMChatDataManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mUserGMChatDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mUserGMChatDic on a nil value");
		}

		// The new value sits in slot 3, after the object and the field name, and must convert to
		// Dictionary<int, GMChat>.
		o.mUserGMChatDic = (Dictionary<int, GMChat>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, GMChat>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GMChatInit(IntPtr L)
	{
		// Two values are required: the manager as self, then the reader. The wrapper neither reads
		// from the reader nor moves its position itself.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GMChatDataManager obj = (GMChatDataManager)LuaScriptMgr.GetNetObjectSelf(L,1, "GMChatDataManager");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.GMChatInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GMChatChange(IntPtr L)
	{
		// GMChatChange takes the same argument shape as GMChatInit and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GMChatDataManager obj = (GMChatDataManager)LuaScriptMgr.GetNetObjectSelf(L,1, "GMChatDataManager");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.GMChatChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneGMChat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GMChatDataManager obj = (GMChatDataManager)LuaScriptMgr.GetNetObjectSelf(L,1, "GMChatDataManager");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// The returned GMChat is pushed back to Lua as the single result.
		GMChat o = obj.ReadOneGMChat(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
