/*
 * Exposes TalentDataManager to Lua. Register builds one table of callable methods and one of
 * fields, then passes both to LuaScriptMgr.RegisterLib under the name "TalentDataManager". Each
 * callback follows the Lua C-function convention: it reads its arguments from the stack of the
 * state L and returns how many values it pushed back. Field accessors fetch the instance from
 * stack slot 1. Method wrappers check the argument count, unwrap self and a BinaryReader (plus a
 * target object for the two pack readers) and forward to the managed method. Register must run on
 * a state before Lua code can reach any of these callbacks.
 */
using System;
using LuaInterface;

public class TalentDataManagerWrap
{
	public TalentDataManagerWrap()
    {
    }

	/// <summary>
	/// Cached so GetClassType can push the managed Type without evaluating typeof on each call.
	/// </summary>
	static Type classType = typeof(TalentDataManager);

	public static void Register(IntPtr L)
    {
		// Each entry pairs the name Lua sees with its callback; "New" maps to the constructor
		// wrapper rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("ReadTalentTreePack", ReadTalentTreePack),
			new LuaMethod("ReadTalentLvPack", ReadTalentLvPack),
			new LuaMethod("TALENT_SC_TALENT_INIT", TALENT_SC_TALENT_INIT),
			new LuaMethod("TALENT_SC_TALENT_CHANGE", TALENT_SC_TALENT_CHANGE),
			new LuaMethod("TALENT_SC_TALENT_DEL", TALENT_SC_TALENT_DEL),
			new LuaMethod("TALENT_TREE_SC_TALENT_POINT_CHANGE", TALENT_TREE_SC_TALENT_POINT_CHANGE),
			new LuaMethod("TALENT_TREE_SC_TALENT_CHANGE", TALENT_TREE_SC_TALENT_CHANGE),
			new LuaMethod("New", _CreateTalentDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null setter makes tTalentPoint and tTalentTreeId read-only from Lua; only
		// mTalentTreeMap can be assigned.
		LuaField[] fields = new LuaField[]
        {
			new LuaField("mTalentTreeMap", get_mTalentTreeMap, set_mTalentTreeMap),
			new LuaField("tTalentPoint", get_tTalentPoint, null),
			new LuaField("tTalentTreeId", get_tTalentTreeId, null),
		};

		// The final argument records System.Object as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "TalentDataManager", typeof(TalentDataManager), regs, fields, typeof(System.Object));
	}
	
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTalentDataManager(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. New accepts none, so
		// TalentDataManager.New() succeeds and TalentDataManager.New(1) raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TalentDataManager obj = new TalentDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// One result, the newly wrapped object, is left on the stack.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TalentDataManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
    	
	#region Get

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTalentTreeMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentDataManager instance = (TalentDataManager)o;

		// A null instance means slot 1 did not hold a wrapped TalentDataManager. The error text
		// separates a plain Lua table (unknown member) from nil or any other value.
		if (instance == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentTreeMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentTreeMap on a nil value");
			}
		}

		// PushObject hands Lua a wrapped reference to the dictionary, so changes made through it
		// act on the manager's own map.
		LuaScriptMgr.PushObject(L, instance.mTalentTreeMap);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tTalentPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentDataManager instance = (TalentDataManager)o;

		if (instance == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentPoint on a nil value");
			}
		}

		// This value goes through the Push overload that matches its declared type, unlike the
		// dictionary above.
		LuaScriptMgr.Push(L, instance.tTalentPoint);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tTalentTreeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentDataManager instance = (TalentDataManager)o;

		if (instance == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentTreeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentTreeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, instance.tTalentTreeId);
		return 1;
	}
	#endregion
	
	#region Set

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTalentTreeMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentDataManager instance = (TalentDataManager)o;

		if (instance == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentTreeMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentTreeMap on a nil value");
			}
		}

		// For a field assignment Lua passes the object, the key and the value, so the new value
		// sits at slot 3. It must convert to Dictionary<int, TalentTree>.
		instance.mTalentTreeMap = (System.Collections.Generic.Dictionary<int, TalentTree>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TalentTree>));
		// Returns 0 because an assignment gives no values back to Lua.
		return 0;
	}
	#endregion
	
	#region Register

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadTalentTreePack(IntPtr L)
	{
		// Three stack values are expected: self at slot 1, the BinaryReader at slot 2 and the
		// TalentTree at slot 3. Any other count is rejected before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetNetObjectSelf unwraps slot 1 as the receiver, so Lua calls these with colon syntax,
		// for example mgr:ReadTalentTreePack(reader, tree).
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		TalentTree arg1 = (TalentTree)LuaScriptMgr.GetNetObject(L, 3, typeof(TalentTree));
		obj.ReadTalentTreePack(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadTalentLvPack(IntPtr L)
	{
		// Same layout as ReadTalentTreePack, except slot 3 must hold a TalentLv.
		LuaScriptMgr.CheckArgsCount(L, 3);
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		TalentLv arg1 = (TalentLv)LuaScriptMgr.GetNetObject(L, 3, typeof(TalentLv));
		obj.ReadTalentLvPack(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TALENT_SC_TALENT_INIT(IntPtr L)
	{
		// The packet handlers take only self and a BinaryReader, so the expected count is 2; like
		// the pack readers they return nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TALENT_SC_TALENT_INIT(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TALENT_SC_TALENT_CHANGE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TALENT_SC_TALENT_CHANGE(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TALENT_SC_TALENT_DEL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TALENT_SC_TALENT_DEL(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TALENT_TREE_SC_TALENT_POINT_CHANGE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TALENT_TREE_SC_TALENT_POINT_CHANGE(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TALENT_TREE_SC_TALENT_CHANGE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TalentDataManager obj = (TalentDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.TALENT_TREE_SC_TALENT_CHANGE(arg0);
		return 0;
	}
	#endregion
}
