/*
 * Exposes SweepRewardIcon to Lua through LuaScriptMgr: Register builds a method table and a field
 * table and hands both to RegisterLib under the name SweepRewardIcon, with ItemBase given as the
 * base type. Each field has a getter and setter callback that reads the instance from Lua stack
 * slot 1 and raises a Lua error when that slot does not hold a SweepRewardIcon. Register must run
 * against a Lua state before scripts can use these members, and the callbacks share only the
 * cached classType.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SweepRewardIconWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(SweepRewardIcon);

	public static void Register(IntPtr L)
	{
		// Lua-visible names map to the static callbacks below; the __eq entry makes Lua's ==
		// operator on two wrapped icons go through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitInfo", InitInfo),
			new LuaMethod("New", _CreateSweepRewardIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter for one public member, so Lua reads and writes of
		// these names are routed to those callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rewardIconSpr", get_rewardIconSpr, set_rewardIconSpr),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("rewardNumLab", get_rewardNumLab, set_rewardNumLab),
			new LuaField("framSpr", get_framSpr, set_framSpr),
		};

		LuaScriptMgr.RegisterLib(L, "SweepRewardIcon", typeof(SweepRewardIcon), regs, fields, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSweepRewardIcon(IntPtr L)
	{
		// New always raises a Lua error, so scripts cannot create an icon here and must work with
		// one already pushed from C#.
		LuaDLL.luaL_error(L, "SweepRewardIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardIconSpr(IntPtr L)
	{
		// Slot 1 holds the indexed object; the cast yields null when the slot holds nil or a value
		// with no mapped object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			// A table in slot 1 means the script indexed a plain Lua table, so the error names an
			// unknown member; any other type is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardIconSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_framSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name framSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index framSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.framSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIconSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconSpr on a nil value");
			}
		}

		// A Lua field assignment passes object, key and value, so the new value sits in slot 3,
		// and GetUnityObject converts it to a UISprite.
		obj.rewardIconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNumLab on a nil value");
			}
		}

		obj.rewardNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_framSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepRewardIcon obj = (SweepRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name framSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index framSpr on a nil value");
			}
		}

		obj.framSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is self and slot 2 the RewardGoodPro argument, matching the count of 2 checked
		// above, so a call with colon syntax such as icon:InitInfo(reward) fits.
		SweepRewardIcon obj = (SweepRewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SweepRewardIcon");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		obj.InitInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any argument that is not a UnityEngine.Object into null before Unity's
		// overloaded == is applied, so two such arguments compare equal, and a destroyed object
		// compares equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
