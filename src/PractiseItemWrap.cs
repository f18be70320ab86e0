/*
 * Binds PractiseItem to Lua the same way. Register publishes Init, New, GetClassType and __eq,
 * plus getter and setter pairs for decLab and monsterTex. Every callback reads the instance from
 * stack slot 1, setters take the new value from slot 3, and Init forwards a number and a
 * PractiseManager to the instance's own Init.
 */
using System;
using LuaInterface;

public class PractiseItemWrap
{
	private static Type classType = typeof(PractiseItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(PractiseItemWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(PractiseItemWrap._CreatePractiseItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(PractiseItemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(PractiseItemWrap.Lua_Eq))
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("decLab", new LuaCSFunction(PractiseItemWrap.get_decLab), new LuaCSFunction(PractiseItemWrap.set_decLab)),
			new LuaField("monsterTex", new LuaCSFunction(PractiseItemWrap.get_monsterTex), new LuaCSFunction(PractiseItemWrap.set_monsterTex))
		};
		LuaScriptMgr.RegisterLib(L, "PractiseItem", typeof(PractiseItem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePractiseItem(IntPtr L)
	{
		// luaL_error raises a Lua error, so scripts cannot construct a PractiseItem through New.
		LuaDLL.luaL_error(L, "PractiseItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, PractiseItemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_decLab(IntPtr L)
	{
		// A null result leads to "unknown member" when slot 1 is a table and to the "nil value"
		// message otherwise.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseItem practiseItem = (PractiseItem)luaObject;
		if (practiseItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
			}
		}
		// Pushed with its component type, so Lua gets the UILabel itself.
		LuaScriptMgr.Push<UILabel>(L, practiseItem.decLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseItem practiseItem = (PractiseItem)luaObject;
		if (practiseItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterTex on a nil value");
			}
		}
		LuaScriptMgr.Push<UITexture>(L, practiseItem.monsterTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_decLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseItem practiseItem = (PractiseItem)luaObject;
		if (practiseItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
			}
		}
		// Slot 2 holds the field name, and the value in slot 3 is converted to UILabel.
		practiseItem.decLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PractiseItem practiseItem = (PractiseItem)luaObject;
		if (practiseItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterTex on a nil value");
			}
		}
		// Same slot-3 read, converted to UITexture.
		practiseItem.monsterTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Three arguments are needed: the instance, the type number and the manager.
		LuaScriptMgr.CheckArgsCount(L, 3);
		PractiseItem practiseItem = (PractiseItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PractiseItem");
		// The double from Lua is truncated toward zero, so 2.9 becomes 2.
		int type = (int)LuaScriptMgr.GetNumber(L, 2);
		// The manager is read as a PractiseManager component from slot 3.
		PractiseManager pracMan = (PractiseManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(PractiseManager));
		practiseItem.Init(type, pracMan);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Non-Unity values become null, so two of them compare equal under UnityEngine.Object's
		// ==.
		global::UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as global::UnityEngine.Object;
		global::UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as global::UnityEngine.Object;
		bool b = @object == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
