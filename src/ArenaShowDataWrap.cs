/*
 * Exposes ArenaShowData to Lua: Register publishes a "New" constructor, a "GetClassType" query and
 * six read/write fields under the library name "ArenaShowData". Each field is backed by a getter
 * and a setter callback. Every callback takes the instance from Lua stack slot 1 and reports a Lua
 * error when that slot does not hold one. Getters push one value and return 1; setters read the
 * new value from slot 3 and return 0.
 */
using UnityEngine;
using LuaInterface;

public class ArenaShowDataWrap
{
	public ArenaShowDataWrap() { }
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without repeating
	/// typeof.
	/// </summary>
	private static System.Type classType = typeof(ArenaShowData);

    /// <summary>
    /// Must run against a given Lua state before any Lua script uses ArenaShowData. The names in
    /// the two tables are the exact keys Lua code will see.
    /// </summary>
    public static void Register(System.IntPtr L)
    { 
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("New", _CreateArenaShowData),
			new LuaMethod("GetClassType", GetClassType),
		};

        LuaField[] fields = new LuaField[]
        {
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tRanking", get_tRanking, set_tRanking),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
			new LuaField("mArenaHeroVec", get_mArenaHeroVec, set_mArenaHeroVec),
		};

        // Passes object as the base type, so no members from another wrapped class are inherited.
        LuaScriptMgr.RegisterLib(L, "ArenaShowData", typeof(ArenaShowData), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateArenaShowData(System.IntPtr L)
    {
        // The number of arguments Lua passed decides which overload applies; only the
        // parameterless one exists.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            ArenaShowData obj = new ArenaShowData();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Any call with one or more arguments, such as ArenaShowData.New(5), ends here with an
        // error rather than ignoring the extra values.
        LuaDLL.luaL_error(L, "invalid arguments to method: ArenaShowData.New");
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserId(System.IntPtr L)
    {
		// Slot 1 holds the table or userdata the field was read from.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		// A null here means slot 1 did not map to an ArenaShowData. The error text tells a Lua
		// table apart from nil or any other value.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNickName(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		// The string is pushed as a value; later changes on the Lua side do not write back through
		// this getter.
		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLv);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRanking(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRanking");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tRanking on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRanking);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleEffect(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		// Scalar fields use Push, which hands Lua a plain value.
		LuaScriptMgr.Push(L, obj.tBattleEffect);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArenaHeroVec(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaHeroVec");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mArenaHeroVec on a nil value");
			}
		}

		// PushObject is used instead of Push so Lua receives the List as an object that its
		// scripts can pass back to set_mArenaHeroVec.
		LuaScriptMgr.PushObject(L, obj.mArenaHeroVec);
		return 1;		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		// Slot 3 holds the assigned value, with slot 2 presumably the key name, matching the usual
		// Lua assignment order of table, key and value. The number is narrowed to Int32 before
		// storing.
		obj.tUserId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNickName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		// Whatever GetString yields from slot 3 replaces the previous nickname outright.
		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		// The level goes through the same Int32 narrowing as tUserId.
		obj.tLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRanking(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRanking");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tRanking on a nil value");
			}
		}

		// The ranking is read from slot 3 and narrowed to Int32 the same way.
		obj.tRanking = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		// The battle-effect value takes the same slot-3, Int32 path as the other numeric setters.
		obj.tBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mArenaHeroVec(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaShowData obj = (ArenaShowData)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mArenaHeroVec");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mArenaHeroVec on a nil value");
			}
		}

		// GetNetObject is asked for a List<ArenaHero> specifically. The result replaces the
		// field's reference rather than copying elements into the existing list, so the old list
		// object is detached from this instance.
		obj.mArenaHeroVec = (System.Collections.Generic.List<ArenaHero>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ArenaHero>));
		return 0;
	}
}
