/*
 * Exposes GateChapterReward instances to Lua scripts through the LuaInterface binding layer.
 * Register builds a method table and a table of getter/setter callbacks and hands both to
 * LuaScriptMgr.RegisterLib, after which Lua code can read and write the listed members and call
 * IniRewardState on an instance. Every field callback takes the target object from Lua stack slot
 * 1, and every setter takes the new value from slot 3. Lua cannot create instances, because "New"
 * only raises an error, so objects have to reach Lua from the C# side. Comparing two wrapped
 * values with == in Lua compares the underlying Unity objects.
 */
using LuaInterface;

public class GateChapterRewardWrap
{
	public GateChapterRewardWrap() { }
	/// <summary>
	/// Computed once and handed back to Lua unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(GateChapterReward);

	/// <summary>
	/// Must run against a state L before any script uses the GateChapterReward name. The strings in
	/// regs and fields are the keys Lua scripts index with, so renaming one changes the
	/// script-visible name even when the C# member keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "__eq" is the Lua metamethod name for ==, so Lua_Eq runs when a script compares two
		// wrapped values with ==.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("IniRewardState", IniRewardState),
			new LuaMethod("New", _CreateGateChapterReward),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds one member name to its getter and setter pair. Adding a member here
		// needs both a get_ and a set_ callback below.
		LuaField[] fields = new LuaField[] {
			new LuaField("closeRewardBtn", get_closeRewardBtn, set_closeRewardBtn),
			new LuaField("currstartNum", get_currstartNum, set_currstartNum),
			new LuaField("gotRewardShowObj", get_gotRewardShowObj, set_gotRewardShowObj),
			new LuaField("getRewardIcon", get_getRewardIcon, set_getRewardIcon),
			new LuaField("showRewardNumLab", get_showRewardNumLab, set_showRewardNumLab),
			new LuaField("rewardIconPro", get_rewardIconPro, set_rewardIconPro),
			new LuaField("closeMask", get_closeMask, set_closeMask),
			new LuaField("popviewScale", get_popviewScale, set_popviewScale),
			new LuaField("mShowMsgDataList", get_mShowMsgDataList, set_mShowMsgDataList),
			new LuaField("centerBgSpri", get_centerBgSpri, set_centerBgSpri),
		};

		LuaScriptMgr.RegisterLib(L, "GateChapterReward", typeof(GateChapterReward), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGateChapterReward(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return in standard Lua. The return statement
		// only satisfies the C# signature.
		LuaDLL.luaL_error(L, "GateChapterReward class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type. The returned 1 is the number of results left on the Lua stack
		// for the caller.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeRewardBtn(System.IntPtr L)
	{
		// Slot 1 is the value being indexed, which is obj in a Lua expression obj.closeRewardBtn.
		// GetLuaObject maps it back to its C# object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null passes the cast unchanged. A wrapped object of another type makes the cast throw
		// InvalidCastException rather than reach the checks below.
		GateChapterReward obj = (GateChapterReward)o;
		// Null means slot 1 has no live C# object behind it. The message tells a plain Lua table
		// apart from nil or other values, and luaL_error ends the call before the dereference
		// below.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeRewardBtn on a nil value");
			}
		}

		// Returns 1 because exactly one value, the GameObject, is pushed as the result.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currstartNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currstartNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currstartNum on a nil value");
			}
		}

