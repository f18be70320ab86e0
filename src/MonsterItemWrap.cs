/*
 * Exposes the MonsterItem component to Lua scripts by giving LuaScriptMgr a table of callable
 * methods and a table of field accessors. Lua reaches each member through a static callback that
 * takes the Lua state, reads its arguments from the Lua stack, acts on the C# object and returns
 * how many results it pushed. Every field accessor first resolves the object in stack slot 1 and
 * raises a Lua error if there is none. Register must run against a Lua state before scripts can
 * use any member under the name MonsterItem.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MonsterItemWrap
{
	/// <summary>
	/// Builds the method and field tables and hands both to LuaScriptMgr.RegisterLib under the Lua
	/// name "MonsterItem", passing typeof(HotFixBridge) as its last argument.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to its callback; "New" maps to a callback that only
		// raises an error, and "__eq" is the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ClickBtn", ClickBtn),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateMonsterItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter, so every listed member can be both read and
		// assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("weekId", get_weekId, set_weekId),
			new LuaField("decLab", get_decLab, set_decLab),
			new LuaField("weekLab", get_weekLab, set_weekLab),
			new LuaField("monsterName", get_monsterName, set_monsterName),
			new LuaField("maskSpr", get_maskSpr, set_maskSpr),
			new LuaField("monsterTex", get_monsterTex, set_monsterTex),
			new LuaField("mMonster", get_mMonster, set_mMonster),
		};

		LuaScriptMgr.RegisterLib(L, "MonsterItem", typeof(MonsterItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New"; it raises a Lua error at once, so Lua code cannot construct a MonsterItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMonsterItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MonsterItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(MonsterItem);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all seven getters: slot 1 holds the indexed object, the field value
	/// is pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weekId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		// A null object means slot 1 did not resolve to a MonsterItem; the error text depends on
		// the raw Lua type of that slot.
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 gets "unknown member name", while any other value, such as nil,
			// gets "attempt to index … on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.weekId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.decLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weekLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.weekLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monsterName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maskSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monsterTex);
		return 1;
	}

	/// <summary>
	/// mMonster holds a MonsterNestPro, which is pushed with PushObject; the other getters use
	/// Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMonster(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMonster");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMonster on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mMonster);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all seven setters: slot 1 is the object, slot 2 is taken to be the
	/// key, and slot 3 holds the new value; 0 is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weekId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekId on a nil value");
			}
		}

		// The Lua number arrives as a double and the int cast truncates toward zero, so 2.7 stores
		// 2 and -1.5 stores -1.
		obj.weekId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
			}
		}

		// The three label setters read slot 3 as a Unity object of type UILabel.
		obj.decLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weekLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekLab on a nil value");
			}
		}

		obj.weekLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterName on a nil value");
			}
		}

		obj.monsterName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskSpr on a nil value");
			}
		}

		obj.maskSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name monsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterTex on a nil value");
			}
		}

		obj.monsterTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMonster(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterItem obj = (MonsterItem)o;

		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMonster");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMonster on a nil value");
			}
		}

		// MonsterNestPro is read with GetNetObject, while the UI fields use GetUnityObject, the
		// same split that Init makes for its arguments.
		obj.mMonster = (MonsterNestPro)LuaScriptMgr.GetNetObject(L, 3, typeof(MonsterNestPro));
		return 0;
	}

	/// <summary>
	/// Lua call form is item:ClickBtn(go): slot 1 is the MonsterItem and slot 2 the GameObject
	/// passed on to the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClickBtn(IntPtr L)
	{
		// The argument count must be exactly 2, including self.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MonsterItem obj = (MonsterItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonsterItem");
		GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		obj.ClickBtn(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Lua call form is item:Init(nestPro, manager), which needs exactly three stack values,
		// including self.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MonsterItem obj = (MonsterItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonsterItem");
		// The MonsterNestPro is read with GetNetObject, while the MonsterNestManager is read with
		// GetUnityObject.
		MonsterNestPro arg0 = (MonsterNestPro)LuaScriptMgr.GetNetObject(L, 2, typeof(MonsterNestPro));
		MonsterNestManager arg1 = (MonsterNestManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(MonsterNestManager));
		obj.Init(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Serves as the __eq metamethod, so the Lua == comparison between two wrapped MonsterItem
	/// values runs here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Through the `as` cast, any value that is not a UnityEngine.Object becomes null, so two
		// such values compare as equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed as UnityEngine.Object, so Unity's overloaded == decides the
		// result, pushed as a single boolean.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
