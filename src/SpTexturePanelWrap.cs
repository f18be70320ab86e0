/*
 * Exposes SpTexturePanel to Lua with one method, AddTexture, and one read-write property,
 * spTexturePrefab. Each callback reads the panel from stack index 1, uses the C# object, pushes
 * any result and returns the count of values pushed. Lua cannot create instances, so scripts only
 * work with existing panels.
 */
using System;
using LuaInterface;
public class SpTexturePanelWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddTexture", AddTexture),
			new LuaMethod("New", _CreateSpTexturePanel),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("spTexturePrefab", get_spTexturePrefab, set_spTexturePrefab),
		};

		// HotFixBridge is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "SpTexturePanel", typeof(SpTexturePanel), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpTexturePanel(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so calling New from Lua always fails.
		LuaDLL.luaL_error(L, "SpTexturePanel class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(SpTexturePanel);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spTexturePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpTexturePanel v = (SpTexturePanel)o;

		if(v==null)
		{
			LuaTypes t=LuaDLL.lua_type(L,1);

			// A table at index 1 is a Lua-side object without this member, and any other value is
			// reported as nil.
			if(t==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spTexturePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spTexturePrefab on a nil value");
			}
		}

		// Reached only with a non-null panel, because luaL_error above does not return.
		LuaScriptMgr.Push<SpTexturePrefab>(L, v.spTexturePrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spTexturePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpTexturePanel v = (SpTexturePanel)o;

		if(v==null)
		{
			LuaTypes t=LuaDLL.lua_type(L,1);

			if(t==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spTexturePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spTexturePrefab on a nil value");
			}
		}

		// Index 3 holds the assigned value, because a property set arrives on the stack as object,
		// member name, value.
		v.spTexturePrefab=(SpTexturePrefab)LuaScriptMgr.GetUnityObject(L,3,typeof(SpTexturePrefab));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTexture(IntPtr L)
	{
		// Three arguments counting self: the panel, a FightPersonController, and a SkillCombosPro
		// read as a plain .NET object rather than a Unity object.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SpTexturePanel obj = (SpTexturePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpTexturePanel");
		FightPersonController self1 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		SkillCombosPro self2 = (SkillCombosPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillCombosPro));
		obj.AddTexture(self1, self2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
