/*
 * Exposes the LeagueSciencePro record to Lua scripts through LuaInterface. Register builds a
 * method table (GetKey, SetData, New, GetClassType) and a field table with a getter and setter for
 * each public field, then registers both under the Lua name "LeagueSciencePro". Lua code can reach
 * the type by that name only after Register has run for that state. Field accessors find their
 * target object through GetSelf at stack slot 1, while GetKey and SetData check their argument
 * count and fetch the object with GetNetObjectSelf.
 */
using System;
using LuaInterface;

public class LeagueScienceProWrap
{
	/// <summary>
	/// Cached Type object; GetClassType pushes this same instance on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	private static Type classType = typeof(LeagueSciencePro);

	public static void Register(IntPtr L)
	{
		// Lua-visible method names mapped to their callbacks; note that Lua's "New" is routed to
		// _CreateLeagueSciencePro rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaCSFunction(_CreateLeagueSciencePro)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Thirteen entries, one per public field of LeagueSciencePro, each pairing a read callback
		// with a write callback; a field missing here cannot be read or written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tScienId", new LuaCSFunction(get_tScienId), new LuaCSFunction(set_tScienId)),
			new LuaField("tScienProfession", new LuaCSFunction(get_tScienProfession), new LuaCSFunction(set_tScienProfession)),
			new LuaField("tScienLv", new LuaCSFunction(get_tScienLv), new LuaCSFunction(set_tScienLv)),
			new LuaField("tAttType", new LuaCSFunction(get_tAttType), new LuaCSFunction(set_tAttType)),
			new LuaField("tAttValue", new LuaCSFunction(get_tAttValue), new LuaCSFunction(set_tAttValue)),
			new LuaField("tOpenNeedLeagueLv", new LuaCSFunction(get_tOpenNeedLeagueLv), new LuaCSFunction(set_tOpenNeedLeagueLv)),
			new LuaField("tLearnNeedLeagueLv", new LuaCSFunction(get_tLearnNeedLeagueLv), new LuaCSFunction(set_tLearnNeedLeagueLv)),
			new LuaField("tLearnNeedUserLv", new LuaCSFunction(get_tLearnNeedUserLv), new LuaCSFunction(set_tLearnNeedUserLv)),
			new LuaField("tLearnConsumeID", new LuaCSFunction(get_tLearnConsumeID), new LuaCSFunction(set_tLearnConsumeID)),
			new LuaField("tScienName", new LuaCSFunction(get_tScienName), new LuaCSFunction(set_tScienName)),
			new LuaField("tScienDesc", new LuaCSFunction(get_tScienDesc), new LuaCSFunction(set_tScienDesc)),
			new LuaField("tScienIcon", new LuaCSFunction(get_tScienIcon), new LuaCSFunction(set_tScienIcon)),
			new LuaField("tOrderById", new LuaCSFunction(get_tOrderById), new LuaCSFunction(set_tOrderById)),
		};

		// Attaches both tables to the Lua name "LeagueSciencePro", with object given as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "LeagueSciencePro", typeof(LeagueSciencePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLeagueSciencePro(IntPtr L)
	{
		// The number of values on the Lua stack is the argument count, and it alone selects which
		// constructor runs.
		int count = LuaDLL.lua_gettop(L);

		// New() with no arguments yields an object whose int fields are 0 and whose string fields
		// are null.
		if (count == 0)
		{
			LeagueSciencePro obj = new LeagueSciencePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// New(row) parses a tab-separated row; a row with fewer than thirteen columns, or a
		// non-numeric value in an int column, throws inside the constructor.
		if (count == 1)
		{
			string data = LuaScriptMgr.GetString(L, 1);
			LeagueSciencePro obj = new LeagueSciencePro(data);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other argument count, for example New(a, b), is reported as a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: LeagueSciencePro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared lookup for every field getter and setter: slot 1 must hold the LeagueSciencePro being
	/// indexed. When it does not, the error text depends on what slot 1 holds, so a plain table
	/// reports an unknown member while any other value reports indexing on nil; the member name is
	/// passed in only for these messages.
	/// </summary>
	private static LeagueSciencePro GetSelf(IntPtr L, string member)
	{
		LeagueSciencePro obj = (LeagueSciencePro)LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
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

		return obj;
	}

	/// <summary>
	/// Each getter follows this pattern: resolve the object, push one field value and return 1 as
	/// the count of Lua results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScienId(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienId");
		LuaScriptMgr.Push(L, obj.tScienId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScienProfession(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienProfession");
		LuaScriptMgr.Push(L, obj.tScienProfession);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScienLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienLv");
		LuaScriptMgr.Push(L, obj.tScienLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAttType(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tAttType");
		LuaScriptMgr.Push(L, obj.tAttType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAttValue(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tAttValue");
		LuaScriptMgr.Push(L, obj.tAttValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tOpenNeedLeagueLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tOpenNeedLeagueLv");
		LuaScriptMgr.Push(L, obj.tOpenNeedLeagueLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLearnNeedLeagueLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tLearnNeedLeagueLv");
		LuaScriptMgr.Push(L, obj.tLearnNeedLeagueLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLearnNeedUserLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tLearnNeedUserLv");
		LuaScriptMgr.Push(L, obj.tLearnNeedUserLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLearnConsumeID(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tLearnConsumeID");
		LuaScriptMgr.Push(L, obj.tLearnConsumeID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScienName(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienName");
		LuaScriptMgr.Push(L, obj.tScienName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScienDesc(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienDesc");
		LuaScriptMgr.Push(L, obj.tScienDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tScienIcon(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienIcon");
		LuaScriptMgr.Push(L, obj.tScienIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tOrderById(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tOrderById");
		LuaScriptMgr.Push(L, obj.tOrderById);
		return 1;
	}

	/// <summary>
	/// Each setter reads the new value from stack slot 3 and returns 0 results. Numeric values are
	/// cast to int, which truncates toward zero, so 3.7 is stored as 3 and -2.5 as -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScienId(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienId");
		obj.tScienId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScienProfession(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienProfession");
		obj.tScienProfession = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScienLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienLv");
		obj.tScienLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAttType(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tAttType");
		obj.tAttType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAttValue(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tAttValue");
		obj.tAttValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tOpenNeedLeagueLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tOpenNeedLeagueLv");
		obj.tOpenNeedLeagueLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLearnNeedLeagueLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tLearnNeedLeagueLv");
		obj.tLearnNeedLeagueLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLearnNeedUserLv(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tLearnNeedUserLv");
		obj.tLearnNeedUserLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLearnConsumeID(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tLearnConsumeID");
		obj.tLearnConsumeID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// String fields take the value through GetString instead of the numeric cast, so no truncation
	/// applies here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScienName(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienName");
		obj.tScienName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScienDesc(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienDesc");
		obj.tScienDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tScienIcon(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tScienIcon");
		obj.tScienIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tOrderById(IntPtr L)
	{
		LeagueSciencePro obj = GetSelf(L, "tOrderById");
		obj.tOrderById = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Accepts exactly one argument, the object itself; the key is tScienId, boxed as object before
	/// PushVarObject sends it back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LeagueSciencePro obj = (LeagueSciencePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueSciencePro");
		object key = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	/// <summary>
	/// Accepts exactly two arguments, the object and a row string, and overwrites the fields from
	/// that row. Because SetData assigns the fields in column order, a parse failure partway
	/// through leaves the earlier fields already replaced; for example, a bad value in column 5
	/// keeps the new values of columns 1 to 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueSciencePro obj = (LeagueSciencePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueSciencePro");
		string data = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(data);
		return 0;
	}
}
