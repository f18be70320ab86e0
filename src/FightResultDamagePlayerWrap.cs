/*
 * Exposes the FightResultDamagePlayer component to Lua scripts through LuaInterface. Register
 * builds one table of callable methods and one table of field accessors and hands both to
 * LuaScriptMgr.RegisterLib under the name "FightResultDamagePlayer". After that, Lua reads and
 * writes of the seven fields go to the get_ and set_ callbacks, and method calls go to InitPlayer
 * and ChangeDamageType. Each callback receives the Lua state, reads its arguments from fixed stack
 * slots with slot 1 as the target object, and returns the number of values it pushed back.
 * Register has to run before any script uses the type, and Lua cannot create instances because
 * "New" raises an error.
 */
using System;
using LuaInterface;

public class FightResultDamagePlayerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so each call hands Lua the same Type object without
	/// repeating typeof.
	/// </summary>
	private static Type classType = typeof(FightResultDamagePlayer);

	public static void Register(IntPtr L)
	{
		// The strings are the keys Lua scripts use; "__eq" is the metamethod Lua invokes when two
		// of these values are compared with ==, and it is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[5]
		{
			new LuaMethod("InitPlayer", InitPlayer),
			new LuaMethod("ChangeDamageType", ChangeDamageType),
			new LuaMethod("New", _CreateFightResultDamagePlayer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Each LuaField pairs a getter with a setter, so all seven fields are both readable and
		// writable from Lua.
		LuaField[] regs2 = new LuaField[7]
		{
			new LuaField("leader", get_leader, set_leader),
			new LuaField("board", get_board, set_board),
			new LuaField("head", get_head, set_head),
			new LuaField("barLv", get_barLv, set_barLv),
			new LuaField("barHong", get_barHong, set_barHong),
			new LuaField("barBg", get_barBg, set_barBg),
			new LuaField("numLabel", get_numLabel, set_numLabel)
		};
		LuaScriptMgr.RegisterLib(L, "FightResultDamagePlayer", typeof(FightResultDamagePlayer), regs, regs2, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightResultDamagePlayer(IntPtr L)
	{
		// Unity components cannot be created with a plain constructor, so a Lua call to New only
		// raises an error and pushes nothing.
		LuaDLL.luaL_error(L, "FightResultDamagePlayer class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that one value, the Type, was left on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leader(IntPtr L)
	{
		// Under the __index convention slot 1 holds the object being indexed; the cast keeps a
		// null as null but throws if slot 1 maps to some other C# type.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		// FightResultDamagePlayer is a UnityEngine.Object, so this uses Unity's overloaded ==: a destroyed
		// component is treated as null as well as a real null.
		if (fightResultDamagePlayer == null)
		{
			// The error text depends on what slot 1 holds: a table means a lookup reached this
			// getter for a Lua table that maps to no live component, while any other type is
			// reported in the style of Lua's own nil-index error.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leader on a nil value");
			}
		}
		// Pushes the GameObject reference itself; the return value of 1 counts that single result.
		LuaScriptMgr.Push(L, fightResultDamagePlayer.leader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_board(IntPtr L)
	{
		// Same null check and error selection as get_leader, then pushes the board sprite.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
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
		LuaScriptMgr.Push(L, fightResultDamagePlayer.board);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_head(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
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
		LuaScriptMgr.Push(L, fightResultDamagePlayer.head);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_barLv(IntPtr L)
	{
		// Same pattern as get_leader; pushes the barLv GameObject.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightResultDamagePlayer.barLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_barHong(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barHong");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barHong on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightResultDamagePlayer.barHong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_barBg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barBg on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightResultDamagePlayer.barBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numLabel(IntPtr L)
	{
		// Same pattern as get_leader; pushes the numLabel label.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
			}
		}
		LuaScriptMgr.Push(L, fightResultDamagePlayer.numLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leader(IntPtr L)
	{
		// For __newindex Lua passes object, key and value, so slot 1 is the target and the new
		// value sits in slot 3 while slot 2 holds the field name.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leader on a nil value");
			}
		}
		// GetUnityObject reads slot 3 as a GameObject; returning 0 means nothing is pushed back to
		// Lua.
		fightResultDamagePlayer.leader = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_board(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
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
		// Same as set_leader, but the value in slot 3 is read as a UISprite.
		fightResultDamagePlayer.board = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_head(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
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
		// Same as set_board; assigns the head sprite from slot 3.
		fightResultDamagePlayer.head = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_barLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barLv on a nil value");
			}
		}
		fightResultDamagePlayer.barLv = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_barHong(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barHong");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barHong on a nil value");
			}
		}
		// Same as set_leader; assigns the barHong GameObject from slot 3.
		fightResultDamagePlayer.barHong = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_barBg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barBg on a nil value");
			}
		}
		fightResultDamagePlayer.barBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)obj;
		if (fightResultDamagePlayer == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
			}
		}
		// Same as set_leader, but the value in slot 3 is read as a UILabel.
		fightResultDamagePlayer.numLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitPlayer(IntPtr L)
	{
		// Three arguments means self plus two parameters, which matches a colon call such as
		// player:InitPlayer(hero, hp).
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultDamagePlayer");
		// The hero data is read with GetNetObject instead of GetUnityObject, so a plain .NET
		// object is expected in slot 2.
		FightHeroData herodata = (FightHeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(FightHeroData));
		// Lua numbers arrive as double, and the cast to long truncates toward zero, so 1500.7
		// becomes 1500; integers above 2^53 have already lost precision before the cast.
		long lastHp = (long)LuaScriptMgr.GetNumber(L, 3);
		fightResultDamagePlayer.InitPlayer(herodata, lastHp);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeDamageType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightResultDamagePlayer fightResultDamagePlayer = (FightResultDamagePlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultDamagePlayer");
		// The enum comes back boxed; the (int) cast unboxes it and the second cast turns that
		// integer into FightResultDamageType.
		FightResultDamagePlayer.FightResultDamageType type = (FightResultDamagePlayer.FightResultDamageType)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(FightResultDamagePlayer.FightResultDamageType));
		// Same double-to-long truncation as in InitPlayer.
		long lastHp = (long)LuaScriptMgr.GetNumber(L, 3);
		fightResultDamagePlayer.ChangeDamageType(type, lastHp);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for any value that is not a UnityEngine.Object, so non-Unity
		// operands compare like null.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used here, so two nulls are equal, a destroyed component equals
		// null, and two references to the same component are equal.
		bool o = x == y;
		// Pushes the boolean result, which Lua takes as the outcome of ==.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
