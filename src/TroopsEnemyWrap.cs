/*
 * Exposes the TroopsEnemy component to Lua through LuaInterface so that scripts can call its
 * methods and read or write its UI references. Register builds one table of callable methods and
 * one table of named fields, each field paired with a getter and a setter callback, and passes
 * both to LuaScriptMgr.RegisterLib under the Lua name "TroopsEnemy". Every callback receives the
 * Lua state pointer, reads its arguments from fixed stack slots, and returns how many values it
 * pushed back onto the stack. The field getters and setters all begin with the same guard, which
 * raises a Lua error when stack slot 1 does not resolve to a TroopsEnemy. Init chooses between two
 * C# overloads by counting the arguments on the stack.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TroopsEnemyWrap
{
	public TroopsEnemyWrap() {}
	/// <summary>
	/// Cached once per type and returned to Lua by GetClassType, so scripts can obtain the C# Type
	/// object without a reflection lookup on each call.
	/// </summary>
	private static System.Type classType = typeof(TroopsEnemy);

	public static void Register(System.IntPtr L)
	{
		// Names Lua scripts use to call into C#. "New" is bound to a callback that only raises an
		// error, and "__eq" is installed as the equality metamethod so that == in Lua compares the
		// underlying Unity objects rather than the proxy values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("ClearEnemy", new LuaInterface.LuaCSFunction(ClearEnemy)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateTroopsEnemy)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};

		// Each entry links a Lua-visible member name to a getter and a setter callback below. The
		// name string is the only link to the callback, so renaming a field on TroopsEnemy means
		// changing both the string here and the member access inside the two callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("bkgSpr", new LuaInterface.LuaCSFunction(get_bkgSpr), new LuaInterface.LuaCSFunction(set_bkgSpr)),
			new LuaField("enemySpr", new LuaInterface.LuaCSFunction(get_enemySpr), new LuaInterface.LuaCSFunction(set_enemySpr)),
			new LuaField("isBossSpr", new LuaInterface.LuaCSFunction(get_isBossSpr), new LuaInterface.LuaCSFunction(set_isBossSpr)),
			new LuaField("kuangSpr", new LuaInterface.LuaCSFunction(get_kuangSpr), new LuaInterface.LuaCSFunction(set_kuangSpr)),
			new LuaField("typeSpr", new LuaInterface.LuaCSFunction(get_typeSpr), new LuaInterface.LuaCSFunction(set_typeSpr)),
			new LuaField("typeKspr", new LuaInterface.LuaCSFunction(get_typeKspr), new LuaInterface.LuaCSFunction(set_typeKspr)),
			new LuaField("absSpr", new LuaInterface.LuaCSFunction(get_absSpr), new LuaInterface.LuaCSFunction(set_absSpr)),
			new LuaField("captainSpr", new LuaInterface.LuaCSFunction(get_captainSpr), new LuaInterface.LuaCSFunction(set_captainSpr)),
			new LuaField("lvLab", new LuaInterface.LuaCSFunction(get_lvLab), new LuaInterface.LuaCSFunction(set_lvLab)),
			new LuaField("starGrid", new LuaInterface.LuaCSFunction(get_starGrid), new LuaInterface.LuaCSFunction(set_starGrid)),
			new LuaField("mLifeSlider", new LuaInterface.LuaCSFunction(get_mLifeSlider), new LuaInterface.LuaCSFunction(set_mLifeSlider)),
			new LuaField("loseObj", new LuaInterface.LuaCSFunction(get_loseObj), new LuaInterface.LuaCSFunction(set_loseObj)),
		};

		// HotFixBridge is passed as an extra type alongside TroopsEnemy, and the whole library is
		// registered under the name "TroopsEnemy" in the given Lua state.
		LuaScriptMgr.RegisterLib(L, "TroopsEnemy", typeof(TroopsEnemy), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTroopsEnemy(IntPtr L)
	{
		// Lua cannot construct a TroopsEnemy through New. Any instance a script uses has to be
		// pushed to it from C#. luaL_error raises a Lua error and does not return normally.
		LuaInterface.LuaDLL.luaL_error(L, "TroopsEnemy class does not have a constructor function");
		// Only satisfies the C# return type, because the error above unwinds out of the callback
		// first.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One result is left on the stack, the Type pushed above.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bkgSpr(IntPtr L)
	{
		// Slot 1 holds the object being indexed. When it does not map to a live TroopsEnemy,
		// GetLuaObject gives null and the guard below runs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			// The error text depends on what Lua passed. A table in slot 1 means a Lua table was
			// indexed with a name it lacks. Any other type (for example nil) means the script
			// indexed a missing object.
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bkgSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bkgSpr on a nil value");
			}
		}

		// Reached only with a non-null self, because both branches above raise an error. The
		// generic Push sends the value to Lua as a UISprite, and the getter returns 1 because it
		// leaves one value.
		LuaScriptMgr.Push<UISprite>(L, self.bkgSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enemySpr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning the enemySpr sprite.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name enemySpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index enemySpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.enemySpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isBossSpr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning isBossSpr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isBossSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isBossSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.isBossSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_kuangSpr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning kuangSpr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_typeSpr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning typeSpr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name typeSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index typeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.typeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_typeKspr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning typeKspr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name typeKspr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index typeKspr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.typeKspr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_absSpr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning absSpr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name absSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index absSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.absSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_captainSpr(IntPtr L)
	{
		// Same guard-then-push pattern as get_bkgSpr, returning captainSpr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, self.captainSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// Unlike the sprite getters above, this value is pushed as a UILabel.
		LuaScriptMgr.Push<UILabel>(L, self.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_starGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// Pushed as a UIGrid. The generic argument must match the field's declared type.
		LuaScriptMgr.Push<UIGrid>(L, self.starGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mLifeSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mLifeSlider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mLifeSlider on a nil value");
			}
		}

		// Pushed as a UISlider.
		LuaScriptMgr.Push<UISlider>(L, self.mLifeSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_loseObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name loseObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index loseObj on a nil value");
			}
		}

		// Pushed as a plain GameObject rather than a component.
		LuaScriptMgr.Push<GameObject>(L, self.loseObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bkgSpr(IntPtr L)
	{
		// The setters repeat the getter guard on slot 1, so a missing object fails the same way
		// whether a script reads or writes.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bkgSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bkgSpr on a nil value");
			}
		}

		// The new value comes from stack slot 3, and slot 2 is not read. GetUnityObject is asked
		// for a UISprite, and the result is cast to that type before assignment. Returns 0 because
		// a setter leaves nothing on the stack.
		self.bkgSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enemySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name enemySpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index enemySpr on a nil value");
			}
		}

		// Assigns enemySpr from slot 3, fetched as a UISprite.
		self.enemySpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isBossSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isBossSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isBossSpr on a nil value");
			}
		}

		// Assigns isBossSpr from slot 3, fetched as a UISprite.
		self.isBossSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		// Assigns kuangSpr from slot 3, fetched as a UISprite.
		self.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_typeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name typeSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index typeSpr on a nil value");
			}
		}

		// Assigns typeSpr from slot 3, fetched as a UISprite.
		self.typeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_typeKspr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name typeKspr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index typeKspr on a nil value");
			}
		}

		// Assigns typeKspr from slot 3, fetched as a UISprite.
		self.typeKspr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_absSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name absSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index absSpr on a nil value");
			}
		}

		// Assigns absSpr from slot 3, fetched as a UISprite.
		self.absSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_captainSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}

		// Assigns captainSpr from slot 3, fetched as a UISprite.
		self.captainSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// The requested type is UILabel here, so the type passed to GetUnityObject and the cast
		// must both follow the field's declared type.
		self.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_starGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// Fetched and cast as a UIGrid.
		self.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mLifeSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mLifeSlider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mLifeSlider on a nil value");
			}
		}

		// Fetched and cast as a UISlider.
		self.mLifeSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_loseObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TroopsEnemy self = (TroopsEnemy)o;

		if (self == null)
		{
			LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name loseObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index loseObj on a nil value");
			}
		}

		// Fetched and cast as a GameObject.
		self.loseObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The stack height includes the receiver in slot 1. For example, enemy:Init(info) in Lua
		// gives a count of 2, and enemy:Init(hero, t, n) gives 4.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		// Two values select the Init(CommonGateInfo) overload. Slot 2 is read as a plain .NET
		// object, not as a Unity object.
		if (count == 2)
		{
			TroopsEnemy obj = (TroopsEnemy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TroopsEnemy");
			CommonGateInfo arg0 = (CommonGateInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGateInfo));
			obj.Init(arg0);
			return 0;
		}
		else if (count == 4)
		{
			// GetUnityObjectSelf resolves slot 1 as the receiver and is given the class name
			// "TroopsEnemy" for use in its own checks.
			TroopsEnemy obj = (TroopsEnemy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TroopsEnemy");
			HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
			// The enum is fetched as a boxed .NET object and unboxed to TroopTypeEnum, so slot 3
			// must hold a pushed enum value rather than a bare Lua number.
			TroopTypeEnum arg1 = (TroopTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopTypeEnum));
			// Slot 4 is read as a Lua number and cast to int for the third parameter.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		
		// Any other count, such as 1, 3 or 5, reaches this error, and no overload runs.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: TroopsEnemy.Init");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearEnemy(IntPtr L)
	{
		// Exactly one stack value, the receiver, is accepted. Passing extra arguments raises an
		// error before ClearEnemy runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TroopsEnemy obj = (TroopsEnemy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TroopsEnemy");
		obj.ClearEnemy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
		// null. Two values that both become null through the casts above compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		// One boolean result is left on the stack for the Lua == expression.
		return 1;
	}
}
