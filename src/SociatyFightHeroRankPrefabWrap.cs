/*
 * Exposes SociatyFightHeroRankPrefab to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable methods and one table of field accessors, and hands both
 * to LuaScriptMgr under the type's name with ListItemBase as the parent type. Every accessor reads
 * its target object from Lua stack slot 1 and raises a Lua error when that slot does not hold a
 * wrapped instance. Lua cannot construct the type; it can only reach instances that are already
 * pushed, read or replace their six label fields, call SetData, and compare two instances.
 */
using System;
using LuaInterface;

public class SociatyFightHeroRankPrefabWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes back to Lua.
	/// </summary>
	private static System.Type classType = typeof(SociatyFightHeroRankPrefab);

	/// <summary>
	/// Must run against a live Lua state before any script touches this type, since the table and
	/// metatable only exist after RegisterLib.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua-visible names paired with their C# callbacks; "__eq" is a metamethod, so the ==
		// operator in Lua on two wrapped values goes to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSociatyFightHeroRankPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua field name to a getter and a setter; renaming one here changes
		// the name scripts must use.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rankLab", get_rankLab, set_rankLab),
			new LuaField("playerName", get_playerName, set_playerName),
			new LuaField("killedNum", get_killedNum, set_killedNum),
			new LuaField("legacyGrade", get_legacyGrade, set_legacyGrade),
			new LuaField("inSociaty", get_inSociaty, set_inSociaty),
			new LuaField("onTwoThreeSpr", get_onTwoThreeSpr, set_onTwoThreeSpr),
		};

		// Passing typeof(ListItemBase) makes members not listed here resolve through the base
		// type's registration.
		LuaScriptMgr.RegisterLib(L, "SociatyFightHeroRankPrefab", typeof(SociatyFightHeroRankPrefab), regs, fields, typeof(ListItemBase));
	}

	/// <summary>
	/// Lua-side New always fails; luaL_error does not return normally, so the return below is never
	/// reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyFightHeroRankPrefab(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SociatyFightHeroRankPrefab class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns one value to Lua: the System.Type of the wrapped class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for rankLab; the other five getters repeat this shape with only the field name
	/// changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		// A null result means slot 1 was not a wrapped instance, and the message depends on why: a
		// plain Lua table gets "unknown member", anything else (usually nil) gets the nil-index
		// message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error in the branch above does not
		// return.
		LuaScriptMgr.Push(L, obj.rankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.playerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_killedNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name killedNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index killedNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.killedNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_legacyGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name legacyGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index legacyGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.legacyGrade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inSociaty(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inSociaty");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inSociaty on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.inSociaty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onTwoThreeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onTwoThreeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onTwoThreeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onTwoThreeSpr);
		return 1;
	}

	/// <summary>
	/// Setter for rankLab; the other five setters follow the same pattern with the same null check
	/// as the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		// The new value sits at slot 3, after the object at slot 1 and the field key at slot 2; it
		// is fetched as a Unity object of type UILabel, and returning 0 pushes nothing back.
		obj.rankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerName on a nil value");
			}
		}

		obj.playerName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_killedNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name killedNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index killedNum on a nil value");
			}
		}

		obj.killedNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_legacyGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name legacyGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index legacyGrade on a nil value");
			}
		}

		obj.legacyGrade = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inSociaty(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inSociaty");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inSociaty on a nil value");
			}
		}

		obj.inSociaty = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onTwoThreeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onTwoThreeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onTwoThreeSpr on a nil value");
			}
		}

		obj.onTwoThreeSpr = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Forwards one argument of any type from Lua to the instance's SetData and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two stack values are required: the instance and the data argument; any other
		// count raises a Lua error.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The type name string is used for the error message when slot 1 is not a usable instance.
		SociatyFightHeroRankPrefab obj = (SociatyFightHeroRankPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyFightHeroRankPrefab");
		// GetVarObject accepts any Lua value, so the C# method receives a plain object and must
		// handle its own type checks.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Equality for the "__eq" metamethod, returning one boolean to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any value that is not a UnityEngine.Object into null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so two non-Unity values (both null after
		// the casts) compare true, and a destroyed Unity object compares equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
