/*
 * Exposes EquipElem to Lua scripts. Register builds one table of callable methods and one of field
 * accessors, then hands both to LuaScriptMgr.RegisterLib under the name EquipElem. Each callback
 * takes the Lua state, reads its arguments from numbered stack slots, and returns how many results
 * it pushed. The getters and setters all follow one pattern: they resolve slot 1 to an EquipElem,
 * raise a Lua error that names the member if that fails, and then read or write the field. Lua
 * cannot create instances, because New always raises an error.
 */
using System;
using LuaInterface;

public class EquipElemWrap
{
	public static void Register(IntPtr L)
	{
		// Lua names are mapped to C# callbacks here. The "__eq" entry is the Lua metamethod name,
		// so Lua's == operator on two EquipElem values goes to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEquipElem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible member name with its getter and setter. Both the name and
		// the getter/setter text must match the error messages inside those callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSpr", get_iconSpr, set_iconSpr),
			new LuaField("boundSpr", get_boundSpr, set_boundSpr),
			new LuaField("EquipName", get_EquipName, set_EquipName),
			new LuaField("hideSpr", get_hideSpr, set_hideSpr),
		};

		LuaScriptMgr.RegisterLib(L, "EquipElem", typeof(EquipElem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". It raises an error on every call, so EquipElem instances reach Lua only when
	/// C# code pushes them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipElem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EquipElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A static field initializer assigns this, so it is set before GetClassType first reads it.
	/// </summary>
	static Type classType = typeof(EquipElem);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSpr(IntPtr L)
	{
		// Slot 1 holds the receiver, which is the value being indexed in Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 yields the unknown-member message. Any other type, such
			// as nil, yields the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpr on a nil value");
			}
		}

		// Pushes the field value and returns 1 to report one result.
		LuaScriptMgr.Push(L, obj.iconSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boundSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boundSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boundSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.boundSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EquipName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EquipName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.EquipName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hideSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSpr(IntPtr L)
	{
		// The setters use the same receiver lookup and error messages as the matching getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpr on a nil value");
			}
		}

		// The new value comes from slot 3, and slot 2 is never read. GetUnityObject converts it to
		// the UISprite field type.
		obj.iconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boundSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boundSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boundSpr on a nil value");
			}
		}

		obj.boundSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EquipName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EquipName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EquipName on a nil value");
			}
		}

		// EquipName is a UILabel, unlike the three UISprite fields, so it is converted with a
		// different type.
		obj.EquipName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipElem obj = (EquipElem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hideSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hideSpr on a nil value");
			}
		}

		obj.hideSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly three stack values are expected: the EquipElem, an EquipPro, and a bool.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The receiver is fetched with the type name "EquipElem", which is passed to
		// GetUnityObjectSelf.
		EquipElem obj = (EquipElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipElem");
		EquipPro arg0 = (EquipPro)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipPro));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any value that is not a UnityEngine.Object into null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Two non-Unity values both become null, so they compare equal here. The comparison uses
		// UnityEngine.Object's equality operator.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
