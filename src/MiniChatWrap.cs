/*
 * Binds the MiniChat component to Lua under the name MiniChat, with HotFixBridge as its base type.
 * Lua cannot create instances, because New always raises an error, so objects must come from C#.
 * Three fields are exposed through getter/setter pairs: two instance fields that first resolve the
 * receiver at stack slot 1, and the static LastChat, which ignores the receiver. __eq routes Lua's
 * == through Unity's object equality.
 */
using System;
using LuaInterface;

public class MiniChatWrap
{
	/// <summary>
	/// Cached so that GetClassType can push the Type object itself rather than an instance.
	/// </summary>
	private static Type classType = typeof(MiniChat);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[4] {
			new LuaMethod("RemoveRedPoint", RemoveRedPoint),
			new LuaMethod("New", _CreateMiniChat),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each LuaField pairs a getter and a setter under one name: reading obj.redPoint in Lua
		// dispatches to get_redPoint, and assigning to it dispatches to set_redPoint.
		LuaField[] fields = new LuaField[3] { 
			new LuaField("miniChatLabel", get_miniChatLabel, set_miniChatLabel),
			new LuaField("redPoint", get_redPoint, set_redPoint),
			new LuaField("LastChat", get_LastChat, set_LastChat), 
		};
		LuaScriptMgr.RegisterLib(L, "MiniChat", typeof(MiniChat), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMiniChat(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MiniChat class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_miniChatLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MiniChat obj = (MiniChat)o;
		// A missing receiver is reported in one of two ways. A table at slot 1 means the member
		// name was not found on that table; anything else is reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				 LuaDLL.luaL_error(L, "unknown member name miniChatLabel");
			}
			else
			{
				 LuaDLL.luaL_error(L, "attempt to index miniChatLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.miniChatLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MiniChat obj = (MiniChat)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				 LuaDLL.luaL_error(L, "unknown member name redPoint");
			}
			else
			{
				 LuaDLL.luaL_error(L, "attempt to index redPoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.redPoint);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastChat(IntPtr L)
	{
		// LastChat is static, so no receiver is read from the stack.
		LuaScriptMgr.Push(L, MiniChat.LastChat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_miniChatLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MiniChat obj = (MiniChat)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				 LuaDLL.luaL_error(L, "unknown member name miniChatLabel");
			}
			else
			{
				 LuaDLL.luaL_error(L, "attempt to index miniChatLabel on a nil value");
			}
		}

		// Setters take the assigned value from slot 3, after the receiver at 1 and the key at 2;
		// here it is fetched as a Unity object of type UILabel.
		obj.miniChatLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MiniChat obj = (MiniChat)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				 LuaDLL.luaL_error(L, "unknown member name redPoint");
			}
			else
			{
				 LuaDLL.luaL_error(L, "attempt to index redPoint on a nil value");
			}
		}

		obj.redPoint = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastChat(IntPtr L)
	{
		// Because the field is static, the receiver at slot 1 is ignored and the value at slot 3
		// is read as a string.
		MiniChat.LastChat = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRedPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// RemoveRedPoint is called as a method, obj:RemoveRedPoint(), so the single required
		// argument is the receiver itself, fetched by type name.
		MiniChat obj = (MiniChat)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MiniChat");
		obj.RemoveRedPoint();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// An operand that is not a UnityEngine.Object becomes null through as. The == that follows
		// is Unity's overloaded equality, which also treats a destroyed object as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
