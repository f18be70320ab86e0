/*
 * Exposes the TeamBattleEventPro class to Lua scripts through LuaInterface callbacks. Register
 * must run first: it binds the method table and the field accessor table under the Lua name
 * "TeamBattleEventPro". Field getters and setters find their instance through GetSelf, which reads
 * stack slot 1. The method wrappers fetch the instance with GetNetObjectSelf, check the argument
 * count and forward to the C# object.
 */
using System;
using LuaInterface;

public class TeamBattleEventProWrap
{
	/// <summary>
	/// Returned by GetClassType, so Lua receives the Type object for TeamBattleEventPro.
	/// </summary>
	private static Type classType = typeof(TeamBattleEventPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateTeamBattleEventPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each getter pushes one value and returns 1. Each setter reads the new value from slot 3
		// and returns 0.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tMapId", get_tMapId, set_tMapId),
			new LuaField("tSeatId", get_tSeatId, set_tSeatId),
			new LuaField("tImg", get_tImg, set_tImg),
			new LuaField("tMap", get_tMap, set_tMap),
		};

		// Binds both tables with object as the base type.
		LuaScriptMgr.RegisterLib(L, "TeamBattleEventPro", typeof(TeamBattleEventPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBattleEventPro(IntPtr L)
	{
		// The argument count picks the constructor. With zero arguments the parameterless
		// constructor runs. With one, as in New("abc"), slot 1 is read as a string and passed to
		// the string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TeamBattleEventPro obj = new TeamBattleEventPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string name = LuaScriptMgr.GetString(L, 1);
			TeamBattleEventPro obj = new TeamBattleEventPro(name);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other count, such as two arguments, raises a Lua error naming New.
		LuaDLL.luaL_error(L, "invalid arguments to method: TeamBattleEventPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static TeamBattleEventPro GetSelf(IntPtr L, string member)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleEventPro obj = (TeamBattleEventPro)o;

		// A null self becomes a Lua error. A table in slot 1 reports an unknown member name.
		// Anything else reports indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tId");
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMapId(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tMapId");
		LuaScriptMgr.Push(L, obj.tMapId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSeatId(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tSeatId");
		LuaScriptMgr.Push(L, obj.tSeatId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tImg(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tImg");
		LuaScriptMgr.Push(L, obj.tImg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMap(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tMap");
		LuaScriptMgr.Push(L, obj.tMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tId");
		// The Lua number is cast to int, which truncates toward zero, so 3.9 stores 3 and -2.5
		// stores -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMapId(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tMapId");
		obj.tMapId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSeatId(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tSeatId");
		obj.tSeatId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tImg(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tImg");
		obj.tImg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMap(IntPtr L)
	{
		TeamBattleEventPro obj = GetSelf(L, "tMap");
		obj.tMap = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The instance must be the only argument. The key is pushed as a boxed object.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBattleEventPro obj = (TeamBattleEventPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBattleEventPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects the instance plus one string argument, which is forwarded to the object's
		// SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBattleEventPro obj = (TeamBattleEventPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBattleEventPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
