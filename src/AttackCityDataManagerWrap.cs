/*
 * Exposes AttackCityDataManager to Lua scripts. Register builds a library under that name; its
 * methods and properties are static callbacks that take the Lua state and return how many results
 * they pushed. The getters and setters find the target instance in stack slot 1 and raise a Lua
 * error naming the member when none is found. The four data methods each take the instance and a
 * System.IO.BinaryReader and pass it straight to the instance, so any reading of the stream
 * happens in AttackCityDataManager. Register must run on a state before a script there can use the
 * name AttackCityDataManager.
 */
using LuaInterface;

public class AttackCityDataManagerWrap
{
	public AttackCityDataManagerWrap() {}
	/// <summary>
	/// Held so GetClassType can give scripts the System.Type of the wrapped class.
	/// </summary>
	private static System.Type classType = typeof(AttackCityDataManager);

	/// <summary>
	/// Installs the class into the given Lua state by handing the method and property tables below
	/// to RegisterLib together.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table: each entry pairs the name a script uses with the callback that runs, and
		// "New" maps to the constructor wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("FindEnemyUser", new LuaInterface.LuaCSFunction(FindEnemyUser)),
			new LuaMethod("DataInit", new LuaInterface.LuaCSFunction(DataInit)),
			new LuaMethod("BeAttackLogChange", new LuaInterface.LuaCSFunction(BeAttackLogChange)),
			new LuaMethod("RemoveLog", new LuaInterface.LuaCSFunction(RemoveLog)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateAttackCityDataManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
		};

