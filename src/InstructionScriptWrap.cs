/*
 * Exposes the InstructionScript component to Lua. Register builds two tables and hands both to
 * LuaScriptMgr.RegisterLib under the name InstructionScript. The method table holds New,
 * GetClassType and __eq, and the field table pairs each of seven fields with a getter and a setter
 * callback. Every accessor callback follows the same order: take the object from Lua stack slot 1,
 * raise a Lua error if it did not resolve, then either push the field's value or read a new value
 * from slot 3 and store it. The only shared state is the cached classType.
 */
using System;
using LuaInterface;

public class InstructionScriptWrap
{
	/// <summary>
	/// Must run against the Lua state before any script uses InstructionScript. The string names in
	/// both arrays are the exact names Lua code uses, so renaming one here changes the
	/// script-visible API.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(InstructionScriptWrap._CreateInstructionScript)),
			new LuaMethod("GetClassType", new LuaCSFunction(InstructionScriptWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(InstructionScriptWrap.Lua_Eq))
		};
		// Each LuaField binds one name to a getter and a setter. A read of that name from Lua runs
		// the get_ callback, and an assignment runs the set_ callback.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("instructionEnum", new LuaCSFunction(InstructionScriptWrap.get_instructionEnum), new LuaCSFunction(InstructionScriptWrap.set_instructionEnum)),
			new LuaField("mMask", new LuaCSFunction(InstructionScriptWrap.get_mMask), new LuaCSFunction(InstructionScriptWrap.set_mMask)),
			new LuaField("mCloseBtn", new LuaCSFunction(InstructionScriptWrap.get_mCloseBtn), new LuaCSFunction(InstructionScriptWrap.set_mCloseBtn)),
			new LuaField("titleLab", new LuaCSFunction(InstructionScriptWrap.get_titleLab), new LuaCSFunction(InstructionScriptWrap.set_titleLab)),
			new LuaField("instructionLab", new LuaCSFunction(InstructionScriptWrap.get_instructionLab), new LuaCSFunction(InstructionScriptWrap.set_instructionLab)),
			new LuaField("selfPanel", new LuaCSFunction(InstructionScriptWrap.get_selfPanel), new LuaCSFunction(InstructionScriptWrap.set_selfPanel)),
			new LuaField("scrollPanel", new LuaCSFunction(InstructionScriptWrap.get_scrollPanel), new LuaCSFunction(InstructionScriptWrap.set_scrollPanel))
		};
		// HotFixBridge is passed as the base-type argument, while the IntPro binding passes object
		// in the same position.
		LuaScriptMgr.RegisterLib(L, "InstructionScript", typeof(InstructionScript), array, array2, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateInstructionScript(IntPtr L)
	{
		// New always raises a Lua error, so scripts cannot construct this type and only receive
		// instances handed over from C#.
		LuaDLL.luaL_error(L, "InstructionScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type rather than calling typeof on each call.
		LuaScriptMgr.Push(L, InstructionScriptWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instructionEnum(IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it does not resolve to a C# object, the error
		// text separates two cases: a Lua table that lacks this member, and any other value, which
		// is reported as indexing nil.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name instructionEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index instructionEnum on a nil value");
			}
		}
		// The generic Push keeps the value typed as InstructionScript.InstructionEnum on the Lua
		// side instead of flattening it to a plain number.
		LuaScriptMgr.Push<InstructionScript.InstructionEnum>(L, instructionScript.instructionEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMask(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMask on a nil value");
			}
		}
		// The callback returns 1 because exactly one value, the GameObject reference, is left on
		// the Lua stack.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, instructionScript.mMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mCloseBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCloseBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, instructionScript.mCloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}
		// Same pattern as the GameObject getters, but pushes the NGUI UILabel component itself.
		LuaScriptMgr.Push<UILabel>(L, instructionScript.titleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instructionLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name instructionLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index instructionLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, instructionScript.instructionLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selfPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfPanel on a nil value");
			}
		}
		// Pushes the UIPanel reference stored on the component.
		LuaScriptMgr.Push<UIPanel>(L, instructionScript.selfPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollPanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, instructionScript.scrollPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instructionEnum(IntPtr L)
	{
		// Setters repeat the getter's lookup and error handling on slot 1. Slot 2 is left unread,
		// and the value to assign comes from slot 3.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name instructionEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index instructionEnum on a nil value");
			}
		}
		// GetNetObject returns the value boxed. It is unboxed through int and then cast to the
		// enum, which requires the boxed value to be an enum or int whose underlying type is int.
		instructionScript.instructionEnum = (InstructionScript.InstructionEnum)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(InstructionScript.InstructionEnum)));
		// Returns 0 because an assignment leaves nothing on the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMask(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMask on a nil value");
			}
		}
		// GetUnityObject is given the expected type, GameObject, and its result is cast to that
		// type before being stored.
		instructionScript.mMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCloseBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCloseBtn on a nil value");
			}
		}
		instructionScript.mCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}
		// The label in slot 3 is fetched as a UILabel and replaces the stored reference.
		instructionScript.titleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instructionLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name instructionLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index instructionLab on a nil value");
			}
		}
		instructionScript.instructionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selfPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfPanel on a nil value");
			}
		}
		// The same pattern is used for both panel fields, with UIPanel as the requested type.
		instructionScript.selfPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		InstructionScript instructionScript = (InstructionScript)luaObject;
		if (instructionScript == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollPanel on a nil value");
			}
		}
		instructionScript.scrollPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Requires exactly two arguments, the two operands of == in Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for anything that is not a UnityEngine.Object, so both operands
		// are compared as Unity objects.
		UnityEngine.Object object1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == operator, under which a destroyed object compares equal to
		// null.
		bool flag = object1 == object2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(InstructionScript);
}
