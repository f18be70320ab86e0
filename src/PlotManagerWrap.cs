/*
 * Exposes PlotManager to Lua scripts: Register builds a table of callbacks plus a getter-only
 * Instance field and registers them under the global name PlotManager. Each callback reads its
 * arguments from the Lua stack and forwards them to the matching C# member. It then returns how
 * many values it pushed back to Lua. Register has to run on a Lua state before scripts there can
 * use these names.
 */
using LuaInterface;

public class PlotManagerWrap
{
	/// <summary>
	/// Cached once and pushed by GetClassType on every call.
	/// </summary>
	private static System.Type classType = typeof(global::PlotManager);
	public PlotManagerWrap () {}

	public static void Register (System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("ClearAll", ClearAll),
			new LuaMethod("Clear", Clear),
			new LuaMethod("PlotBegin", PlotBegin),
			new LuaMethod("PlotStepRun", PlotStepRun),
			new LuaMethod("SendPlotFinish", SendPlotFinish),
			new LuaMethod("PlotEnd", PlotEnd),
			new LuaMethod("New", _CreatePlotManager),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		LuaField[] fields = new LuaField[]{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "PlotManager", typeof(global::PlotManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlotManager(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments; any argument count above zero raises a Lua error instead of
		// creating an object.
		if (count == 0)
		{
			global::PlotManager obj = new global::PlotManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PlotManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, global::PlotManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance methods are called with the object in stack slot 1, so the checked count
		// includes it.
		global::PlotManager obj = (global::PlotManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotManager");
		obj.ClearAll();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::PlotManager obj = (global::PlotManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotManager");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlotBegin(System.IntPtr L)
	{
		// Expects self, a number, a callback and a boolean; the number is truncated by the cast,
		// so 3.7 becomes 3.
		LuaScriptMgr.CheckArgsCount(L, 4);
		global::PlotManager obj = (global::PlotManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Action arg1 = null;
		LuaTypes funcType4 = LuaDLL.lua_type(L, 3);

		// A non-function value in slot 3 is read as an existing System.Action; a Lua function is
		// wrapped so that invoking the Action calls it with no arguments.
		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();
			};
		}

		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.PlotBegin(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlotStepRun(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::PlotManager obj = (global::PlotManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotManager");
		// Slot 2 holds the single boolean argument after self.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.PlotStepRun(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlotFinish(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::PlotManager obj = (global::PlotManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotManager");
		obj.SendPlotFinish();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlotEnd(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::PlotManager obj = (global::PlotManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlotManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.PlotEnd(arg0);
		return 0;
	}
}
