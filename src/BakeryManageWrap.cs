/*
 * Lets Lua scripts use BakeryManage objects. Register publishes two instance methods, a class-type
 * query, an equality metamethod and eleven fields under the Lua name BakeryManage, and each one is
 * backed by a static callback below. Every callback gets the Lua state, reads its arguments from
 * numbered stack slots, works on a BakeryManage object or its statics, and returns how many values
 * it pushed back. Instance fields take the object from slot 1 and raise a Lua error when it is
 * missing. buildingID and inBakery are static on BakeryManage and never look at an object.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BakeryManageWrap
{
	/// <summary>
	/// Set once when the class loads and returned unchanged by GetClassType, so every Lua call gets
	/// the same Type object.
	/// </summary>
	private static Type classType = typeof(BakeryManage);

	/// <summary>
	/// Must run against a live Lua state before any script touches BakeryManage. The strings in
	/// both arrays are the exact keys Lua code indexes, so renaming one here breaks scripts that
	/// still use the old key.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a name Lua can see to a callback. "New" is listed so scripts that call
		// it hit an explicit error, and "__eq" is the metamethod Lua consults for the == operator.
		LuaMethod[] arrayMethod = new LuaMethod[]
		{
			new LuaMethod("OnReceive", new LuaCSFunction(BakeryManageWrap.OnReceive)),
			new LuaMethod("AddTime", new LuaCSFunction(BakeryManageWrap.AddTime)),
			new LuaMethod("New", new LuaCSFunction(BakeryManageWrap._CreateBakeryManage)),
			new LuaMethod("GetClassType", new LuaCSFunction(BakeryManageWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BakeryManageWrap.Lua_Eq))
		};
		// Each field pairs a getter and a setter. Static and instance members use the same shape,
		// so Lua code indexes both the same way.
		LuaField[] arrayField = new LuaField[]
		{
			new LuaField("closeBtn", new LuaCSFunction(BakeryManageWrap.get_closeBtn), new LuaCSFunction(BakeryManageWrap.set_closeBtn)),
			new LuaField("plusBtn", new LuaCSFunction(BakeryManageWrap.get_plusBtn), new LuaCSFunction(BakeryManageWrap.set_plusBtn)),
			new LuaField("upgradeBtn", new LuaCSFunction(BakeryManageWrap.get_upgradeBtn), new LuaCSFunction(BakeryManageWrap.set_upgradeBtn)),
			new LuaField("buyCountLab", new LuaCSFunction(BakeryManageWrap.get_buyCountLab), new LuaCSFunction(BakeryManageWrap.set_buyCountLab)),
			new LuaField("mGrid", new LuaCSFunction(BakeryManageWrap.get_mGrid), new LuaCSFunction(BakeryManageWrap.set_mGrid)),
			new LuaField("prefab", new LuaCSFunction(BakeryManageWrap.get_prefab), new LuaCSFunction(BakeryManageWrap.set_prefab)),
			new LuaField("resetCount", new LuaCSFunction(BakeryManageWrap.get_resetCount), new LuaCSFunction(BakeryManageWrap.set_resetCount)),
			new LuaField("buildingID", new LuaCSFunction(BakeryManageWrap.get_buildingID), new LuaCSFunction(BakeryManageWrap.set_buildingID)),
			new LuaField("inBakery", new LuaCSFunction(BakeryManageWrap.get_inBakery), new LuaCSFunction(BakeryManageWrap.set_inBakery)),
			new LuaField("btnEffect", new LuaCSFunction(BakeryManageWrap.get_btnEffect), new LuaCSFunction(BakeryManageWrap.set_btnEffect)),
			new LuaField("hideSprite", new LuaCSFunction(BakeryManageWrap.get_hideSprite), new LuaCSFunction(BakeryManageWrap.set_hideSprite))
		};
		// The library gets both arrays together here, so a callback written below but left out of
		// them cannot be reached from Lua.
		LuaScriptMgr.RegisterLib(L, "BakeryManage", typeof(BakeryManage), arrayMethod, arrayField, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBakeryManage(IntPtr L)
	{
		// Lua cannot construct a BakeryManage, so instances reach scripts only as existing
		// objects; New always raises this error and pushes nothing.
		LuaDLL.luaL_error(L, "BakeryManage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the single return value.
		LuaScriptMgr.Push(L, BakeryManageWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the object being indexed, as in every instance accessor below.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		// The null branch picks its message from what Lua passed: a plain table means the key is
		// not a member Lua knows, and any other value is reported as an attempt to index nil.
		if (bakeryManage == null)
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
		// Pushes the GameObject reference as one return value.
		LuaScriptMgr.Push(L, bakeryManage.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_plusBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
			}
		}
		// Same lookup and error handling as closeBtn, returning plusBtn.
		LuaScriptMgr.Push(L, bakeryManage.plusBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_upgradeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upgradeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upgradeBtn on a nil value");
			}
		}
		// Same lookup and error handling, returning upgradeBtn.
		LuaScriptMgr.Push(L, bakeryManage.upgradeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buyCountLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyCountLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyCountLab on a nil value");
			}
		}
		// buyCountLab is a UILabel component and is pushed the same way as the GameObject fields.
		LuaScriptMgr.Push(L, bakeryManage.buyCountLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// mGrid is a UIGrid component.
		LuaScriptMgr.Push(L, bakeryManage.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		// Returns the GameObject stored in prefab.
		LuaScriptMgr.Push(L, bakeryManage.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resetCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetCount on a nil value");
			}
		}
		// resetCount is an int and is pushed as a Lua number.
		LuaScriptMgr.Push(L, bakeryManage.resetCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildingID(IntPtr L)
	{
		// buildingID is static, so nothing is read from slot 1 and no nil check runs. Every
		// instance and the class table see one shared value.
		LuaScriptMgr.Push(L, BakeryManage.buildingID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inBakery(IntPtr L)
	{
		// inBakery is also static and is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, BakeryManage.inBakery);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnEffect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		// Same pattern, returning btnEffect.
		LuaScriptMgr.Push(L, bakeryManage.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hideSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideSprite on a nil value");
			}
		}
		// Same pattern, returning hideSprite.
		LuaScriptMgr.Push(L, bakeryManage.hideSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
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
		// The new value comes from slot 3 and slot 2 is skipped. GetUnityObject is given
		// GameObject as the expected type, and the result is cast to it.
		bakeryManage.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_plusBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
			}
		}
		// Same assignment path as closeBtn, for plusBtn.
		bakeryManage.plusBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_upgradeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upgradeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upgradeBtn on a nil value");
			}
		}
		// Same assignment path, for upgradeBtn.
		bakeryManage.upgradeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buyCountLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyCountLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyCountLab on a nil value");
			}
		}
		// The expected type here is UILabel, not GameObject.
		bakeryManage.buyCountLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// The expected type here is UIGrid.
		bakeryManage.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		// Replaces the GameObject held in prefab.
		bakeryManage.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resetCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetCount on a nil value");
			}
		}
		// Lua numbers are doubles, and the cast truncates toward zero, so 2.9 stores 2 and -1.5
		// stores -1.
		bakeryManage.resetCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildingID(IntPtr L)
	{
		// Writes the static shared by all BakeryManage instances, with the same truncation: 7.8
		// becomes 7.
		BakeryManage.buildingID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inBakery(IntPtr L)
	{
		// GetBoolean reads slot 3 into the shared static flag, so the change is seen everywhere at
		// once.
		BakeryManage.inBakery = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnEffect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		// Same assignment path, for btnEffect.
		bakeryManage.btnEffect = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hideSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BakeryManage bakeryManage = (BakeryManage)luaObject;
		if (bakeryManage == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideSprite on a nil value");
			}
		}
		// Same assignment path, for hideSprite.
		bakeryManage.hideSprite = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnReceive(IntPtr L)
	{
		// Expects exactly two values: the instance (self in a colon call) and the opcode.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is the instance the method runs on, and the type name is passed to the lookup
		// along with it.
		BakeryManage bakeryManage = (BakeryManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BakeryManage");
		// The opcode arrives boxed. It is unboxed as int and then converted to Opcodes before the
		// call.
		Opcodes att = (Opcodes)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes)));
		bakeryManage.OnReceive(att);
		// Nothing is pushed, so Lua sees no return value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTime(IntPtr L)
	{
		// Two values are expected: the instance and the GameObject argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BakeryManage bakeryManage = (BakeryManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BakeryManage");
		// The argument in slot 2 is read with GameObject as the expected type and passed straight
		// to AddTime.
		GameObject time = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		bakeryManage.AddTime(time);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// as gives null for values that are not Unity objects. Both sides then go through
		// UnityEngine.Object's == operator, which also treats a destroyed object as equal to null.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = x == y;
		// The boolean is the single result Lua's == operator receives.
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
