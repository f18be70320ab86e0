/*
 * Exposes GateMonsterIcon to Lua, registered with HotFixBridge as its base type. Lua can call
 * Init, compare two values with ==, and read or replace three UISprite fields and one GameObject
 * field, but it cannot construct an instance. Accessors take the instance from stack slot 1 and an
 * assigned value from slot 3. Setters convert that value with GetUnityObject against each field's
 * declared Unity type. Apart from the cached Type that GetClassType returns, no state is kept.
 */
using System;
using LuaInterface;

public class GateMonsterIconWrap
{
	public GateMonsterIconWrap() {
	}
	private static System.Type classType = typeof(GateMonsterIcon);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] m_Methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGateMonsterIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// All four fields have both a getter and a setter, so Lua can replace any of them.
		LuaField[] m_Fields = new LuaField[]
		{
			new LuaField("monsterIcon", get_monsterIcon, set_monsterIcon),
			new LuaField("qualityFramSpr", get_qualityFramSpr, set_qualityFramSpr),
			new LuaField("isBossSpr", get_isBossSpr, set_isBossSpr),
			new LuaField("bgSpr", get_bgSpr, set_bgSpr),
		};
		// Registering Lua_Eq under the name __eq routes Lua's == on these values to Lua_Eq instead
		// of Lua's default comparison.
		LuaScriptMgr.RegisterLib(L, "GateMonsterIcon", typeof(GateMonsterIcon), m_Methods, m_Fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGateMonsterIcon(IntPtr L)
	{
		// This error is raised on every call, so GateMonsterIcon.New can never create an instance
		// from Lua.
		LuaDLL.luaL_error(L, "GateMonsterIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		// If slot 1 yields no object, a table gets the unknown-member message, and any other value
		// gets the nil-index message.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterIcon on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.monsterIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qualityFramSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityFramSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityFramSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.qualityFramSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isBossSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isBossSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isBossSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.isBossSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.bgSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterIcon on a nil value");
			}
		}
		// The value in slot 3 is requested as a UISprite and then cast to UISprite before being
		// stored.
		obj.monsterIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qualityFramSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityFramSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityFramSpr on a nil value");
			}
		}
		obj.qualityFramSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isBossSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isBossSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isBossSpr on a nil value");
			}
		}
		obj.isBossSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateMonsterIcon obj = (GateMonsterIcon)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgSpr on a nil value");
			}
		}
		// bgSpr differs from the sprite fields: its value is requested and cast as a GameObject,
		// not as a UISprite component.
		obj.bgSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly three stack values are required: the instance, a CommonGateInfo and a bool. A
		// method call icon:Init(info, flag) supplies three and passes. icon.Init(info, flag)
		// supplies only two and fails the check.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GateMonsterIcon obj = (GateMonsterIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GateMonsterIcon");
		// CommonGateInfo is read with GetNetObject, while the instance in slot 1 is read with
		// GetUnityObjectSelf, which reports the name GateMonsterIcon.
		CommonGateInfo arg0 = (CommonGateInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGateInfo));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.Init(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null.
		bool o = obj1 == obj2;
		// The result goes back as a Lua boolean, and 1 reports that one value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
