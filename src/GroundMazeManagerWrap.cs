/*
 * Exposes GroundMazeManager to Lua through the LuaInterface binding. Register hands the library
 * two tables: callable methods, and named fields that each pair a getter callback with a setter
 * callback. Every callback receives the Lua state pointer L, reads its receiver from stack slot 1
 * and, for setters and method arguments, a value from a later slot, then returns how many results
 * it pushed. All field accessors share one null-receiver check, which picks its error text by
 * whether slot 1 holds a plain Lua table. The method bridges accept exactly two stack entries, the
 * receiver and one argument, and the only stored state is the cached Type in classType.
 */
using System;
using LuaInterface;

public class GroundMazeManagerWrap
{
	/// <summary>
	/// Cached once when the class is first used and pushed by GetClassType, so each Lua request for
	/// the type reuses the same Type object.
	/// </summary>
	private static Type classType = typeof(GroundMazeManager);
	/// <summary>
	/// Lua code can reach the names below only after this has run against the same state L. Each
	/// entry binds a Lua-side string to a static callback in this class, so renaming a C# member of
	/// GroundMazeManager means changing both the string and the callback that touches the member.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to a stub that always raises an error, and "__eq" connects Lua's ==
		// operator on these objects to Lua_Eq instead of the default comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("KeyPathShow", KeyPathShow),
			new LuaMethod("AddTimes", AddTimes),
			new LuaMethod("AddLife", AddLife),
			new LuaMethod("Init", Init),
			new LuaMethod("InitTimeOrPowerLab", InitTimeOrPowerLab),
			new LuaMethod("New", _CreateGroundMazeManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// A Lua read of one of these names runs the first callback and a Lua write runs the
		// second. The string must match the member exactly, since no other lookup takes place
		// between Lua and the field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("addLifeBtn", get_addLifeBtn, set_addLifeBtn),
			new LuaField("addTimesBtn", get_addTimesBtn, set_addTimesBtn),
			new LuaField("buyMunalPro", get_buyMunalPro, set_buyMunalPro),
			new LuaField("keyPathBtn", get_keyPathBtn, set_keyPathBtn),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("groundItemPre", get_groundItemPre, set_groundItemPre),
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("wrap", get_wrap, set_wrap),
			new LuaField("timesLab", get_timesLab, set_timesLab),
			new LuaField("energyLab", get_energyLab, set_energyLab),
			new LuaField("keyNumLab", get_keyNumLab, set_keyNumLab),
			new LuaField("acticityNameLab", get_acticityNameLab, set_acticityNameLab),
			new LuaField("keySpr", get_keySpr, set_keySpr),
			new LuaField("costGrid", get_costGrid, set_costGrid),
			new LuaField("groudId", get_groudId, set_groudId),
			new LuaField("mGroudType", get_mGroudType, set_mGroudType),
			new LuaField("isFirst", get_isFirst, set_isFirst),
			new LuaField("isGate", get_isGate, set_isGate),
			new LuaField("isNeedKey", get_isNeedKey, set_isNeedKey),
			new LuaField("mGroundItemList", get_mGroundItemList, set_mGroundItemList),
		};

		// Both arrays are handed over together under the Lua name "GroundMazeManager", with
		// typeof(GroundMazeManager) as the bound type.
		LuaScriptMgr.RegisterLib(L, "GroundMazeManager", typeof(GroundMazeManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled Mono and IL2CPP builds need for methods passed to the Lua runtime as
	/// function pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGroundMazeManager(IntPtr L)
	{
		// The binding offers no constructor, so calling New from Lua always ends in this error and
		// never yields an instance.
		LuaDLL.luaL_error(L, "GroundMazeManager class does not have a constructor function");
		// Zero results are pushed, matching the Lua C function convention that the return value
		// counts the values left on the stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type rather than an instance, so the call works without a
		// GroundMazeManager receiver.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter: reads the receiver from slot 1, rejects a null receiver with a Lua error, then
	/// pushes the field value and returns 1 as the count of results. Every get_ method below
	/// follows this exact shape and differs only in the field and the push call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// The direct cast runs before the null test, so a non-null value of another C# type throws
		// InvalidCastException here and never reaches the error messages below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			// The raw Lua type of slot 1 picks the message. For example, obj.closeBtn where obj is
			// a Lua table with no bound object gives "unknown member name closeBtn", while a nil
			// or a number in slot 1 gives "attempt to index closeBtn on a nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// The Push overload is chosen by the static type of the field, GameObject here, so
		// changing the field's declared type changes the overload used.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addLifeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addLifeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addLifeBtn on a nil value");
			}
		}

		// The error texts above embed the field name, so a failing script reports which field it
		// touched.
		LuaScriptMgr.Push(L, obj.addLifeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addTimesBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addTimesBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addTimesBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addTimesBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyMunalPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyMunalPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyMunalPro on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyMunalPro);
		return 1;
	}

