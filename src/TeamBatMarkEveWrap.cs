/*
 * Binds the TeamBatMarkEve component to Lua in the same way as the other wrappers. Register
 * installs two instance methods, a constructor stub that always raises an error, GetClassType and
 * __eq, plus accessors for two fields. Field accessors read the receiver from slot 1 and raise a
 * Lua error when it is missing. Setters take the new value from slot 3.
 */
using System;
using LuaInterface;

public class TeamBatMarkEveWrap
{
	
	/// <summary>
	/// Computed once and reused by GetClassType, so every call pushes the same Type instance.
	/// </summary>
	static Type classType = typeof(TeamBatMarkEve);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("HideWenhao", HideWenhao),
			new LuaMethod("New", _CreateTeamBatMarkEve),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("decLab", get_decLab, set_decLab),
			new LuaField("closeSpr", get_closeSpr, set_closeSpr),
		};

		// Only the names in regs and fields become visible on the Lua "TeamBatMarkEve" table.
		LuaScriptMgr.RegisterLib(L, "TeamBatMarkEve", typeof(TeamBatMarkEve), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBatMarkEve(IntPtr L)
	{
		// Scripts cannot construct this component; they must receive an existing instance from C#.
		LuaDLL.luaL_error(L, "TeamBatMarkEve class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_decLab(IntPtr L)
    {
		// The cast throws InvalidCastException for a receiver of another C# type; a null receiver
		// falls into the Lua error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatMarkEve obj = (TeamBatMarkEve)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name decLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
            }
        }
		
		LuaScriptMgr.Push<UILabel>(L, obj.decLab);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_closeSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatMarkEve obj = (TeamBatMarkEve)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name closeSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
            }
        }
		
		// closeSpr is stored and pushed as a GameObject, not a sprite component.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeSpr);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_decLab(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatMarkEve obj = (TeamBatMarkEve)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name decLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
            }
        }

		// Slot 3 holds the assigned value; slot 2 is not read.
		obj.decLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_closeSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatMarkEve obj = (TeamBatMarkEve)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name closeSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
            }
        }

		obj.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBatMarkEve obj = (TeamBatMarkEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatMarkEve");
		// The fetched object is unboxed as int and then converted to RandomEvent; the unboxing
		// cast throws InvalidCastException if the value cannot be unboxed as int.
		RandomEvent arg0 = (RandomEvent)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(RandomEvent));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideWenhao(IntPtr L)
	{
		// Only the receiver is expected, so a call with any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatMarkEve obj = (TeamBatMarkEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatMarkEve");
		obj.HideWenhao();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Same comparison as the other wrappers: UnityEngine.Object's == on the two `as`-converted
		// operands, with non-Unity values treated as null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
