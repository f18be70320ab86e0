/*
 * Makes the TeamBossHp class usable from Lua scripts. Register publishes a constructor, two HP
 * queries, a type query and eight fields under the Lua name "TeamBossHp". Every field accessor
 * takes the target object from Lua stack slot 1. Setters read the new value from slot 3, the slot
 * order Lua uses for an assignment (object, key, value). Accessors that find no object in slot 1
 * raise a Lua error instead of touching the object.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TeamBossHpWrap
{
	/// <summary>
	/// Cached Type that GetClassType hands back to Lua, so each call returns the same Type
	/// instance.
	/// </summary>
	static Type classType = typeof(TeamBossHp);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback that does the work.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("BossRemainHp", BossRemainHp),
			new LuaMethod("BossBeginHp", BossBeginHp),
			new LuaMethod("New", _CreateTeamBossHp),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field gets a getter and a setter, so all eight members can be both read and written
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("mCommonGatePro", get_mCommonGatePro, set_mCommonGatePro),
			new LuaField("mSeatIndex", get_mSeatIndex, set_mSeatIndex),
			new LuaField("mLayer", get_mLayer, set_mLayer),
			new LuaField("mIsFinish", get_mIsFinish, set_mIsFinish),
			new LuaField("mIsEndBoss", get_mIsEndBoss, set_mIsEndBoss),
			new LuaField("mBossTroopDic", get_mBossTroopDic, set_mBossTroopDic),
			new LuaField("mTeamBossBeatHistoryDic", get_mTeamBossBeatHistoryDic, set_mTeamBossBeatHistoryDic),
		};

		// Registers everything under the global name "TeamBossHp", with object as the base type.
		LuaScriptMgr.RegisterLib(L, "TeamBossHp", typeof(TeamBossHp), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBossHp(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free form is supported; a call such as TeamBossHp.New(5) falls through
		// to the error below.
		if (count == 0)
		{
			TeamBossHp obj = new TeamBossHp();
			// The one value returned to Lua is the new object; the return count of 1 tells Lua how
			// many results are on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: TeamBossHp.New");
		// luaL_error raises a Lua error, so this return exists only to satisfy the C# signature.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the cached Type rather than looking it up again on each call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 holds the object being indexed; the cast yields null when that slot carries no
		// TeamBossHp.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		// A plain Lua table in slot 1 means the script indexed a table lacking this member.
		// Anything else is reported as indexing nil. Because luaL_error raises a Lua error, obj is
		// not dereferenced below when it is null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCommonGatePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCommonGatePro");
			else
				LuaDLL.luaL_error(L, "attempt to index mCommonGatePro on a nil value");
		}

		// Class-typed members such as this one are pushed with PushObject, while the integer
		// members use Push.
		LuaScriptMgr.PushObject(L, obj.mCommonGatePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSeatIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSeatIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index mSeatIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mSeatIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLayer");
			else
				LuaDLL.luaL_error(L, "attempt to index mLayer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsFinish(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsFinish");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsFinish on a nil value");
		}

		// mIsFinish is an integer, so Lua receives a number, not a boolean. In Lua even 0 counts
		// as true, so scripts must compare the value instead of testing it directly.
		LuaScriptMgr.Push(L, obj.mIsFinish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsEndBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsEndBoss");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsEndBoss on a nil value");
		}

		// mIsEndBoss is an integer as well, so the same Lua truth rule applies: a plain if on the
		// value is always taken.
		LuaScriptMgr.Push(L, obj.mIsEndBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBossTroopDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBossTroopDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mBossTroopDic on a nil value");
		}

		// The dictionary goes to Lua as an object through PushObject, not as a Lua table.
		LuaScriptMgr.PushObject(L, obj.mBossTroopDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBossBeatHistoryDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamBossBeatHistoryDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamBossBeatHistoryDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mTeamBossBeatHistoryDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The value comes from slot 3, after the object and the key. The cast to int truncates a
		// fractional Lua number, so 7.9 stores 7.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCommonGatePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCommonGatePro");
			else
				LuaDLL.luaL_error(L, "attempt to index mCommonGatePro on a nil value");
		}

		// GetNetObject is given the expected type CommonGatePro, so the value in slot 3 is read as
		// that type before it is stored.
		obj.mCommonGatePro = (CommonGatePro)LuaScriptMgr.GetNetObject(L, 3, typeof(CommonGatePro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSeatIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSeatIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index mSeatIndex on a nil value");
		}

		// Like tId, a fractional seat value is truncated, so 1.5 stores 1.
		obj.mSeatIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLayer");
			else
				LuaDLL.luaL_error(L, "attempt to index mLayer on a nil value");
		}

		obj.mLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsFinish(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsFinish");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsFinish on a nil value");
		}

		// Scripts set this as a number. Assigning true instead of 1 goes through GetNumber, not
		// through a boolean path.
		obj.mIsFinish = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsEndBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsEndBoss");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsEndBoss on a nil value");
		}

		// Takes the same numeric path as mIsFinish, so Lua code should write 0 or 1, not false or
		// true.
		obj.mIsEndBoss = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBossTroopDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBossTroopDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mBossTroopDic on a nil value");
		}

		// The whole dictionary is replaced with the object from slot 3; nothing is merged into the
		// old one.
		obj.mBossTroopDic = (Dictionary<int, BossMonsterTroopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, BossMonsterTroopData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamBossBeatHistoryDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBossHp obj = (TeamBossHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamBossBeatHistoryDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamBossBeatHistoryDic on a nil value");
		}

		// The history dictionary is replaced as a whole in the same way, keyed by int.
		obj.mTeamBossBeatHistoryDic = (Dictionary<int, TeamBossBeatHistory>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, TeamBossBeatHistory>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BossRemainHp(IntPtr L)
	{
		// Exactly one argument is required: the object itself, which a Lua call like
		// hp:BossRemainHp() supplies through the colon syntax.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf checks that slot 1 holds a TeamBossHp and uses the name "TeamBossHp"
		// when reporting a mismatch.
		TeamBossHp obj = (TeamBossHp)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBossHp");
		long o = obj.BossRemainHp();
		// The long result goes to Lua through Push.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BossBeginHp(IntPtr L)
	{
		// Uses the same single self-argument check as BossRemainHp; a call with extra arguments is
		// rejected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBossHp obj = (TeamBossHp)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBossHp");
		// The beginning HP is computed inside TeamBossHp. This wrapper only passes the long result
		// back to Lua.
		long o = obj.BossBeginHp();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
