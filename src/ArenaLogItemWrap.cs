/*
 * Exposes ArenaLogItem instances to Lua scripts. Register builds a method table and a field table
 * and hands both to LuaScriptMgr.RegisterLib under the Lua name "ArenaLogItem". After that, every
 * Lua read or write of a listed field calls the matching get_ or set_ callback with the native Lua
 * state. Getters take the instance from stack slot 1 and push one field value; setters take the
 * new value from slot 3 and store it. New is registered but always raises a Lua error, so scripts
 * only handle items that C# code pushes to them.
 */
using System;
using LuaInterface;

public class ArenaLogItemWrap
{
	/// <summary>
	/// Public and empty; every member used by Lua is static, so no instance of the wrapper is ever
	/// needed.
	/// </summary>
	public ArenaLogItemWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(ArenaLogItem);

	/// <summary>
	/// L is the native Lua state; each table built here applies only to that state, so Register
	/// runs once per state before scripts use ArenaLogItem.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// These names are what Lua code spells; "__eq" is the Lua equality metamethod, so `a == b`
		// on two items in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),

			new LuaMethod("New", _CreateArenaLogItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter; the names are
		// case-sensitive in Lua, so `item.timeLab` would not match TimeLab.
		LuaField[] fields = new LuaField[]{
			new LuaField("winOrLoseSpr", get_winOrLoseSpr, set_winOrLoseSpr),
			new LuaField("mRankLab", get_mRankLab, set_mRankLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("fightPowerLab", get_fightPowerLab, set_fightPowerLab),
			new LuaField("rankLab", get_rankLab, set_rankLab),
			new LuaField("TimeLab", get_TimeLab, set_TimeLab),
			new LuaField("upOrDownSpr", get_upOrDownSpr, set_upOrDownSpr),
			new LuaField("enemySpr", get_enemySpr, set_enemySpr),
			new LuaField("kuangSpr", get_kuangSpr, set_kuangSpr),
			new LuaField("fightBtn", get_fightBtn, set_fightBtn),
			new LuaField("backWinLab", get_backWinLab, set_backWinLab),
		};

		// Registers the type with HotFixBridge as the final type argument, the same slot where
		// ArenaPopButtonExWrap passes PopViewButton.
		LuaScriptMgr.RegisterLib(L, "ArenaLogItem", typeof(ArenaLogItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// compiled Unity builds require for these static callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArenaLogItem(IntPtr L)
	{
		// Calling ArenaLogItem.New() from Lua always reports this error.
		LuaDLL.luaL_error(L, "ArenaLogItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the Type, was left on the stack as the call's
		// result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_winOrLoseSpr(IntPtr L)
	{
		// As an __index handler this receives (object, key), so the ArenaLogItem is at slot 1 and
		// the field name at slot 2.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		// obj is null when GetLuaObject found nothing usable in slot 1; the slot's Lua type then
		// picks the message: a table gets "unknown member name", and anything else, nil included,
		// gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name winOrLoseSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index winOrLoseSpr on a nil value");
			}
		}

		// The generic Push keeps the UISprite type, so Lua receives the component object rather
		// than a plain value.
		LuaScriptMgr.Push<UISprite>(L, obj.winOrLoseSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRankLab on a nil value");
			}
		}

		// Same lookup and error scheme as get_winOrLoseSpr, pushing the UILabel instead.
		LuaScriptMgr.Push<UILabel>(L, obj.mRankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// Pushes the level label component; only this field name differs from the other label
		// getters.
		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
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

		// Pushes the name label reference held by the item.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightPowerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightPowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightPowerLab on a nil value");
			}
		}

		// Pushes the fight power label component.
		LuaScriptMgr.Push<UILabel>(L, obj.fightPowerLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		// Pushes rankLab, a field separate from mRankLab, which has its own getter above.
		LuaScriptMgr.Push<UILabel>(L, obj.rankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TimeLab on a nil value");
			}
		}

		// Pushes TimeLab; Lua must use the capitalised name registered for it.
		LuaScriptMgr.Push<UILabel>(L, obj.TimeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upOrDownSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upOrDownSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upOrDownSpr on a nil value");
			}
		}

		// Pushes the up-or-down sprite as a UISprite.
		LuaScriptMgr.Push<UISprite>(L, obj.upOrDownSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enemySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemySpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemySpr on a nil value");
			}
		}

		// Pushes the enemy sprite component.
		LuaScriptMgr.Push<UISprite>(L, obj.enemySpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		// Pushes kuangSpr as a UISprite.
		LuaScriptMgr.Push<UISprite>(L, obj.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}

		// Unlike the label and sprite getters, this pushes a whole GameObject rather than a
		// component.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.fightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backWinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backWinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backWinLab on a nil value");
			}
		}

		// Also pushes a GameObject even though the field name ends in Lab.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.backWinLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_winOrLoseSpr(IntPtr L)
	{
		// As a __newindex handler this receives (object, key, value); the object again sits in
		// slot 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name winOrLoseSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index winOrLoseSpr on a nil value");
			}
		}

		// For `item.winOrLoseSpr = spr` Lua passes item at slot 1, "winOrLoseSpr" at slot 2 and
		// spr at slot 3, so slot 3 holds the new value, converted as a UISprite.
		obj.winOrLoseSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Setters push nothing, so they report 0 results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRankLab on a nil value");
			}
		}

		// Reads the new UILabel from slot 3 and replaces mRankLab.
		obj.mRankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// Stores the UILabel from slot 3 into lvLab.
		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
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

		// Stores the UILabel from slot 3 into nameLab.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightPowerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightPowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightPowerLab on a nil value");
			}
		}

		// Stores the UILabel from slot 3 into fightPowerLab.
		obj.fightPowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
			}
		}

		// Stores the UILabel from slot 3 into rankLab.
		obj.rankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TimeLab on a nil value");
			}
		}

		// Stores the UILabel from slot 3 into TimeLab.
		obj.TimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upOrDownSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upOrDownSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upOrDownSpr on a nil value");
			}
		}

		// Stores the UISprite from slot 3 into upOrDownSpr.
		obj.upOrDownSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enemySpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enemySpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemySpr on a nil value");
			}
		}

		// Stores the UISprite from slot 3 into enemySpr.
		obj.enemySpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		// Stores the UISprite from slot 3 into kuangSpr.
		obj.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}

		// The value in slot 3 is converted as a GameObject, matching what get_fightBtn pushes.
		obj.fightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backWinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaLogItem obj = (ArenaLogItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backWinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backWinLab on a nil value");
			}
		}

		// Converted as a GameObject, matching get_backWinLab.
		obj.backWinLab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Expects exactly three stack values: the Lua call `item:Init(log, mgr)` uses colon
		// syntax, which places item at slot 1, log at 2 and mgr at 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ArenaLogItem self = (ArenaLogItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ArenaLogItem");
		// The battle log is fetched with GetNetObject, while the manager on the next line uses
		// GetUnityObject.
		ArenaBattleLog arg0 = (ArenaBattleLog)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaBattleLog));
		ArenaHistorManager arg1 = (ArenaHistorManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(ArenaHistorManager));
		// Forwards to the component's own Init; nothing is returned to Lua.
		self.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` casts turn any non-Unity value into null, so two such values compare equal
		// here.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
