using System;
using LuaInterface;

public class QuestLogWrap
{
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs a Lua-visible name with a callback: "New" builds a QuestLog and
		// "GetClassType" returns its Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateQuestLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField links a member name to a getter and a setter, so Lua reads and writes of
		// these four members run through the callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mQuestProId", get_mQuestProId, set_mQuestProId),
			new LuaField("mStatus", get_mStatus, set_mStatus),
			new LuaField("mSpeed", get_mSpeed, set_mSpeed),
			new LuaField("mFinishCount", get_mFinishCount, set_mFinishCount),
		};

		// Everything is registered under the Lua name "QuestLog", with object given as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "QuestLog", typeof(QuestLog), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuestLog(IntPtr L)
	{
		// Lua passes arguments on its stack, so the stack height is the number of arguments given
		// to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument form is supported, and any other count raises a Lua error.
		if (count == 0)
		{
			QuestLog obj = new QuestLog();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one result, the new wrapped object, is on the stack.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: QuestLog.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// classType is a static field set when the type is initialized, so it already holds
		// typeof(QuestLog) when Lua gets here.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestProId(IntPtr L)
	{
		// Stack index 1 holds the object being indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		// A null result is split by the Lua type of slot 1: a table that is not a wrapped QuestLog
		// is reported as an unknown member, and anything else as indexing nil. luaL_error raises a
		// Lua error, so the dereference below is not reached in that case.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mQuestProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStatus on a nil value");
			}
		}

		// The enum value is pushed as-is, and LuaScriptMgr.Push picks how it appears in Lua.
		LuaScriptMgr.Push(L, obj.mStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSpeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFinishCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFinishCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFinishCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mFinishCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestProId(IntPtr L)
	{
		// Setters take the object from index 1 and the new value from index 3, and index 2 is not
		// read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestProId on a nil value");
			}
		}

		// A C# cast turns the Lua number into an int and drops the fraction, so 2.9 becomes 2.
		obj.mQuestProId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means the setter leaves no results for Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStatus on a nil value");
			}
		}

		// The value is fetched as a boxed QuestState and unboxed as int, which works when the
		// enum's underlying type is int, then cast back to the enum.
		obj.mStatus = (QuestState)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestState));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSpeed on a nil value");
			}
		}

		// The same truncating cast applies here, so -1.5 becomes -1.
		obj.mSpeed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinishCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestLog obj = (QuestLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFinishCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFinishCount on a nil value");
			}
		}

		obj.mFinishCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Returned to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(QuestLog);
}
