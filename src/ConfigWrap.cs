/*
 * Exposes the Config class to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of fields, then hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "Config". Reading or writing a field from Lua calls the matching get_ or set_ callback.
 * Each instance callback takes the receiver from stack slot 1, raises a Lua error if that slot is
 * null, and then either pushes the field value or assigns the value found in slot 3. Every
 * callback returns the count of values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class ConfigWrap
{
	/// <summary>
	/// Binds Config into the given Lua state. The string in each entry is the name Lua scripts use,
	/// so renaming an entry changes what scripts must call, independent of the C# member name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Config.New from Lua reaches _CreateConfig; the other two entries call straight through
		// to their callbacks.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetConfigVersionInfo", GetConfigVersionInfo),
			new LuaMethod("New", _CreateConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, and a null setter makes the field read-only
		// from Lua. Only jsConfig and Instance can be assigned; Instance is static on Config, so
		// its accessors never look at a receiver.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("jsConfig", get_jsConfig, set_jsConfig),
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("isTest", get_isTest, null),
			new LuaField("isGM", get_isGM, null),
			new LuaField("isUseTalkingData", get_isUseTalkingData, null),
			new LuaField("assetDownMode", get_assetDownMode, null),
			new LuaField("isUseAppsFlyer", get_isUseAppsFlyer, null),
			new LuaField("assetVersion", get_assetVersion, null),
			new LuaField("isUseDeadLine", get_isUseDeadLine, null),
			new LuaField("deadLine", get_deadLine, null),
			new LuaField("isUsePush", get_isUsePush, null),
			new LuaField("isLoadFromResources", get_isLoadFromResources, null),
			new LuaField("isSelfCompress", get_isSelfCompress, null),
			new LuaField("targetPlat", get_targetPlat, null),
			new LuaField("childPlat", get_childPlat, null),
			new LuaField("isCheckCrash", get_isCheckCrash, null),
			new LuaField("configVersionInfo", get_configVersionInfo, null),
			new LuaField("forceLoginServerEnum", get_forceLoginServerEnum, null),
			new LuaField("isUseObb", get_isUseObb, null),
		};

		// The final argument is the base type passed for Config; here it is object.
		LuaScriptMgr.RegisterLib(L, "Config", typeof(Config), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateConfig(IntPtr L)
	{
		// lua_gettop gives the number of values the caller passed. Only a call with none is
		// accepted, so Config.New() builds an instance and Config.New(x) falls through to the
		// error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Config obj = new Config();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and does not return normally; the return statement only
		// satisfies the int signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: Config.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type of Config, not an instance, so scripts can obtain the type
		// without having an object.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Set once by the static initializer and read only by GetClassType.
	/// </summary>
	static Type classType = typeof(Config);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jsConfig(IntPtr L)
	{
		// For a field read, Lua passes (receiver, key), so slot 1 is the object being indexed. The
		// cast throws InvalidCastException if slot 1 maps to an object of another C# type; a null
		// result is handled below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			// Picks the error text: a Lua table in slot 1 is reported as an unknown member, and
			// any other value that gave null, such as nil, is reported as indexing a nil value.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name jsConfig");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index jsConfig on a nil value");
			}
		}

		// PushObject is used for reference-typed fields such as this JsonConfig and
		// configVersionInfo; bool and other scalar fields use Push.
		LuaScriptMgr.PushObject(L, obj.jsConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Static field, so there is no receiver check, and a null Instance is pushed as it stands.
		LuaScriptMgr.PushObject(L, Config.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTest(IntPtr L)
	{
		// Same receiver check and error choice as get_jsConfig; only the member name in the
		// messages and the pushed field differ, and the remaining getters repeat this pattern.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isTest");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isTest on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isTest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isGM(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isGM");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isGM on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isGM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUseTalkingData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isUseTalkingData");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isUseTalkingData on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isUseTalkingData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assetDownMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name assetDownMode");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index assetDownMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.assetDownMode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUseAppsFlyer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isUseAppsFlyer");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isUseAppsFlyer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isUseAppsFlyer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assetVersion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name assetVersion");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index assetVersion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.assetVersion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUseDeadLine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isUseDeadLine");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isUseDeadLine on a nil value");
			}
		}

		// Reads the flag from the instance in slot 1, so each Config object can report its own
		// value.
		LuaScriptMgr.Push(L, obj.isUseDeadLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deadLine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name deadLine");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index deadLine on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.deadLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUsePush(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isUsePush");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isUsePush on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isUsePush);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoadFromResources(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isLoadFromResources");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isLoadFromResources on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isLoadFromResources);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSelfCompress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isSelfCompress");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isSelfCompress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isSelfCompress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetPlat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name targetPlat");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index targetPlat on a nil value");
			}
		}

		// The generic Push is used for the enum-typed fields targetPlat, childPlat and
		// forceLoginServerEnum, and the plain overload is used for the other scalar fields.
		LuaScriptMgr.Push<PlatEnum>(L, obj.targetPlat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_childPlat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name childPlat");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index childPlat on a nil value");
			}
		}

		LuaScriptMgr.Push<ChildPlatEnum>(L, obj.childPlat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCheckCrash(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isCheckCrash");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isCheckCrash on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isCheckCrash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configVersionInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name configVersionInfo");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index configVersionInfo on a nil value");
			}
		}

		// Pushes whatever ConfigVersionInfo the instance holds. A separate value can be computed
		// for a given platform by calling GetConfigVersionInfo.
		LuaScriptMgr.PushObject(L, obj.configVersionInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forceLoginServerEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name forceLoginServerEnum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index forceLoginServerEnum on a nil value");
			}
		}

		// Pushed with the generic Push and its ForceLoginServerEnum type argument, like the other
		// enum fields.
		LuaScriptMgr.Push<ForceLoginServerEnum>(L, obj.forceLoginServerEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUseObb(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name isUseObb");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index isUseObb on a nil value");
			}
		}

		// This is the last getter and is read-only from Lua, because its LuaField entry has a null
		// setter.
		LuaScriptMgr.Push(L, obj.isUseObb);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jsConfig(IntPtr L)
	{
		// Setters check the receiver in slot 1 the same way the getters do, so assigning through a
		// nil value fails before slot 3 is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Config obj = (Config)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name jsConfig");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index jsConfig on a nil value");
			}
		}

		// For an assignment obj.jsConfig = v, Lua passes (receiver, key, value), so the new value
		// sits in slot 3 and is converted to JsonConfig. A setter returns 0 because it pushes
		// nothing.
		obj.jsConfig = (JsonConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(JsonConfig));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Static, so slot 1 is not examined at all; only the slot 3 value is converted to Config
		// and stored.
		Config.Instance = (Config)LuaScriptMgr.GetNetObject(L, 3, typeof(Config));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigVersionInfo(IntPtr L)
	{
		// Requires exactly two stack values, the receiver and the platform, as passed by a call
		// such as cfg:GetConfigVersionInfo(plat); any other count is rejected here.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must be the Config receiver and slot 2 is converted to PlatEnum. The result of
		// the C# call is then pushed as one return value.
		Config obj = (Config)LuaScriptMgr.GetNetObjectSelf(L, 1, "Config");
		PlatEnum arg0 = (PlatEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(PlatEnum));
		ConfigVersionInfo o = obj.GetConfigVersionInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
