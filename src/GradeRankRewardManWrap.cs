/*
 * Lets Lua scripts drive GradeRankRewardMan components. Register pairs four method callbacks and
 * six field accessors with their Lua names and registers them through LuaScriptMgr.RegisterLib.
 * Field getters push a member of the object in stack slot 1, setters store the Unity object found
 * in slot 3, and each callback returns the count of values it left on the stack. A parameterless
 * Init is the only behavior exposed besides field access, type lookup and __eq. New only raises an
 * error, so every call acts on a component that already exists.
 */
using UnityEngine;
using LuaInterface;
using System;

public class GradeRankRewardManWrap
{
	/// <summary>
	/// Shared by every GetClassType call and pushed to Lua as a System.Type.
	/// </summary>
	private static Type classType = typeof(GradeRankRewardMan);

	public static void Register(IntPtr L)
	{
		// Entries map a Lua name to a static callback with the LuaCSFunction signature.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGradeRankRewardMan),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Six fields, each with its own getter and setter. Adding a member to Lua means adding a
		// pair here and the two matching methods below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rewardIconWrap", get_rewardIconWrap, set_rewardIconWrap),
			new LuaField("rewardIconPro", get_rewardIconPro, set_rewardIconPro),
			new LuaField("getRewardBtn", get_getRewardBtn, set_getRewardBtn),
			new LuaField("btnEffct", get_btnEffct, set_btnEffct),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("maskClose", get_maskClose, set_maskClose),
		};

		// The Lua global name, the C# type and both tables are passed together, with
		// typeof(HotFixBridge) as the last argument.
		LuaScriptMgr.RegisterLib(L, "GradeRankRewardMan", typeof(GradeRankRewardMan), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGradeRankRewardMan(IntPtr L)
	{
		// The error message is what a script sees when it calls GradeRankRewardMan.New.
		LuaDLL.luaL_error(L, "GradeRankRewardMan class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value pushed, so the callback returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardIconWrap(IntPtr L)
	{
		// Reads the object being indexed from slot 1; the cast fails only if slot 1 holds a
		// different C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		// The null check picks an error message by the Lua type of slot 1. A table points to a
		// missing member name, and any other type is reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconWrap on a nil value");
			}
		}

		// Pushes the UIWrapContent reference and returns 1 for that single value.
		LuaScriptMgr.Push(L, obj.rewardIconWrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardIconPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconPro on a nil value");
			}
		}

		// Pushes the GameObject reference, which may be null if it was never assigned.
		LuaScriptMgr.Push(L, obj.rewardIconPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
			}
		}

		// Same pattern as the other getters: one push, return 1.
		LuaScriptMgr.Push(L, obj.getRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffct(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffct");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffct on a nil value");
			}
		}

		// The Lua field name btnEffct matches the C# member spelling exactly.
		LuaScriptMgr.Push(L, obj.btnEffct);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Pushes the closeBtn reference.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskClose on a nil value");
			}
		}

		// Pushes the maskClose reference.
		LuaScriptMgr.Push(L, obj.maskClose);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIconWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconWrap on a nil value");
			}
		}

		// Slot 2 holds the field name and slot 3 the new value. GetUnityObject converts it to the
		// requested type before the cast. Setters push nothing and return 0.
		obj.rewardIconWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIconPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIconPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIconPro on a nil value");
			}
		}

		// Stores the converted GameObject on the component.
		obj.rewardIconPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
			}
		}

		// Stores the converted GameObject on the component.
		obj.getRewardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffct(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffct");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffct on a nil value");
			}
		}

		// Stores the converted GameObject on the component.
		obj.btnEffct = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Stores the converted GameObject on the component.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankRewardMan obj = (GradeRankRewardMan)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskClose on a nil value");
			}
		}

		// Stores the converted GameObject on the component.
		obj.maskClose = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one argument, the object itself, as in a Lua call such as man:Init().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The class name is passed so the self lookup can report which type it expected.
		GradeRankRewardMan obj = (GradeRankRewardMan)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeRankRewardMan");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are taken as UnityEngine.Object; values of other types become null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's == overload, so a destroyed component compares equal to null and to any
		// other null operand.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
