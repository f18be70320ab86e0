/*
 * Exposes PractiseDetailManager to Lua scripts. Register publishes a table of callable members and
 * a table of fields under the name "PractiseDetailManager". Each entry is a static callback that
 * reads its arguments from the Lua stack and pushes its results back. Every field getter and
 * setter follows one pattern: slot 1 holds the wrapped instance, a missing instance becomes a Lua
 * error whose text depends on whether slot 1 is a table, and setters read the new value from slot
 * 3. Register has to run on a Lua state before scripts use these names, and the only state kept
 * here is the cached Type.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and the cached Type; no instance of this wrapper is ever created.
/// </summary>
public class PractiseDetailManagerWrap
{
	/// <summary>
	/// Cached once per process, so GetClassType hands scripts the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(PractiseDetailManager);

	/// <summary>
	/// Call this with the target Lua state before any script touches PractiseDetailManager; both
	/// tables are handed to RegisterLib in a single call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Init forwards to the instance method, New always raises an error, GetClassType returns
		// the cached Type, and __eq is installed as the equality metamethod, so == between two
		// wrapped values in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(PractiseDetailManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(PractiseDetailManagerWrap._CreatePractiseDetailManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(PractiseDetailManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(PractiseDetailManagerWrap.Lua_Eq))
		};

		// Each entry pairs a getter with a setter for one public member: reading the name in Lua
		// runs the first, and assigning to it runs the second.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mUIWrap", new LuaCSFunction(PractiseDetailManagerWrap.get_mUIWrap), new LuaCSFunction(PractiseDetailManagerWrap.set_mUIWrap)),
			new LuaField("mScroll", new LuaCSFunction(PractiseDetailManagerWrap.get_mScroll), new LuaCSFunction(PractiseDetailManagerWrap.set_mScroll)),
			new LuaField("mPracDetailItem", new LuaCSFunction(PractiseDetailManagerWrap.get_mPracDetailItem), new LuaCSFunction(PractiseDetailManagerWrap.set_mPracDetailItem)),
			new LuaField("fightReadyBtn", new LuaCSFunction(PractiseDetailManagerWrap.get_fightReadyBtn), new LuaCSFunction(PractiseDetailManagerWrap.set_fightReadyBtn)),
			new LuaField("closeBtn", new LuaCSFunction(PractiseDetailManagerWrap.get_closeBtn), new LuaCSFunction(PractiseDetailManagerWrap.set_closeBtn)),
			new LuaField("facebook", new LuaCSFunction(PractiseDetailManagerWrap.get_facebook), new LuaCSFunction(PractiseDetailManagerWrap.set_facebook)),
			new LuaField("mEnemy", new LuaCSFunction(PractiseDetailManagerWrap.get_mEnemy), new LuaCSFunction(PractiseDetailManagerWrap.set_mEnemy)),
			new LuaField("isGate", new LuaCSFunction(PractiseDetailManagerWrap.get_isGate), new LuaCSFunction(PractiseDetailManagerWrap.set_isGate)),
			new LuaField("selectId", new LuaCSFunction(PractiseDetailManagerWrap.get_selectId), new LuaCSFunction(PractiseDetailManagerWrap.set_selectId))
		};
		LuaScriptMgr.RegisterLib(L, "PractiseDetailManager", typeof(PractiseDetailManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback lets native code call this static method under ahead-of-time
	/// compilation. Every callback here carries it and returns the number of values it left on the
	/// Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePractiseDetailManager(IntPtr L)
	{
		// luaL_error raises a Lua error, so New never yields an instance and scripts must get
		// PractiseDetailManager objects from the C# side; the return is not reached in normal
		// flow.
		LuaDLL.luaL_error(L, "PractiseDetailManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One value pushed, matching the returned count of 1.
		LuaScriptMgr.Push(L, PractiseDetailManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUIWrap(IntPtr L)
	{
		// Slot 1 is the table or userdata the field was read from; GetLuaObject maps it back to
		// the C# object it stands for, and the cast then gives a PractiseDetailManager or null.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			// A table with no backing object means the script named a member that is not on it.
			// Any other null case, such as reading the field from nil, gets the "nil value"
			// message instead.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUIWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUIWrap on a nil value");
			}
		}
		// Pushed with its component type, so Lua receives the UIWrapContent itself rather than its
		// GameObject.
		LuaScriptMgr.Push<UIWrapContent>(L, practiseDetailManager.mUIWrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScroll on a nil value");
			}
		}
		// Same checks as mUIWrap; only the pushed component type differs.
		LuaScriptMgr.Push<UIScrollView>(L, practiseDetailManager.mScroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPracDetailItem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPracDetailItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPracDetailItem on a nil value");
			}
		}
		// PracDetailItem goes through the typed Push like the other component fields.
		LuaScriptMgr.Push<PracDetailItem>(L, practiseDetailManager.mPracDetailItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightReadyBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightReadyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightReadyBtn on a nil value");
			}
		}
		// fightReadyBtn, closeBtn and facebook are whole GameObjects, not components, so their
		// getters push GameObject.
		LuaScriptMgr.Push<global::UnityEngine.GameObject>(L, practiseDetailManager.fightReadyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<global::UnityEngine.GameObject>(L, practiseDetailManager.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_facebook(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name facebook");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index facebook on a nil value");
			}
		}
		LuaScriptMgr.Push<global::UnityEngine.GameObject>(L, practiseDetailManager.facebook);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mEnemy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemy on a nil value");
			}
		}
		// PushObject is used here because mEnemy holds a List<GroundEnemy>, a plain .NET object
		// rather than a Unity component; its setter reads it back with GetNetObject for the same
		// reason.
		LuaScriptMgr.PushObject(L, practiseDetailManager.mEnemy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isGate(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isGate on a nil value");
			}
		}
		// isGate reaches Lua as a boolean.
		LuaScriptMgr.Push(L, practiseDetailManager.isGate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectId on a nil value");
			}
		}
		// selectId reaches Lua as a number.
		LuaScriptMgr.Push(L, practiseDetailManager.selectId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUIWrap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUIWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUIWrap on a nil value");
			}
		}
		// For an assignment Lua passes (object, key, value), so the key in slot 2 is not read and
		// the new value comes from slot 3. GetUnityObject converts it to the requested component
		// type.
		practiseDetailManager.mUIWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScroll on a nil value");
			}
		}
		// Same slot-3 read, converted to UIScrollView.
		practiseDetailManager.mScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPracDetailItem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPracDetailItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPracDetailItem on a nil value");
			}
		}
		practiseDetailManager.mPracDetailItem = (PracDetailItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(PracDetailItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightReadyBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightReadyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightReadyBtn on a nil value");
			}
		}
		// The GameObject fields take a GameObject from slot 3, not a component on it.
		practiseDetailManager.fightReadyBtn = (global::UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(global::UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		practiseDetailManager.closeBtn = (global::UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(global::UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_facebook(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name facebook");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index facebook on a nil value");
			}
		}
		practiseDetailManager.facebook = (global::UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(global::UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mEnemy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemy on a nil value");
			}
		}
		// GetNetObject rather than GetUnityObject, since a List is not a UnityEngine.Object. The
		// field then holds the object Lua passed in.
		practiseDetailManager.mEnemy = (global::System.Collections.Generic.List<GroundEnemy>)LuaScriptMgr.GetNetObject(L, 3, typeof(global::System.Collections.Generic.List<GroundEnemy>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isGate(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isGate on a nil value");
			}
		}
		// GetBoolean reads slot 3 as a Lua boolean.
		practiseDetailManager.isGate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)luaObject;
		if (practiseDetailManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectId on a nil value");
			}
		}
		// GetNumber returns a double, and the int cast truncates toward zero: assigning 3.7 from
		// Lua stores 3, and -1.5 stores -1.
		practiseDetailManager.selectId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly two arguments are accepted, the instance (as in obj:Init(list)) and the list;
		// any other count is rejected before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads the receiver from slot 1 and is given the class name for its
		// error text.
		PractiseDetailManager practiseDetailManager = (PractiseDetailManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PractiseDetailManager");
		global::System.Collections.Generic.List<CommonPracticePro> pracPros = (global::System.Collections.Generic.List<CommonPracticePro>)LuaScriptMgr.GetNetObject(L, 2, typeof(global::System.Collections.Generic.List<CommonPracticePro>));
		practiseDetailManager.Init(pracPros);
		// Nothing is pushed, so the Lua call returns no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Both operands are converted with "as", so any value that is not a UnityEngine.Object
		// becomes null. UnityEngine.Object's == then compares them: two non-Unity values compare
		// equal, and a destroyed Unity object equals null.
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as global::UnityEngine.Object;
		global::UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as global::UnityEngine.Object;
		bool b = @object == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