		// The int field is pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.currstartNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gotRewardShowObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotRewardShowObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotRewardShowObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gotRewardShowObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardIcon on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.getRewardIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showRewardNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showRewardNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showRewardNumLab on a nil value");
			}
		}

		// Pushed with the UILabel type argument so Lua receives the label component itself, not
		// its GameObject.
		LuaScriptMgr.Push<UILabel>(L, obj.showRewardNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardIconPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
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

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.rewardIconPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popviewScale(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
			}
		}

		// The TweenScale component is pushed typed as TweenScale, the same way the other component
		// fields are.
		LuaScriptMgr.Push<TweenScale>(L, obj.popviewScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowMsgDataList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowMsgDataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowMsgDataList on a nil value");
			}
		}

		// The list goes through PushObject rather than a typed Push<T>, unlike the component and
		// GameObject members. Lua therefore works on the C# List object itself.
		LuaScriptMgr.PushObject(L, obj.mShowMsgDataList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_centerBgSpri(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name centerBgSpri");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index centerBgSpri on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.centerBgSpri);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeRewardBtn(System.IntPtr L)
	{
		// Setters follow the Lua __newindex argument order: slot 1 is the object, slot 2 the
		// member name and slot 3 the new value. The same null checks as the getters guard the
		// assignment.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeRewardBtn on a nil value");
			}
		}

		// GetUnityObject reads slot 3 expecting a GameObject. Whatever it returns is stored
		// directly, so a Lua nil would be stored as it comes back.
		obj.closeRewardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currstartNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currstartNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currstartNum on a nil value");
			}
		}

		// The (int) cast truncates a fractional Lua number toward zero. For example, 3.9 stores 3
		// and -3.9 stores -3.
		obj.currstartNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gotRewardShowObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotRewardShowObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotRewardShowObj on a nil value");
			}
		}

		// Same pattern as the other GameObject setters, reading the value from slot 3.
		obj.gotRewardShowObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardIcon on a nil value");
			}
		}

		obj.getRewardIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showRewardNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showRewardNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showRewardNumLab on a nil value");
			}
		}

		// Slot 3 is read as a UILabel, so the value has to be that component and not the
		// GameObject that carries it.
		obj.showRewardNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIconPro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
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

		obj.rewardIconPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}

		// The value is read from slot 3 as a GameObject, matching the type get_closeMask pushes.
		obj.closeMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popviewScale(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
			}
		}

		// The TweenScale component is read from slot 3 with its own type, mirroring
		// get_popviewScale.
		obj.popviewScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowMsgDataList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowMsgDataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowMsgDataList on a nil value");
			}
		}

		// GetNetObject is used here because a List is not a Unity object. Assigning replaces the
		// whole list reference rather than adding to the existing one.
		obj.mShowMsgDataList = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_centerBgSpri(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateChapterReward obj = (GateChapterReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name centerBgSpri");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index centerBgSpri on a nil value");
			}
		}

		// Slot 3 is read as a UISprite, matching what get_centerBgSpri pushes.
		obj.centerBgSpri = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IniRewardState(System.IntPtr L)
	{
		// Picks the C# overload by the number of Lua arguments, counting self in slot 1. A call
		// like obj:IniRewardState(5) passes obj and 5, so count is 2 and the int overload runs. A
		// dot call without self shifts every count down by one.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// GetUnityObjectSelf reads slot 1 as the instance. The type name string is passed in
			// alongside it.
			GateChapterReward obj = (GateChapterReward)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GateChapterReward");
			obj.IniRewardState();
			return 0;
		}
		else if (count == 2)
		{
			GateChapterReward obj = (GateChapterReward)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GateChapterReward");
			// The same truncation toward zero applies to this argument as to currstartNum.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.IniRewardState(arg0);
			return 0;
		}
		else if (count == 3)
		{
			GateChapterReward obj = (GateChapterReward)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GateChapterReward");
			// Slot 2 must hold a wrapped GateData and slot 3 a number. Only the argument count is
			// checked before choosing this branch, so a script that swaps the two arguments still
			// reaches this code.
			GateData arg0 = (GateData)LuaScriptMgr.GetNetObject(L, 2, typeof(GateData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.IniRewardState(arg0, arg1);
			return 0;
		}

		// Reached for any other count, for example 0 or 4 arguments.
		LuaDLL.luaL_error(L, "invalid arguments to method: GateChapterReward.IniRewardState");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Requires exactly two operands, the pair Lua supplies to __eq.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null. Two
		// operands that both became null in the casts above also compare equal here.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
