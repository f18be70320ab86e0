/*
 * Exposes the TeamTitle component to Lua scripts. Register builds a table of callable methods and
 * a table of fields, each field with a getter and a setter, and passes both to
 * LuaScriptMgr.RegisterLib under the name TeamTitle. Each callback reads its arguments from the
 * Lua stack L and returns how many values it pushed back. New always raises an error, so scripts
 * can only work with TeamTitle objects they already hold: reading or assigning its sprite, label
 * and panel references, and calling Init.
 */
using System;
using LuaInterface;

public class TeamTitleWrap
{
	public TeamTitleWrap()
	{
	}

	/// <summary>
	/// Cached once and pushed by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(TeamTitle);

	public static void Register(IntPtr L)
	{
		// __eq is the Lua equality metamethod, so == between two TeamTitle values in Lua is routed
		// to Lua_Eq.
		LuaMethod[] arrayLuaMethod = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(TeamTitleWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(TeamTitleWrap._CreateTeamTitle)),
			new LuaMethod("GetClassType", new LuaCSFunction(TeamTitleWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(TeamTitleWrap.Lua_Eq))
		};
		// Reading or assigning one of these names from Lua calls the matching getter or setter
		// callback.
		LuaField[] arrayLuaField = new LuaField[]
		{
			new LuaField("titleSpr", new LuaCSFunction(TeamTitleWrap.get_titleSpr), new LuaCSFunction(TeamTitleWrap.set_titleSpr)),
			new LuaField("titleName", new LuaCSFunction(TeamTitleWrap.get_titleName), new LuaCSFunction(TeamTitleWrap.set_titleName)),
			new LuaField("mMainPanel", new LuaCSFunction(TeamTitleWrap.get_mMainPanel), new LuaCSFunction(TeamTitleWrap.set_mMainPanel))
		};
		LuaScriptMgr.RegisterLib(L, "TeamTitle", typeof(TeamTitle), arrayLuaMethod, arrayLuaField, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTeamTitle(IntPtr L)
	{
		// Raises the error on every call, so New never produces an object; luaL_error unwinds the
		// Lua call, so the return below is not reached in normal flow.
		LuaDLL.luaL_error(L, "TeamTitle class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, TeamTitleWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleSpr(IntPtr L)
	{
		// Index 1 holds the object being read. When it is not a TeamTitle, the error text depends
		// on what slot 1 is: a plain Lua table means an unknown member, anything else is reported
		// as indexing nil. The raised error stops the method before value is dereferenced.
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamTitle value = (TeamTitle)luaobject;
		if (value == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleSpr on a nil value");
			}
		}
		// Pushes the sprite as a typed UISprite and reports one return value.
		LuaScriptMgr.Push<UISprite>(L, value.titleSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleName(IntPtr L)
	{
		// Same null handling as get_titleSpr, applied to the label field.
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamTitle value = (TeamTitle)luaobject;
		if (value == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleName on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, value.titleName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMainPanel(IntPtr L)
	{
		// Same null handling as get_titleSpr, applied to the panel field.
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamTitle value = (TeamTitle)luaobject;
		if (value == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, value.mMainPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleSpr(IntPtr L)
	{
		// Setters find the target object at index 1 and read the assigned value from index 3.
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamTitle teamTitle = (TeamTitle)luaobject;
		if (teamTitle == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleSpr on a nil value");
			}
		}
		// GetUnityObject reads stack slot 3 as a UISprite before it is stored on the object.
		teamTitle.titleSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleName(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamTitle teamTitle = (TeamTitle)luaobject;
		if (teamTitle == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleName on a nil value");
			}
		}
		teamTitle.titleName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// Setters push nothing, so Lua receives no return values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMainPanel(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamTitle teamTitle = (TeamTitle)luaobject;
		if (teamTitle == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
			}
		}
		teamTitle.mMainPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Expects exactly two arguments: the object itself and battleType. GetNumber yields a
		// double, and the int cast truncates toward zero, so 2.9 becomes 2 before TeamTitle.Init
		// runs.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamTitle teamTitle = (TeamTitle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamTitle");
		int battleType = (int)LuaScriptMgr.GetNumber(L, 2);
		teamTitle.Init(battleType);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides are read with as UnityEngine.Object, so the comparison uses Unity's
		// overloaded == operator. An argument that is not a Unity object becomes null here.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = x == y;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
