/*
 * Exposes AnnounceDataManager and AnnouncePro to Lua scripts through LuaInterface. Each wrapper's
 * Register builds a table of method callbacks and a table of field getter/setter pairs, then
 * passes both to LuaScriptMgr.RegisterLib under the class name. Every callback takes the Lua
 * state, reads its arguments from the Lua stack, converts them to CLR values and calls the wrapped
 * object. It returns how many values it pushed back. Field accessors find the target object at
 * stack slot 1 and, for setters, the new value at slot 3. A null target becomes a Lua error whose
 * message depends on whether slot 1 is a table.
 */
using System;
using System.IO;
using LuaInterface;

public class AnnounceDataManagerWrap
{
	/// <summary>
	/// Cached so GetClassType pushes the same Type object on each call.
	/// </summary>
	private static Type classType = typeof(AnnounceDataManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("AnnounceClean", new LuaCSFunction(AnnounceClean)),
			new LuaMethod("AnnounceChange", new LuaCSFunction(AnnounceChange)),
			new LuaMethod("WebAddrChange", new LuaCSFunction(WebAddrChange)),
			new LuaMethod("New", new LuaCSFunction(_CreateAnnounceDataManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		// Each LuaField pairs a getter callback with a setter callback, and reads and writes of
		// tWebAddr from Lua are routed to that pair.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tWebAddr", new LuaCSFunction(get_tWebAddr), new LuaCSFunction(set_tWebAddr))
		};
		// The string is the name scripts see, and typeof(object) is given as the base type.
		LuaScriptMgr.RegisterLib(L, "AnnounceDataManager", typeof(AnnounceDataManager), methods, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// Mono targets need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAnnounceDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// Only a call with no arguments is accepted, and any other argument count ends in a Lua
		// error.
		if (count == 0)
		{
			AnnounceDataManager obj = new AnnounceDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// Returns 1 because exactly one value, the new object, was pushed.
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: AnnounceDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by both tWebAddr accessors to turn a null target into a Lua error. A table in slot 1
	/// is reported as lacking the member, and anything else is reported as indexing nil.
	/// </summary>
	private static void ReportMissingTarget(IntPtr L, string member)
	{
		LuaTypes luaType = LuaDLL.lua_type(L, 1);
		if (luaType == LuaTypes.LUA_TTABLE)
		{
			LuaDLL.luaL_error(L, "unknown member name " + member);
		}
		else
		{
			LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tWebAddr(IntPtr L)
	{
		AnnounceDataManager target = (AnnounceDataManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			ReportMissingTarget(L, "tWebAddr");
		}
		LuaScriptMgr.Push(L, target.tWebAddr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tWebAddr(IntPtr L)
	{
		AnnounceDataManager target = (AnnounceDataManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			ReportMissingTarget(L, "tWebAddr");
		}
		// The new value is read from slot 3, after the target in slot 1. Returns 0 because a
		// setter pushes nothing back.
		target.tWebAddr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AnnounceClean(IntPtr L)
	{
		// Exactly one argument, the self object, is required, so scripts call it in method form.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnnounceDataManager self = (AnnounceDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnounceDataManager");
		self.AnnounceClean();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AnnounceChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnnounceDataManager self = (AnnounceDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnounceDataManager");
		// The reader taken from slot 2 is handed to AnnounceChange unchanged, and how much of it
		// is consumed is up to AnnounceDataManager.
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		self.AnnounceChange(reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WebAddrChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnnounceDataManager self = (AnnounceDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnounceDataManager");
		// Same argument layout as AnnounceChange: self in slot 1, BinaryReader in slot 2.
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		self.WebAddrChange(reader);
		return 0;
	}
}

public class AnnounceProWrap
{
	private static Type classType = typeof(AnnouncePro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaCSFunction(_CreateAnnouncePro)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(get_tId), new LuaCSFunction(set_tId)),
			new LuaField("tTitle", new LuaCSFunction(get_tTitle), new LuaCSFunction(set_tTitle)),
			new LuaField("tContent", new LuaCSFunction(get_tContent), new LuaCSFunction(set_tContent)),
			new LuaField("tInscribe", new LuaCSFunction(get_tInscribe), new LuaCSFunction(set_tInscribe)),
			new LuaField("tTagStr", new LuaCSFunction(get_tTagStr), new LuaCSFunction(set_tTagStr)),
			new LuaField("tSort", new LuaCSFunction(get_tSort), new LuaCSFunction(set_tSort))
		};
		LuaScriptMgr.RegisterLib(L, "AnnouncePro", typeof(AnnouncePro), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAnnouncePro(IntPtr L)
	{
		// Dispatches on argument count. Zero arguments use the default constructor, one argument
		// is read as a string key for the keyed constructor, and any other count raises a Lua
		// error.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			AnnouncePro obj = new AnnouncePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		if (count == 1)
		{
			string keystring = LuaScriptMgr.GetString(L, 1);
			AnnouncePro obj = new AnnouncePro(keystring);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: AnnouncePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The object lookup and the null-target error are folded into one helper that returns the
	/// target. Each accessor is then a single call followed by its push or assignment.
	/// </summary>
	private static AnnouncePro GetTarget(IntPtr L, string member)
	{
		AnnouncePro target = (AnnouncePro)LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}
		return target;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tId");
		LuaScriptMgr.Push(L, target.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tTitle(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tTitle");
		LuaScriptMgr.Push(L, target.tTitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tContent(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tContent");
		LuaScriptMgr.Push(L, target.tContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tInscribe(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tInscribe");
		LuaScriptMgr.Push(L, target.tInscribe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tTagStr(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tTagStr");
		LuaScriptMgr.Push(L, target.tTagStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tSort(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tSort");
		LuaScriptMgr.Push(L, target.tSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tId");
		// Lua numbers arrive as doubles and the cast truncates toward zero, so assigning 3.7
		// stores 3 and -2.5 stores -2.
		target.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tTitle(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tTitle");
		target.tTitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tContent(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tContent");
		target.tContent = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tInscribe(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tInscribe");
		target.tInscribe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tTagStr(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tTagStr");
		target.tTagStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tSort(IntPtr L)
	{
		AnnouncePro target = GetTarget(L, "tSort");
		// Same truncation as tId, so 9.9 becomes 9.
		target.tSort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnnouncePro self = (AnnouncePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnouncePro");
		// GetKey returns object, so the result is pushed through PushVarObject, which receives it
		// without a static type.
		object key = self.GetKey();
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnnouncePro self = (AnnouncePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnouncePro");
		// The key here is read with GetLuaString, while the one-argument constructor reads its key
		// with GetString.
		string keystring = LuaScriptMgr.GetLuaString(L, 2);
		self.SetData(keystring);
		return 0;
	}
}
