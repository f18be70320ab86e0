/*
 * Exposes Trajectory to Lua using the same wrapper pattern as the other classes: a blocked
 * constructor, a type lookup, __eq, five instance methods and one bool field, iStart. Each method
 * wrapper checks the exact argument count and resolves the Trajectory in slot 1 as the self
 * object. It then converts the remaining slots, in order, into the C# parameter types, forwards
 * the call and pushes nothing back to Lua.
 */
using System;
using LuaInterface;

public class TrajectoryWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTrajectory(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Trajectory class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(Trajectory);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Operands that are not UnityEngine.Object become null through "as", so they compare equal to
	/// each other under Unity's ==.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	public static void Register(IntPtr L)
	{
		// Each LuaMethod binds a Lua name to the static wrapper of the same name. InitSkill is the
		// only one taking more than one argument beyond self.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("InitSkill", InitSkill),
			new LuaMethod("InitLine", InitLine),
			new LuaMethod("InitCurveFar", InitCurveFar),
			new LuaMethod("InitEnemy", InitEnemy),
			new LuaMethod("SetStartPos", SetStartPos),
			new LuaMethod("New", _CreateTrajectory),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("iStart", get_iStart, set_iStart),
		};

		LuaScriptMgr.RegisterLib(L, "Trajectory", typeof(Trajectory), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Trajectory obj = (Trajectory)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iStart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Trajectory obj = (Trajectory)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iStart on a nil value");
			}
		}

		// iStart is a bool; GetBoolean converts the value in slot 3.
		obj.iStart = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSkill(IntPtr L)
	{
		// Eight slots are expected: the Trajectory self plus the seven InitSkill parameters, read
		// from slots 2 through 8 in parameter order. A Lua call with any other count fails here.
		LuaScriptMgr.CheckArgsCount(L, 8);
		Trajectory obj = (Trajectory)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Trajectory");
		// Unity components are read with GetUnityObject and plain data objects with GetNetObject.
		// Slots 2 and 6 both take a FightPersonController.
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		SkillTrajectoryPro arg1 = (SkillTrajectoryPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillTrajectoryPro));
		SkillSinglePro arg2 = (SkillSinglePro)LuaScriptMgr.GetNetObject(L, 4, typeof(SkillSinglePro));
		SkillCombosPro arg3 = (SkillCombosPro)LuaScriptMgr.GetNetObject(L, 5, typeof(SkillCombosPro));
		FightPersonController arg4 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 6, typeof(FightPersonController));
		UnityEngine.Vector2 arg5 = LuaScriptMgr.GetVector2(L, 7);
		// The (int) cast truncates toward zero, so 2.7 is passed as 2.
		int arg6 = (int)LuaScriptMgr.GetNumber(L, 8);
		obj.InitSkill(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLine(IntPtr L)
	{
		// Only the self object is expected. GetUnityObjectSelf resolves slot 1, using "Trajectory"
		// as the type name.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Trajectory obj = (Trajectory)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Trajectory");
		obj.InitLine();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitCurveFar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Trajectory obj = (Trajectory)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Trajectory");
		obj.InitCurveFar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitEnemy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Trajectory obj = (Trajectory)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Trajectory");
		obj.InitEnemy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStartPos(IntPtr L)
	{
		// Two slots are expected: the self object and the start position, which is read as a
		// Vector2 from slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Trajectory obj = (Trajectory)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Trajectory");
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		obj.SetStartPos(arg0);
		return 0;
	}
}
