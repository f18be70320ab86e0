/*
 * Exposes the SmithySelectJob component to Lua scripts through the LuaInterface binding layer.
 * Register gathers static callbacks into a method table and a field table and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "SmithySelectJob". Each callback receives the Lua
 * state L, reads its arguments from numbered stack slots, works on the C# object and returns how
 * many values it pushed back. Every field getter and setter follows one pattern: find the target
 * object in slot 1, raise a Lua error if it cannot be resolved, then read or write one GameObject
 * field. Init turns a Lua function into an Action<ProfressionEnum> so the component can call back
 * into Lua later, and the only shared state is the cached classType.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members; nothing creates an instance, and the methods are reached from Lua
/// through the tables built in Register.
/// </summary>
public class SmithySelectJobWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script uses the "SmithySelectJob" name, since
	/// the callbacks below are reachable only through the tables it registers.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable methods: "New" maps to a callback that always raises an error, so scripts can
		// obtain instances only from C#, and "__eq" is the equality metamethod used when Lua
		// compares two wrapped objects with ==.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(SmithySelectJobWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(SmithySelectJobWrap._CreateSmithySelectJob)),
			new LuaMethod("GetClassType", new LuaCSFunction(SmithySelectJobWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(SmithySelectJobWrap.Lua_Eq))
		};
		// Each field pairs a getter with a setter, so scripts can both read and assign these
		// references, and each Lua name matches the C# field that its callbacks touch.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("fighterBtn", new LuaCSFunction(SmithySelectJobWrap.get_fighterBtn), new LuaCSFunction(SmithySelectJobWrap.set_fighterBtn)),
			new LuaField("paladinBtn", new LuaCSFunction(SmithySelectJobWrap.get_paladinBtn), new LuaCSFunction(SmithySelectJobWrap.set_paladinBtn)),
			new LuaField("archerBtn", new LuaCSFunction(SmithySelectJobWrap.get_archerBtn), new LuaCSFunction(SmithySelectJobWrap.set_archerBtn)),
			new LuaField("hunterBtn", new LuaCSFunction(SmithySelectJobWrap.get_hunterBtn), new LuaCSFunction(SmithySelectJobWrap.set_hunterBtn)),
			new LuaField("mageBtn", new LuaCSFunction(SmithySelectJobWrap.get_mageBtn), new LuaCSFunction(SmithySelectJobWrap.set_mageBtn)),
			new LuaField("priestBtn", new LuaCSFunction(SmithySelectJobWrap.get_priestBtn), new LuaCSFunction(SmithySelectJobWrap.set_priestBtn)),
			new LuaField("otherBtn", new LuaCSFunction(SmithySelectJobWrap.get_otherBtn), new LuaCSFunction(SmithySelectJobWrap.set_otherBtn)),
			new LuaField("redPointFight", new LuaCSFunction(SmithySelectJobWrap.get_redPointFight), new LuaCSFunction(SmithySelectJobWrap.set_redPointFight)),
			new LuaField("redPointPaladin", new LuaCSFunction(SmithySelectJobWrap.get_redPointPaladin), new LuaCSFunction(SmithySelectJobWrap.set_redPointPaladin)),
			new LuaField("redPointArcher", new LuaCSFunction(SmithySelectJobWrap.get_redPointArcher), new LuaCSFunction(SmithySelectJobWrap.set_redPointArcher)),
			new LuaField("redPointHunter", new LuaCSFunction(SmithySelectJobWrap.get_redPointHunter), new LuaCSFunction(SmithySelectJobWrap.set_redPointHunter)),
			new LuaField("redPointMage", new LuaCSFunction(SmithySelectJobWrap.get_redPointMage), new LuaCSFunction(SmithySelectJobWrap.set_redPointMage)),
			new LuaField("redPointPriest", new LuaCSFunction(SmithySelectJobWrap.get_redPointPriest), new LuaCSFunction(SmithySelectJobWrap.set_redPointPriest))
		};
		// The Lua name, the wrapped type, both tables and an extra type argument go to RegisterLib
		// together, and the binding built from them is what routes member access to the callbacks
		// in this class.
		LuaScriptMgr.RegisterLib(L, "SmithySelectJob", typeof(SmithySelectJob), array, array2, typeof(HotFixBridge));
	}

	/// <summary>
	/// Stands in for a constructor so that calling New from Lua yields a clear message rather than
	/// an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSmithySelectJob(IntPtr L)
	{
		// In the Lua C API, luaL_error raises the error and unwinds out of the callback, so the
		// return below is there to complete the C# signature.
		LuaDLL.luaL_error(L, "SmithySelectJob class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns one value to Lua: the Type object cached in classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SmithySelectJobWrap.classType);
		return 1;
	}

	/// <summary>
	/// Shared getter pattern: slot 1 holds the indexed value and the cast expects a
	/// SmithySelectJob. A null result splits into two messages: a Lua table in slot 1 means a
	/// member name was looked up on the class table itself, and anything else is reported as
	/// indexing a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fighterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			// Reached only when slot 1 did not resolve to an object, so the message depends on the
			// raw Lua type of that slot.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fighterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fighterBtn on a nil value");
			}
		}
		// Pushes the button reference as a single result, which matches the return value of 1.
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.fighterBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading paladinBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paladinBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name paladinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index paladinBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.paladinBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading archerBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_archerBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name archerBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index archerBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.archerBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading hunterBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hunterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hunterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hunterBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.hunterBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading mageBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mageBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mageBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.mageBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading priestBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_priestBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priestBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priestBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.priestBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading otherBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_otherBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name otherBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index otherBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.otherBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern for the red point fields, which are also GameObject references; this one
	/// reads redPointFight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointFight(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointFight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointFight on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.redPointFight);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading redPointPaladin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointPaladin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointPaladin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointPaladin on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.redPointPaladin);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading redPointArcher.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointArcher(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointArcher");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointArcher on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.redPointArcher);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading redPointHunter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointHunter(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointHunter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointHunter on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.redPointHunter);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading redPointMage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointMage(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointMage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointMage on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.redPointMage);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, reading redPointPriest, the last of the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPointPriest(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointPriest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointPriest on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, smithySelectJob.redPointPriest);
		return 1;
	}

	/// <summary>
	/// Shared setter pattern: the target comes from slot 1 and the new value from slot 3, the
	/// position after the object and key in Lua's assignment order, and the same two error messages
	/// cover an unresolved target.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fighterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fighterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fighterBtn on a nil value");
			}
		}
		// GetUnityObject converts slot 3 to a GameObject before the cast, and the setter pushes
		// nothing, so it returns 0.
		smithySelectJob.fighterBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing paladinBtn from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paladinBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name paladinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index paladinBtn on a nil value");
			}
		}
		smithySelectJob.paladinBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing archerBtn from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_archerBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name archerBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index archerBtn on a nil value");
			}
		}
		smithySelectJob.archerBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing hunterBtn from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hunterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hunterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hunterBtn on a nil value");
			}
		}
		smithySelectJob.hunterBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing mageBtn from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mageBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mageBtn on a nil value");
			}
		}
		smithySelectJob.mageBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing priestBtn from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_priestBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priestBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priestBtn on a nil value");
			}
		}
		smithySelectJob.priestBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing otherBtn from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_otherBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name otherBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index otherBtn on a nil value");
			}
		}
		smithySelectJob.otherBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for the red point fields; this one writes redPointFight from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointFight(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointFight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointFight on a nil value");
			}
		}
		smithySelectJob.redPointFight = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing redPointPaladin from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointPaladin(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointPaladin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointPaladin on a nil value");
			}
		}
		smithySelectJob.redPointPaladin = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing redPointArcher from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointArcher(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointArcher");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointArcher on a nil value");
			}
		}
		smithySelectJob.redPointArcher = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing redPointHunter from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointHunter(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointHunter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointHunter on a nil value");
			}
		}
		smithySelectJob.redPointHunter = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing redPointMage from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointMage(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointMage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointMage on a nil value");
			}
		}
		smithySelectJob.redPointMage = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, writing redPointPriest from slot 3, the last of the setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPointPriest(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SmithySelectJob smithySelectJob = (SmithySelectJob)luaObject;
		if (smithySelectJob == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redPointPriest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redPointPriest on a nil value");
			}
		}
		smithySelectJob.redPointPriest = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Lua calls this with the component as self and a callback, which makes exactly two arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Calling from Lua with a colon puts self in slot 1, so a call such as job:Init(f) passes
		// this check with two arguments.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SmithySelectJob smithySelectJob = (SmithySelectJob)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithySelectJob");
		Action<ProfressionEnum> action = null;
		// The callback can arrive in two forms: a plain Lua function, or a C# delegate that has
		// already been pushed into Lua as an object.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			// Not a Lua function, so slot 2 is read as an existing delegate of the exact type
			// Action<ProfressionEnum>.
			action = (Action<ProfressionEnum>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<ProfressionEnum>));
		}
		else
		{
			// Wraps the Lua function in a C# closure that captures func and the state L, so the
			// component can call it at any later time on that same state.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			action = delegate(ProfressionEnum param0)
			{
				// BeginPCall records the stack top, Push places the enum argument, PCall(top, 1)
				// calls with that one argument, and EndPCall resets the stack to the recorded top
				// so repeated calls do not leave values behind.
				int top = func.BeginPCall();
				LuaScriptMgr.Push<ProfressionEnum>(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		// Hands over the delegate in either form, and the method returns no values to Lua.
		smithySelectJob.Init(action);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod, so == between two wrapped objects in Lua uses Unity's object
	/// equality rather than raw reference identity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity overloads == for UnityEngine.Object so that a destroyed object equals null; for
		// example, comparing a destroyed component with a value that cast to null gives true, and
		// so do two non-Unity values.
		bool flag = x == y;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	/// <summary>
	/// Built once when the class initializes and returned to scripts by GetClassType.
	/// </summary>
	private static Type classType = typeof(SmithySelectJob);
}
