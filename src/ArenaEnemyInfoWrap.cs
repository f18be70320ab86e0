/*
 * Exposes the Unity object ArenaEnemyInfo to Lua through LuaInterface. Register builds a table of
 * static method callbacks and a table of field callbacks, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name ArenaEnemyInfo. Each callback follows the Lua
 * C-function convention: it reads its arguments from the stack L and returns how many results it
 * pushed. Field getters and setters first resolve the target object from stack slot 1 and raise a
 * Lua error when it is missing. Lua cannot construct instances, because New always fails, so
 * scripts only work on instances pushed to them from elsewhere.
 */
using LuaInterface;

public class ArenaEnemyInfoWrap
{
	public ArenaEnemyInfoWrap() {}
    static System.Type classType = typeof(ArenaEnemyInfo);

	/// <summary>
	/// Must run against a live Lua state before any script indexes ArenaEnemyInfo. The string names
	/// below are the keys scripts use, so renaming one breaks Lua callers even if the C# member
	/// keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// __eq becomes the equality metamethod, so == between two wrapped objects runs Lua_Eq
		// instead of Lua's default comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitArenaEnemyInfo", InitArenaEnemyInfo),

			new LuaMethod("New", _CreateArenaEnemyInfo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with its read callback and its assignment callback, so
		// all seven fields can be written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("rankingLabel", get_rankingLabel, set_rankingLabel),
			new LuaField("fightLab", get_fightLab, set_fightLab),
			new LuaField("challengeBtn", get_challengeBtn, set_challengeBtn),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("enemyHero", get_enemyHero, set_enemyHero),
			new LuaField("heroList", get_heroList, set_heroList),
		};

		// HotFixBridge is passed as the final, base-type argument, whereas ArenaHeroWrap passes
		// object there.
		LuaScriptMgr.RegisterLib(L, "ArenaEnemyInfo", typeof(ArenaEnemyInfo), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Always raises a Lua error, so ArenaEnemyInfo.New() fails in scripts. luaL_error does not
	/// return normally under the Lua C API, so the return 0 only completes the C# signature.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateArenaEnemyInfo(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "ArenaEnemyInfo class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Runs when Lua reads obj.nameLabel. The indexed object is in slot 1, is cast to
	/// ArenaEnemyInfo, and the field is pushed as one result. The six getters below repeat this
	/// shape and differ only in the field and the pushed type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// If slot 1 holds a non-null object of some other type, this cast throws
		// InvalidCastException instead of reaching the null check.
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		// A missing object is reported according to the Lua type of slot 1. A table that maps to
		// no ArenaEnemyInfo gets the unknown-member message, and nil or any other non-table value
		// gets the nil-index message. Either error unwinds the call before the push.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rankingLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankingLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankingLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.rankingLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fightLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.fightLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_challengeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengeBtn on a nil value");
			}
		}

		// challengeBtn is a GameObject rather than a component, so the push uses the GameObject
		// type argument.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.challengeBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_grid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.grid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enemyHero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHero on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.enemyHero);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroList on a nil value");
			}
		}

		// heroList is a .NET List rather than a Unity object, so it goes through PushObject
		// instead of the typed Push used for the UI fields.
		LuaScriptMgr.PushObject(L, obj.heroList);
		return 1;
	}

	/// <summary>
	/// Runs when Lua assigns obj.nameLabel. It checks slot 1 exactly as the getters do, stores the
	/// value, pushes nothing and returns 0. The setters below share this shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// The new value is read from slot 3, after the object in slot 1 and, in __newindex order,
		// the key in slot 2. GetUnityObject is asked for the Unity type that the cast expects.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rankingLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankingLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankingLabel on a nil value");
			}
		}

		obj.rankingLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLab on a nil value");
			}
		}

		obj.fightLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_challengeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengeBtn on a nil value");
			}
		}

		obj.challengeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_grid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enemyHero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemyHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyHero on a nil value");
			}
		}

		obj.enemyHero = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroList on a nil value");
			}
		}

		// Read with GetNetObject because the list is a .NET object, which matches PushObject in
		// the getter.
		obj.heroList = (System.Collections.Generic.List<EnemyHero>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<EnemyHero>));
		return 0;
	}

	/// <summary>
	/// Called from Lua as obj:InitArenaEnemyInfo(data, atlas). The colon syntax puts obj in slot 1,
	/// so exactly three stack values are required. Slot 1 is read as the Unity self object, slot 2
	/// as an ArenaShowData .NET object and slot 3 as a UIAtlas. The call is then forwarded and
	/// nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitArenaEnemyInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ArenaEnemyInfo obj = (ArenaEnemyInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ArenaEnemyInfo");
		ArenaShowData arg0 = (ArenaShowData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShowData));
		UIAtlas arg1 = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		obj.InitArenaEnemyInfo(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Both operands are read with as UnityEngine.Object, so a value of any other type becomes
	/// null. The comparison then uses Unity's overloaded ==, which treats a destroyed object as
	/// equal to null. For example, two distinct Lua values wrapping the same component compare
	/// true. One boolean is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