		// Property table: every name gets both a getter and a setter callback, so each listed
		// member is readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("enemyUserId", new LuaInterface.LuaCSFunction(get_enemyUserId), new LuaInterface.LuaCSFunction(set_enemyUserId)),
			new LuaField("enemyUserScore", new LuaInterface.LuaCSFunction(get_enemyUserScore), new LuaInterface.LuaCSFunction(set_enemyUserScore)),
			new LuaField("tAttackCityCount", new LuaInterface.LuaCSFunction(get_tAttackCityCount), new LuaInterface.LuaCSFunction(set_tAttackCityCount)),
			new LuaField("tAttackCityProtectCD", new LuaInterface.LuaCSFunction(get_tAttackCityProtectCD), new LuaInterface.LuaCSFunction(set_tAttackCityProtectCD)),
			new LuaField("tAttackCityCD", new LuaInterface.LuaCSFunction(get_tAttackCityCD), new LuaInterface.LuaCSFunction(set_tAttackCityCD)),
			new LuaField("tAttackCityTotalCount", new LuaInterface.LuaCSFunction(get_tAttackCityTotalCount), new LuaInterface.LuaCSFunction(set_tAttackCityTotalCount)),
			new LuaField("tAttackCityWinCount", new LuaInterface.LuaCSFunction(get_tAttackCityWinCount), new LuaInterface.LuaCSFunction(set_tAttackCityWinCount)),
			new LuaField("mAttackCityLogDic", new LuaInterface.LuaCSFunction(get_mAttackCityLogDic), new LuaInterface.LuaCSFunction(set_mAttackCityLogDic)),
		};

		// The library takes the class name, and object is given as its base type.
		LuaScriptMgr.RegisterLib(L, "AttackCityDataManager", typeof(AttackCityDataManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets ahead-of-time compiled runtimes call these static
	/// methods from native Lua code; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAttackCityDataManager(System.IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which at the start of a call equals
		// the argument count.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an instance: AttackCityDataManager.New() gives
		// count 0 and returns the new object as one result, while AttackCityDataManager:New()
		// passes the library table as self, gives count 1 and reaches the error branch.
		if (count == 0)
		{
			AttackCityDataManager obj = new AttackCityDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error in the calling script carrying this message.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: AttackCityDataManager.New");
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// One result: the Type held in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pattern shared by all seven getters: slot 1 holds the value the script indexed, and
	/// GetLuaObject maps it to a CLR object. The explicit cast to AttackCityDataManager throws if
	/// that object is of another class, and gives null when nothing was found.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enemyUserId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 was: a Lua table means the script indexed a table
			// that lacks this member, and any other type, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyUserId on a nil value");
			}
		}

		// Pushes the field's current value and reports one result to Lua.
		LuaScriptMgr.Push(L, obj.enemyUserId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enemyUserScore(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyUserScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyUserScore on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enemyUserScore);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tAttackCityCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackCityCount);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tAttackCityProtectCD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityProtectCD");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityProtectCD on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackCityProtectCD);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tAttackCityCD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityCD");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityCD on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackCityCD);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tAttackCityTotalCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityTotalCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityTotalCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackCityTotalCount);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tAttackCityWinCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityWinCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttackCityWinCount);
		return 1;
	}

	/// <summary>
	/// Getter for the log dictionary, whose keys are Int64.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mAttackCityLogDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttackCityLogDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttackCityLogDic on a nil value");
			}
		}

		// Uses PushObject, the same call the constructor wrapper uses for a new instance, to hand
		// the Dictionary<long, AttackCityLog> to Lua as a CLR object.
		LuaScriptMgr.PushObject(L, obj.mAttackCityLogDic);
		return 1;
	}

	/// <summary>
	/// Pattern shared by all seven setters: slot 1 is the target instance, checked and reported as
	/// in the getters, and the new value is read from slot 3; returning 0 means nothing is pushed
	/// back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enemyUserId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyUserId on a nil value");
			}
		}

		// The number from slot 3 is cast to Int32, which truncates toward zero: assigning 3.9 from
		// Lua stores 3, and -2.5 stores -2.
		obj.enemyUserId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enemyUserScore(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyUserScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyUserScore on a nil value");
			}
		}

		obj.enemyUserScore = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tAttackCityCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityCount on a nil value");
			}
		}

		// Same truncation as the other integer setters; a whole number such as 5 is stored
		// unchanged.
		obj.tAttackCityCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tAttackCityProtectCD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityProtectCD");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityProtectCD on a nil value");
			}
		}

		obj.tAttackCityProtectCD = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tAttackCityCD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityCD");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityCD on a nil value");
			}
		}

		obj.tAttackCityCD = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tAttackCityTotalCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityTotalCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityTotalCount on a nil value");
			}
		}

		obj.tAttackCityTotalCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tAttackCityWinCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttackCityWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttackCityWinCount on a nil value");
			}
		}

		obj.tAttackCityWinCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mAttackCityLogDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityDataManager obj = (AttackCityDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttackCityLogDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttackCityLogDic on a nil value");
			}
		}

		// GetNetObject reads slot 3 as the dictionary type named here, and the cast result
		// replaces the instance's current dictionary.
		obj.mAttackCityLogDic = (System.Collections.Generic.Dictionary<System.Int64,AttackCityLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int64,AttackCityLog>));
		return 0;
	}

	/// <summary>
	/// Pattern shared by FindEnemyUser, DataInit, BeAttackLogChange and RemoveLog: each expects the
	/// instance and one BinaryReader, calls the instance method of the same name, and returns no
	/// results to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindEnemyUser(System.IntPtr L)
	{
		// Two arguments are required because the instance counts as one: scripts call
		// manager:FindEnemyUser(reader) with a colon, while manager.FindEnemyUser(reader) passes
		// one argument and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is the receiver, fetched with GetNetObjectSelf under the class name
		// AttackCityDataManager.
		AttackCityDataManager obj = (AttackCityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityDataManager");
		// Slot 2 is fetched as a BinaryReader; the wrapper reads nothing from the stream itself
		// and passes it on.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FindEnemyUser(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DataInit(System.IntPtr L)
	{
		// Same two-argument rule, so the script form is manager:DataInit(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		AttackCityDataManager obj = (AttackCityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DataInit(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BeAttackLogChange(System.IntPtr L)
	{
		// Same two-argument rule: manager:BeAttackLogChange(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		AttackCityDataManager obj = (AttackCityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BeAttackLogChange(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveLog(System.IntPtr L)
	{
		// Same two-argument rule: manager:RemoveLog(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		AttackCityDataManager obj = (AttackCityDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AttackCityDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.RemoveLog(arg0);
		// No value is pushed, so a script calling RemoveLog receives nothing back.
		return 0;
	}
}
