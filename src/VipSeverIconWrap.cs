/*
 * Exposes VipSeverIcon to Lua scripts under the name "VipSeverIcon", passing HotFixBridge to
 * RegisterLib as the parent type. Register wires up the Inti method, an __eq metamethod, type
 * lookup, and getters and setters for three UILabel fields. New is registered but only raises an
 * error. Each callback takes its object from stack slot 1, reads any further arguments above it
 * and returns the number of values it pushed back.
 */
using LuaInterface;

public class VipSeverIconWrap
{
	public VipSeverIconWrap() { }

	static System.Type classType = typeof(VipSeverIcon);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Inti", Inti),
			new LuaMethod("New", _CreateVipSeverIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("numLab", get_numLab, set_numLab),
			new LuaField("containLab", get_containLab, set_containLab),
		};

		LuaScriptMgr.RegisterLib(L, "VipSeverIcon", typeof(VipSeverIcon), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVipSeverIcon(System.IntPtr L)
	{
		// Every call to New ends in this error, so scripts can only work with VipSeverIcon
		// instances obtained some other way.
		LuaDLL.luaL_error(L, "VipSeverIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipSeverIcon obj = (VipSeverIcon)o;

		// When slot 1 is not a VipSeverIcon, the error message separates a plain table (unknown
		// member) from any other value (indexing nil).
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipSeverIcon obj = (VipSeverIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.numLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_containLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipSeverIcon obj = (VipSeverIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name containLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index containLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.containLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipSeverIcon obj = (VipSeverIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// The label is read from slot 3, with UILabel as the expected Unity type. This setter does
		// not read slot 2.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipSeverIcon obj = (VipSeverIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		obj.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_containLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipSeverIcon obj = (VipSeverIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name containLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index containLab on a nil value");
			}
		}

		obj.containLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Inti(System.IntPtr L)
	{
		// Inti takes two arguments. The VipSeverIcon in slot 1 is fetched as a Unity object, and
		// the VipSeverPro in slot 2 is fetched as a plain .NET object and passed on to the
		// instance's own Inti.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipSeverIcon obj = (VipSeverIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VipSeverIcon");
		VipSeverPro arg0 = (VipSeverPro)LuaScriptMgr.GetNetObject(L, 2, typeof(VipSeverPro));
		obj.Inti(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Both operands go through UnityEngine.Object's == operator, which also treats a destroyed
		// object as equal to null. A value that is not a UnityEngine.Object becomes null through
		// the as cast, so comparing two such values yields true.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
