/*
 * Exposes a few HeroTalking methods to Lua scripts. Register builds a table mapping Lua names to
 * static callbacks and passes it to LuaScriptMgr.RegisterLib under the Lua name "HeroTalking".
 * Each callback reads its arguments by stack position, with slot 1 holding the target object,
 * calls the matching C# method and returns the number of values it pushed back to Lua.
 */
using System;
using LuaInterface;

public class HeroTalkingWrap
{
	private static Type classType = typeof(HeroTalking);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("PlayItemNpcAction", PlayItemNpcAction),
			new LuaMethod("CheckNpcQuest", CheckNpcQuest),
			new LuaMethod("DestroyShadow", DestroyShadow),
			new LuaMethod("New", _CreateHeroTalking),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Empty, so Lua scripts can read or write no fields or properties of HeroTalking through
		// this table.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "HeroTalking", typeof(HeroTalking), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroTalking(IntPtr L)
	{
		// HeroTalking instances are not created from Lua; calling New only raises a Lua error.
		LuaDLL.luaL_error(L, "HeroTalking class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Expects exactly six stack values: the object in slot 1 followed by the five arguments
		// for Init.
		LuaScriptMgr.CheckArgsCount(L, 6);
		HeroTalking obj = (HeroTalking)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTalking");
		NpcPro arg0 = (NpcPro)LuaScriptMgr.GetNetObject(L, 2, typeof(NpcPro));
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		System.Action<int> arg4 = null;
		// Slot 6 may hold either a Lua function or an existing Action<int>; only a Lua function
		// gets wrapped below.
		LuaTypes funcType5 = LuaDLL.lua_type(L, 6);

		if (funcType5 != LuaTypes.LUA_TFUNCTION)
		{
			arg4 = (System.Action<int>)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Action<int>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
			// The wrapper captures L and the function. Each call pushes its int, runs the function
			// in protected mode with that one argument, and discards any results.
			arg4 = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.Init(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayItemNpcAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroTalking obj = (HeroTalking)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTalking");
		obj.PlayItemNpcAction();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckNpcQuest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroTalking obj = (HeroTalking)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTalking");
		// GetNumber yields a double, and the cast truncates it, so 2.9 becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The value from slot 3 is unboxed as int before it is converted to QuestState.
		QuestState arg1 = (QuestState)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestState));
		obj.CheckNpcQuest(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyShadow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroTalking obj = (HeroTalking)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTalking");
		obj.DestroyShadow();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides are cast with as, so any value that is not a UnityEngine.Object reads as
		// null. The comparison uses UnityEngine.Object's equality operator.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
