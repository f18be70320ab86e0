/*
 * Exposes LeagueDataManager to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of field accessors, then passes both to LuaScriptMgr.RegisterLib
 * under the Lua name "LeagueDataManager". Each callback receives only the Lua state pointer, reads
 * its inputs from fixed stack slots, calls the matching member of the C# object, and returns how
 * many values it pushed back. Field getters take the instance from slot 1; setters take the
 * instance from slot 1 and the new value from slot 3. Method wrappers check the argument count
 * first, then convert the instance and each argument in order.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static members and keeps no per-instance data, so every callback works on whichever
/// LeagueDataManager instance the Lua caller passes in.
/// </summary>
public class LeagueDataManagerWrap
{
	/// <summary>
	/// Computed once when the class is initialised and returned unchanged by GetClassType, so Lua
	/// code can get the Type without holding an instance.
	/// </summary>
	private static Type classType = typeof(LeagueDataManager);

	/// <summary>
	/// Must run against a live Lua state before any script uses the LeagueDataManager name. Scripts
	/// can reach only the entries built into the two arrays here, so a C# member that is not listed
	/// in regs or fields cannot be seen from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs a Lua-visible name string with a static callback below. Two entries
		// are not instance methods: New maps to the constructor wrapper, and GetClassType returns
		// the cached Type. The Lua name is fixed by these strings, so renaming a callback or C#
		// method does not rename it for scripts.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReadLeagueInfoPack", ReadLeagueInfoPack),
			new LuaMethod("ReadLeagueUserPack", ReadLeagueUserPack),
			new LuaMethod("ReadLeagueRequestInfoPack_1", ReadLeagueRequestInfoPack_1),
			new LuaMethod("ReadLeagueRequestInfoPack", ReadLeagueRequestInfoPack),
			new LuaMethod("ReadLeagueLogInfoPack", ReadLeagueLogInfoPack),
			new LuaMethod("InitLeagueInfoPack", InitLeagueInfoPack),
			new LuaMethod("LEAGUE_GET_REQUEST_LIST_PACK", LEAGUE_GET_REQUEST_LIST_PACK),
			new LuaMethod("LEAGUE_GET_LOG_LIST_PACK", LEAGUE_GET_LOG_LIST_PACK),
			new LuaMethod("ChangeLeagueInfo", ChangeLeagueInfo),
			new LuaMethod("AddLeagueUserInfo", AddLeagueUserInfo),
			new LuaMethod("ChangeLeagueUserInfo", ChangeLeagueUserInfo),
			new LuaMethod("ChangeLeagueRequestInfo", ChangeLeagueRequestInfo),
			new LuaMethod("DelLeagueRequestInfoPack", DelLeagueRequestInfoPack),
			new LuaMethod("DelLeagueRequestAllInfoPack", DelLeagueRequestAllInfoPack),
			new LuaMethod("DelLeagueUserInfoPack", DelLeagueUserInfoPack),
			new LuaMethod("LeagueGetListPack", LeagueGetListPack),
			new LuaMethod("LeagueGetCanRequestListPack", LeagueGetCanRequestListPack),
			new LuaMethod("ChangeLeagueImpeachInfoPack", ChangeLeagueImpeachInfoPack),
			new LuaMethod("ChangeLeagueLogInfoPack", ChangeLeagueLogInfoPack),
			new LuaMethod("DelLeagueLogInfoPack", DelLeagueLogInfoPack),
			new LuaMethod("GetTargetLeagueInfo", GetTargetLeagueInfo),
			new LuaMethod("LeagueScienceInitPack", LeagueScienceInitPack),
			new LuaMethod("LeagueScienceUpLv", LeagueScienceUpLv),
			new LuaMethod("LeagueWarGetMatchInfoPack", LeagueWarGetMatchInfoPack),
			new LuaMethod("ReadLeagueSortInfoPack", ReadLeagueSortInfoPack),
			new LuaMethod("ReadLeagueUserSortInfoPack", ReadLeagueUserSortInfoPack),
			new LuaMethod("LeagueGetWarDaySortPack", LeagueGetWarDaySortPack),
			new LuaMethod("LeagueGetWarWeekSortPack", LeagueGetWarWeekSortPack),
			new LuaMethod("LeagueGetWarUserSortPack", LeagueGetWarUserSortPack),
			new LuaMethod("LeagueGetBossList", LeagueGetBossList),
			new LuaMethod("LeagueBossWarEnterPack", LeagueBossWarEnterPack),
			new LuaMethod("SOCIETY_BOSS_FRIEND_CHANGE_PACK", SOCIETY_BOSS_FRIEND_CHANGE_PACK),
			new LuaMethod("LeagueBossGetDamageSortPack", LeagueBossGetDamageSortPack),
			new LuaMethod("LeagueChangeLeagueWarPack", LeagueChangeLeagueWarPack),
			new LuaMethod("New", _CreateLeagueDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Entries with both a getter and a setter can be read and assigned from Lua. The last five
		// pass null as the setter, so scripts can read mHeroMap, mTroop, mEnemyUser, mBagEquipData
		// and mHeroWearEquipMap but have no way to assign them through this wrapper.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mLeague", get_mLeague, set_mLeague),
			new LuaField("tLeagueId", get_tLeagueId, set_tLeagueId),
			new LuaField("tLeagueQuitTime", get_tLeagueQuitTime, set_tLeagueQuitTime),
			new LuaField("mJoinUserId", get_mJoinUserId, set_mJoinUserId),
			new LuaField("mPositionUserId", get_mPositionUserId, set_mPositionUserId),
			new LuaField("mPositionTargerUserId", get_mPositionTargerUserId, set_mPositionTargerUserId),
			new LuaField("mPosition", get_mPosition, set_mPosition),
			new LuaField("mLeagueMap", get_mLeagueMap, set_mLeagueMap),
			new LuaField("mTargetLeague", get_mTargetLeague, set_mTargetLeague),
			new LuaField("mUserLeagueScienceMap", get_mUserLeagueScienceMap, set_mUserLeagueScienceMap),
			new LuaField("mSysLeagueSortList", get_mSysLeagueSortList, set_mSysLeagueSortList),
			new LuaField("mSysLeagueWeekSortList", get_mSysLeagueWeekSortList, set_mSysLeagueWeekSortList),
			new LuaField("mUserLeagueSortList", get_mUserLeagueSortList, set_mUserLeagueSortList),
			new LuaField("mLeagueBossMap", get_mLeagueBossMap, set_mLeagueBossMap),
			new LuaField("mUserLeagueBossDamage", get_mUserLeagueBossDamage, set_mUserLeagueBossDamage),
			new LuaField("mLeagueBossUserMap", get_mLeagueBossUserMap, set_mLeagueBossUserMap),
			new LuaField("mHeroMap", get_mHeroMap, null),
			new LuaField("mTroop", get_mTroop, null),
			new LuaField("mEnemyUser", get_mEnemyUser, null),
			new LuaField("mBagEquipData", get_mBagEquipData, null),
			new LuaField("mHeroWearEquipMap", get_mHeroWearEquipMap, null),
		};

		// The name string becomes the name scripts use for this library, and the final
		// typeof(object) is given as the base type argument.
		LuaScriptMgr.RegisterLib(L, "LeagueDataManager", typeof(LeagueDataManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs LeagueDataManager.New and accepts only a call with no arguments.
	/// LeagueDataManager.New() leaves the stack empty and succeeds. LeagueDataManager:New() passes
	/// the table as a hidden first argument, which makes the count 1 and takes the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLeagueDataManager(IntPtr L)
	{
		// For a C function that has just been called, lua_gettop gives the number of arguments it
		// received, because they are the only values on its stack.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LeagueDataManager obj = new LeagueDataManager();
			// Returning 1 after this push tells Lua that the call has exactly one result, the new
			// object.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count other than zero is rejected with this message, and no instance is
			// created.
			LuaDLL.luaL_error(L, "invalid arguments to method: LeagueDataManager.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes the Type cached in classType and returns 1. It never checks its arguments, so
	/// GetClassType() and :GetClassType() both work.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for mLeague, reached when a script reads the field. Slot 1 holds the value being
	/// indexed. The field is pushed with PushObject, as a League reference, where the numeric
	/// fields further down use Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLeague(IntPtr L)
	{
		// GetLuaObject maps slot 1 back to its C# object. If that object has another type, the
		// cast below throws InvalidCastException. A null result passes the cast and is handled by
		// the branch that follows.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		// Null means slot 1 did not map to a LeagueDataManager instance. The message raised next
		// depends only on the Lua type actually found in slot 1.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 gets the unknown-member message. Every other Lua type gets the
			// nil-index message. This same two-way split is repeated in every getter and setter in
			// the class.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeague");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeague on a nil value");
			}
		}

		// Returning 1 makes the pushed League the value of the field expression on the Lua side.
		LuaScriptMgr.PushObject(L, obj.mLeague);
		return 1;
	}

	/// <summary>
	/// Getter for tLeagueId. It uses Push rather than PushObject, so the compiler picks the Push
	/// overload from the field's declared type. Values written back from Lua reach this field
	/// through set_tLeagueId's int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueId);
		return 1;
	}

	/// <summary>
	/// Getter for tLeagueQuitTime, with the same slot-1 check as get_mLeague. It is pushed with
	/// Push; when written back, set_tLeagueQuitTime drops any fractional part.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueQuitTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueQuitTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueQuitTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueQuitTime);
		return 1;
	}

	/// <summary>
	/// Getter for mJoinUserId. Both error messages name the member, so a failing script shows which
	/// field access hit a missing instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mJoinUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mJoinUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mJoinUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mJoinUserId);
		return 1;
	}

	/// <summary>
	/// Getter for mPositionUserId. It shares its slot-1 lookup and message texts with
	/// set_mPositionUserId, so edits to one message need the same edit in the other for the errors
	/// to stay consistent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPositionUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPositionUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPositionUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mPositionUserId);
		return 1;
	}

	/// <summary>
	/// Getter for mPositionTargerUserId. The member name keeps its spelling as it stands in the
	/// registration list and in the field, because Lua looks it up by this exact string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPositionTargerUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPositionTargerUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPositionTargerUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mPositionTargerUserId);
		return 1;
	}

	/// <summary>
	/// Getter for mPosition. It is pushed with Push, like the other int-backed fields written
	/// through an (int) cast in their setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mPosition);
		return 1;
	}

	/// <summary>
	/// Getter for mLeagueMap, which set_mLeagueMap fills with a Dictionary&lt;int,League&gt;. The
	/// dictionary itself is pushed with PushObject; the wrapper does not turn it into a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLeagueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mLeagueMap);
		return 1;
	}

	/// <summary>
	/// Getter for mTargetLeague, a League held separately from mLeague. Each field has its own
	/// getter and setter, so reading one tells nothing about the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTargetLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTargetLeague");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTargetLeague on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTargetLeague);
		return 1;
	}

	/// <summary>
	/// Getter for mUserLeagueScienceMap, the two-level dictionary described at
	/// set_mUserLeagueScienceMap. The outer map is pushed as one object, and scripts reach the
	/// inner maps through it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserLeagueScienceMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueScienceMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueScienceMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mUserLeagueScienceMap);
		return 1;
	}

	/// <summary>
	/// Getter for mSysLeagueSortList, a List&lt;SysLeagueSort&gt; according to its setter. It is
	/// pushed with PushObject like the other collections.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSysLeagueSortList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysLeagueSortList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysLeagueSortList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mSysLeagueSortList);
		return 1;
	}

	/// <summary>
	/// Getter for mSysLeagueWeekSortList. Its element type is the same as mSysLeagueSortList's, but
	/// it is a separate field with its own accessor pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSysLeagueWeekSortList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysLeagueWeekSortList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysLeagueWeekSortList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mSysLeagueWeekSortList);
		return 1;
	}

	/// <summary>
	/// Getter for mUserLeagueSortList, whose setter expects a List&lt;UserLeagueSort&gt;, an
	/// element type different from the two SysLeagueSort lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserLeagueSortList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueSortList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueSortList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mUserLeagueSortList);
		return 1;
	}

	/// <summary>
	/// Getter for mLeagueBossMap. It is the only dictionary here keyed by LeagueBossPositionEnum
	/// instead of int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLeagueBossMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueBossMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueBossMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mLeagueBossMap);
		return 1;
	}

	/// <summary>
	/// Getter for mUserLeagueBossDamage, a List&lt;UserLeagueBossDamage&gt; according to
	/// set_mUserLeagueBossDamage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserLeagueBossDamage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueBossDamage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueBossDamage on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mUserLeagueBossDamage);
		return 1;
	}

	/// <summary>
	/// Getter for mLeagueBossUserMap, which its setter types as Dictionary&lt;int,int&gt;, with int
	/// keys and int values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLeagueBossUserMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueBossUserMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueBossUserMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mLeagueBossUserMap);
		return 1;
	}

	/// <summary>
	/// Getter for mHeroMap. Its registration passes null as the setter, so this getter is the only
	/// access Lua has to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroMap);
		return 1;
	}

	/// <summary>
	/// Getter for mTroop, another read-only field. Scripts can read it, but assigning it from Lua
	/// has no C# handler in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTroop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTroop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTroop on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTroop);
		return 1;
	}

	/// <summary>
	/// Getter for mEnemyUser, read-only from Lua for the same reason: its setter slot in Register
	/// is null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mEnemyUser(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnemyUser");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnemyUser on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mEnemyUser);
		return 1;
	}

	/// <summary>
	/// Getter for mBagEquipData, registered without a setter. Any change to it has to come from C#
	/// code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBagEquipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mBagEquipData);
		return 1;
	}

	/// <summary>
	/// Getter for mHeroWearEquipMap, the last of the five read-only fields. Its null check matches
	/// every other getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroWearEquipMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipMap);
		return 1;
	}

	/// <summary>
	/// Setter reached when a script assigns to mLeague. The new value is read from slot 3. Slot 2
	/// is never read, because this callback is bound to a single field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeague");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeague on a nil value");
			}
		}

		// The type asked for, typeof(League), and the cast must agree. If the field's type
		// changes, both have to change together.
		obj.mLeague = (League)LuaScriptMgr.GetNetObject(L, 3, typeof(League));
		// Returns 0 because an assignment gives Lua no values back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
			}
		}

		// The (int) cast truncates toward zero, so a script assigning 12.9 stores 12, and one
		// assigning -3.5 stores -3.
		obj.tLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueQuitTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueQuitTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueQuitTime on a nil value");
			}
		}

		// Truncates in the same way as tLeagueId. A number outside the int range throws
		// OverflowException in a checked context and gives an unspecified value in an unchecked
		// one, so values must stay within int limits.
		obj.tLeagueQuitTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mJoinUserId. Only slot 1 (the instance) and slot 3 (the number) are read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mJoinUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mJoinUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mJoinUserId on a nil value");
			}
		}

		obj.mJoinUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPositionUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPositionUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPositionUserId on a nil value");
			}
		}

		// Stores the slot-3 number into mPositionUserId after the int cast. A value of 7.0 from
		// Lua becomes 7 exactly.
		obj.mPositionUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPositionTargerUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPositionTargerUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPositionTargerUserId on a nil value");
			}
		}

		// Same slot-3 read and int truncation for mPositionTargerUserId. It is separate from
		// mPositionUserId, so setting one leaves the other as it was.
		obj.mPositionTargerUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPosition on a nil value");
			}
		}

		// Writes mPosition through the same int cast. The wrapper checks no range, so any int the
		// cast produces is stored as is.
		obj.mPosition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLeagueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueMap on a nil value");
			}
		}

		// Replaces the whole Dictionary<int,League> reference instead of merging entries, so
		// entries the script wants kept must already be in the dictionary it assigns.
		obj.mLeagueMap = (System.Collections.Generic.Dictionary<int,League>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,League>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTargetLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTargetLeague");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTargetLeague on a nil value");
			}
		}

		// Stores a League just as set_mLeague does, but into mTargetLeague. Assigning here leaves
		// mLeague untouched.
		obj.mTargetLeague = (League)LuaScriptMgr.GetNetObject(L, 3, typeof(League));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserLeagueScienceMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueScienceMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueScienceMap on a nil value");
			}
		}

		// Stores a two-level map: an outer int key selects an inner
		// Dictionary<int,UserLeagueScience>, and that inner map's int keys select a
		// UserLeagueScience. This call replaces the outer map reference only.
		obj.mUserLeagueScienceMap = (System.Collections.Generic.Dictionary<int,System.Collections.Generic.Dictionary<int,UserLeagueScience>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,System.Collections.Generic.Dictionary<int,UserLeagueScience>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSysLeagueSortList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysLeagueSortList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysLeagueSortList on a nil value");
			}
		}

		// Takes a List<SysLeagueSort>. mSysLeagueWeekSortList holds the same element type but is
		// assigned by its own setter.
		obj.mSysLeagueSortList = (System.Collections.Generic.List<SysLeagueSort>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SysLeagueSort>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSysLeagueWeekSortList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysLeagueWeekSortList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysLeagueWeekSortList on a nil value");
			}
		}

		// Assigns only the week list. mSysLeagueSortList keeps its current value even though both
		// lists hold SysLeagueSort entries.
		obj.mSysLeagueWeekSortList = (System.Collections.Generic.List<SysLeagueSort>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SysLeagueSort>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserLeagueSortList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueSortList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueSortList on a nil value");
			}
		}

		// Expects a List<UserLeagueSort>, so a list of SysLeagueSort from the other two setters
		// does not match this requested type.
		obj.mUserLeagueSortList = (System.Collections.Generic.List<UserLeagueSort>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UserLeagueSort>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLeagueBossMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueBossMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueBossMap on a nil value");
			}
		}

		// Keys are LeagueBossPositionEnum values rather than ints, and both the typeof and the
		// cast spell out that key type.
		obj.mLeagueBossMap = (System.Collections.Generic.Dictionary<LeagueBossPositionEnum,LeagueBoss>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<LeagueBossPositionEnum,LeagueBoss>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserLeagueBossDamage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueBossDamage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueBossDamage on a nil value");
			}
		}

		// Replaces the List<UserLeagueBossDamage> reference as a whole, the same replace-not-merge
		// rule as set_mLeagueMap.
		obj.mUserLeagueBossDamage = (System.Collections.Generic.List<UserLeagueBossDamage>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UserLeagueBossDamage>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLeagueBossUserMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueDataManager obj = (LeagueDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueBossUserMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueBossUserMap on a nil value");
			}
		}

		// Expects a Dictionary<int,int>, so both keys and values must convert to int on the C#
		// side.
		obj.mLeagueBossUserMap = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,int>));
		return 0;
	}

	/// <summary>
	/// Wraps ReadLeagueInfoPack(BinaryReader, League). The count of 3 includes the instance, so the
	/// call must use colon syntax, manager:ReadLeagueInfoPack(reader, league), which fills slots 1
	/// to 3. A dot call without the manager supplies only 2 values and fails the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is converted with GetNetObjectSelf and the named class, and each later slot with
		// GetNetObject and an explicit Type. Each cast matches the Type requested for that slot.
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		League arg1 = (League)LuaScriptMgr.GetNetObject(L, 3, typeof(League));
		// Arguments go to the method in stack order, slot 2 then slot 3. Nothing is pushed
		// afterward, so Lua gets no results from this call.
		obj.ReadLeagueInfoPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Same three-slot shape, but slot 3 must convert to a UserLeague, which is passed with the
	/// reader to ReadLeagueUserPack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueUserPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		UserLeague arg1 = (UserLeague)LuaScriptMgr.GetNetObject(L, 3, typeof(UserLeague));
		obj.ReadLeagueUserPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Takes a BinaryReader and a LeagueRequestUser, the same types as ReadLeagueRequestInfoPack
	/// below. The two are registered under distinct Lua names, so scripts choose between them by
	/// name alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueRequestInfoPack_1(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		LeagueRequestUser arg1 = (LeagueRequestUser)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueRequestUser));
		obj.ReadLeagueRequestInfoPack_1(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Same argument types as ReadLeagueRequestInfoPack_1. It forwards to the method without the
	/// suffix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueRequestInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		LeagueRequestUser arg1 = (LeagueRequestUser)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueRequestUser));
		obj.ReadLeagueRequestInfoPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Slot 3 converts to a LeagueLog, and the reader and log are passed together to
	/// ReadLeagueLogInfoPack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueLogInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		LeagueLog arg1 = (LeagueLog)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueLog));
		obj.ReadLeagueLogInfoPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// The first of the reader-only wrappers. A count of 2 means the instance plus one
	/// BinaryReader, so manager:InitLeagueInfoPack(reader) is the valid call form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitLeagueInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The wrapper reads nothing from the stream itself. How far the reader advances is decided
		// entirely by InitLeagueInfoPack.
		obj.InitLeagueInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// The Lua name matches the upper-case C# method name exactly. The slot-2 reader is handed over
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LEAGUE_GET_REQUEST_LIST_PACK(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LEAGUE_GET_REQUEST_LIST_PACK(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to LEAGUE_GET_LOG_LIST_PACK with the same two-value count check as the
	/// other reader-only wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LEAGUE_GET_LOG_LIST_PACK(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LEAGUE_GET_LOG_LIST_PACK(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to ChangeLeagueInfo. Any change to the manager's fields happens inside
	/// that method, and scripts see it through the getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLeagueInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeLeagueInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to AddLeagueUserInfo. A call with an extra argument, such as a third value after
	/// the reader, fails the count check before the method runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLeagueUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.AddLeagueUserInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Passes slot 2 to ChangeLeagueUserInfo. The slot must convert to a BinaryReader, or the cast
	/// to that type rejects it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLeagueUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeLeagueUserInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to ChangeLeagueRequestInfo. The wrapper passes no request object; only
	/// the stream is given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLeagueRequestInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeLeagueRequestInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to DelLeagueRequestInfoPack. Like every method wrapper here, it returns 0, so a
	/// script cannot read back a result from this call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelLeagueRequestInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DelLeagueRequestInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to DelLeagueRequestAllInfoPack, a separate entry point from
	/// DelLeagueRequestInfoPack that also takes only the reader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelLeagueRequestAllInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DelLeagueRequestAllInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to DelLeagueUserInfoPack after the same instance conversion from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelLeagueUserInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DelLeagueUserInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the slot-2 reader to LeagueGetListPack. A dot-syntax call without the manager
	/// leaves one value and fails the count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueGetListPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueGetListPack(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to LeagueGetCanRequestListPack, registered under its own name next to
	/// LeagueGetListPack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueGetCanRequestListPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueGetCanRequestListPack(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to ChangeLeagueImpeachInfoPack. The wrapper pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLeagueImpeachInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeLeagueImpeachInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to ChangeLeagueLogInfoPack. It pairs with ReadLeagueLogInfoPack in name but takes
	/// no LeagueLog argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLeagueLogInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeLeagueLogInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to DelLeagueLogInfoPack with the standard two-slot check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelLeagueLogInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DelLeagueLogInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to GetTargetLeagueInfo. Scripts can then read mTargetLeague through its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTargetLeagueInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GetTargetLeagueInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to LeagueScienceInitPack. The science data itself is reachable from Lua
	/// only through the mUserLeagueScienceMap accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueScienceInitPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueScienceInitPack(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to LeagueScienceUpLv, again with only the instance and the stream on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueScienceUpLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueScienceUpLv(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to LeagueWarGetMatchInfoPack. Slot 2 must hold a BinaryReader object passed in from
	/// C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueWarGetMatchInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueWarGetMatchInfoPack(arg0);
		return 0;
	}

	/// <summary>
	/// Three-slot wrapper whose slot 3 converts to SysLeagueSort, the element type of both system
	/// sort lists, before ReadLeagueSortInfoPack is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueSortInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		SysLeagueSort arg1 = (SysLeagueSort)LuaScriptMgr.GetNetObject(L, 3, typeof(SysLeagueSort));
		obj.ReadLeagueSortInfoPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Slot 3 converts to UserLeagueSort, the element type of mUserLeagueSortList, and is passed
	/// after the reader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLeagueUserSortInfoPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		UserLeagueSort arg1 = (UserLeagueSort)LuaScriptMgr.GetNetObject(L, 3, typeof(UserLeagueSort));
		obj.ReadLeagueUserSortInfoPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to LeagueGetWarDaySortPack, separate from the week variant below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueGetWarDaySortPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueGetWarDaySortPack(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to LeagueGetWarWeekSortPack with the same count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueGetWarWeekSortPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueGetWarWeekSortPack(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to LeagueGetWarUserSortPack. The reader is the only argument besides the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueGetWarUserSortPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueGetWarUserSortPack(arg0);
		return 0;
	}

	/// <summary>
	/// Passes the reader to LeagueGetBossList. The boss collections it relates to are exposed
	/// through mLeagueBossMap and mLeagueBossUserMap.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueGetBossList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueGetBossList(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to LeagueBossWarEnterPack and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueBossWarEnterPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueBossWarEnterPack(arg0);
		return 0;
	}

	/// <summary>
	/// The upper-case Lua name is kept exactly as registered, and the reader is forwarded to the
	/// method of the same name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SOCIETY_BOSS_FRIEND_CHANGE_PACK(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.SOCIETY_BOSS_FRIEND_CHANGE_PACK(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the reader to LeagueBossGetDamageSortPack. mUserLeagueBossDamage is readable
	/// through its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueBossGetDamageSortPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueBossGetDamageSortPack(arg0);
		return 0;
	}

	/// <summary>
	/// The last reader-only wrapper. It follows the same count check, conversions and zero return
	/// as the others, so a new wrapper added later should keep that shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LeagueChangeLeagueWarPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueDataManager obj = (LeagueDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.LeagueChangeLeagueWarPack(arg0);
		return 0;
	}
}
