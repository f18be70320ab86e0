/*
 * Exposes the TreasureUserPro class to Lua scripts through LuaInterface. Register builds a table
 * of method callbacks and a table of field getter/setter pairs and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "TreasureUserPro". Every callback is a static
 * function that reads its inputs from the Lua stack at L and returns the number of values it
 * pushed back. The callbacks take the C# object from stack slot 1: getters push one field value,
 * setters read the new value from slot 3 and push nothing. New builds an instance from zero or one
 * string argument, and GetKey and SetData forward to the instance methods of the same names.
 */
using LuaInterface;

public class TreasureUserProWrap
{
	public TreasureUserProWrap() {
	}
	/// <summary>
	/// Cached Type that GetClassType hands to Lua, so that call does no typeof lookup of its own.
	/// </summary>
	private static System.Type classType = typeof(TreasureUserPro);
	/// <summary>
	/// Binds the class into the Lua state L. Lua code can reach the callbacks below only after this
	/// has run for that state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table: the first argument is the name Lua code calls, so Lua's "New" runs
		// _CreateTreasureUserPro. Renaming a string here changes the Lua-side API, but not the C#
		// one.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateTreasureUserPro)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Field table: each entry pairs a getter with a setter, so all 13 fields can be both read
		// and assigned from Lua. A field that is left out of this table cannot be reached from Lua
		// even though the C# object has it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaInterface.LuaCSFunction(get_tId), new LuaInterface.LuaCSFunction(set_tId)),
			new LuaField("tLevel", new LuaInterface.LuaCSFunction(get_tLevel), new LuaInterface.LuaCSFunction(set_tLevel)),
			new LuaField("tDayCount", new LuaInterface.LuaCSFunction(get_tDayCount), new LuaInterface.LuaCSFunction(set_tDayCount)),
			new LuaField("tBattleFactor", new LuaInterface.LuaCSFunction(get_tBattleFactor), new LuaInterface.LuaCSFunction(set_tBattleFactor)),
			new LuaField("tCoinRewardFactor", new LuaInterface.LuaCSFunction(get_tCoinRewardFactor), new LuaInterface.LuaCSFunction(set_tCoinRewardFactor)),
			new LuaField("tBronzeBoxRewardFactor", new LuaInterface.LuaCSFunction(get_tBronzeBoxRewardFactor), new LuaInterface.LuaCSFunction(set_tBronzeBoxRewardFactor)),
			new LuaField("tSilverBoxRewardFactor", new LuaInterface.LuaCSFunction(get_tSilverBoxRewardFactor), new LuaInterface.LuaCSFunction(set_tSilverBoxRewardFactor)),
			new LuaField("tGoldBoxRewardFactor", new LuaInterface.LuaCSFunction(get_tGoldBoxRewardFactor), new LuaInterface.LuaCSFunction(set_tGoldBoxRewardFactor)),
			new LuaField("tCoinRewardId", new LuaInterface.LuaCSFunction(get_tCoinRewardId), new LuaInterface.LuaCSFunction(set_tCoinRewardId)),
			new LuaField("tBronzeBoxRewardId", new LuaInterface.LuaCSFunction(get_tBronzeBoxRewardId), new LuaInterface.LuaCSFunction(set_tBronzeBoxRewardId)),
			new LuaField("tSilverBoxRewardId", new LuaInterface.LuaCSFunction(get_tSilverBoxRewardId), new LuaInterface.LuaCSFunction(set_tSilverBoxRewardId)),
			new LuaField("tGoldBoxRewardId", new LuaInterface.LuaCSFunction(get_tGoldBoxRewardId), new LuaInterface.LuaCSFunction(set_tGoldBoxRewardId)),
			new LuaField("tCostId", new LuaInterface.LuaCSFunction(get_tCostId), new LuaInterface.LuaCSFunction(set_tCostId)),
		};

		// The last argument, typeof(object), is passed as the base type, so no other wrapped class
		// is given as a parent here.
		LuaScriptMgr.RegisterLib(L, "TreasureUserPro", typeof(TreasureUserPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target for native callbacks, which ahead-of-time
	/// compiled builds need before native Lua code can call a managed static method. Every callback
	/// below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTreasureUserPro(System.IntPtr L) {
		// The number of values on the stack is the number of arguments Lua passed, and that count
		// alone chooses which constructor runs.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// For example, TreasureUserPro.New() gives a count of 0 and uses the parameterless
		// constructor, and New(s) gives 1.
		if (count == 0)
		{
			TreasureUserPro obj = new TreasureUserPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Argument 1 is read as a string and passed as it is to the one-argument constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			TreasureUserPro obj = new TreasureUserPro(arg0);
			// The new object is pushed as the single result, which is why the method returns 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other count, such as New(a, b), raises a Lua error. In standard Lua, luaL_error
			// does not return, so the return 0 below only satisfies the C# compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: TreasureUserPro.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the Type object itself rather than an instance, so Lua receives the class
		// description.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. A value that is not a TreasureUserPro makes the
		// cast on the next line throw rather than give null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		// A null object means slot 1 did not resolve to a C# instance. The error message then
		// depends on what Lua actually passed there.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table at slot 1 is reported as a missing member name, while nil or any
			// other type is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// This line is reached only when obj is non-null, because both branches above raise a Lua
		// error that does not return.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tLevel(System.IntPtr L)
	{
		// Same resolution as get_tId: slot 1 must resolve to a TreasureUserPro instance, or a Lua
		// error names tLevel.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLevel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tDayCount(System.IntPtr L)
	{
		// Reads tDayCount by the same slot-1 lookup and error rules as the other getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDayCount);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tBattleFactor(System.IntPtr L)
	{
		// Reads tBattleFactor; a failed lookup reports the field name tBattleFactor in the error
		// text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBattleFactor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tCoinRewardFactor(System.IntPtr L)
	{
		// The four factor getters from here on differ only in the field they push and the name in
		// their error text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoinRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoinRewardFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCoinRewardFactor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tBronzeBoxRewardFactor(System.IntPtr L)
	{
		// Reads tBronzeBoxRewardFactor with the shared slot-1 checks.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBronzeBoxRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBronzeBoxRewardFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBronzeBoxRewardFactor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSilverBoxRewardFactor(System.IntPtr L)
	{
		// Reads tSilverBoxRewardFactor with the shared slot-1 checks.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSilverBoxRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSilverBoxRewardFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSilverBoxRewardFactor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tGoldBoxRewardFactor(System.IntPtr L)
	{
		// Reads tGoldBoxRewardFactor with the shared slot-1 checks.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGoldBoxRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGoldBoxRewardFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGoldBoxRewardFactor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tCoinRewardId(System.IntPtr L)
	{
		// The reward-id getters from here on follow the same pattern, each pushing one field as
		// the single return value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoinRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoinRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCoinRewardId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tBronzeBoxRewardId(System.IntPtr L)
	{
		// Reads tBronzeBoxRewardId with the shared slot-1 checks.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBronzeBoxRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBronzeBoxRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBronzeBoxRewardId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSilverBoxRewardId(System.IntPtr L)
	{
		// Reads tSilverBoxRewardId with the shared slot-1 checks.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSilverBoxRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSilverBoxRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSilverBoxRewardId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tGoldBoxRewardId(System.IntPtr L)
	{
		// Reads tGoldBoxRewardId with the shared slot-1 checks.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGoldBoxRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGoldBoxRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGoldBoxRewardId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tCostId(System.IntPtr L)
	{
		// Reads tCostId, the last field in the registration table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCostId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		// Setters resolve the object at slot 1 exactly as the getters do, so a missing instance
		// fails before anything is written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// Lua assignment passes the object, the key and the value, so the value is in slot 3 and
		// slot 2 (the name) is ignored. The number is converted to int by truncating toward zero,
		// so 2.9 stores 2 and -2.9 stores -2. A number outside the int range gives an unspecified
		// result in an unchecked conversion.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua that an assignment produces no values.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tLevel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLevel on a nil value");
			}
		}

		// Same slot-3 read and truncating int conversion as set_tId, applied to tLevel.
		obj.tLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tDayCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayCount on a nil value");
			}
		}

		// Writes tDayCount from slot 3, truncated to int.
		obj.tDayCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tBattleFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleFactor on a nil value");
			}
		}

		// Writes tBattleFactor from slot 3. Fractional factors are lost here, so 1.5 becomes 1.
		obj.tBattleFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tCoinRewardFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoinRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoinRewardFactor on a nil value");
			}
		}

		// Writes tCoinRewardFactor from slot 3; as with every factor setter, a value such as 0.8
		// becomes 0.
		obj.tCoinRewardFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tBronzeBoxRewardFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBronzeBoxRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBronzeBoxRewardFactor on a nil value");
			}
		}

		// Writes tBronzeBoxRewardFactor from slot 3, truncated to int.
		obj.tBronzeBoxRewardFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSilverBoxRewardFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSilverBoxRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSilverBoxRewardFactor on a nil value");
			}
		}

		// Writes tSilverBoxRewardFactor from slot 3, truncated to int.
		obj.tSilverBoxRewardFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tGoldBoxRewardFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGoldBoxRewardFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGoldBoxRewardFactor on a nil value");
			}
		}

		// Writes tGoldBoxRewardFactor from slot 3, truncated to int.
		obj.tGoldBoxRewardFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tCoinRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoinRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoinRewardId on a nil value");
			}
		}

		// Writes tCoinRewardId from slot 3, truncated to int.
		obj.tCoinRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tBronzeBoxRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBronzeBoxRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBronzeBoxRewardId on a nil value");
			}
		}

		// Writes tBronzeBoxRewardId from slot 3, truncated to int.
		obj.tBronzeBoxRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSilverBoxRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSilverBoxRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSilverBoxRewardId on a nil value");
			}
		}

		// Writes tSilverBoxRewardId from slot 3, truncated to int.
		obj.tSilverBoxRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tGoldBoxRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGoldBoxRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGoldBoxRewardId on a nil value");
			}
		}

		// Writes tGoldBoxRewardId from slot 3, truncated to int.
		obj.tGoldBoxRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tCostId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureUserPro obj = (TreasureUserPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
			}
		}

		// Writes tCostId from slot 3, truncated to int.
		obj.tCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument is required, the object itself, so this is meant to be called with
		// method syntax, as obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field accessors, the object comes from GetNetObjectSelf, which is given the
		// class name, presumably for its own error reporting.
		TreasureUserPro obj = (TreasureUserPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasureUserPro");
		System.Object o = obj.GetKey();
		// The key is pushed as a general object, so Lua receives whatever runtime type GetKey
		// returns.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two arguments are required: the object in slot 1 and the data string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TreasureUserPro obj = (TreasureUserPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasureUserPro");
		// The string is read with GetLuaString, a different accessor from the GetString used by
		// New.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData has no return value, so nothing is pushed and the count is 0.
		return 0;
	}
}
