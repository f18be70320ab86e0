/*
 * Exposes SceneName to Lua as a library named SceneName. Register builds a method table (New,
 * GetClassType) and a table of read-only fields, then hands both to LuaScriptMgr.RegisterLib. Each
 * field getter ignores the Lua stack and pushes a fixed string, so Lua sees the scene names as
 * constants. Every callback returns the number of values it left on the Lua stack.
 */
using LuaInterface;
using System;

public class SceneNameWrap
{
	public SceneNameWrap()
	{
	}

	/// <summary>
	/// Set once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(SceneName);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSceneName),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Every field passes null as its setter, so scripts can read these names but have no way
		// to write them through this table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ini", get_ini, null),
			new LuaField("login", get_login, null),
			new LuaField("loading", get_loading, null),
			new LuaField("loadData", get_loadData, null),
			new LuaField("checkAssets", get_checkAssets, null),
			new LuaField("creatCharacter", get_creatCharacter, null),
			new LuaField("lobby", get_lobby, null),
			new LuaField("fight", get_fight, null),
			new LuaField("teamBattle", get_teamBattle, null),
			new LuaField("waitLobby", get_waitLobby, null)
		};

		// Unlike the other two wrappers in this document, the last argument here is
		// Singleton<SceneName> rather than object.
		LuaScriptMgr.RegisterLib(L, "SceneName", typeof(SceneName), regs, fields, typeof(Singleton<SceneName>));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateSceneName(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed, and only a call with none, such as
		// SceneName.New(), builds an instance.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SceneName obj = new SceneName();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return here, so the return 0 below only
			// satisfies the C# compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: SceneName.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
			LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ini(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Ini");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_login(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Login");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_loading(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Loading");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_loadData(IntPtr L)
	{
		LuaScriptMgr.Push(L, "LoadData");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_checkAssets(IntPtr L)
	{
		LuaScriptMgr.Push(L, "CheckAssets");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_creatCharacter(IntPtr L)
	{
		LuaScriptMgr.Push(L, "CreatCharacter");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_lobby(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Lobby");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fight(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Fight");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_teamBattle(IntPtr L)
	{
		LuaScriptMgr.Push(L, "TeamBattle");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_waitLobby(IntPtr L)
	{
		LuaScriptMgr.Push(L, "waitLobby");
		return 1;
	}
}
