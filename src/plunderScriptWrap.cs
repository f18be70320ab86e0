/*
 * Exposes plunderScript to Lua as a library deriving from HotFixBridge. Each of its nine public
 * fields gets a getter and setter pair, Init is forwarded, New always raises an error, and __eq
 * compares wrapped Unity objects. Every field callback resolves its instance through GetTarget on
 * stack slot 1, so a missing receiver becomes a Lua error that names the member. Getters push one
 * value and return 1, while setters read the new value from slot 3 and return 0.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class plunderScriptWrap
{
	private static Type classType = typeof(plunderScript);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("New", new LuaCSFunction(_CreateplunderScript)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};
		// Each entry pairs a Lua field name with its getter and setter. A new public field on
		// plunderScript needs its own entry here, with both callbacks, to be reached through this
		// registration.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("plunderIcon", new LuaCSFunction(get_plunderIcon), new LuaCSFunction(set_plunderIcon)),
			new LuaField("plunderBound", new LuaCSFunction(get_plunderBound), new LuaCSFunction(set_plunderBound)),
			new LuaField("pLv", new LuaCSFunction(get_pLv), new LuaCSFunction(set_pLv)),
			new LuaField("loseGoldNum", new LuaCSFunction(get_loseGoldNum), new LuaCSFunction(set_loseGoldNum)),
			new LuaField("plunderNameLab", new LuaCSFunction(get_plunderNameLab), new LuaCSFunction(set_plunderNameLab)),
			new LuaField("attackScheduleLab", new LuaCSFunction(get_attackScheduleLab), new LuaCSFunction(set_attackScheduleLab)),
			new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
			new LuaField("revengeBtn", new LuaCSFunction(get_revengeBtn), new LuaCSFunction(set_revengeBtn)),
			new LuaField("posId", new LuaCSFunction(get_posId), new LuaCSFunction(set_posId)),
		};
		// HotFixBridge is passed as the base type, matching the C# class hierarchy.
		LuaScriptMgr.RegisterLib(L, "plunderScript", typeof(plunderScript), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateplunderScript(IntPtr L)
	{
		// plunderScript instances cannot be built from Lua. luaL_error raises the error and does
		// not return normally.
		LuaDLL.luaL_error(L, "plunderScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	private static plunderScript GetTarget(IntPtr L, string memberName)
	{
		// When slot 1 yields no object, a Lua table means the name is not a known member, and any
		// other value is reported as indexing nil.
		plunderScript target = (plunderScript)LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			else
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
		}
		return target;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_plunderIcon(IntPtr L)
	{
		plunderScript target = GetTarget(L, "plunderIcon");
		LuaScriptMgr.Push<UISprite>(L, target.plunderIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_plunderBound(IntPtr L)
	{
		plunderScript target = GetTarget(L, "plunderBound");
		LuaScriptMgr.Push<UISprite>(L, target.plunderBound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pLv(IntPtr L)
	{
		plunderScript target = GetTarget(L, "pLv");
		LuaScriptMgr.Push<UILabel>(L, target.pLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loseGoldNum(IntPtr L)
	{
		plunderScript target = GetTarget(L, "loseGoldNum");
		LuaScriptMgr.Push<UILabel>(L, target.loseGoldNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_plunderNameLab(IntPtr L)
	{
		plunderScript target = GetTarget(L, "plunderNameLab");
		LuaScriptMgr.Push<UILabel>(L, target.plunderNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackScheduleLab(IntPtr L)
	{
		plunderScript target = GetTarget(L, "attackScheduleLab");
		LuaScriptMgr.Push<UILabel>(L, target.attackScheduleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		// The buttons are exposed as their GameObjects rather than as a component.
		plunderScript target = GetTarget(L, "closeBtn");
		LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_revengeBtn(IntPtr L)
	{
		plunderScript target = GetTarget(L, "revengeBtn");
		LuaScriptMgr.Push<GameObject>(L, target.revengeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posId(IntPtr L)
	{
		plunderScript target = GetTarget(L, "posId");
		// posId is an int, so it goes through the plain Push overload and reaches Lua as a number.
		LuaScriptMgr.Push(L, target.posId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_plunderIcon(IntPtr L)
	{
		plunderScript target = GetTarget(L, "plunderIcon");
		// Lua's assignment callback passes the object, the key and the value, so the new sprite is
		// read from slot 3. GetUnityObject is given the expected type, UISprite.
		target.plunderIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_plunderBound(IntPtr L)
	{
		plunderScript target = GetTarget(L, "plunderBound");
		target.plunderBound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pLv(IntPtr L)
	{
		plunderScript target = GetTarget(L, "pLv");
		target.pLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loseGoldNum(IntPtr L)
	{
		plunderScript target = GetTarget(L, "loseGoldNum");
		target.loseGoldNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_plunderNameLab(IntPtr L)
	{
		plunderScript target = GetTarget(L, "plunderNameLab");
		target.plunderNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackScheduleLab(IntPtr L)
	{
		plunderScript target = GetTarget(L, "attackScheduleLab");
		target.attackScheduleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		plunderScript target = GetTarget(L, "closeBtn");
		target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_revengeBtn(IntPtr L)
	{
		plunderScript target = GetTarget(L, "revengeBtn");
		target.revengeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_posId(IntPtr L)
	{
		plunderScript target = GetTarget(L, "posId");
		// The Lua number is cast to int, which drops any fraction, so 4.7 stores 4.
		target.posId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Expects exactly three arguments: the component itself, the AttackCityLog record and the
		// attack count.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The receiver is fetched as a Unity object, while the log at slot 2 is a plain .NET
		// object and goes through GetNetObject.
		plunderScript target = (plunderScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "plunderScript");
		AttackCityLog log = (AttackCityLog)LuaScriptMgr.GetNetObject(L, 2, typeof(AttackCityLog));
		// The fraction is dropped here, and plunderScript.Init caps the count at 3 only in the
		// label text.
		int num = (int)LuaScriptMgr.GetNumber(L, 3);
		target.Init(log, num);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Object here is UnityEngine.Object, so == is Unity's overloaded operator and a destroyed
		// component compares equal to null.
		Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
		Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
		LuaScriptMgr.Push(L, left == right);
		return 1;
	}
}
