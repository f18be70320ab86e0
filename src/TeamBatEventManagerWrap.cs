/*
 * Exposes TeamBatEventManager to Lua: Register lists eight show and hide methods plus New,
 * GetClassType and __eq, and six fields, then passes both tables to LuaScriptMgr.RegisterLib.
 * Every method callback checks the Lua argument count, fetches the manager from slot 1 with
 * GetUnityObjectSelf, forwards the call and pushes nothing back. The field accessors read the
 * manager from slot 1 and, in setters, the new value from slot 3, raising a Lua error when the
 * manager is missing. New always fails, so scripts can only reach managers that already exist on
 * the C# side.
 */
using System;
using LuaInterface;

public class TeamBatEventManagerWrap
{
	public TeamBatEventManagerWrap()
	{
	}

	/// <summary>
	/// The cached Type that GetClassType returns.
	/// </summary>
	private static System.Type classType = typeof(TeamBatEventManager);

	public static void Register(IntPtr L)
	{
		// These are the names Lua scripts call; "__eq" turns Lua == on two managers into a call to
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("HideAll", HideAll),
			new LuaMethod("ShowAnswerEve", ShowAnswerEve),
			new LuaMethod("ShowMarkEve", ShowMarkEve),
			new LuaMethod("ShowBoxRewardEve", ShowBoxRewardEve),
			new LuaMethod("ShowBattleEve", ShowBattleEve),
			new LuaMethod("ShowBossEve", ShowBossEve),
			new LuaMethod("ShowOver", ShowOver),
			new LuaMethod("ShowIDeath", ShowIDeath),
			new LuaMethod("New", _CreateTeamBatEventManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Lua field names must match these strings exactly, spelled as mTeamBatBoosEve and
		// mTeamBtAnswerEve are here; each one maps to the C# field read or written in its
		// accessor.
		LuaField[] fields = new LuaField[]{
			new LuaField("mTeamBatBoosEve", get_mTeamBatBoosEve, set_mTeamBatBoosEve),
			new LuaField("mTeamBatBoxEve", get_mTeamBatBoxEve, set_mTeamBatBoxEve),
			new LuaField("mTeamBatMarkEve", get_mTeamBatMarkEve, set_mTeamBatMarkEve),
			new LuaField("mTeamBtAnswerEve", get_mTeamBtAnswerEve, set_mTeamBtAnswerEve),
			new LuaField("mTeamBatOverEve", get_mTeamBatOverEve, set_mTeamBatOverEve),
			new LuaField("mIDeathEve", get_mIDeathEve, set_mIDeathEve),
		};

		LuaScriptMgr.RegisterLib(L, "TeamBatEventManager", typeof(TeamBatEventManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTeamBatEventManager(IntPtr L)
	{
		// luaL_error does not return normally, so calling New from Lua always ends in an error.
		LuaDLL.luaL_error(L, "TeamBatEventManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes a single value, the cached Type, which is why the callback returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTeamBatBoosEve(IntPtr L)
	{
		// Slot 1 is the object being indexed; a non-null value that is not a manager throws
		// InvalidCastException in the cast below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table with no manager behind it gets the unknown-member message; nil or any
			// other non-table value gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatBoosEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatBoosEve on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches raise a Lua error.
		LuaScriptMgr.Push(L, obj.mTeamBatBoosEve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTeamBatBoxEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatBoxEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatBoxEve on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamBatBoxEve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTeamBatMarkEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatMarkEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatMarkEve on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamBatMarkEve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTeamBtAnswerEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBtAnswerEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBtAnswerEve on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamBtAnswerEve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTeamBatOverEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatOverEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatOverEve on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamBatOverEve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIDeathEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIDeathEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIDeathEve on a nil value");
			}
		}

		// mIDeathEve holds a GameObject, unlike the other five fields, which hold their own event
		// types.
		LuaScriptMgr.Push(L, obj.mIDeathEve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBatBoosEve(IntPtr L)
	{
		// In a field assignment Lua passes the object, the key and the new value, so every setter
		// reads the value from slot 3, not slot 2.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatBoosEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatBoosEve on a nil value");
			}
		}

		// GetUnityObject fetches slot 3 as a TeamBatBoosEve; each setter below repeats this
		// pattern with its own field type.
		obj.mTeamBatBoosEve = (TeamBatBoosEve)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatBoosEve));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBatBoxEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatBoxEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatBoxEve on a nil value");
			}
		}

		obj.mTeamBatBoxEve = (TeamBatBoxEve)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatBoxEve));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBatMarkEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatMarkEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatMarkEve on a nil value");
			}
		}

		obj.mTeamBatMarkEve = (TeamBatMarkEve)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatMarkEve));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBtAnswerEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBtAnswerEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBtAnswerEve on a nil value");
			}
		}

		obj.mTeamBtAnswerEve = (TeamBtAnswerEve)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBtAnswerEve));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamBatOverEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatOverEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatOverEve on a nil value");
			}
		}

		obj.mTeamBatOverEve = (TeamBatOverEve)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatOverEve));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIDeathEve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIDeathEve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIDeathEve on a nil value");
			}
		}

		// Takes a plain GameObject, matching the type the getter for mIDeathEve pushes.
		obj.mIDeathEve = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideAll(IntPtr L)
	{
		// Only the manager itself is expected, so a call with any extra argument fails the count
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		// Returns 0 because nothing is pushed back onto the Lua stack.
		obj.HideAll();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowAnswerEve(IntPtr L)
	{
		// ShowAnswerEve, like HideAll, takes only the manager.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		obj.ShowAnswerEve();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowMarkEve(IntPtr L)
	{
		// Two values are expected: the manager and the RandomEvent forwarded to ShowMarkEve.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		// The event is read through GetNetObject, unlike the field setters, which use
		// GetUnityObject.
		RandomEvent arg0 = (RandomEvent)LuaScriptMgr.GetNetObject(L, 2, typeof(RandomEvent));
		obj.ShowMarkEve(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBoxRewardEve(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		obj.ShowBoxRewardEve();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBattleEve(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		obj.ShowBattleEve();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBossEve(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		// ShowBossEve takes no arguments beyond the manager and returns nothing to Lua.
		obj.ShowBossEve();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowOver(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		obj.ShowOver();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowIDeath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatEventManager obj = (TeamBatEventManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatEventManager");
		// Like the other parameterless Show methods, this gives Lua no return value.
		obj.ShowIDeath();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not Unity objects become null through as, so comparing two such values
		// gives true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator decides equality, and the one bool pushed is why the
		// callback returns 1.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
