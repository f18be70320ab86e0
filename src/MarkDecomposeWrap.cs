/*
 * Exposes the MarkDecompose component to Lua scripts through LuaInterface. Register builds a table
 * of callable methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib.
 * Every getter and setter first fetches the target from Lua stack slot 1 and raises a Lua error if
 * no MarkDecompose is there. Getters push the field's current value, and setters assign the value
 * found in slot 3. Init forwards a Mark to the component's own Init, __eq compares two wrapped
 * objects with Unity's equality, and New raises an error instead of constructing an instance.
 */
using System;
using UnityEngine;
using LuaInterface;
public class MarkDecomposeWrap
{
	/// <summary>
	/// Cached once and returned unchanged by GetClassType, so Lua always receives the same Type
	/// object for MarkDecompose.
	/// </summary>
	private static Type classType = typeof(MarkDecompose);

	public static void Register(IntPtr L)
	{
		// The names here are what Lua code calls. "New" is mapped to a function that only raises
		// an error, and "__eq" is the metamethod Lua consults when == compares two wrapped
		// objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateMarkDecompose),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Thirteen fields, each with both a getter and a setter, so every one is readable and
		// writable from Lua. The string must match the member name Lua uses, and the accessors
		// must read and write the matching field on MarkDecompose.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("markNameLab", get_markNameLab, set_markNameLab),
			new LuaField("markNumLab", get_markNumLab, set_markNumLab),
			new LuaField("decreaseBtn", get_decreaseBtn, set_decreaseBtn),
			new LuaField("plusBtn", get_plusBtn, set_plusBtn),
			new LuaField("maxBtn", get_maxBtn, set_maxBtn),
			new LuaField("rewardLab", get_rewardLab, set_rewardLab),
			new LuaField("decomposeBtn", get_decomposeBtn, set_decomposeBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("markSpr", get_markSpr, set_markSpr),
			new LuaField("boundSpr", get_boundSpr, set_boundSpr),
			new LuaField("markAtrApr", get_markAtrApr, set_markAtrApr),
			new LuaField("decomposeNum", get_decomposeNum, set_decomposeNum),
		};

		// Renaming "MarkDecompose" here changes the name Lua scripts must use to reach these
		// methods and fields.
		LuaScriptMgr.RegisterLib(L, "MarkDecompose", typeof(MarkDecompose), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkDecompose(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this method, so the return
		// statement exists only to satisfy the C# compiler.
		LuaDLL.luaL_error(L, "MarkDecompose class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// The return value tells Lua how many results were pushed. Here that is one, the Type.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markNameLab(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A value of some other .NET type makes the direct
		// cast on the next line throw InvalidCastException, so it never reaches the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		// A null target is reported in one of two ways. A plain Lua table means the member name is
		// not known on it, and anything else, such as nil, is reported as indexing a nil value.
		// Because luaL_error does not return, the Push below never runs with a null v.
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index markNameLab on a nil value");
		}

		// The non-generic Push overload is picked by the field's static type. Here that is
		// UILabel, as the setter's cast shows.
		LuaScriptMgr.Push(L, v.markNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index markNumLab on a nil value");
		}

		LuaScriptMgr.Push(L, v.markNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
		}

		// GameObject fields are pushed through the generic Push<GameObject>. UILabel and UISprite
		// fields use the non-generic overload.
		LuaScriptMgr.Push<GameObject>(L, v.decreaseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_plusBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
		}

		// Same null handling as the other getters, so an error message always names plusBtn for
		// this accessor.
		LuaScriptMgr.Push<GameObject>(L, v.plusBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, v.maxBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewardLab");
			else
				LuaDLL.luaL_error(L, "attempt to index rewardLab on a nil value");
		}

		// rewardLab is a UILabel, so it is pushed like markNameLab and markNumLab.
		LuaScriptMgr.Push(L, v.rewardLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, v.decomposeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, v.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		// closeArea is a GameObject like the buttons, so it uses the same generic push.
		LuaScriptMgr.Push<GameObject>(L, v.closeArea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index markSpr on a nil value");
		}

		// markSpr, boundSpr and markAtrApr are UISprite fields, and each is pushed through the
		// non-generic overload.
		LuaScriptMgr.Push(L, v.markSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boundSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boundSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index boundSpr on a nil value");
		}

		LuaScriptMgr.Push(L, v.boundSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markAtrApr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markAtrApr");
			else
				LuaDLL.luaL_error(L, "attempt to index markAtrApr on a nil value");
		}

		LuaScriptMgr.Push(L, v.markAtrApr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name decomposeNum");
			else
				LuaDLL.luaL_error(L, "attempt to index decomposeNum on a nil value");
		}

		// decomposeNum is a UILabel despite its name, as set_decomposeNum's cast confirms, so it
		// is pushed as a label rather than a number.
		LuaScriptMgr.Push(L, v.decomposeNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index markNameLab on a nil value");
		}

		// Setters read the new value from slot 3, because an assignment reaches them with the
		// object in slot 1, the field name in slot 2 and the value in slot 3. Zero is returned
		// because assignment yields no Lua results.
		v.markNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index markNumLab on a nil value");
		}

		v.markNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
		}

		// GetUnityObject is given typeof(GameObject) so the value is fetched as that Unity type
		// before the cast stores it in the button field.
		v.decreaseBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_plusBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
		}

		v.plusBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
		}

		v.maxBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewardLab");
			else
				LuaDLL.luaL_error(L, "attempt to index rewardLab on a nil value");
		}

		// The rewardLab setter follows the label pattern: the value is fetched as UILabel and
		// replaces the existing reference on the component.
		v.rewardLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
		}

		v.decomposeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		v.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		v.closeArea = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index markSpr on a nil value");
		}

		// Sprite setters request typeof(UISprite), matching the type of markSpr, boundSpr and
		// markAtrApr.
		v.markSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boundSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boundSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index boundSpr on a nil value");
		}

		v.boundSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markAtrApr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markAtrApr");
			else
				LuaDLL.luaL_error(L, "attempt to index markAtrApr on a nil value");
		}

		v.markAtrApr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDecompose v = (MarkDecompose)o;
		if (null == v)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name decomposeNum");
			else
				LuaDLL.luaL_error(L, "attempt to index decomposeNum on a nil value");
		}

		// Must request UILabel to match the field's type. Requesting a number here would not fit
		// decomposeNum.
		v.decomposeNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly two arguments are expected: the component as self and the Mark. For example,
		// calling it as obj:Init(mark) in Lua supplies both.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf receives the type name "MarkDecompose" alongside the slot, unlike the
		// field accessors, which read slot 1 through GetLuaObject.
		MarkDecompose obj = (MarkDecompose)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkDecompose");
		// The Mark is fetched with GetNetObject, whereas the component's fields are read with
		// GetUnityObject.
		Mark arg0 = (Mark)LuaScriptMgr.GetNetObject(L, 2, typeof(Mark));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` casts turn any value that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == treats destroyed objects as null. So two destroyed components, or
		// two non-Unity values that both became null, compare as true.
		bool o = obj1 == obj2;
		// The comparison result is pushed as a Lua boolean, which the __eq metamethod returns to
		// the == expression.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
