/*
 * Binds the GlobalColorTool class into a Lua state so scripts can read a fixed set of bracketed
 * hex color tags, call InitToWhileColor with any number of UILabel arguments, and compare values
 * with ==. Register builds a method table and a read-only field table and hands both to
 * LuaScriptMgr.RegisterLib. Every other static method is a LuaCSFunction callback: it reads its
 * arguments from the Lua stack and returns how many values it pushed back.
 */
using System;
using UnityEngine;
using LuaInterface;

public class GlobalColorToolWrap
{
	/// <summary>
	/// The Type object that GetClassType pushes to Lua.
	/// </summary>
	static Type classType = typeof(GlobalColorTool);

	public static void Register(IntPtr L)
	{
		// __eq is the metamethod Lua invokes for == between two values of this type. New is listed
		// only so that calling it raises an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitToWhileColor", InitToWhileColor),
			new LuaMethod("New", _CreateGlobalColorTool),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field has a getter and a null setter, so these names are read-only from Lua. The
		// getters push string literals and never touch a GlobalColorTool instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("WhiteColorStr", get_WhiteColorStr, null),
			new LuaField("RedColorStr", get_RedColorStr, null),
			new LuaField("NormalColorStr", get_NormalColorStr, null),
			new LuaField("DarkColorStr", get_DarkColorStr, null),
			new LuaField("GreenColorStr", get_GreenColorStr, null),
			new LuaField("DarkGreenColorStr", get_DarkGreenColorStr, null),
			new LuaField("BlueColorStr", get_BlueColorStr, null),
			new LuaField("YellowColorStr", get_YellowColorStr, null),
			new LuaField("BrownColorStr", get_BrownColorStr, null),
			new LuaField("BigYellowColorStr", get_BigYellowColorStr, null),
			new LuaField("BigGreenColorStr", get_BigGreenColorStr, null),
			new LuaField("NewBrownColorStr", get_NewBrownColorStr, null),
			new LuaField("NewMiddBrownColorStr", get_NewMiddBrownColorStr, null),
			new LuaField("NewYellowColorStr", get_NewYellowColorStr, null),
			new LuaField("BlackStrokeColorStr", get_BlackStrokeColorStr, null),
			new LuaField("BrownStrokeColorStr", get_BrownStrokeColorStr, null),
			new LuaField("GreenStrokeColorStr", get_GreenStrokeColorStr, null),
			new LuaField("BlueStrokeColorStr", get_BlueStrokeColorStr, null),
			new LuaField("RedStrokeColorStr", get_RedStrokeColorStr, null),
		};

		// Registers both tables under the Lua name GlobalColorTool, with MonoBehaviour passed as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "GlobalColorTool", typeof(GlobalColorTool), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGlobalColorTool(IntPtr L)
	{
		// luaL_error raises a Lua error and leaves this callback, so GlobalColorTool.New() from
		// Lua always fails. The return below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "GlobalColorTool class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One value was pushed, so 1 tells Lua how many results to take from the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WhiteColorStr(IntPtr L)
	{
		// Each getter pushes its own literal and reports one result. Several getters below push
		// the same literal, so editing one tag does not change the others.
		LuaScriptMgr.Push(L, "[FFFFFF]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[D4380E]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NormalColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[E4E0A1]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DarkColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DarkGreenColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlueColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YellowColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BrownColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigYellowColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigGreenColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NewBrownColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NewMiddBrownColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[763712]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NewYellowColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[744C1C]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlackStrokeColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[140000]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BrownStrokeColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[604343]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenStrokeColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[084742]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlueStrokeColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[082347]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedStrokeColorStr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "[471708]");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitToWhileColor(IntPtr L)
	{
		// Every argument from index 1 up to lua_gettop is gathered into one UILabel array, so Lua
		// can call InitToWhileColor(a, b, c) with any count. Nothing is pushed back, hence return
		// 0.
		int count = LuaDLL.lua_gettop(L);
		UILabel[] labels = LuaScriptMgr.GetParamsObject<UILabel>(L, 1, count);
		GlobalColorTool.InitToWhileColor(labels);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Exactly two arguments are required. The as casts turn anything that is not a
		// UnityEngine.Object into null, and Unity's overloaded == then decides the result, so a
		// destroyed object compares equal to null.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool equal = left == right;
		LuaScriptMgr.Push(L, equal);
		return 1;
	}
}
