/*
 * Exposes RandomGateDataManager to Lua scripts under the global name "RandomGateDataManager".
 * Register builds one table of callable methods and one table of field accessors, then hands both
 * to LuaScriptMgr.RegisterLib. Scripts create instances with New, read and write ten fields
 * through paired getter and setter callbacks, and call DataInit and BOSSHpInit with a
 * BinaryReader. Getters take the instance from stack index 1 and push one value. Setters read the
 * new value from index 3 and push nothing. Each callback returns the number of results it left on
 * the Lua stack.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

public class RandomGateDataManagerWrap
{
	/// <summary>
	/// Must run against the Lua state before any script uses the RandomGateDataManager name,
	/// because the name only exists once RegisterLib has run.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-side name with a static callback. "New" is the one entry whose
		// callback has a different C# name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DataInit", DataInit),
			new LuaMethod("BOSSHpInit", BOSSHpInit),
			new LuaMethod("New", _CreateRandomGateDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field gets a getter and a setter, so Lua can both read and assign it. A member left
		// out of this table cannot be reached from Lua through this registration.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tGoblinKillNum", get_tGoblinKillNum, set_tGoblinKillNum),
			new LuaField("tTotalDamage", get_tTotalDamage, set_tTotalDamage),
			new LuaField("tHighestId", get_tHighestId, set_tHighestId),
			new LuaField("tTriggerId", get_tTriggerId, set_tTriggerId),
			new LuaField("tTriggerOverUT", get_tTriggerOverUT, set_tTriggerOverUT),
			new LuaField("tLastSumHp", get_tLastSumHp, set_tLastSumHp),
			new LuaField("mRandomGateBoss", get_mRandomGateBoss, set_mRandomGateBoss),
			new LuaField("mRandomGateHpDic", get_mRandomGateHpDic, set_mRandomGateHpDic),
			new LuaField("haveVisitor", get_haveVisitor, set_haveVisitor),
			new LuaField("firstHave", get_firstHave, set_firstHave),
		};

		// typeof(object) is given as the parent type, so no other wrapped base class is linked in.
		LuaScriptMgr.RegisterLib(L, "RandomGateDataManager", typeof(RandomGateDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRandomGateDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RandomGateDataManager obj = new RandomGateDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// The return 0 below is the result for this path if control comes back from
			// luaL_error.
			LuaDLL.luaL_error(L, "invalid arguments to method: RandomGateDataManager.New");
		}

		return 0;
	}

	/// <summary>
	/// Computed once when the class initializes and reused by every GetClassType call.
	/// </summary>
	static Type classType = typeof(RandomGateDataManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGoblinKillNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGoblinKillNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGoblinKillNum on a nil value");
			}
		}

		// Push is used here for plain values, while the reference-typed fields further down use
		// PushObject.
		LuaScriptMgr.Push(L, obj.tGoblinKillNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTotalDamage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTotalDamage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTotalDamage on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTotalDamage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHighestId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHighestId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHighestId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHighestId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTriggerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTriggerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTriggerOverUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerOverUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerOverUT on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTriggerOverUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLastSumHp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLastSumHp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLastSumHp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLastSumHp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRandomGateBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomGateBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomGateBoss on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mRandomGateBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRandomGateHpDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomGateHpDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomGateHpDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mRandomGateHpDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveVisitor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveVisitor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveVisitor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_firstHave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name firstHave");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index firstHave on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.firstHave);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGoblinKillNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGoblinKillNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGoblinKillNum on a nil value");
			}
		}

		// The Lua number is read as a double and cast to int, which truncates toward zero. For
		// example, 3.9 stores 3 and -3.9 stores -3.
		obj.tGoblinKillNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTotalDamage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTotalDamage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTotalDamage on a nil value");
			}
		}

		obj.tTotalDamage = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHighestId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHighestId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHighestId on a nil value");
			}
		}

		obj.tHighestId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTriggerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerId on a nil value");
			}
		}

		obj.tTriggerId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTriggerOverUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerOverUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerOverUT on a nil value");
			}
		}

		obj.tTriggerOverUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLastSumHp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLastSumHp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLastSumHp on a nil value");
			}
		}

		obj.tLastSumHp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRandomGateBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomGateBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomGateBoss on a nil value");
			}
		}

		// GetNetObject is given the expected type, so the value at index 3 is checked as a
		// TeamBossHp before the cast stores it.
		obj.mRandomGateBoss = (TeamBossHp)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBossHp));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRandomGateHpDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRandomGateHpDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRandomGateHpDic on a nil value");
			}
		}

		// Replaces the whole dictionary reference rather than merging entries into the existing
		// one.
		obj.mRandomGateHpDic = (Dictionary<int,TeamBossHp>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int,TeamBossHp>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveVisitor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveVisitor on a nil value");
			}
		}

		// The value at index 3 is converted by GetBoolean before it is stored.
		obj.haveVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_firstHave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGateDataManager obj = (RandomGateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name firstHave");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index firstHave on a nil value");
			}
		}

		obj.firstHave = LuaScriptMgr.GetBoolean(L, 3);
		// Stores the boolean and leaves the Lua stack with no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DataInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RandomGateDataManager obj = (RandomGateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomGateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DataInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BOSSHpInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RandomGateDataManager obj = (RandomGateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomGateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BOSSHpInit(arg0);
		return 0;
	}
}
