/*
 * Exposes SpTexturePrefab to Lua with two methods, InitTexture and BackTexture, and two read-write
 * properties: texture, a UITexture, and skillNameLabel, a UILabel. Getters read the object at
 * stack index 1 and push the field value, while setters read the new value from index 3 and return
 * zero results. When index 1 is not an SpTexturePrefab, each accessor raises a Lua error whose
 * text depends on whether a table or some other value was indexed. New raises an error, so Lua
 * only works with existing instances.
 */
using System;
using LuaInterface;

public class SpTexturePrefabWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitTexture", InitTexture),
			new LuaMethod("BackTexture", BackTexture),
			new LuaMethod("New", _CreateSpTexturePrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("texture", get_texture, set_texture),
			new LuaField("skillNameLabel", get_skillNameLabel, set_skillNameLabel),
		};

		LuaScriptMgr.RegisterLib(L, "SpTexturePrefab", typeof(SpTexturePrefab), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpTexturePrefab(IntPtr L)
	{
		// Always raises, since luaL_error does not return; the return line only satisfies the
		// callback signature.
		LuaDLL.luaL_error(L, "SpTexturePrefab class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once and pushed by GetClassType on each call.
	/// </summary>
	static Type classType = typeof(SpTexturePrefab);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpTexturePrefab v = (SpTexturePrefab)o;

		if(v==null)
		{
			LuaTypes t=LuaDLL.lua_type(L,1);

			if(t==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name texture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
			}
		}

		// Returns 1 because exactly one value, the texture component, was pushed.
		LuaScriptMgr.Push<UITexture>(L, v.texture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpTexturePrefab v = (SpTexturePrefab)o;

		if(v==null)
		{
			LuaTypes t=LuaDLL.lua_type(L,1);

			if(t==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillNameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, v.skillNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpTexturePrefab v = (SpTexturePrefab)o;

		if(v==null)
		{
			LuaTypes t=LuaDLL.lua_type(L,1);

			if(t==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name texture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
			}
		}

		// The stack holds the object, then "texture", then the value, hence index 3;
		// GetUnityObject reads that value as a UITexture.
		v.texture=(UITexture)LuaScriptMgr.GetUnityObject(L,3,typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpTexturePrefab v = (SpTexturePrefab)o;

		if(v==null)
		{
			LuaTypes t=LuaDLL.lua_type(L,1);

			if(t==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillNameLabel on a nil value");
			}
		}

		v.skillNameLabel=(UILabel)LuaScriptMgr.GetUnityObject(L,3,typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitTexture(IntPtr L)
	{
		// Four arguments counting self: a controller, a Lua string path and a boolean, all passed
		// unchanged to InitTexture.
		LuaScriptMgr.CheckArgsCount(L, 4);
		SpTexturePrefab obj = (SpTexturePrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpTexturePrefab");
		FightPersonController self1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		string path = LuaScriptMgr.GetLuaString(L, 3);
		bool b;
		b = LuaScriptMgr.GetBoolean(L, 4);
		obj.InitTexture(self1, path, b);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackTexture(IntPtr L)
	{
		// Only self is expected, since BackTexture takes no arguments and gives nothing back to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpTexturePrefab obj = (SpTexturePrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpTexturePrefab");
		obj.BackTexture();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for values that are not Unity objects, and the == below is
		// Unity's overloaded equality.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
