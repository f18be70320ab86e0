/*
 * Exposes TaskListManager to Lua scripts through the LuaInterface binding layer. Register builds
 * one table of callable methods and one of property accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the name "TaskListManager", with HotFixBridge passed alongside.
 * Each callback reads its arguments off the Lua stack by index, calls into TaskListManager, pushes
 * any results and returns how many values it pushed. Instance accessors take the target object
 * from stack slot 1, and setters take the new value from slot 3. A Lua function given where a
 * System.Action is expected is wrapped in a closure that calls it.
 */
using System;
using LuaInterface;

public class TaskListManagerWrap {
	public TaskListManagerWrap () {}
	/// <summary>
	/// Cached once and returned by GetClassType.
	/// </summary>
	private static System.Type classType = typeof (TaskListManager);
	public static void Register(System.IntPtr L) {
		// "__eq" is the Lua equality metamethod name, so comparing two wrapped objects with == in
		// Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod [] {
			new LuaMethod ("OnItemClick", OnItemClick),
			new LuaMethod ("CheckNpcContainsQuest", CheckNpcContainsQuest),
			new LuaMethod ("CheckQuestGetState", CheckQuestGetState),
			new LuaMethod ("GetNpcDataList", GetNpcDataList),
			new LuaMethod ("New", _CreateTaskListManager),
			new LuaMethod ("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField [] {
			new LuaField ("instance", get_instance, set_instance),
			new LuaField ("itemList", get_itemList, set_itemList),
			new LuaField ("onTaskChange", get_onTaskChange, set_onTaskChange),
		};

		LuaScriptMgr.RegisterLib(L, "TaskListManager", typeof(TaskListManager), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int _CreateTaskListManager(System.IntPtr L) {
		// luaL_error raises a Lua error, so Lua scripts cannot create instances; the return
		// statement only satisfies the signature.
		LuaDLL.luaL_error(L, "TaskListManager class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int GetClassType (System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that one value was pushed as the result.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L) {
		// Static, so no object is read from the stack.
		LuaScriptMgr.Push(L, TaskListManager.instance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_itemList(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TaskListManager obj = (TaskListManager)o;
		// The message depends on slot 1: a plain table that is not a TaskListManager gets "unknown
		// member", while anything else gets the nil-index message.
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name itemList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index itemList on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, obj.itemList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_onTaskChange(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TaskListManager obj = (TaskListManager)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name onTaskChange");
			} else {
				LuaDLL.luaL_error(L, "attempt to index onTaskChange on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.onTaskChange);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_instance(System.IntPtr L) {
		// Slot 3 holds the assigned value; slot 2 is not read.
		TaskListManager.instance = (TaskListManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(TaskListManager));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_itemList(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TaskListManager obj = (TaskListManager)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name itemList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index itemList on a nil value");
			}
		}
		// The Lua value in slot 3 is read as a TaskItemView array and replaces the whole array.
		obj.itemList = LuaScriptMgr.GetArrayObject<TaskItemView>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_onTaskChange(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TaskListManager obj = (TaskListManager)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name onTaskChange");
			} else {
				LuaDLL.luaL_error(L, "attempt to index onTaskChange on a nil value");
			}
		}
		// A value that is not a Lua function is read as an existing .NET System.Action.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);
		if (funcType2 != LuaTypes.LUA_TFUNCTION) {
			 obj.onTaskChange = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		} else {
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure keeps the Lua function reference alive for as long as onTaskChange holds
			// it.
			obj.onTaskChange = () =>
			{
				func.Call();
			};
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnItemClick(IntPtr L)
	{
		// Two arguments: the manager itself and the clicked GameObject.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TaskListManager obj = (TaskListManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TaskListManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.OnItemClick(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckNpcContainsQuest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		TaskListManager obj = (TaskListManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TaskListManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int outArg0;
		QuestState outArg1;
		// Both out values are pushed in order, so a Lua call receives two results.
		obj.CheckNpcContainsQuest(arg0, out outArg0, out outArg1);
		LuaScriptMgr.Push(L, outArg0);
		LuaScriptMgr.Push(L, outArg1);
		return 2;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckQuestGetState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Static call with no self; the Lua number is truncated by the cast, so 3.7 becomes 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Action arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
		if (funcType2 != LuaTypes.LUA_TFUNCTION) 
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		} 
		else 
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = () =>
			{
				func.Call();
			};
		}
		TaskListManager.CheckQuestGetState(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNpcDataList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TaskListManager obj = (TaskListManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TaskListManager");
		System.Collections.Generic.List<int> o = obj.GetNpcDataList();
		// Pushes the List<int> object itself to Lua.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Values that are not UnityEngine.Object become null through "as", so two such values
		// compare equal; for Unity objects, the == operator is Unity's overloaded equality.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
