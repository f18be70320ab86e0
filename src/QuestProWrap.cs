/*
 * Exposes QuestPro to Lua scripts. Register gives LuaScriptMgr.RegisterLib a table of callable
 * methods and a table of named fields, and pairs each field with a getter and a setter callback
 * defined in this class. Each callback receives the raw Lua state, reads its arguments from
 * numbered stack slots, converts them to CLR values, and returns how many results it pushed.
 * Instance field callbacks take the QuestPro from slot 1 and raise a Lua error when that slot
 * yields null. Setters take the new value from slot 3. Three fields are static on QuestPro, so
 * their callbacks never read an instance.
 */
using System;
using LuaInterface;

public class QuestProWrap
{
	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(QuestPro);

	/// <summary>
	/// Builds both registration tables and passes them in one call. The strings are the names
	/// scripts use, so renaming a string changes the Lua-facing API, while renaming a C# callback
	/// does not.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Methods callable from Lua. "New" is the script-side constructor and maps to
		// _CreateQuestPro, not to a QuestPro member.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateQuestPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one Lua-visible name to a getter and setter pair. The last three
		// entries are static members of QuestPro and the rest are per-instance. A new QuestPro
		// field needs an entry here plus both callbacks before scripts can reach it through this
		// wrapper.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tGetCondition", get_tGetCondition, set_tGetCondition),
			new LuaField("tGetConditionValue", get_tGetConditionValue, set_tGetConditionValue),
			new LuaField("tNPCGetQuestTalk", get_tNPCGetQuestTalk, set_tNPCGetQuestTalk),
			new LuaField("tFrontQuest", get_tFrontQuest, set_tFrontQuest),
			new LuaField("tFollowQuest", get_tFollowQuest, set_tFollowQuest),
			new LuaField("tTitle", get_tTitle, set_tTitle),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tFinishCondition", get_tFinishCondition, set_tFinishCondition),
			new LuaField("tFinishConditionID", get_tFinishConditionID, set_tFinishConditionID),
			new LuaField("tTalkWithNPCQuestTalk", get_tTalkWithNPCQuestTalk, set_tTalkWithNPCQuestTalk),
			new LuaField("tFinishConditionValue", get_tFinishConditionValue, set_tFinishConditionValue),
			new LuaField("tFinishConditionValue_2", get_tFinishConditionValue_2, set_tFinishConditionValue_2),
			new LuaField("tFinishConditionNum", get_tFinishConditionNum, set_tFinishConditionNum),
			new LuaField("tSubmitNpcId", get_tSubmitNpcId, set_tSubmitNpcId),
			new LuaField("tFinishNPCQuestTalk", get_tFinishNPCQuestTalk, set_tFinishNPCQuestTalk),
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
			new LuaField("tFastFinishCostId", get_tFastFinishCostId, set_tFastFinishCostId),
			new LuaField("tQuestWeight", get_tQuestWeight, set_tQuestWeight),
			new LuaField("tGetBackDailyQuestCostId", get_tGetBackDailyQuestCostId, set_tGetBackDailyQuestCostId),
			new LuaField("tPlotPlay", get_tPlotPlay, set_tPlotPlay),
			new LuaField("tIconName", get_tIconName, set_tIconName),
			new LuaField("tAutoFinish", get_tAutoFinish, set_tAutoFinish),
			new LuaField("tProgressDis", get_tProgressDis, set_tProgressDis),
			new LuaField("mLunchQuestId", get_mLunchQuestId, set_mLunchQuestId),
			new LuaField("mDinnerQuestId", get_mDinnerQuestId, set_mDinnerQuestId),
			new LuaField("mLateSnackQuestId", get_mLateSnackQuestId, set_mLateSnackQuestId),
		};

		// The name "QuestPro" is the one scripts use, and typeof(object) is passed as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "QuestPro", typeof(QuestPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor by argument count. QuestPro.New() uses the parameterless constructor.
	/// QuestPro.New("a") reads slot 1 as a string and passes it to the one-argument constructor.
	/// Two or more arguments fall through to luaL_error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuestPro(IntPtr L)
	{
		// lua_gettop returns the index of the top stack slot, which at the start of a call equals
		// the number of arguments passed in.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			QuestPro obj = new QuestPro();
			// Pushing the new object and returning 1 makes it the single result that New hands
			// back to the script.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string taskType = LuaScriptMgr.GetString(L, 1);
			QuestPro obj = new QuestPro(taskType);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any count other than 0 or 1 reaches here. luaL_error raises a Lua error carrying this
		// message, and return 0 declares no results.
		LuaDLL.luaL_error(L, "invalid arguments to method: QuestPro.New");
		return 0;
	}

	/// <summary>
	/// Lets scripts obtain the System.Type for QuestPro from the cached classType field. It reads
	/// no arguments and returns exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the instance from slot 1 and pushes tId as the single result. The instance getters
	/// below repeat this sequence: look up, check for null, push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// The cast throws InvalidCastException if slot 1 yields an object of another CLR type. A
		// null passes the cast and is handled by the check that follows.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		// A null means slot 1 gave no QuestPro. The message depends on the Lua type in that slot:
		// a table gets "unknown member name", and any other value gets the nil-indexing text.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// C# overload resolution picks the Push overload from the declared type of tId, so
		// changing that field's type in QuestPro changes which overload runs.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Pushes tType, which set_tType stores after casting a Lua number to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	/// <summary>
	/// Uses PushArray because tGetCondition is an array. This mirrors set_tGetCondition, which
	/// reads it back with GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGetCondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetCondition");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetCondition on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.tGetCondition);
		return 1;
	}

	/// <summary>
	/// Array getter like get_tGetCondition. The two arrays are written by separate setters, so
	/// nothing here keeps their lengths equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGetConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetConditionValue on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.tGetConditionValue);
		return 1;
	}

	/// <summary>
	/// Pushes the string field tNPCGetQuestTalk, which its setter fills from GetString on slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNPCGetQuestTalk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNPCGetQuestTalk");
			else
				LuaDLL.luaL_error(L, "attempt to index tNPCGetQuestTalk on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNPCGetQuestTalk);
		return 1;
	}

	/// <summary>
	/// Pushes tFrontQuest. Its setter stores an int, so a script that assigned 4.9 reads back 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFrontQuest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFrontQuest");
			else
				LuaDLL.luaL_error(L, "attempt to index tFrontQuest on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFrontQuest);
		return 1;
	}

	/// <summary>
	/// Pushes tFollowQuest. This wrapper stores and reads it independently of tFrontQuest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFollowQuest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFollowQuest");
			else
				LuaDLL.luaL_error(L, "attempt to index tFollowQuest on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFollowQuest);
		return 1;
	}

	/// <summary>
	/// Pushes the tTitle string, with the same table-versus-other error split as the other instance
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTitle");
			else
				LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTitle);
		return 1;
	}

	/// <summary>
	/// Pushes tDesc. A null string is passed to Push as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	/// <summary>
	/// Pushes tFinishCondition, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFinishCondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishCondition");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishCondition on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFinishCondition);
		return 1;
	}

	/// <summary>
	/// Pushes tFinishConditionID. Lua string keys are case-sensitive, so scripts must spell the
	/// name exactly as registered, with "ID" in capitals.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFinishConditionID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionID");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFinishConditionID);
		return 1;
	}

	/// <summary>
	/// Pushes tTalkWithNPCQuestTalk, a string field that set_tTalkWithNPCQuestTalk fills from
	/// GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalkWithNPCQuestTalk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalkWithNPCQuestTalk");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalkWithNPCQuestTalk on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTalkWithNPCQuestTalk);
		return 1;
	}

	/// <summary>
	/// Pushes tFinishConditionValue. It and tFinishConditionValue_2 are separate int fields with
	/// separate accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFinishConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFinishConditionValue);
		return 1;
	}

	/// <summary>
	/// The "_2" suffix is part of the registered name, so scripts index tFinishConditionValue_2
	/// literally.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFinishConditionValue_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionValue_2");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionValue_2 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFinishConditionValue_2);
		return 1;
	}

	/// <summary>
	/// Pushes tFinishConditionNum, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFinishConditionNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFinishConditionNum);
		return 1;
	}

	/// <summary>
	/// Pushes tSubmitNpcId, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSubmitNpcId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSubmitNpcId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSubmitNpcId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSubmitNpcId);
		return 1;
	}

	/// <summary>
	/// Pushes the tFinishNPCQuestTalk string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFinishNPCQuestTalk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishNPCQuestTalk");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishNPCQuestTalk on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFinishNPCQuestTalk);
		return 1;
	}

	/// <summary>
	/// Pushes tRewardId, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tRewardId);
		return 1;
	}

	/// <summary>
	/// Pushes tFastFinishCostId, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFastFinishCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFastFinishCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tFastFinishCostId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFastFinishCostId);
		return 1;
	}

	/// <summary>
	/// Pushes tQuestWeight, which its setter stores as an int, so fractional weights assigned from
	/// Lua are truncated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tQuestWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tQuestWeight");
			else
				LuaDLL.luaL_error(L, "attempt to index tQuestWeight on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tQuestWeight);
		return 1;
	}

	/// <summary>
	/// Pushes tGetBackDailyQuestCostId, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGetBackDailyQuestCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetBackDailyQuestCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetBackDailyQuestCostId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGetBackDailyQuestCostId);
		return 1;
	}

	/// <summary>
	/// Pushes tPlotPlay, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPlotPlay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPlotPlay");
			else
				LuaDLL.luaL_error(L, "attempt to index tPlotPlay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPlotPlay);
		return 1;
	}

	/// <summary>
	/// Pushes the tIconName string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIconName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIconName");
			else
				LuaDLL.luaL_error(L, "attempt to index tIconName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIconName);
		return 1;
	}

	/// <summary>
	/// tAutoFinish is stored as an int, so Lua receives a number. In Lua, 0 counts as true, so
	/// scripts must compare the value explicitly rather than test it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAutoFinish(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAutoFinish");
			else
				LuaDLL.luaL_error(L, "attempt to index tAutoFinish on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAutoFinish);
		return 1;
	}

	/// <summary>
	/// Pushes tProgressDis, the last per-instance getter, which its setter stores as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProgressDis(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProgressDis");
			else
				LuaDLL.luaL_error(L, "attempt to index tProgressDis on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tProgressDis);
		return 1;
	}

	/// <summary>
	/// Static field: this getter reads nothing from the stack and performs no null check. The value
	/// is shared by all QuestPro instances.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLunchQuestId(IntPtr L)
	{
		LuaScriptMgr.Push(L, QuestPro.mLunchQuestId);
		return 1;
	}

	/// <summary>
	/// Static getter like get_mLunchQuestId. It pushes the shared mDinnerQuestId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDinnerQuestId(IntPtr L)
	{
		LuaScriptMgr.Push(L, QuestPro.mDinnerQuestId);
		return 1;
	}

	/// <summary>
	/// Static getter that pushes the shared mLateSnackQuestId, with no instance involved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLateSnackQuestId(IntPtr L)
	{
		LuaScriptMgr.Push(L, QuestPro.mLateSnackQuestId);
		return 1;
	}

	/// <summary>
	/// Writes tId on the instance in slot 1 from the number in slot 3, and never reads slot 2. The
	/// cast truncates toward zero, so 7.9 stores 7 and -7.9 stores -7. A number outside the int
	/// range yields an unspecified int rather than an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		// Uses the same lookup and error messages as the getters, so an assignment through
		// something that is not a QuestPro fails with the same text as a read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tType using the same int truncation as set_tId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns the field the reference returned by GetArrayNumber&lt;int&gt; for slot 3. This line
	/// does not modify the array the field held before.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGetCondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetCondition");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetCondition on a nil value");
		}

		obj.tGetCondition = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces tGetConditionValue the same way, independently of tGetCondition, so a script must
	/// set both if they are meant to match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGetConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetConditionValue on a nil value");
		}

		obj.tGetConditionValue = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// String fields are read with GetString, so no numeric cast or truncation applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNPCGetQuestTalk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNPCGetQuestTalk");
			else
				LuaDLL.luaL_error(L, "attempt to index tNPCGetQuestTalk on a nil value");
		}

		obj.tNPCGetQuestTalk = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFrontQuest as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFrontQuest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFrontQuest");
			else
				LuaDLL.luaL_error(L, "attempt to index tFrontQuest on a nil value");
		}

		obj.tFrontQuest = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFollowQuest as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFollowQuest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFollowQuest");
			else
				LuaDLL.luaL_error(L, "attempt to index tFollowQuest on a nil value");
		}

		obj.tFollowQuest = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the title string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTitle");
			else
				LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
		}

		obj.tTitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the description string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFinishCondition as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFinishCondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishCondition");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishCondition on a nil value");
		}

		obj.tFinishCondition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFinishConditionID as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFinishConditionID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionID");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionID on a nil value");
		}

		obj.tFinishConditionID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the tTalkWithNPCQuestTalk string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalkWithNPCQuestTalk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalkWithNPCQuestTalk");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalkWithNPCQuestTalk on a nil value");
		}

		obj.tTalkWithNPCQuestTalk = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFinishConditionValue as an int. This setter leaves tFinishConditionValue_2
	/// untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFinishConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionValue on a nil value");
		}

		obj.tFinishConditionValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFinishConditionValue_2 as an int. This setter leaves tFinishConditionValue
	/// untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFinishConditionValue_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionValue_2");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionValue_2 on a nil value");
		}

		obj.tFinishConditionValue_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFinishConditionNum as an int. For example, a script writing 2.5 stores 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFinishConditionNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishConditionNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishConditionNum on a nil value");
		}

		obj.tFinishConditionNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tSubmitNpcId as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSubmitNpcId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSubmitNpcId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSubmitNpcId on a nil value");
		}

		obj.tSubmitNpcId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the tFinishNPCQuestTalk string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFinishNPCQuestTalk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFinishNPCQuestTalk");
			else
				LuaDLL.luaL_error(L, "attempt to index tFinishNPCQuestTalk on a nil value");
		}

		obj.tFinishNPCQuestTalk = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tRewardId as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
		}

		obj.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tFastFinishCostId as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFastFinishCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFastFinishCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tFastFinishCostId on a nil value");
		}

		obj.tFastFinishCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tQuestWeight as an int. For example, 0.75 from Lua becomes 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tQuestWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tQuestWeight");
			else
				LuaDLL.luaL_error(L, "attempt to index tQuestWeight on a nil value");
		}

		obj.tQuestWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tGetBackDailyQuestCostId as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGetBackDailyQuestCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGetBackDailyQuestCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tGetBackDailyQuestCostId on a nil value");
		}

		obj.tGetBackDailyQuestCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tPlotPlay as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPlotPlay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPlotPlay");
			else
				LuaDLL.luaL_error(L, "attempt to index tPlotPlay on a nil value");
		}

		obj.tPlotPlay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the tIconName string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIconName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIconName");
			else
				LuaDLL.luaL_error(L, "attempt to index tIconName on a nil value");
		}

		obj.tIconName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tAutoFinish through GetNumber, so the script must assign a number such as 0 or 1, not
	/// a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAutoFinish(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAutoFinish");
			else
				LuaDLL.luaL_error(L, "attempt to index tAutoFinish on a nil value");
		}

		obj.tAutoFinish = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores tProgressDis as an int, the last per-instance setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProgressDis(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestPro obj = (QuestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProgressDis");
			else
				LuaDLL.luaL_error(L, "attempt to index tProgressDis on a nil value");
		}

		obj.tProgressDis = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter: reads only slot 3, with no instance check. The new value is shared by all
	/// QuestPro instances and is what later calls to get_mLunchQuestId return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLunchQuestId(IntPtr L)
	{
		QuestPro.mLunchQuestId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter for mDinnerQuestId. It truncates the number from slot 3 to an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDinnerQuestId(IntPtr L)
	{
		QuestPro.mDinnerQuestId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter for mLateSnackQuestId. It truncates the number from slot 3 to an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLateSnackQuestId(IntPtr L)
	{
		QuestPro.mLateSnackQuestId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Unlike the field callbacks, this checks the argument count first. It expects exactly one
	/// value, the instance, so scripts call it as q:GetKey().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf is given the type name "QuestPro" for slot 1, and the result is cast to
		// QuestPro before the call.
		QuestPro obj = (QuestPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestPro");
		// GetKey's result is held as object, so it goes to PushVarObject instead of a typed Push
		// overload.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Expects exactly two values, the instance and one string, as in q:SetData(s). It pushes
	/// nothing and returns 0, and QuestPro decides what is done with the string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestPro obj = (QuestPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestPro");
		// Reads slot 2 with GetLuaString, a different helper from the GetString used by the string
		// field setters.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
