/*
 * Exposes EmotionItem to Lua with the same pattern: Register binds Init, a getter and setter for
 * the emotion field, an erroring New, GetClassType and __eq to a table named EmotionItem. The
 * callbacks read arguments by stack position and return the count of values they push.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EmotionItemWrap
{
	/// <summary>
	/// This cached type object is what GetClassType pushes.
	/// </summary>
	private static Type classType = typeof(EmotionItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(EmotionItemWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(EmotionItemWrap._CreateEmotionItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(EmotionItemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(EmotionItemWrap.Lua_Eq))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("emotion", new LuaCSFunction(EmotionItemWrap.get_emotion), new LuaCSFunction(EmotionItemWrap.set_emotion))
		};
		LuaScriptMgr.RegisterLib(L, "EmotionItem", typeof(EmotionItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// There is no C# constructor to call, so New always raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEmotionItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EmotionItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, EmotionItemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_emotion(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EmotionItem emotionItem = (EmotionItem)luaObject;
		if (emotionItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name emotion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index emotion on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, emotionItem.emotion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_emotion(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EmotionItem emotionItem = (EmotionItem)luaObject;
		if (emotionItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name emotion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index emotion on a nil value");
			}
		}
		// The assigned UISprite is read from slot 3, the same slot every setter in these wrappers
		// uses.
		emotionItem.emotion = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	/// <summary>
	/// It expects exactly two stack values, matching a call like item:Init(name): the EmotionItem
	/// as self in slot 1, fetched by type name, and a sprite name string in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EmotionItem emotionItem = (EmotionItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EmotionItem");
		string spName = LuaScriptMgr.GetLuaString(L, 2);
		emotionItem.Init(spName);
		return 0;
	}

	/// <summary>
	/// It returns one boolean and compares with Unity's object equality, as the other wrappers do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
