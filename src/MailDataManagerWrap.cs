/// <summary>
/// Exposes MailDataManager to Lua. Register builds a table of method callbacks and one field
/// accessor pair, then hands them to LuaScriptMgr.RegisterLib under the Lua name MailDataManager,
/// with System.Object as the base type. Each callback follows the Lua C-function contract: it reads
/// arguments off the stack of state L, calls the matching instance member, pushes any results and
/// returns how many it pushed. The six mail callbacks each expect the manager at stack slot 1 and a
/// BinaryReader at slot 2, so Lua code passes the reader it holds straight through to the C# side.
/// </summary>
public class MailDataManagerWrap
{
	public MailDataManagerWrap()
	{
	}

	/// <summary>
	/// Pushed by GetClassType; kept in a static field so every call returns the same Type object.
	/// </summary>
	private static System.Type classType = typeof(MailDataManager);

	public static void Register(System.IntPtr L)
	{
		// Lua names map one to one onto wrapper callbacks: New is the constructor and GetClassType
		// returns classType. Renaming an entry changes the name Lua scripts must use.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("MailInit", new LuaInterface.LuaCSFunction(MailInit)),
			new LuaMethod("MailChange", new LuaInterface.LuaCSFunction(MailChange)),
			new LuaMethod("ReadOneMailData", new LuaInterface.LuaCSFunction(ReadOneMailData)),
			new LuaMethod("ReceiveReward", new LuaInterface.LuaCSFunction(ReceiveReward)),
			new LuaMethod("ReceiveRewardMany", new LuaInterface.LuaCSFunction(ReceiveRewardMany)),
			new LuaMethod("MailDelete", new LuaInterface.LuaCSFunction(MailDelete)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateMailDataManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// mMailList appears to Lua as a field. Reads are routed to get_mMailList and writes to
		// set_mMailList.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mMailList", new LuaInterface.LuaCSFunction(get_mMailList), new LuaInterface.LuaCSFunction(set_mMailList)),
		};

		LuaScriptMgr.RegisterLib(L, "MailDataManager", typeof(MailDataManager), regs, fields, typeof(System.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateMailDataManager(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments passed. New accepts none, so
		// MailDataManager.New() succeeds and MailDataManager.New(x) takes the error path below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MailDataManager obj = new MailDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// One result, the new wrapped object, is left on the Lua stack.
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: MailDataManager.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mMailList(System.IntPtr L)
	{
		// Slot 1 holds the receiver, and GetLuaObject maps it back to the C# object it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailDataManager obj = (MailDataManager)o;

		if (obj == null)
		{
			// The receiver's Lua type chooses the message. A table that is not a wrapped manager
			// reports an unknown member, and anything else reports indexing nil.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mMailList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mMailList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mMailList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mMailList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailDataManager obj = (MailDataManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mMailList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mMailList on a nil value");
			}
		}

		// Slot 3 holds the assigned value, following the object, key, value order of a Lua field
		// assignment; slot 2 is the field name. The value is requested as a List<MailData>.
		obj.mMailList = (System.Collections.Generic.List<MailData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MailData>));
		// An assignment returns no values to Lua.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MailInit(System.IntPtr L)
	{
		// Exactly two stack values are required: the manager as self, which Lua's colon-call
		// syntax supplies, and the reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf is given the class name so that a wrong self at slot 1 is reported
		// against MailDataManager.
		MailDataManager obj = (MailDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MailInit(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MailChange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailDataManager obj = (MailDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MailChange(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadOneMailData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailDataManager obj = (MailDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		MailData o = obj.ReadOneMailData(arg0);
		// This is the only mail operation with a result; the parsed MailData goes back to Lua as a
		// wrapped object, hence the return of 1.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReceiveReward(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailDataManager obj = (MailDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReceiveReward(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReceiveRewardMany(System.IntPtr L)
	{
		// ReceiveReward, ReceiveRewardMany and MailDelete share the same shape: two arguments, a
		// void call on the manager, and no results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailDataManager obj = (MailDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReceiveRewardMany(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MailDelete(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MailDataManager obj = (MailDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MailDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MailDelete(arg0);
		return 0;
	}
}
