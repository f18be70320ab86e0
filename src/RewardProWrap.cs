/*
 * Exposes RewardPro to Lua scripts as a library named RewardPro. Register builds a table of method
 * callbacks and a table of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib.
 * After that, each callback runs when Lua uses the matching name. Every callback receives the Lua
 * state pointer, reads its arguments from the Lua stack, works on a RewardPro instance, and
 * returns how many values it pushed back. The only shared state is the cached classType, which
 * GetClassType returns.
 */
using System;
using LuaInterface;

public class RewardProWrap
{
	public RewardProWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back by GetClassType, so that callback does no typeof lookup per call.
	/// </summary>
	private static Type classType = typeof(RewardPro);

	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback; "New" is the constructor entry
		// and maps to _CreateRewardPro.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(RewardProWrap.GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(RewardProWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(RewardProWrap._CreateRewardPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(RewardProWrap.GetClassType))
		};
		// Each field pairs a getter with a setter, so Lua reads and assignments of these names
		// route through the get_/set_ callbacks below.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("tRewardId", new LuaCSFunction(RewardProWrap.get_tRewardId), new LuaCSFunction(RewardProWrap.set_tRewardId)),
			new LuaField("tIfLvReward", new LuaCSFunction(RewardProWrap.get_tIfLvReward), new LuaCSFunction(RewardProWrap.set_tIfLvReward)),
			new LuaField("tStrRandomNum", new LuaCSFunction(RewardProWrap.get_tStrRandomNum), new LuaCSFunction(RewardProWrap.set_tStrRandomNum)),
			new LuaField("tIfRepeat", new LuaCSFunction(RewardProWrap.get_tIfRepeat), new LuaCSFunction(RewardProWrap.set_tIfRepeat)),
			new LuaField("tIfChoose", new LuaCSFunction(RewardProWrap.get_tIfChoose), new LuaCSFunction(RewardProWrap.set_tIfChoose))
		};
		// Registers under the Lua name "RewardPro", with typeof(object) passed as the parent type
		// argument.
		LuaScriptMgr.RegisterLib(L, "RewardPro", typeof(RewardPro), array, array2, typeof(object));
	}

	/// <summary>
	/// Picks a constructor by argument count: RewardPro.New() uses the parameterless constructor,
	/// RewardPro.New("abc") passes "abc" to the string constructor, and two or more arguments
	/// report a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRewardPro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments Lua passed.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			RewardPro o = new RewardPro();
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else if (num == 1)
		{
			// The single argument is read from stack slot 1 as a string.
			string lhs = LuaScriptMgr.GetString(L, 1);
			RewardPro o2 = new RewardPro(lhs);
			LuaScriptMgr.PushObject(L, o2);
			result = 1;
		}
		else
		{
			// Zero is returned here because nothing was pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: RewardPro.New");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Pushes the cached System.Type and returns 1 for that one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all five getters: slot 1 holds the object being indexed. If it does
	/// not map to a RewardPro, the error text depends on the Lua type. A table gets "unknown member
	/// name", and anything else gets "attempt to index ... on a nil value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRewardId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}
		// Pushes the field value and returns 1, the count of values left for Lua.
		LuaScriptMgr.Push(L, rewardPro.tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tIfLvReward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfLvReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfLvReward on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardPro.tIfLvReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrRandomNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRandomNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRandomNum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardPro.tStrRandomNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tIfRepeat(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfRepeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfRepeat on a nil value");
			}
		}
		LuaScriptMgr.Push(L, rewardPro.tIfRepeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tIfChoose(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChoose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChoose on a nil value");
			}
		}
		// tIfChoose is a BoolEnum, so it goes through the generic Push rather than a numeric
		// overload.
		LuaScriptMgr.Push<BoolEnum>(L, rewardPro.tIfChoose);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all five setters: the object comes from slot 1 and the new value
	/// from slot 3, skipping slot 2. Each setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRewardId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}
		// The Lua number arrives as a double, and the int cast truncates toward zero, so 3.9
		// stores 3 and -2.5 stores -2.
		rewardPro.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tIfLvReward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfLvReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfLvReward on a nil value");
			}
		}
		rewardPro.tIfLvReward = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrRandomNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRandomNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRandomNum on a nil value");
			}
		}
		// Unlike the numeric setters, this one stores the value from slot 3 as a string with no
		// conversion.
		rewardPro.tStrRandomNum = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tIfRepeat(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfRepeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfRepeat on a nil value");
			}
		}
		rewardPro.tIfRepeat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tIfChoose(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RewardPro rewardPro = (RewardPro)luaObject;
		if (rewardPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChoose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChoose on a nil value");
			}
		}
		// The value is fetched as a .NET object of type BoolEnum and then unboxed into the field.
		rewardPro.tIfChoose = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Takes exactly one argument, the instance itself, and pushes whatever RewardPro.GetKey
	/// returns as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 as the RewardPro receiver, the object a Lua colon call
		// passes as self.
		RewardPro rewardPro = (RewardPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardPro");
		object key = rewardPro.GetKey();
		// PushVarObject is used because GetKey returns a plain object, so the pushed Lua value
		// depends on its runtime type.
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	/// <summary>
	/// Takes two arguments, self and a string, and forwards the string to RewardPro.SetData. It
	/// returns 0 since it pushes no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RewardPro rewardPro = (RewardPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardPro");
		// The data argument is read from slot 2, right after self.
		string data = LuaScriptMgr.GetLuaString(L, 2);
		rewardPro.SetData(data);
		return 0;
	}
}
