/*
 * Exposes FightHeroHeadPrefab objects to Lua scripts through LuaInterface. Register builds two
 * tables and hands both to LuaScriptMgr.RegisterLib under the script name FightHeroHeadPrefab:
 * nine callable entries, and twelve fields that each pair a getter with a setter. Every callback
 * takes the Lua state pointer, reads its arguments from the Lua stack with the object in slot 1,
 * and returns the number of values it pushed. Field accessors share one guard that turns a missing
 * instance into a Lua error. Method callbacks check the argument count and forward to the matching
 * instance method.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and one cached Type; no per-instance state is kept, so the
/// constructor below has nothing to set up.
/// </summary>
public class FightHeroHeadPrefabWrap
{
	public FightHeroHeadPrefabWrap()
	{
	}

	/// <summary>
	/// Resolved once and returned by GetClassType, so every script call receives the same Type
	/// object.
	/// </summary>
	private static Type classType = typeof(FightHeroHeadPrefab);

	/// <summary>
	/// Must run against a live Lua state before any script uses these names. The strings here are
	/// the keys scripts index by, so renaming one changes the script-facing API even though the C#
	/// member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Nine entries: six instance methods, New, GetClassType, and __eq, which is the name Lua
		// uses for the == metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitHeadPrefab", new LuaCSFunction(FightHeroHeadPrefabWrap.InitHeadPrefab)),
			new LuaMethod("SetBloodBar", new LuaCSFunction(FightHeroHeadPrefabWrap.SetBloodBar)),
			new LuaMethod("SetSpBar", new LuaCSFunction(FightHeroHeadPrefabWrap.SetSpBar)),
			new LuaMethod("SetBuff", new LuaCSFunction(FightHeroHeadPrefabWrap.SetBuff)),
			new LuaMethod("SetDeath", new LuaCSFunction(FightHeroHeadPrefabWrap.SetDeath)),
			new LuaMethod("DestroyHead", new LuaCSFunction(FightHeroHeadPrefabWrap.DestroyHead)),
			new LuaMethod("New", new LuaCSFunction(FightHeroHeadPrefabWrap._CreateFightHeroHeadPrefab)),
			new LuaMethod("GetClassType", new LuaCSFunction(FightHeroHeadPrefabWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(FightHeroHeadPrefabWrap.Lua_Eq))
		};
		// Each field lists its getter first and its setter second. The setter's cast decides which
		// Unity type the assigned value must have, for example UISlider for bloodBar and spBar.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("head", new LuaCSFunction(FightHeroHeadPrefabWrap.get_head), new LuaCSFunction(FightHeroHeadPrefabWrap.set_head)),
			new LuaField("board", new LuaCSFunction(FightHeroHeadPrefabWrap.get_board), new LuaCSFunction(FightHeroHeadPrefabWrap.set_board)),
			new LuaField("bloodBar", new LuaCSFunction(FightHeroHeadPrefabWrap.get_bloodBar), new LuaCSFunction(FightHeroHeadPrefabWrap.set_bloodBar)),
			new LuaField("spBar", new LuaCSFunction(FightHeroHeadPrefabWrap.get_spBar), new LuaCSFunction(FightHeroHeadPrefabWrap.set_spBar)),
			new LuaField("levelLabel", new LuaCSFunction(FightHeroHeadPrefabWrap.get_levelLabel), new LuaCSFunction(FightHeroHeadPrefabWrap.set_levelLabel)),
			new LuaField("battleValueLabel", new LuaCSFunction(FightHeroHeadPrefabWrap.get_battleValueLabel), new LuaCSFunction(FightHeroHeadPrefabWrap.set_battleValueLabel)),
			new LuaField("fightBuffIcon", new LuaCSFunction(FightHeroHeadPrefabWrap.get_fightBuffIcon), new LuaCSFunction(FightHeroHeadPrefabWrap.set_fightBuffIcon)),
			new LuaField("starGrid", new LuaCSFunction(FightHeroHeadPrefabWrap.get_starGrid), new LuaCSFunction(FightHeroHeadPrefabWrap.set_starGrid)),
			new LuaField("starPrefab", new LuaCSFunction(FightHeroHeadPrefabWrap.get_starPrefab), new LuaCSFunction(FightHeroHeadPrefabWrap.set_starPrefab)),
			new LuaField("gradeSprite", new LuaCSFunction(FightHeroHeadPrefabWrap.get_gradeSprite), new LuaCSFunction(FightHeroHeadPrefabWrap.set_gradeSprite)),
			new LuaField("deathSprite", new LuaCSFunction(FightHeroHeadPrefabWrap.get_deathSprite), new LuaCSFunction(FightHeroHeadPrefabWrap.set_deathSprite)),
			new LuaField("leaderSprite", new LuaCSFunction(FightHeroHeadPrefabWrap.get_leaderSprite), new LuaCSFunction(FightHeroHeadPrefabWrap.set_leaderSprite))
		};
		// The regs and fields arrays are passed together, so an entry missing from either array is
		// simply not reachable from Lua.
		LuaScriptMgr.RegisterLib(L, "FightHeroHeadPrefab", typeof(FightHeroHeadPrefab), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightHeroHeadPrefab(IntPtr L)
	{
		// luaL_error raises a Lua error in the calling script instead of returning normally.
		LuaDLL.luaL_error(L, "FightHeroHeadPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and returns 1, telling Lua one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_head(IntPtr L)
	{
		// Slot 1 is the object being indexed; for obj.head in Lua that is obj itself.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A hard cast, so a non-null value of some other C# type throws InvalidCastException
		// instead of reaching the null branch.
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			// Picks the error text from the raw Lua type. If slot 1 is a plain table the message
			// says the member is unknown; if slot 1 is nil or any other non-object value it
			// reports indexing a nil value.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name head");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index head on a nil value");
			}
		}
		// Pushes the UISprite reference; a component that is unset on the instance arrives in Lua
		// as whatever LuaScriptMgr.Push makes of null.
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.head);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_board(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name board");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index board on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.board);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bloodBar(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodBar on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.bloodBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spBar(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spBar on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.spBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_levelLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.levelLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_battleValueLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battleValueLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battleValueLabel on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.battleValueLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightBuffIcon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBuffIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBuffIcon on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.fightBuffIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.starGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starPrefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starPrefab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.starPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.gradeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deathSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deathSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deathSprite on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.deathSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leaderSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leaderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leaderSprite on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightHeroHeadPrefab.leaderSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_head(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name head");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index head on a nil value");
			}
		}
		// The new value is read from slot 3; slot 2 is not read here. GetUnityObject is asked for
		// a UISprite, and the result is cast through UnityEngine.Object to the field type.
		fightHeroHeadPrefab.head = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_board(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name board");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index board on a nil value");
			}
		}
		fightHeroHeadPrefab.board = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bloodBar(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodBar on a nil value");
			}
		}
		fightHeroHeadPrefab.bloodBar = (UISlider)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spBar(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spBar on a nil value");
			}
		}
		fightHeroHeadPrefab.spBar = (UISlider)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}
		fightHeroHeadPrefab.levelLabel = (UILabel)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_battleValueLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name battleValueLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index battleValueLabel on a nil value");
			}
		}
		fightHeroHeadPrefab.battleValueLabel = (UILabel)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightBuffIcon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBuffIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBuffIcon on a nil value");
			}
		}
		fightHeroHeadPrefab.fightBuffIcon = (FightBuffIcon)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightBuffIcon)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}
		fightHeroHeadPrefab.starGrid = (UIGrid)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starPrefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starPrefab on a nil value");
			}
		}
		fightHeroHeadPrefab.starPrefab = (GameObject)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}
		fightHeroHeadPrefab.gradeSprite = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deathSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deathSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deathSprite on a nil value");
			}
		}
		fightHeroHeadPrefab.deathSprite = (UISprite)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leaderSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)obj;
		if (fightHeroHeadPrefab == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leaderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leaderSprite on a nil value");
			}
		}
		fightHeroHeadPrefab.leaderSprite = (GameObject)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitHeadPrefab(IntPtr L)
	{
		// Requires exactly two stack values, the instance and the data; a call written with a dot
		// and no self fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the field accessors, methods fetch self through GetUnityObjectSelf with the type
		// name, which handles a wrong or missing self instead of the two-message guard.
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightHeroHeadPrefab");
		// FightHeroData is fetched as a plain .NET object, not a Unity object, hence GetNetObject
		// with an explicit type.
		FightHeroData data = (FightHeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(FightHeroData));
		fightHeroHeadPrefab.InitHeadPrefab(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBloodBar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightHeroHeadPrefab");
		fightHeroHeadPrefab.SetBloodBar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpBar(IntPtr L)
	{
		// One argument: the instance alone. Any extra Lua argument makes the count check fail.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightHeroHeadPrefab");
		fightHeroHeadPrefab.SetSpBar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightHeroHeadPrefab");
		fightHeroHeadPrefab.SetBuff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDeath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightHeroHeadPrefab");
		fightHeroHeadPrefab.SetDeath();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightHeroHeadPrefab fightHeroHeadPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightHeroHeadPrefab");
		fightHeroHeadPrefab.DestroyHead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Always takes two values, as Lua passes both operands to __eq.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == on UnityEngine.Object. Two nulls compare equal, and a
		// destroyed object equals null, so comparing a destroyed head with a non-Unity value
		// yields true.
		bool b = x == y;
		// Pushes the boolean and returns 1, the single result Lua expects from == .
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
