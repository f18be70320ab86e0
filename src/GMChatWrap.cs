/*
 * Exposes the GMChat record to Lua as a class with a parameterless New and five read-write fields.
 * Every getter and setter follows one pattern: take the object from stack slot 1, raise a Lua
 * error if it is missing, then either push the field or convert the value in slot 3 and store it.
 * The three int fields are filled from Lua numbers, tChatInfo from a string and tChatIsReward from
 * a boolean. The setter that runs therefore decides how a Lua value is converted.
 */
using UnityEngine;
using System;
using LuaInterface;

public class GMChatWrap
{
	private static Type classType = typeof(GMChat);

	public static void Register(IntPtr L)
	{
		// Only construction and type lookup are methods; all data is reached through the fields
		// below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGMChat),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tGMId", get_tGMId, set_tGMId),
			new LuaField("tChatUT", get_tChatUT, set_tChatUT),
			new LuaField("tChatInfo", get_tChatInfo, set_tChatInfo),
			new LuaField("tChatIsReward", get_tChatIsReward, set_tChatIsReward),
		};

		LuaScriptMgr.RegisterLib(L, "GMChat", typeof(GMChat), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGMChat(IntPtr L)
	{
		// New accepts no arguments, so GMChat.New(1) raises a Lua error rather than setting any
		// field.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GMChat obj = new GMChat();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GMChat.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Getters read only slot 1; which field is returned depends on which accessor Lua invokes.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		// The error text depends on what slot 1 holds: a table gives "unknown member name tId",
		// and any other value gives "attempt to index tId on a nil value".
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, o.tId);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGMId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGMId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGMId on a nil value");
		}

		LuaScriptMgr.Push(L, o.tGMId);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChatUT(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChatUT");
			else
				LuaDLL.luaL_error(L, "attempt to index tChatUT on a nil value");
		}

		LuaScriptMgr.Push(L, o.tChatUT);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChatInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChatInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index tChatInfo on a nil value");
		}

		LuaScriptMgr.Push(L, o.tChatInfo);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChatIsReward(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChatIsReward");
			else
				LuaDLL.luaL_error(L, "attempt to index tChatIsReward on a nil value");
		}

		LuaScriptMgr.Push(L, o.tChatIsReward);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Setters read slot 3 because a field assignment supplies the object, the field name and
		// then the value. The int cast truncates, so 7.8 becomes 7.
		o.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGMId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGMId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGMId on a nil value");
		}

		// This uses the same conversion as tId: the Lua number is truncated to int before it is
		// stored.
		o.tGMId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChatUT(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChatUT");
			else
				LuaDLL.luaL_error(L, "attempt to index tChatUT on a nil value");
		}

		// tChatUT is stored as an int, so a fractional number such as 100.5 is stored as 100.
		o.tChatUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChatInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChatInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index tChatInfo on a nil value");
		}

		// Unlike the int fields, this applies no numeric conversion; the value in slot 3 is read
		// through GetString.
		o.tChatInfo = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChatIsReward(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        GMChat o = (GMChat)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tChatIsReward");
			else
				LuaDLL.luaL_error(L, "attempt to index tChatIsReward on a nil value");
		}

		// The value in slot 3 is read through GetBoolean and replaces tChatIsReward.
		o.tChatIsReward = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
