/*
 * Exposes TeamPlayerInfoManager to Lua scripts: Register publishes a method table and a field
 * table under the name "TeamPlayerInfoManager", and each entry is a static callback that reads its
 * arguments from the Lua stack. Every field getter and setter first resolves the object at stack
 * slot 1 and raises a Lua error if that is not a manager. Getters push the field's current value,
 * and setters cast the value at slot 3 to the field's declared type before storing it. Lua scripts
 * cannot construct instances. They can only call Init on an existing component or compare two
 * objects with __eq.
 */
using LuaInterface;

public class TeamPlayerInfoManagerWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script refers to TeamPlayerInfoManager, since
	/// the tables below only exist after the RegisterLib call.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Methods visible from Lua. "New" maps to a callback that only raises an error, and "__eq"
		// becomes the equality metamethod for wrapped objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateTeamPlayerInfoManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs one public field of the manager with its getter and setter callback. A
		// field missing from this list cannot be read or written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("userSpr", get_userSpr, set_userSpr),
			new LuaField("userKuangSpr", get_userKuangSpr, set_userKuangSpr),
			new LuaField("userLvLab", get_userLvLab, set_userLvLab),
			new LuaField("userNameLab", get_userNameLab, set_userNameLab),
			new LuaField("lineUpGrid", get_lineUpGrid, set_lineUpGrid),
			new LuaField("thisPanel", get_thisPanel, set_thisPanel),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeSpr", get_closeSpr, set_closeSpr),
			new LuaField("mTeamBatHero", get_mTeamBatHero, set_mTeamBatHero),
		};

		// Passes both tables together with the wrapped type and the HotFixBridge type in a single
		// registration call.
		LuaScriptMgr.RegisterLib(L, "TeamPlayerInfoManager", typeof(TeamPlayerInfoManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Raises a Lua error whenever a script calls TeamPlayerInfoManager.New. Instances must
	/// therefore come from the Unity side and be handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamPlayerInfoManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "TeamPlayerInfoManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call instead of evaluating
	/// typeof each time.
	/// </summary>
	static System.Type classType = typeof(TeamPlayerInfoManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Following the Lua C-function convention, the returned count tells Lua how many values
		// were pushed, here the single Type.
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ method: resolve slot 1 as the manager, report a
	/// descriptive error if it is absent, then push the field value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A plain cast, so an object of any other non-null type would throw an
		// InvalidCastException here rather than reach the null check.
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			// A table at slot 1 means the lookup was made on a table and not on a manager
			// instance, so the name is reported as an unknown member. Anything else is reported as
			// indexing a nil value.
			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index userSpr on a nil value");
		}

		// Pushes the UISprite reference as it stands, including null if nothing has been assigned.
		LuaScriptMgr.Push(L, target.userSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userKuangSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userKuangSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index userKuangSpr on a nil value");
		}

		LuaScriptMgr.Push(L, target.userKuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userLvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userLvLab");
			else
				LuaDLL.luaL_error(L, "attempt to index userLvLab on a nil value");
		}

		// userLvLab and userNameLab are UILabel fields, as their setters show.
		LuaScriptMgr.Push(L, target.userLvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userNameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index userNameLab on a nil value");
		}

		LuaScriptMgr.Push(L, target.userNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineUpGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lineUpGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index lineUpGrid on a nil value");
		}

		// lineUpGrid is a UIGrid field.
		LuaScriptMgr.Push(L, target.lineUpGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_thisPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name thisPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index thisPanel on a nil value");
		}

		// thisPanel is a UIPanel field.
		LuaScriptMgr.Push(L, target.thisPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		// closeBtn holds a GameObject, not a component, so Lua receives the GameObject itself.
		LuaScriptMgr.Push(L, target.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
		}

		LuaScriptMgr.Push(L, target.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBatHero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamBatHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamBatHero on a nil value");
		}

		// Pushes the TeamBatHero reference held by the manager.
		LuaScriptMgr.Push(L, target.mTeamBatHero);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ method: same slot 1 resolution and error messages as the
	/// getters, then the new value is read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index userSpr on a nil value");
		}

		// Slot 3 holds the assigned value, and slot 2 is not read. GetUnityObject is asked for a
		// UISprite, and the result is cast to that type before assignment.
		target.userSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Returns 0 because an assignment pushes no results back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userKuangSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userKuangSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index userKuangSpr on a nil value");
		}

		target.userKuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userLvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userLvLab");
			else
				LuaDLL.luaL_error(L, "attempt to index userLvLab on a nil value");
		}

		target.userLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userNameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index userNameLab on a nil value");
		}

		target.userNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineUpGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lineUpGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index lineUpGrid on a nil value");
		}

		// Uses the same shape as the other setters, with UIGrid as the requested and cast type.
		target.lineUpGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_thisPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name thisPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index thisPanel on a nil value");
		}

		target.thisPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		// closeBtn and closeSpr both accept a GameObject rather than a component, matching their
		// getters.
		target.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
		}

		target.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamBatHero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		var target = (TeamPlayerInfoManager)o;

		if (target == null)
		{
			var type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamBatHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamBatHero on a nil value");
		}

		// TeamBatHero is fetched through GetUnityObject like the NGUI fields, so it is handled as
		// a Unity object.
		target.mTeamBatHero = (TeamBatHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatHero));
		return 0;
	}

	/// <summary>
	/// Forwards a Lua call of the form manager:Init(seat) to TeamPlayerInfoManager.Init.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Exactly two arguments are expected: the manager as self plus one seat. For example, a
		// call with only self has count 1 and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);

		// The type name string is passed so that a wrong or missing self can be reported under the
		// TeamPlayerInfoManager name.
		var self = (TeamPlayerInfoManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamPlayerInfoManager");
		// The seat is read as a plain .NET object rather than a Unity object, unlike the fields
		// above.
		var arg0 = (TeamRoomSeat)LuaScriptMgr.GetNetObject(L, 2, typeof(TeamRoomSeat));
		self.Init(arg0);
		// Init's own effects are not reported back, so Lua receives no return values.
		return 0;
	}

	/// <summary>
	/// Equality metamethod for wrapped objects. It compares using UnityEngine.Object equality
	/// rather than plain reference equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" conversion turns any value that is not a UnityEngine.Object into null. Two such
		// values, for example two plain .NET objects, therefore compare as equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used here, so an object that has been destroyed compares equal
		// to null.
		bool o = obj1 == obj2;
	    LuaScriptMgr.Push(L, o);
		// One boolean result is left on the Lua stack for the == expression.
		return 1;
	}
}
