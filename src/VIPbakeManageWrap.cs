/*
 * Exposes VIPbakeManage to Lua by building tables of method and field callbacks in Register and
 * handing them, with typeof(HotFixBridge) as the last argument, to LuaScriptMgr.RegisterLib under
 * the name "VIPbakeManage". Every callback reads its arguments from the Lua stack of L, with the
 * target object at index 1. Field getters push one value and return 1. Field setters take the new
 * value from index 3 and return 0, as do the instance method wrappers. New only raises a Lua
 * error, so Lua code can use only instances that reach it from elsewhere.
 */
using System;
using UnityEngine;
using LuaInterface;

public class VIPbakeManageWrap
{
	/// <summary>
	/// Cached once per type and returned to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(VIPbakeManage);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateVIPbakeManage(IntPtr L)
    {
        // luaL_error raises a Lua error, so VIPbakeManage.New in Lua yields an error instead of an
        // object; the return value only satisfies the delegate signature.
        LuaDLL.luaL_error(L, "VIPbakeManage class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, one result, so Lua can pass it to APIs that expect a
		// Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	public static void Register(IntPtr L)
    {
		// The strings are the keys Lua code sees; "__eq" is the metamethod Lua calls for ==
		// between two wrapped values, routed to Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("OnReceive", OnReceive),
			new LuaMethod("GetPrice", GetPrice),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateVIPbakeManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the Lua-visible name with its getter and setter; the name in each entry
		// and in the error strings of its two callbacks is the only link to the C# member.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("resetTimelab", get_resetTimelab, set_resetTimelab),
			new LuaField("CDlab", get_CDlab, set_CDlab),
			new LuaField("affordlab", get_affordlab, set_affordlab),
			new LuaField("quitBtn", get_quitBtn, set_quitBtn),
			new LuaField("ensureBtn", get_ensureBtn, set_ensureBtn),
			new LuaField("neededMoney", get_neededMoney, set_neededMoney),
			new LuaField("cancelBtn", get_cancelBtn, set_cancelBtn),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("btnLab", get_btnLab, set_btnLab),
			new LuaField("closeArea", get_closeArea, set_closeArea),
		};

		// Must run against the given state before any Lua script indexes VIPbakeManage, or the
		// name is unknown there.
		LuaScriptMgr.RegisterLib(L, "VIPbakeManage", typeof(VIPbakeManage), methods, fields, typeof(HotFixBridge));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resetTimelab(IntPtr L)
	{
		// Index 1 holds the object the field is read from; GetLuaObject maps that Lua value back
		// to the C# object it stands for.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		// A null target means no object was found at index 1; a Lua table there gets the
		// unknown-member message, and any other value gets the nil-index message, so the script
		// sees which case it hit.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetTimelab");
			else
				LuaDLL.luaL_error(L, "attempt to index resetTimelab on a nil value");
		}

		// Pushes the current UILabel reference as one return value; the same null check and push
		// pattern repeats in every getter below.
		LuaScriptMgr.Push(L, target.resetTimelab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CDlab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CDlab");
			else
				LuaDLL.luaL_error(L, "attempt to index CDlab on a nil value");
		}

		LuaScriptMgr.Push(L, target.CDlab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_affordlab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name affordlab");
			else
				LuaDLL.luaL_error(L, "attempt to index affordlab on a nil value");
		}

		LuaScriptMgr.Push(L, target.affordlab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quitBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
		}

		// quitBtn is pushed as a GameObject, so Lua receives the object itself and not one of its
		// components.
		LuaScriptMgr.Push(L, target.quitBtn);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ensureBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
		}

		LuaScriptMgr.Push(L, target.ensureBtn);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_neededMoney(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name neededMoney");
			else
				LuaDLL.luaL_error(L, "attempt to index neededMoney on a nil value");
		}

		// Pushed as a Lua number; set_neededMoney stores only whole values, so reading back after
		// a write gives the truncated figure.
		LuaScriptMgr.Push(L, target.neededMoney);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cancelBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
		}

		LuaScriptMgr.Push(L, target.cancelBtn);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
		}

		// Returns the grid component; Lua changes to what it holds act on the same component the
		// C# side reads.
		LuaScriptMgr.Push(L, target.mGrid);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefab");
			else
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
		}

		LuaScriptMgr.Push(L, target.prefab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
		}

		LuaScriptMgr.Push(L, target.btnLab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeArea(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		// Last getter; like the others it returns exactly one value.
		LuaScriptMgr.Push(L, target.closeArea);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resetTimelab(IntPtr L)
	{
		// Setters run the same lookup and error choice as the getters, so a missing target fails
		// before the value at index 3 is read.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetTimelab");
			else
				LuaDLL.luaL_error(L, "attempt to index resetTimelab on a nil value");
		}

		// The value sits at index 3 because the field call receives the object, the field name and
		// then the new value; GetUnityObject fetches it as a UILabel.
		target.resetTimelab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CDlab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CDlab");
			else
				LuaDLL.luaL_error(L, "attempt to index CDlab on a nil value");
		}

		target.CDlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_affordlab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name affordlab");
			else
				LuaDLL.luaL_error(L, "attempt to index affordlab on a nil value");
		}

		target.affordlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quitBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
		}

		// Lua must pass a GameObject here, not a component of one, since the value is read as
		// typeof(GameObject).
		target.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ensureBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
		}

		target.ensureBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_neededMoney(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name neededMoney");
			else
				LuaDLL.luaL_error(L, "attempt to index neededMoney on a nil value");
		}

		// GetNumber yields a Lua number and the int cast truncates toward zero: 12.9 is stored as
		// 12 and -3.7 as -3.
		target.neededMoney = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cancelBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
		}

		target.cancelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
		}

		// Read as typeof(UIGrid); a GameObject that only carries a grid has to be passed as its
		// UIGrid component.
		target.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefab");
			else
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
		}

		// Stores the reference as given; nothing here copies or instantiates the GameObject.
		target.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
		}

		target.btnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeArea(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VIPbakeManage target = (VIPbakeManage)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		// Last setter; like the others it pushes nothing and returns 0.
		target.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnReceive(IntPtr L)
	{
		// Two stack slots: self at 1 and the opcode at 2, as supplied by obj:OnReceive(op) colon
		// syntax in Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads slot 1 as the instance, with "VIPbakeManage" as the name to
		// report if slot 1 is not usable as one.
		VIPbakeManage obj = (VIPbakeManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VIPbakeManage");
		// Opcodes is read through GetNetObject rather than GetUnityObject because it is not a
		// UnityEngine.Object.
		Opcodes arg0 = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
		obj.OnReceive(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPrice(IntPtr L)
	{
		// Self plus one GameObject; the call's result is not passed back, so Lua gets no return
		// values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VIPbakeManage obj = (VIPbakeManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VIPbakeManage");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.GetPrice(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Only self is expected, so Lua must call it as obj:Init() with no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		VIPbakeManage obj = (VIPbakeManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VIPbakeManage");
		obj.Init();
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts give null for any value that is not a UnityEngine.Object, so two such
		// values compare equal here.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses the UnityEngine.Object == operator, under which a destroyed object also compares
        // equal to null.
        bool o = obj1 == obj2;
		// Pushes the boolean as the single result Lua's == operator expects.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
