/*
 * Exposes the SmithyManager component to Lua scripts through LuaInterface callbacks. Register
 * hands LuaScriptMgr.RegisterLib a table of callable methods and a table of field accessors, which
 * it binds under the global name "SmithyManager". Every callback has the LuaCSFunction shape: it
 * reads its arguments from the Lua stack of state L and returns how many results it pushed. Field
 * getters and setters share one guard: slot 1 must hold a live SmithyManager, or a Lua error is
 * raised. Method callbacks check the argument count first, then convert each slot to its C# type
 * before calling the instance method.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless static bridge; its only field is the cached Type handed back by GetClassType.
/// </summary>
public class SmithyManagerWrap
{
	/// <summary>
	/// Must run once per Lua state before scripts touch SmithyManager, since the names below exist
	/// in Lua only after RegisterLib binds them.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback here; "New" and "__eq" become the
		// constructor hook and the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SelectEquip", SelectEquip),
			new LuaMethod("New", _CreateSmithyManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter and a setter, so every listed member is both readable and
		// writable from Lua; a member missing here is invisible to scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("smithySelectJob", get_smithySelectJob, set_smithySelectJob),
			new LuaField("smithySelectEquip", get_smithySelectEquip, set_smithySelectEquip),
			new LuaField("decomposeBtn", get_decomposeBtn, set_decomposeBtn),
			new LuaField("decomposeCancelBtn", get_decomposeCancelBtn, set_decomposeCancelBtn),
			new LuaField("decomposeOkBtn", get_decomposeOkBtn, set_decomposeOkBtn),
			new LuaField("hideWearEquipBtn", get_hideWearEquipBtn, set_hideWearEquipBtn),
			new LuaField("hideWearEquipSelectSprite", get_hideWearEquipSelectSprite, set_hideWearEquipSelectSprite),
			new LuaField("hideWearEquipBool", get_hideWearEquipBool, set_hideWearEquipBool),
			new LuaField("job", get_job, set_job),
			new LuaField("curEquipData", get_curEquipData, set_curEquipData),
		};

		// HotFixBridge is passed as the final type argument to RegisterLib alongside the
		// SmithyManager type.
		LuaScriptMgr.RegisterLib(L, "SmithyManager", typeof(SmithyManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New": always raises a Lua error, so scripts cannot construct a SmithyManager and
	/// must obtain an existing instance from elsewhere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSmithyManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SmithyManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached so GetClassType pushes the same Type object on each call instead of evaluating typeof
	/// again.
	/// </summary>
	static Type classType = typeof(SmithyManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all field getters below: read the object from slot 1, verify it,
	/// push the field value, and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_smithySelectJob(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		// A null here means slot 1 held nothing usable as a SmithyManager. The message then
		// depends on the Lua type of that slot.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 suggests the script indexed a table that merely looks
			// like a SmithyManager, so the member is reported as unknown. A nil or other value
			// gets the "index on a nil value" message instead.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smithySelectJob");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smithySelectJob on a nil value");
			}
		}	

		// Push chooses the Lua representation from the value's C# type; a null component reference
		// reaches Lua as whatever Push produces for null.
		LuaScriptMgr.Push(L, obj.smithySelectJob);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_smithySelectEquip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smithySelectEquip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smithySelectEquip on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.smithySelectEquip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.decomposeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeCancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeCancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeCancelBtn on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.decomposeCancelBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeOkBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeOkBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeOkBtn on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.decomposeOkBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideWearEquipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideWearEquipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideWearEquipBtn on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.hideWearEquipBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideWearEquipSelectSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideWearEquipSelectSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideWearEquipSelectSprite on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.hideWearEquipSelectSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideWearEquipBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideWearEquipBool");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideWearEquipBool on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.hideWearEquipBool);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_job(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name job");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index job on a nil value");
			}
		}	

		LuaScriptMgr.Push(L, obj.job);
		return 1;
	}

	/// <summary>
	/// Unlike the other getters, this one pushes with PushObject, which wraps curEquipData as a
	/// general object rather than going through the type-specific Push overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curEquipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curEquipData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curEquipData on a nil value");
			}
		}	

		LuaScriptMgr.PushObject(L, obj.curEquipData);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all field setters below: the same slot-1 guard as the getters, then
	/// the new value is read from slot 3 and stored. Slot 2 is skipped, and the setter returns zero
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_smithySelectJob(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smithySelectJob");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smithySelectJob on a nil value");
			}
		}	

		// GetUnityObject is asked for the exact component type, and its result is cast to
		// SmithySelectJob before the store, so a value of another type does not end up in the
		// field.
		obj.smithySelectJob = (SmithySelectJob)LuaScriptMgr.GetUnityObject(L, 3, typeof(SmithySelectJob));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_smithySelectEquip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smithySelectEquip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smithySelectEquip on a nil value");
			}
		}	

		obj.smithySelectEquip = (SmithySelectEquip)LuaScriptMgr.GetUnityObject(L, 3, typeof(SmithySelectEquip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
			}
		}	

		// The button and sprite fields are all typed as GameObject, so scripts must assign the
		// GameObject itself and not one of its components.
		obj.decomposeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeCancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeCancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeCancelBtn on a nil value");
			}
		}	

		obj.decomposeCancelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeOkBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decomposeOkBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decomposeOkBtn on a nil value");
			}
		}	

		obj.decomposeOkBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideWearEquipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideWearEquipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideWearEquipBtn on a nil value");
			}
		}	

		obj.hideWearEquipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideWearEquipSelectSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideWearEquipSelectSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideWearEquipSelectSprite on a nil value");
			}
		}	

		obj.hideWearEquipSelectSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideWearEquipBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideWearEquipBool");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideWearEquipBool on a nil value");
			}
		}	

		// GetBoolean converts the Lua value in slot 3 to a C# bool for the flag.
		obj.hideWearEquipBool = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_job(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name job");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index job on a nil value");
			}
		}	

		// ProfressionEnum is not a UnityEngine.Object, so it is read with GetNetObject, which
		// fetches a wrapped .NET value, rather than GetUnityObject.
		obj.job = (ProfressionEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ProfressionEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curEquipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SmithyManager obj = (SmithyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curEquipData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curEquipData on a nil value");
			}
		}	

		// EquipData is likewise fetched as a wrapped .NET object, matching how the getter pushes
		// it with PushObject.
		obj.curEquipData = (EquipData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipData));
		return 0;
	}

	/// <summary>
	/// Expects a call with self plus two arguments, so three stack slots are required; other counts
	/// are rejected by CheckArgsCount before any conversion happens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf reads the receiver from slot 1; the "SmithyManager" string names the
		// expected type for that lookup.
		SmithyManager obj = (SmithyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithyManager");
		ProfressionEnum arg0 = (ProfressionEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(ProfressionEnum));
		// Lua numbers arrive as floating point; the explicit cast to int drops any fraction, so a
		// script passing 2.7 calls Init with 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Two slots are checked: self in slot 1 and the EquipData in slot 2. Nothing is pushed back,
	/// so the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectEquip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SmithyManager obj = (SmithyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithyManager");
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		obj.SelectEquip(arg0);
		return 0;
	}

	/// <summary>
	/// Serves as the __eq metamethod, which Lua consults when comparing two SmithyManager userdata
	/// with ==.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any slot that is not a UnityEngine.Object into null instead of
		// throwing. Two such non-Unity operands therefore compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which compares the underlying engine
		// objects and treats a destroyed object as equal to null, not a plain reference
		// comparison.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
