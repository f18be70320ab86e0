/*
 * Exposes LobbyManager to Lua as a library table named "LobbyManager" whose entries are static
 * callbacks. Each callback reads its arguments from the Lua stack, calls the matching LobbyManager
 * member and pushes any result back. Overloaded C# methods share one Lua name, so SwitchPopView
 * and CheckFunOpen pick an overload from the argument count and, where counts tie, from the
 * argument types. Register must run on a Lua state before scripts can reach any of these entries.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class LobbyManagerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so scripts can obtain the reflected type of
	/// LobbyManager.
	/// </summary>
	private static Type classType = typeof(LobbyManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SwitchPopView", new LuaCSFunction(LobbyManagerWrap.SwitchPopView)),
			new LuaMethod("CheckFunOpen", new LuaCSFunction(LobbyManagerWrap.CheckFunOpen)),
			new LuaMethod("GetNoOpenFuncDesc", new LuaCSFunction(LobbyManagerWrap.GetNoOpenFuncDesc)),
			new LuaMethod("New", new LuaCSFunction(LobbyManagerWrap._CreateLobbyManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(LobbyManagerWrap.GetClassType))
		};
		// Instance is registered with a getter and a null setter, so scripts can read the
		// singleton but not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", new LuaCSFunction(LobbyManagerWrap.get_Instance), null)
		};
		// LobbyManager is registered with object as its base type.
		LuaScriptMgr.RegisterLib(L, "LobbyManager", typeof(LobbyManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLobbyManager(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// New accepts no arguments, so a call such as LobbyManager.New(1) raises a Lua error
		// instead of constructing.
		if (num == 0)
		{
			LobbyManager obj = new LobbyManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return after it is
		// not reached.
		LuaDLL.luaL_error(L, "invalid arguments to method: LobbyManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, LobbyManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, LobbyManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchPopView(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// In a method call lobby:SwitchPopView(c, list), slot 1 holds the object, so three slots
		// means two real arguments. The FinishCondition overload is tried first and wins whenever
		// CheckTypes accepts slot 2 as that enum.
		if (num == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(LobbyManager), typeof(FinishCondition), typeof(List<object>)))
		{
			LobbyManager lobbyManager = (LobbyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyManager");
			// The enum value arrives boxed; it is unboxed to int before being converted to the
			// enum.
			FinishCondition contion = (FinishCondition)((int)LuaScriptMgr.GetLuaObject(L, 2));
			List<object> parm = (List<object>)LuaScriptMgr.GetLuaObject(L, 3);
			lobbyManager.SwitchPopView(contion, parm);
			return 0;
		}
		// Reached only when the FinishCondition check fails; same shape, but slot 2 is read as
		// OAType.
		if (num == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(LobbyManager), typeof(OAType), typeof(List<object>)))
		{
			LobbyManager lobbyManager2 = (LobbyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyManager");
			OAType tp = (OAType)((int)LuaScriptMgr.GetLuaObject(L, 2));
			List<object> parm2 = (List<object>)LuaScriptMgr.GetLuaObject(L, 3);
			lobbyManager2.SwitchPopView(tp, parm2);
			return 0;
		}
		// The four-argument overload is matched by slot count alone, with no type check before the
		// casts.
		if (num == 5)
		{
			LobbyManager lobbyManager3 = (LobbyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyManager");
			LobbyPopEnum viewPanel = (LobbyPopEnum)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(LobbyPopEnum)));
			Action<UnityEngine.GameObject> initParameter = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
			// A value that is not a Lua function is fetched as an existing .NET Action<GameObject>
			// object.
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				initParameter = (Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.GameObject>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// A Lua function is wrapped in a C# delegate. When LobbyManager invokes it, the
				// delegate pushes the GameObject, calls the function in protected mode and then
				// restores the stack top saved by BeginPCall.
				initParameter = delegate(UnityEngine.GameObject param0)
				{
					int oreTop = func.BeginPCall();
					LuaScriptMgr.Push<UnityEngine.GameObject>(L, param0);
					func.PCall(oreTop, 1);
					func.EndPCall(oreTop);
				};
			}
			Action<string> showMessage = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 4);
			// Same choice as for slot 3: a Lua function is wrapped so that it receives the message
			// string, and anything else is taken as a .NET Action<string>.
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				showMessage = (Action<string>)LuaScriptMgr.GetNetObject(L, 4, typeof(Action<string>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				showMessage = delegate(string param0)
				{
					int oreTop = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(oreTop, 1);
					func.EndPCall(oreTop);
				};
			}
			List<object> parm3 = (List<object>)LuaScriptMgr.GetNetObject(L, 5, typeof(List<object>));
			lobbyManager3.SwitchPopView(viewPanel, initParameter, showMessage, parm3);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: LobbyManager.SwitchPopView");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckFunOpen(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Two slots (the object plus one argument) select the LobbyPopEnum overload. Three slots
		// select the FunctionType overload with a showTips flag, as in lobby:CheckFunOpen(f,
		// true).
		if (num == 2)
		{
			LobbyManager lobbyManager = (LobbyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyManager");
			LobbyPopEnum viewType = (LobbyPopEnum)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(LobbyPopEnum)));
			bool b = lobbyManager.CheckFunOpen(viewType);
			LuaScriptMgr.Push(L, b);
			return 1;
		}
		if (num == 3)
		{
			LobbyManager lobbyManager2 = (LobbyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyManager");
			FunctionType func = (FunctionType)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(FunctionType)));
			bool showTips = LuaScriptMgr.GetBoolean(L, 3);
			bool b2 = lobbyManager2.CheckFunOpen(func, showTips);
			LuaScriptMgr.Push(L, b2);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: LobbyManager.CheckFunOpen");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNoOpenFuncDesc(IntPtr L)
	{
		// CheckArgsCount requires exactly two slots, the object and the FunctionType, before
		// anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LobbyManager lobbyManager = (LobbyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LobbyManager");
		FunctionType func = (FunctionType)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(FunctionType)));
		string s = lobbyManager.GetNoOpenFuncDesc(func);
		LuaScriptMgr.Push(L, s);
		return 1;
	}
}