	/// <summary>
	/// Same getter shape as get_closeBtn, for the keyPathBtn GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyPathBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keyPathBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keyPathBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.keyPathBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groundItemPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name groundItemPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index groundItemPre on a nil value");
			}
		}

		// groundItemPre is a GroundItem component rather than a GameObject, so Lua receives the
		// component and must reach its GameObject through it.
		LuaScriptMgr.Push(L, obj.groundItemPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// The pushed value is the UIScrollView component stored in the field, resolved through the
		// overload for that static type.
		LuaScriptMgr.Push(L, obj.mScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timesLab on a nil value");
			}
		}

		// Label getters such as this one push the UILabel component itself; Lua then reads or
		// changes its properties directly on that object.
		LuaScriptMgr.Push(L, obj.timesLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energyLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.energyLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keyNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keyNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.keyNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_acticityNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acticityNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acticityNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.acticityNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keySpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keySpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.keySpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.costGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groudId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name groudId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index groudId on a nil value");
			}
		}

		// groudId is an int, so Lua receives a number; setting it back goes through set_groudId,
		// which truncates.
		LuaScriptMgr.Push(L, obj.groudId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGroudType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGroudType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGroudType on a nil value");
			}
		}

		// The enum value goes through the Push overload for the static type GroundMazeType;
		// set_mGroudType and Init read it back with GetNetObject.
		LuaScriptMgr.Push(L, obj.mGroudType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFirst(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isFirst");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isFirst on a nil value");
			}
		}

		// bool fields reach Lua as booleans through the bool Push overload.
		LuaScriptMgr.Push(L, obj.isFirst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isGate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isGate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNeedKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNeedKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNeedKey on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isNeedKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGroundItemList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGroundItemList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGroundItemList on a nil value");
			}
		}

		// The only getter that uses PushObject instead of a typed Push overload, so the
		// List<GroundItem> travels through the general object path.
		LuaScriptMgr.PushObject(L, obj.mGroundItemList);
		return 1;
	}

	/// <summary>
	/// Field setter: the same null-receiver check as the getters, then the new value is read from
	/// slot 3 (slot 1 is the receiver, slot 2 is not read) and stored. It returns 0 because nothing
	/// is pushed. Every set_ method below follows this shape, with only the read call and cast
	/// changing per field type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// The error text is the same as the getter's, so a failed write also reports
				// "unknown member name" or "attempt to index", not a write-specific message.
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// GetUnityObject is given the expected type GameObject; the result is then cast, so a
		// non-null object of another type throws InvalidCastException at the cast.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addLifeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addLifeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addLifeBtn on a nil value");
			}
		}

		// Same read as set_closeBtn: slot 3 must hold a GameObject for addLifeBtn.
		obj.addLifeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addTimesBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addTimesBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addTimesBtn on a nil value");
			}
		}

		obj.addTimesBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyMunalPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyMunalPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyMunalPro on a nil value");
			}
		}

		obj.buyMunalPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyPathBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keyPathBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keyPathBtn on a nil value");
			}
		}

		obj.keyPathBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		obj.ruleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_groundItemPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name groundItemPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index groundItemPre on a nil value");
			}
		}

		// This field takes a GroundItem component; passing its GameObject instead fails the type
		// expected here.
		obj.groundItemPre = (GroundItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(GroundItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// Needs the UIScrollView component from slot 3, not the GameObject that carries it.
		obj.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		// Needs the UIWrapContent component from slot 3, checked by the same typed read and cast.
		obj.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timesLab on a nil value");
			}
		}

		// Each UILabel setter replaces which label the manager points to; it does not change the
		// text of the label it held before.
		obj.timesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energyLab on a nil value");
			}
		}

		obj.energyLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keyNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keyNumLab on a nil value");
			}
		}

		obj.keyNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_acticityNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acticityNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acticityNameLab on a nil value");
			}
		}

		obj.acticityNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name keySpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index keySpr on a nil value");
			}
		}

		// Expects a UISprite component in slot 3.
		obj.keySpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costGrid on a nil value");
			}
		}

		// Expects a UIGrid component in slot 3.
		obj.costGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_groudId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name groudId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index groudId on a nil value");
			}
		}

		// GetNumber yields a double and the (int) cast truncates toward zero: 2.9 becomes 2 and
		// -1.5 becomes -1. A value outside the int range gives an unspecified result, because C#
		// casts are unchecked unless a checked context is used.
		obj.groudId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGroudType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGroudType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGroudType on a nil value");
			}
		}

		// The cast to GroundMazeType unboxes, so a null result or a boxed value of a different
		// type throws instead of storing anything.
		obj.mGroudType = (GroundMazeType)LuaScriptMgr.GetNetObject(L, 3, typeof(GroundMazeType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFirst(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isFirst");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isFirst on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a Lua boolean for isFirst.
		obj.isFirst = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isGate on a nil value");
			}
		}

		// Same boolean read as set_isFirst, stored into isGate.
		obj.isGate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNeedKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNeedKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNeedKey on a nil value");
			}
		}

		// Same boolean read, stored into isNeedKey.
		obj.isNeedKey = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGroundItemList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeManager obj = (GroundMazeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGroundItemList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGroundItemList on a nil value");
			}
		}

		// Assigns the List object returned by GetNetObject to the field, replacing the previous
		// reference rather than copying elements into the list already held.
		obj.mGroundItemList = (System.Collections.Generic.List<GroundItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GroundItem>));
		return 0;
	}

	/// <summary>
	/// Method bridge: CheckArgsCount(L, 2) requires exactly the receiver plus one argument, so
	/// calling with a missing or extra argument fails before any object is read. Nothing is pushed
	/// and 0 is returned, so the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KeyPathShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads slot 1 as the receiver and is given the class name; slot 2 then
		// holds the single GameObject argument.
		GroundMazeManager obj = (GroundMazeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundMazeManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Called on the receiver read from slot 1, so each Lua call acts on that GroundMazeManager
		// instance only.
		obj.KeyPathShow(arg0);
		return 0;
	}

	/// <summary>
	/// Same bridge shape as KeyPathShow: receiver in slot 1 and one GameObject in slot 2, forwarded
	/// to AddTimes with no value returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GroundMazeManager obj = (GroundMazeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundMazeManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.AddTimes(arg0);
		return 0;
	}

	/// <summary>
	/// Same bridge shape, forwarding a GameObject argument to AddLife.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLife(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GroundMazeManager obj = (GroundMazeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundMazeManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.AddLife(arg0);
		return 0;
	}

	/// <summary>
	/// The argument is a GroundMazeType read with GetNetObject, so as in set_mGroudType the
	/// unboxing cast throws on null or on a value of another type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GroundMazeManager obj = (GroundMazeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundMazeManager");
		GroundMazeType arg0 = (GroundMazeType)LuaScriptMgr.GetNetObject(L, 2, typeof(GroundMazeType));
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as Init, with the GroundMazeType argument forwarded to InitTimeOrPowerLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitTimeOrPowerLab(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GroundMazeManager obj = (GroundMazeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundMazeManager");
		GroundMazeType arg0 = (GroundMazeType)LuaScriptMgr.GetNetObject(L, 2, typeof(GroundMazeType));
		obj.InitTimeOrPowerLab(arg0);
		return 0;
	}
	
	/// <summary>
	/// Backs Lua's == for these objects. Both operands are cast with as, so any value that is not a
	/// UnityEngine.Object becomes null before comparing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Because of the as casts, comparing two distinct plain C# objects gives true: each
		// becomes null, and null == null holds.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null; a
		// destroyed manager against a nil operand therefore gives true, and the boolean is pushed
		// as the single result.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
