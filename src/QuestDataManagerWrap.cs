/*
 * Exposes QuestDataManager to Lua scripts. Register builds a table of callable methods and a table
 * of field accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * QuestDataManager. Each static callback receives the Lua state, reads its arguments from fixed
 * stack slots, forwards them to the managed instance, and returns how many values it pushed back
 * onto the stack. Field getters and setters first check that stack slot 1 holds a QuestDataManager
 * before touching the field. Most methods hand a BinaryReader straight through to the manager, and
 * the wrapper keeps no state of its own except the cached Type.
 */
using System;
using LuaInterface;

public class QuestDataManagerWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the System.Type of QuestDataManager without looking it
	/// up on every call.
	/// </summary>
	private static Type classType = typeof(QuestDataManager);

	/// <summary>
	/// Until this has run against a Lua state, scripts in that state have no QuestDataManager table
	/// to call. The strings in both arrays are the names Lua code uses, and each is bound to the
	/// static callback beside it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to the constructor wrapper and "GetClassType" to the cached Type; every
		// other entry has the same name as the QuestDataManager instance method it forwards to.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CheckStrengthFoodQuestChange", CheckStrengthFoodQuestChange),
			new LuaMethod("QuestLogInit", QuestLogInit),
			new LuaMethod("QuestLogUpdate", QuestLogUpdate),
			new LuaMethod("QuestLogAdd", QuestLogAdd),
			new LuaMethod("ReadOneQuestLog", ReadOneQuestLog),
			new LuaMethod("_QuestFinished", _QuestFinished),
			new LuaMethod("QuestFinished", QuestFinished),
			new LuaMethod("QuestFinishedMany", QuestFinishedMany),
			new LuaMethod("DailyQuestGetBackInit", DailyQuestGetBackInit),
			new LuaMethod("DailyQuestGetBackChange", DailyQuestGetBackChange),
			new LuaMethod("DailyQuestGetBack", DailyQuestGetBack),
			new LuaMethod("RandQuestGiveUp", RandQuestGiveUp),
			new LuaMethod("FoodQuestChange", FoodQuestChange),
			new LuaMethod("CheckFoodQuest", CheckFoodQuest),
			new LuaMethod("New", _CreateQuestDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter, used when Lua reads the field from an instance, with a
		// setter, used when Lua assigns to it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mQuestLogMap", get_mQuestLogMap, set_mQuestLogMap),
			new LuaField("mQuestLogMapByType", get_mQuestLogMapByType, set_mQuestLogMapByType),
			new LuaField("mDailyQuestGetBackCountDic", get_mDailyQuestGetBackCountDic, set_mDailyQuestGetBackCountDic),
			new LuaField("mQuestTypeCfgMap", get_mQuestTypeCfgMap, set_mQuestTypeCfgMap),
			new LuaField("mTaskTypeEnum", get_mTaskTypeEnum, set_mTaskTypeEnum),
			new LuaField("mFoodQuestType", get_mFoodQuestType, set_mFoodQuestType),
		};

		// typeof(object) is given as the base type, so Lua sees no managed base class beyond
		// object.
		LuaScriptMgr.RegisterLib(L, "QuestDataManager", typeof(QuestDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuestDataManager(IntPtr L)
	{
		// lua_gettop returns how many arguments Lua passed, and only a call with none is accepted.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			QuestDataManager obj = new QuestDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// A call with any argument, such as QuestDataManager.New(1), ends up here and raises a
			// Lua error with this message.
			LuaDLL.luaL_error(L, "invalid arguments to method: QuestDataManager.New");
		}

		// The return value is the number of results pushed for Lua; the error path pushes none.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestLogMap(IntPtr L)
	{
		// On a field read, Lua passes the instance in slot 1 and the field name in slot 2, so only
		// slot 1 is mapped back to a managed object here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		// A null object means slot 1 did not resolve to a QuestDataManager. The message tells a
		// plain Lua table, whose member lookup fell through to this getter, apart from nil or any
		// other value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestLogMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestLogMap on a nil value");
		}

		// The dictionary is pushed as a managed object, so Lua gets a handle on the manager's
		// field value rather than a Lua table.
		LuaScriptMgr.PushObject(L, obj.mQuestLogMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestLogMapByType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestLogMapByType");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestLogMapByType on a nil value");
		}

		// Pushes the nested dictionary, keyed by TaskTypeEnum, whose inner maps go from Int32 keys
		// to QuestLog.
		LuaScriptMgr.PushObject(L, obj.mQuestLogMapByType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDailyQuestGetBackCountDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDailyQuestGetBackCountDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mDailyQuestGetBackCountDic on a nil value");
		}

		// Pushes the Int32-to-Int32 dictionary held in mDailyQuestGetBackCountDic.
		LuaScriptMgr.PushObject(L, obj.mDailyQuestGetBackCountDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestTypeCfgMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestTypeCfgMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestTypeCfgMap on a nil value");
		}

		// Pushes the map from Int32 keys to QuestTypeCfgPro entries.
		LuaScriptMgr.PushObject(L, obj.mQuestTypeCfgMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTaskTypeEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTaskTypeEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index mTaskTypeEnum on a nil value");
		}

		// The generic Push overload is used here because the field is an enum value, not a
		// reference object.
		LuaScriptMgr.Push<TaskTypeEnum>(L, obj.mTaskTypeEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFoodQuestType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFoodQuestType");
			else
				LuaDLL.luaL_error(L, "attempt to index mFoodQuestType on a nil value");
		}

		// Same enum push as mTaskTypeEnum, this time for a StrengthFoodQuestEnum value.
		LuaScriptMgr.Push<StrengthFoodQuestEnum>(L, obj.mFoodQuestType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestLogMap(IntPtr L)
	{
		// On an assignment, Lua passes the instance in slot 1, the field name in slot 2 and the
		// new value in slot 3, so each setter reads its value from slot 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestLogMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestLogMap on a nil value");
		}

		// GetNetObject converts slot 3 to the exact dictionary type, and the result replaces the
		// manager's current reference in mQuestLogMap.
		obj.mQuestLogMap = (System.Collections.Generic.Dictionary<System.Int32, QuestLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, QuestLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestLogMapByType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestLogMapByType");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestLogMapByType on a nil value");
		}

		// The value in slot 3 must be the full nested dictionary type; it replaces the whole
		// by-type index in one step.
		obj.mQuestLogMapByType = (System.Collections.Generic.Dictionary<TaskTypeEnum, System.Collections.Generic.Dictionary<System.Int32, QuestLog>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<TaskTypeEnum, System.Collections.Generic.Dictionary<System.Int32, QuestLog>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDailyQuestGetBackCountDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDailyQuestGetBackCountDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mDailyQuestGetBackCountDic on a nil value");
		}

		// Replaces the Int32-to-Int32 dictionary with the object taken from slot 3.
		obj.mDailyQuestGetBackCountDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestTypeCfgMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mQuestTypeCfgMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mQuestTypeCfgMap on a nil value");
		}

		// Replaces the config map with the dictionary taken from slot 3.
		obj.mQuestTypeCfgMap = (System.Collections.Generic.Dictionary<System.Int32, QuestTypeCfgPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, QuestTypeCfgPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTaskTypeEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTaskTypeEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index mTaskTypeEnum on a nil value");
		}

		// The enum arrives as a managed object from slot 3 and is unboxed by the cast to
		// TaskTypeEnum.
		obj.mTaskTypeEnum = (TaskTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TaskTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFoodQuestType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestDataManager obj = (QuestDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFoodQuestType");
			else
				LuaDLL.luaL_error(L, "attempt to index mFoodQuestType on a nil value");
		}

		// Same unboxing pattern as mTaskTypeEnum, for StrengthFoodQuestEnum.
		obj.mFoodQuestType = (StrengthFoodQuestEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(StrengthFoodQuestEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckStrengthFoodQuestChange(IntPtr L)
	{
		// The count includes self, so 1 means a colon call with no further arguments, such as
		// mgr:CheckStrengthFoodQuestChange().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the receiver from slot 1; the type name passed with it is for
		// reporting a wrong receiver.
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		obj.CheckStrengthFoodQuestChange();
		// The method returns nothing, so 0 results go back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuestLogInit(IntPtr L)
	{
		// Expects two slots, self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// The reader in slot 2 is passed on as is; the manager itself reads from it.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.QuestLogInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuestLogUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Same self-plus-reader pattern as QuestLogInit.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.QuestLogUpdate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuestLogAdd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Same self-plus-reader pattern; this one forwards to QuestLogAdd.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.QuestLogAdd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneQuestLog(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// ReadOneQuestLog is the one forwarding method here that returns a value: the QuestLog it
		// reads from the reader is pushed, and 1 is returned so Lua receives it.
		QuestLog o = obj.ReadOneQuestLog(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _QuestFinished(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// _QuestFinished takes a number instead of a reader; the Lua number in slot 2 is cast to
		// Int32 before it is passed on.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj._QuestFinished(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuestFinished(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Unlike _QuestFinished, this variant takes its data from a BinaryReader.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.QuestFinished(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuestFinishedMany(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Forwards the reader to QuestFinishedMany.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.QuestFinishedMany(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DailyQuestGetBackInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// The three daily get-back entry points, starting here, share the self-plus-reader
		// signature.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DailyQuestGetBackInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DailyQuestGetBackChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Forwards the reader to DailyQuestGetBackChange.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DailyQuestGetBackChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DailyQuestGetBack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Forwards the reader to DailyQuestGetBack.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.DailyQuestGetBack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RandQuestGiveUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Forwards the reader to RandQuestGiveUp.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.RandQuestGiveUp(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FoodQuestChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Forwards the reader to FoodQuestChange.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FoodQuestChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckFoodQuest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestDataManager obj = (QuestDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestDataManager");
		// Slot 2 must hold a QuestLog object, for example one returned by ReadOneQuestLog, rather
		// than a reader.
		QuestLog arg0 = (QuestLog)LuaScriptMgr.GetNetObject(L, 2, typeof(QuestLog));
		obj.CheckFoodQuest(arg0);
		return 0;
	}
}
