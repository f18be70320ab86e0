/*
 * Exposes the SignCellControl component to Lua scripts through the LuaInterface binding. Register
 * builds one table of method callbacks and one of getter/setter pairs for twelve member fields,
 * then hands both to LuaScriptMgr.RegisterLib under the Lua name "SignCellControl". Each callback
 * receives the Lua state pointer, reads its arguments from the Lua stack, works on the
 * SignCellControl found in slot 1, and returns the number of values it pushed back. Register has
 * to run on a state before scripts there can use any of these names. Because "New" only raises an
 * error, scripts can work only with SignCellControl instances that already exist.
 */
using LuaInterface;

public class SignCellControlWrap
{
	/// <summary>
	/// Cached Type object returned to Lua by GetClassType; it is computed once, when the wrapper
	/// class is first used.
	/// </summary>
	private static System.Type classType = typeof(SignCellControl);

	/// <summary>
	/// The strings in both arrays are the names scripts use, so renaming a C# member changes
	/// nothing on the Lua side unless the matching string here changes as well.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" is bound to a callback that always raises an error, and "__eq" installs Lua_Eq as
		// the equality metamethod, so == in Lua compares the underlying components.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("GlodFrameShow", GlodFrameShow),
			new LuaMethod("New", _CreateSignCellControl),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua member name with its getter and setter, and the callbacks for
		// each name read and write the C# field of that same name (for example, "num" reads and
		// writes obj.num).
		LuaField[] fields = new LuaField[]
		{
			new LuaField("cellNumLabel", get_cellNumLabel, set_cellNumLabel),
			new LuaField("cellSprite", get_cellSprite, set_cellSprite),
			new LuaField("vipDoubleLabel", get_vipDoubleLabel, set_vipDoubleLabel),
			new LuaField("signedSprite", get_signedSprite, set_signedSprite),
			new LuaField("vipDouble", get_vipDouble, set_vipDouble),
			new LuaField("signCellBtn", get_signCellBtn, set_signCellBtn),
			new LuaField("awardFrame", get_awardFrame, set_awardFrame),
			new LuaField("cellFrame", get_cellFrame, set_cellFrame),
			new LuaField("num", get_num, set_num),
			new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
			new LuaField("rewardGood", get_rewardGood, set_rewardGood),
			new LuaField("lightObj", get_lightObj, set_lightObj),
		};

		// The arrays are rebuilt on every call, so registering on a second Lua state gets its own
		// copies.
		LuaScriptMgr.RegisterLib(L, "SignCellControl", typeof(SignCellControl), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSignCellControl(System.IntPtr L)
	{
		// In the Lua C API luaL_error raises an error and does not return, so the return below is
		// not reached and any script calling SignCellControl.New fails here.
		LuaDLL.luaL_error(L, "SignCellControl class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type rather than an instance; returning 1 tells Lua that
		// exactly one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellNumLabel(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The direct cast lets a null result through so
		// that the check below can turn it into a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			// The error text depends on what the script indexed: a Lua table means it looked up a
			// name the table lacks, and anything else, typically nil, gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellNumLabel on a nil value");
			}
		}

		// Reached only with a non-null obj, since luaL_error does not return; the field's current
		// value is pushed, and 1 is returned for that single result.
		LuaScriptMgr.Push<UILabel>(L, obj.cellNumLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellSprite on a nil value");
			}
		}

		// The generic argument follows the field's declared type: UISprite for the sprite fields,
		// UILabel for the label fields, GameObject for the object fields.
		LuaScriptMgr.Push<UISprite>(L, obj.cellSprite);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vipDoubleLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDoubleLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDoubleLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.vipDoubleLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_signedSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signedSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signedSprite on a nil value");
			}
		}

		// Pushed through the GameObject overload, matching the type that set_signedSprite converts
		// to.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.signedSprite);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vipDouble(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDouble");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDouble on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.vipDouble);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_signCellBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signCellBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signCellBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.signCellBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_awardFrame(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardFrame on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.awardFrame);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellFrame(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellFrame on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.cellFrame);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_num(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index num on a nil value");
			}
		}

		// num is pushed as a UILabel, so scripts reading it get the label component, not a numeric
		// value.
		LuaScriptMgr.Push<UILabel>(L, obj.num);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gradeSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.gradeSprite);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardGood(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGood");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGood on a nil value");
			}
		}

		// Unlike every other getter here, rewardGood goes out through PushObject rather than a
		// typed Push, and its setter reads it with GetNetObject.
		LuaScriptMgr.PushObject(L, obj.rewardGood);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lightObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.lightObj);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellNumLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellNumLabel on a nil value");
			}
		}

		// The new value is taken from slot 3, and slot 2 is not read by the setter. Returning 0
		// means the assignment pushes nothing back to Lua.
		obj.cellNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellSprite on a nil value");
			}
		}

		obj.cellSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_vipDoubleLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDoubleLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDoubleLabel on a nil value");
			}
		}

		obj.vipDoubleLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_signedSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signedSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signedSprite on a nil value");
			}
		}

		obj.signedSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_vipDouble(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDouble");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDouble on a nil value");
			}
		}

		// vipDouble takes a UISprite, while the separate vipDoubleLabel field takes a UILabel, so
		// the two names are not interchangeable.
		obj.vipDouble = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_signCellBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signCellBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signCellBtn on a nil value");
			}
		}

		obj.signCellBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_awardFrame(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardFrame on a nil value");
			}
		}

		obj.awardFrame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellFrame(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cellFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cellFrame on a nil value");
			}
		}

		obj.cellFrame = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_num(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index num on a nil value");
			}
		}

		// Assigning to num from Lua requires a UILabel in slot 3, not a number, which matches what
		// get_num returns.
		obj.num = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gradeSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardGood(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGood");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGood on a nil value");
			}
		}

		// Slot 3 is read as a plain object of type RewardGoodPro through GetNetObject instead of
		// the GetUnityObject path the other setters use.
		obj.rewardGood = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lightObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignCellControl obj = (SignCellControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightObj on a nil value");
			}
		}

		obj.lightObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Four stack values are required: the SignCellControl in slot 1 and the three Init
		// arguments after it. Scripts therefore call it with method syntax, cell:Init(a, b, c),
		// and any other count fails this check.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Slot 1 is read with GetUnityObjectSelf and the class name as a string, unlike the
		// getters and setters, which use GetLuaObject.
		SignCellControl obj = (SignCellControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignCellControl");
		SignPro arg0 = (SignPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SignPro));
		// The Lua number is cast to int, which drops any fraction toward zero, so 3.7 arrives as 3
		// and -2.5 as -2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		SignManage arg2 = (SignManage)LuaScriptMgr.GetUnityObject(L, 4, typeof(SignManage));
		// Arguments are passed in stack order, slots 2 to 4, and the call returns 0 because
		// nothing is pushed back to Lua.
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GlodFrameShow(System.IntPtr L)
	{
		// Only the object itself is expected, so the call must use method syntax with no further
		// arguments, e.g. cell:GlodFrameShow().
		LuaScriptMgr.CheckArgsCount(L, 1);
		SignCellControl obj = (SignCellControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignCellControl");
		obj.GlodFrameShow();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// As the __eq metamethod this always receives the two operands of ==, and any other count
		// fails the check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for anything that is not a UnityEngine.Object, so two such
		// values both become null and compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used here, so a destroyed component compares equal
		// to null, and two references to the same live component give true.
		bool o = obj1 == obj2;
		// The boolean is pushed as the single result of the comparison, which is why 1 is
		// returned.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
