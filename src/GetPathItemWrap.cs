/*
 * Exposes GetPathItem to Lua by registering an Init method, a class-type query, an equality
 * metamethod and six read/write fields through LuaScriptMgr.RegisterLib. Every field accessor
 * follows one pattern: take the instance from stack slot 1, raise a Lua error if it isn't a
 * GetPathItem, then push the field's value or assign it from slot 3. New always raises an error,
 * so Lua code can only work with instances it receives from elsewhere.
 */
using System;
using LuaInterface;

public class GetPathItemWrap
{
	public static void Register(IntPtr L)
	{
		// The strings here are the names Lua code sees; each maps to one static callback below.
		LuaMethod[] funcs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGetPathItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter; renaming a string here changes the Lua-side
		// member name without touching the C# field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("descLab", get_descLab, set_descLab),
			new LuaField("gotoBtn", get_gotoBtn, set_gotoBtn),
			new LuaField("gotoBtnLab", get_gotoBtnLab, set_gotoBtnLab),
		};

		LuaScriptMgr.RegisterLib(L, "GetPathItem", typeof(GetPathItem), funcs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGetPathItem(IntPtr L)
	{
		// The return below only satisfies the callback signature; this function reports an error
		// on every call.
		LuaDLL.luaL_error(L, "GetPathItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on each call.
	/// </summary>
	static Type classType = typeof(GetPathItem);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the Lua value being indexed; a value that isn't a GetPathItem comes back
		// null after the cast and is handled by the branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			// The message depends on the Lua type in slot 1: a table means the script indexed a
			// plain table with this name, anything else (such as nil) is reported as indexing a
			// nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Returns one value, the field's component, which Lua receives as the result of reading
		// obj.iconSprite.
		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.descLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gotoBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gotoBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gotoBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoBtnLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.gotoBtnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		// Setters share the getters' instance check, so a bad receiver gives the same two
		// messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// The new value is read from slot 3 and fetched as a UISprite before assignment; the
		// function returns 0 because an assignment leaves nothing for Lua.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		obj.descLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gotoBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoBtn on a nil value");
			}
		}

		// The value is fetched as a GameObject, matching the gotoBtn getter's
		// Push<UnityEngine.GameObject>.
		obj.gotoBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gotoBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetPathItem obj = (GetPathItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoBtnLab on a nil value");
			}
		}

		obj.gotoBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Four arguments: the instance plus the three parameters of GetPathItem.Init.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Unlike the field accessors, the receiver is fetched with GetUnityObjectSelf under the
		// class name, so checking that slot 1 is a GetPathItem is left to that call.
		GetPathItem obj = (GetPathItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetPathItem");
		global::FunctionType arg0 = (global::FunctionType)LuaScriptMgr.GetNetObject(L, 2, typeof(global::FunctionType));
		// Lua numbers arrive as doubles and the cast truncates toward zero, so passing 2.7 gives
		// Init the value 2 and -1.5 gives -1.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		ICard arg2 = (ICard)LuaScriptMgr.GetNetObject(L, 4, typeof(ICard));
		obj.Init(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that isn't a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded ==, so a destroyed object equals null, and two arguments
		// that are both non-Unity values compare as equal because both became null.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
