/*
 * Makes CountRecoveryDataManager usable from Lua. Register publishes a parameterless New,
 * GetClassType, two methods that pass a BinaryReader to the manager, and read/write access to its
 * dictionary. As with the other wrappers, each callback reads its inputs from fixed Lua stack
 * slots and returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class CountRecoveryDataManagerWrap
{
	public CountRecoveryDataManagerWrap()
	{
	}

	static System.Type classType = typeof(CountRecoveryDataManager);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CountRecoveryLogInit", CountRecoveryLogInit),
			new LuaMethod("CountRecoveryLogChange", CountRecoveryLogChange),
			new LuaMethod("New", _CreateCountRecoveryDataManager),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mCountRecoveryDic", get_mCountRecoveryDic, set_mCountRecoveryDic),
		};

		// Registers under the Lua name CountRecoveryDataManager, with object as the base type.
		LuaScriptMgr.RegisterLib(L, "CountRecoveryDataManager", typeof(CountRecoveryDataManager), regs, fields, typeof(object));
	}

    /// <summary>
    /// Only the zero-argument form is accepted: CountRecoveryDataManager.New() builds an instance,
    /// and calling it with any argument raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCountRecoveryDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CountRecoveryDataManager obj = new CountRecoveryDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CountRecoveryDataManager.New");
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
	static int get_mCountRecoveryDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CountRecoveryDataManager obj = (CountRecoveryDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mCountRecoveryDic");
            else
                LuaDLL.luaL_error(L, "attempt to index mCountRecoveryDic on a nil value");
        }

		// Pushes the whole dictionary with PushObject. Its entries map a CountRecoveryType key to
		// a CountRecoveryLog.
		LuaScriptMgr.PushObject(L, obj.mCountRecoveryDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCountRecoveryDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CountRecoveryDataManager obj = (CountRecoveryDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mCountRecoveryDic");
            else
                LuaDLL.luaL_error(L, "attempt to index mCountRecoveryDic on a nil value");
        }

		// Assigning from Lua swaps in the entire dictionary taken from slot 3. A non-null value of
		// any type other than Dictionary<CountRecoveryType, CountRecoveryLog> would make the cast
		// throw.
		obj.mCountRecoveryDic = (System.Collections.Generic.Dictionary<CountRecoveryType, CountRecoveryLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<CountRecoveryType, CountRecoveryLog>));
		return 0;
	}

	/// <summary>
	/// Forwards the BinaryReader in slot 2 to CountRecoveryLogInit. CheckArgsCount(L, 2) means the
	/// call must include the instance, as in mgr:CountRecoveryLogInit(reader).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CountRecoveryLogInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CountRecoveryDataManager obj = (CountRecoveryDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CountRecoveryDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.CountRecoveryLogInit(arg0);
		return 0;
	}

	/// <summary>
	/// Has the same argument shape as CountRecoveryLogInit, but forwards the reader to
	/// CountRecoveryLogChange instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CountRecoveryLogChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CountRecoveryDataManager obj = (CountRecoveryDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CountRecoveryDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.CountRecoveryLogChange(arg0);
		return 0;
	}
}
