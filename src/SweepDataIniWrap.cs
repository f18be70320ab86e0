/*
 * Exposes SweepDataIni to Lua scripts through LuaScriptMgr. Register builds a method table and a
 * table of getter/setter pairs, then hands both to RegisterLib under the script name
 * "SweepDataIni". Every field accessor takes the C# instance from stack slot 1. If no instance is
 * found, it raises an error whose wording depends on whether the receiver was a Lua table;
 * otherwise it pushes or assigns the named member. InitReward forwards four script arguments to
 * the instance method, and __eq compares two values as Unity objects. New always raises an error,
 * so scripts can only use instances that were pushed from C#.
 */
using LuaInterface;

public class SweepDataIniWrap
{
	/// <summary>
	/// Shared by every GetClassType call; all of them push this one cached Type.
	/// </summary>
	private static System.Type classType = typeof(SweepDataIni);
	/// <summary>
	/// Must run against a live Lua state before any script uses these names. Each string is the
	/// name scripts see, so changing a string changes the script-facing API while the C# member
	/// stays as it is.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "__eq" is the Lua equality metamethod name, so == between two wrapped values in a script
		// is routed to Lua_Eq. "New" is bound to a function that only raises an error.
		LuaMethod[] regs = new LuaMethod[]
		{

			new LuaMethod("InitReward", InitReward),
			new LuaMethod("New", _CreateSweepDataIni),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Scripts read and write these names like plain fields. Each name maps to one getter and
		// one setter below, and both resolve the receiver the same way.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("sweepBg", get_sweepBg, set_sweepBg),
			new LuaField("rewardIconPro", get_rewardIconPro, set_rewardIconPro),
			new LuaField("sweepTimesLab", get_sweepTimesLab, set_sweepTimesLab),
			new LuaField("fixedRewaPic1", get_fixedRewaPic1, set_fixedRewaPic1),
			new LuaField("fixedRewaLab1", get_fixedRewaLab1, set_fixedRewaLab1),
			new LuaField("fixedRewaPic2", get_fixedRewaPic2, set_fixedRewaPic2),
			new LuaField("fixedRewaLab2", get_fixedRewaLab2, set_fixedRewaLab2),
			new LuaField("reward", get_reward, set_reward),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("noRewardTipLab", get_noRewardTipLab, set_noRewardTipLab),
		};

		LuaScriptMgr.RegisterLib(L, "SweepDataIni", typeof(SweepDataIni), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSweepDataIni(System.IntPtr L)
	{
		// Any script call to SweepDataIni.New raises this Lua error, so a script can only hold
		// instances that C# code pushed.
		LuaDLL.luaL_error(L, "SweepDataIni class does not have a constructor function");
		// A Lua C function returns the number of results it pushed; 0 means the caller gets
		// nothing.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One result is on the stack: the cached System.Type.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sweepBg(System.IntPtr L)
	{
		// Slot 1 holds the receiver, and GetLuaObject maps it back to its C# object. The explicit
		// cast throws InvalidCastException if that object is some other C# type, so only a
		// SweepDataIni or null gets past this line.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			// A table receiver means the name was used on a plain Lua table, so the message calls
			// it an unknown member. Any other type gets the nil-index wording; for example,
			// reading sweepBg from a nil variable reports "attempt to index sweepBg on a nil
			// value".
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepBg on a nil value");
			}
		}
		// Pushes the field's current value; returning 1 tells Lua that one value is on the stack.
		LuaScriptMgr.Push(L, obj.sweepBg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardIconPro(System.IntPtr L)
	{
		// Same resolve-and-check sequence as get_sweepBg; only the member named in the two
		// messages and the value pushed differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconPro on a nil value");
			}
		}
		// Pushes the GameObject reference held in rewardIconPro, the type its setter accepts.
		LuaScriptMgr.Push(L, obj.rewardIconPro);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sweepTimesLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepTimesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepTimesLab on a nil value");
			}
		}
		// Pushes the UILabel reference; the same pattern repeats for each remaining getter.
		LuaScriptMgr.Push(L, obj.sweepTimesLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fixedRewaPic1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaPic1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaPic1 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.fixedRewaPic1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fixedRewaLab1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaLab1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaLab1 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.fixedRewaLab1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fixedRewaPic2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaPic2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaPic2 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.fixedRewaPic2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fixedRewaLab2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaLab2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaLab2 on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.fixedRewaLab2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_reward(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}
		// Pushes the UIScrollView stored in reward.
		LuaScriptMgr.Push(L, obj.reward);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}
		// Pushes the UIGrid stored in rewardGrid.
		LuaScriptMgr.Push(L, obj.rewardGrid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_noRewardTipLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noRewardTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noRewardTipLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.noRewardTipLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sweepBg(System.IntPtr L)
	{
		// Setters resolve the receiver exactly as the getters do, so a bad receiver produces the
		// same two messages whether the field is read or written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepBg on a nil value");
			}
		}
		// The new value comes from stack slot 3, and slot 2 is not read. The explicit cast throws
		// InvalidCastException if the object returned is not a UISprite. Returning 0 means nothing
		// is pushed back.
		obj.sweepBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardIconPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconPro on a nil value");
			}
		}
		// The value must be a GameObject, unlike the component types the other setters take.
		obj.rewardIconPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sweepTimesLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepTimesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepTimesLab on a nil value");
			}
		}
		// Expects a UILabel in slot 3.
		obj.sweepTimesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fixedRewaPic1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaPic1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaPic1 on a nil value");
			}
		}
		// Expects a UISprite in slot 3, like sweepBg.
		obj.fixedRewaPic1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fixedRewaLab1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaLab1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaLab1 on a nil value");
			}
		}
		// Expects a UILabel in slot 3.
		obj.fixedRewaLab1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fixedRewaPic2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaPic2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaPic2 on a nil value");
			}
		}
		// Expects a UISprite in slot 3.
		obj.fixedRewaPic2 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fixedRewaLab2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedRewaLab2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fixedRewaLab2 on a nil value");
			}
		}
		// Expects a UILabel in slot 3.
		obj.fixedRewaLab2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_reward(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}
		// reward holds a UIScrollView; any other Unity type fails the cast.
		obj.reward = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}
		// Expects a UIGrid in slot 3.
		obj.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_noRewardTipLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepDataIni obj = (SweepDataIni)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noRewardTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noRewardTipLab on a nil value");
			}
		}
		// Expects a UILabel in slot 3; this is the last of the ten setters registered in Register.
		obj.noRewardTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitReward(System.IntPtr L)
	{
		// Requires exactly five stack values. Slot 1 is the instance, and slots 2 to 5 hold the
		// DropOut, the string and two numbers, in the order the C# method takes them.
		LuaScriptMgr.CheckArgsCount(L, 5);
		SweepDataIni obj = (SweepDataIni)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SweepDataIni");
		// The DropOut argument is read through GetNetObject, while the receiver in slot 1 is read
		// through the Unity-object path.
		DropOut arg0 = (DropOut)LuaScriptMgr.GetNetObject(L, 2, typeof(DropOut));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		// Nothing is pushed afterwards, so a script calling obj:InitReward(...) gets no return
		// values.
		obj.InitReward(arg0, arg1, arg2, arg3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==. Two references to the same object give true, and an
		// object that has been destroyed compares equal to null.
		bool o = obj1 == obj2;
		// The single boolean result is what the script's == expression evaluates to.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
