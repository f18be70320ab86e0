/*
 * Exposes ScoreArenaPro to Lua. Register hands LuaScriptMgr.RegisterLib two tables under the Lua
 * name "ScoreArenaPro": one of named method callbacks and one of field getter/setter pairs. Each
 * callback receives the raw Lua state and reads its arguments from numbered stack slots. It then
 * works on a ScoreArenaPro instance and returns how many values it pushed back. The field
 * accessors share one guard that raises a Lua error when slot 1 holds no object. GetKey and
 * SetData instead check the argument count and fetch the object through GetNetObjectSelf.
 */
using System;
using LuaInterface;

public class ScoreArenaProWrap
{
	public ScoreArenaProWrap() { }

	/// <summary>
	/// Cached Type that GetClassType pushes; being static, every callback in this wrapper shares
	/// the one value.
	/// </summary>
	private static System.Type classType = typeof(ScoreArenaPro);
	/// <summary>
	/// The callbacks below are private and are referenced only here, so these two tables are the
	/// only route by which Lua reaches them. A member of ScoreArenaPro with no entry here cannot be
	/// reached from Lua through this wrapper.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" maps to the constructor wrapper, which picks a ScoreArenaPro constructor by
		// argument count.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateScoreArenaPro),
			new LuaMethod("GetClassType", GetClassType),
        };

		// Each entry pairs the name Lua code indexes with its getter and setter; eight fields are
		// exposed, five read as ints and three as strings by their setters.
		LuaField[] fields = new LuaField[]{
			new LuaField("tScoreLv", get_tScoreLv, set_tScoreLv),
			new LuaField("tLvUpStarNum", get_tLvUpStarNum, set_tLvUpStarNum),
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
			new LuaField("tWinRewardId", get_tWinRewardId, set_tWinRewardId),
			new LuaField("tLostRewardId", get_tLostRewardId, set_tLostRewardId),
			new LuaField("tFrameName", get_tFrameName, set_tFrameName),
			new LuaField("tHeroIconName", get_tHeroIconName, set_tHeroIconName),
			new LuaField("tScroName", get_tScroName, set_tScroName),
		};

		// The last argument, typeof(object), is given as the base type of the registered type.
		LuaScriptMgr.RegisterLib(L, "ScoreArenaPro", typeof(ScoreArenaPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Marks the method as callable from native code, which ahead-of-time compiled runtimes such as
	/// Mono AOT and IL2CPP need for delegates passed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateScoreArenaPro(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments passed, and that count alone chooses the
		// overload: New() uses the parameterless constructor, New("abc") has count 1 and uses the
		// string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ScoreArenaPro obj = new ScoreArenaPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string without checking its Lua type first.
			System.String str = LuaScriptMgr.GetString(L, 1);
			ScoreArenaPro obj = new ScoreArenaPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, for example New(1, 2) with count 2, reaches this Lua error; the return
		// value 0 means no result was pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: ScoreArenaPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// One result: the cached System.Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tScoreLv(System.IntPtr L)
	{
		// A null result passes the cast and is handled below, while a non-null object of another
		// class makes the C# cast throw InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		// The error text depends on slot 1's Lua type. A table gives "unknown member name", and
		// every other type, whether nil or a number, gives the "on a nil value" message.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScoreLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScoreLv on a nil value");
			}
		}
		// Returning 1 tells Lua that exactly one value, the field, was pushed.
		LuaScriptMgr.Push(L, obj.tScoreLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLvUpStarNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvUpStarNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvUpStarNum on a nil value");
			}
		}
		// Same guard and push as get_tScoreLv; the field itself is the only difference.
		LuaScriptMgr.Push(L, obj.tLvUpStarNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tWinRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWinRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWinRewardId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tWinRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLostRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLostRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLostRewardId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tLostRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFrameName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFrameName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFrameName on a nil value");
			}
		}
		// tFrameName holds a string (its setter assigns GetString), so Push receives a string here
		// rather than an int.
		LuaScriptMgr.Push(L, obj.tFrameName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroIconName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroIconName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroIconName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tHeroIconName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tScroName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScroName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tScroName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tScoreLv(IntPtr L)
	{
		// Setters repeat the getters' slot-1 guard, then read the new value from slot 3; slot 2 is
		// never read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScoreLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScoreLv on a nil value");
			}
		}
		// Converting the Lua number to int truncates toward zero, so assigning 3.7 from Lua stores
		// 3 and -2.5 stores -2. Returning 0 means a setter pushes nothing back.
		obj.tScoreLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLvUpStarNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvUpStarNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvUpStarNum on a nil value");
			}
		}
		obj.tLvUpStarNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}
		obj.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tWinRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWinRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWinRewardId on a nil value");
			}
		}
		obj.tWinRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLostRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLostRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLostRewardId on a nil value");
			}
		}
		obj.tLostRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFrameName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFrameName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFrameName on a nil value");
			}
		}
		// String fields take slot 3 through GetString with no numeric conversion.
		obj.tFrameName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroIconName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroIconName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroIconName on a nil value");
			}
		}
		obj.tHeroIconName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tScroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tScroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tScroName on a nil value");
			}
		}
		// Last of the three string setters; it follows the same pattern as set_tFrameName.
		obj.tScroName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is expected, the object itself, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		ScoreArenaPro obj = (ScoreArenaPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScoreArenaPro");
		// GetKey is typed as System.Object, so PushVarObject is used to push whatever runtime type
		// comes back.
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are expected: the object in slot 1 and the string in slot 2, as in
		// obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		ScoreArenaPro obj = (ScoreArenaPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScoreArenaPro");
		// GetLuaString reads slot 2; that string is passed unchanged to ScoreArenaPro.SetData.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed, so the Lua call yields no value.
		return 0;
	}
}
