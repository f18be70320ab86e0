/*
 * Exposes EmotionChoose to Lua through a table named EmotionChoose, whose entries are the static
 * callbacks below. Each callback reads its arguments from the Lua stack by position, works on the
 * C# object, pushes any result and returns how many values it pushed. The field getters and
 * setters share one guard: a null target in slot 1 raises a Lua error, and the message depends on
 * whether that slot holds a table. New always raises an error, so Lua cannot create instances
 * through this table.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EmotionChooseWrap
{
	private static Type classType = typeof(EmotionChoose);

	public static void Register(IntPtr L)
	{
		// These are the method names seen from Lua: New maps to the error-raising callback, and
		// __eq supplies the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowEmotion", new LuaCSFunction(EmotionChooseWrap.ShowEmotion)),
			new LuaMethod("New", new LuaCSFunction(EmotionChooseWrap._CreateEmotionChoose)),
			new LuaMethod("GetClassType", new LuaCSFunction(EmotionChooseWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(EmotionChooseWrap.Lua_Eq))
		};
		// Each field pairs a getter callback with a setter callback under the name Lua uses to
		// index it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mGrid", new LuaCSFunction(EmotionChooseWrap.get_mGrid), new LuaCSFunction(EmotionChooseWrap.set_mGrid)),
			new LuaField("prefab", new LuaCSFunction(EmotionChooseWrap.get_prefab), new LuaCSFunction(EmotionChooseWrap.set_prefab))
		};
		LuaScriptMgr.RegisterLib(L, "EmotionChoose", typeof(EmotionChoose), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEmotionChoose(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EmotionChoose class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, EmotionChooseWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EmotionChoose emotionChoose = (EmotionChoose)luaObject;
		// luaL_error does not return, so the push below runs only for a non-null target; a table
		// in slot 1 is reported as an unknown member, and any other value as indexing nil.
		if (emotionChoose == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, emotionChoose.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EmotionChoose emotionChoose = (EmotionChoose)luaObject;
		if (emotionChoose == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, emotionChoose.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EmotionChoose emotionChoose = (EmotionChoose)luaObject;
		if (emotionChoose == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// The assigned value comes from stack slot 3, and slot 2 is not read; it is fetched as a
		// UIGrid and cast through UnityEngine.Object to the field type.
		emotionChoose.mGrid = (UIGrid)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EmotionChoose emotionChoose = (EmotionChoose)luaObject;
		if (emotionChoose == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		emotionChoose.prefab = (GameObject)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject)));
		return 0;
	}

	/// <summary>
	/// This is a static call with exactly one argument, an atlas in slot 1; no instance is involved
	/// and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowEmotion(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIAtlas atlsa = (UIAtlas)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIAtlas)));
		EmotionChoose.ShowEmotion(atlsa);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not Unity objects become null through as, so two such values compare
		// equal; Unity's == also treats a destroyed object as equal to null.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
