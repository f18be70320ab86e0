/*
 * Makes CrusadeDataManager usable from Lua. Scripts can read and replace five of its fields and
 * call eight methods. Each method wrapper follows one pattern: check for exactly two stack values,
 * take the instance from slot 1 and a BinaryReader from slot 2, call the instance method of the
 * same name, and return no results. Field getters push integers as plain Lua values and push the
 * three dictionaries as object references. Setters read the new value from slot 3 and replace the
 * field outright. Every callback returns its count of pushed results to Lua.
 */
using System;
using LuaInterface;

public class CrusadeDataManagerWrap
{
    public CrusadeDataManagerWrap()
    {
    }

    /// <summary>
    /// Set once when the type initializes and returned by GetClassType without a new typeof lookup.
    /// </summary>
    private static Type classType = typeof(CrusadeDataManager);

	/// <summary>
	/// Call once per Lua state before scripts touch CrusadeDataManager. The Lua-visible names come
	/// from the strings in the two tables, not from the C# method names.
	/// </summary>
	public static void Register(IntPtr L)
    {
		// Each entry maps a Lua name to a static callback below. New and GetClassType sit beside
		// the instance methods in the same table.
		LuaMethod[] methods = new LuaMethod[]
        {
			new LuaMethod("CrusadeLogInit", CrusadeLogInit),
			new LuaMethod("CrusadeLogChange", CrusadeLogChange),
			new LuaMethod("HeroHpInit", HeroHpInit),
			new LuaMethod("HeroHpChange", HeroHpChange),
			new LuaMethod("EnemyHpChange", EnemyHpChange),
			new LuaMethod("Reset", Reset),
			new LuaMethod("ResetHero", ResetHero),
			new LuaMethod("BattleBegin", BattleBegin),
			new LuaMethod("New", _CreateCrusadeDataManager),
			new LuaMethod("GetClassType", GetClassType),
      };

		// Each field entry pairs a getter with a setter, so all five fields can be both read and
		// assigned from Lua.
		LuaField[] fields = new LuaField[]
        {
			new LuaField("tCrusadeGateId", get_tCrusadeGateId, set_tCrusadeGateId),
			new LuaField("mCrusadeLogDic", get_mCrusadeLogDic, set_mCrusadeLogDic),
			new LuaField("mCrusadeHeroHpPermilDic", get_mCrusadeHeroHpPermilDic, set_mCrusadeHeroHpPermilDic),
			new LuaField("mCrusadeEnemyUserInfoDic", get_mCrusadeEnemyUserInfoDic, set_mCrusadeEnemyUserInfoDic),
			new LuaField("mCrusadeDiff", get_mCrusadeDiff, set_mCrusadeDiff),
      };

		// typeof(object) is given as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "CrusadeDataManager", typeof(CrusadeDataManager), methods, fields, typeof(object));
	}
        
    /// <summary>
    /// Only the no-argument form exists. Calling New with any argument reaches luaL_error rather
    /// than a constructor.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateCrusadeDataManager(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            CrusadeDataManager obj = new CrusadeDataManager();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        
		LuaDLL.luaL_error(L, "invalid arguments to method: CrusadeDataManager.New");
		return 0;
	}
    
    /// <summary>
    /// Pushes the cached classType as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getters check slot 1 first. A nil or non-object receiver produces the "nil value" message,
    /// while a Lua table gives "unknown member name".
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tCrusadeGateId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tCrusadeGateId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tCrusadeGateId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tCrusadeGateId);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCrusadeLogDic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeLogDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeLogDic on a nil value");
            }
        }

        // PushObject hands Lua a reference to the dictionary itself, so changes made through it
        // from Lua act on the manager's own map.
        LuaScriptMgr.PushObject(L, obj.mCrusadeLogDic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCrusadeHeroHpPermilDic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeHeroHpPermilDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeHeroHpPermilDic on a nil value");
            }
        }

        // Same reference push as mCrusadeLogDic, here for the int-to-int map.
        LuaScriptMgr.PushObject(L, obj.mCrusadeHeroHpPermilDic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCrusadeEnemyUserInfoDic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeEnemyUserInfoDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeEnemyUserInfoDic on a nil value");
            }
        }

        // Pushes the EnemyUserInfo map by reference.
        LuaScriptMgr.PushObject(L, obj.mCrusadeEnemyUserInfoDic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCrusadeDiff(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeDiff");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeDiff on a nil value");
            }
        }

        // Integer fields go through Push and reach Lua as ordinary numbers.
        LuaScriptMgr.Push(L, obj.mCrusadeDiff);
        return 1;
    }

    /// <summary>
    /// Setters share the receiver check with the getters. Slot 2 holds the key name and is not
    /// read; slot 3 holds the value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tCrusadeGateId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name tCrusadeGateId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index tCrusadeGateId on a nil value");
            }
        }

        // Lua numbers arrive as doubles, and the (int) cast truncates toward zero: 7.8 becomes 7
        // and -7.8 becomes -7.
        obj.tCrusadeGateId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCrusadeLogDic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeLogDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeLogDic on a nil value");
            }
        }

        // GetNetObject is told the exact generic Dictionary type. The assignment swaps the whole
        // dictionary and does not merge entries into the old one.
        obj.mCrusadeLogDic = (System.Collections.Generic.Dictionary<int, CrusadeLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CrusadeLog>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCrusadeHeroHpPermilDic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeHeroHpPermilDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeHeroHpPermilDic on a nil value");
            }
        }

        // Replaces the entire int-to-int map the same way.
        obj.mCrusadeHeroHpPermilDic = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCrusadeEnemyUserInfoDic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeEnemyUserInfoDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeEnemyUserInfoDic on a nil value");
            }
        }

        // Replaces the EnemyUserInfo map as a whole.
        obj.mCrusadeEnemyUserInfoDic = (System.Collections.Generic.Dictionary<int, EnemyUserInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, EnemyUserInfo>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCrusadeDiff(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CrusadeDataManager obj = (CrusadeDataManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mCrusadeDiff");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mCrusadeDiff on a nil value");
            }
        }

        // Truncated to int like tCrusadeGateId: 2.5 is stored as 2.
        obj.mCrusadeDiff = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// The eight method wrappers from here to the end share one shape; only the CrusadeDataManager
    /// method they call differs.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CrusadeLogInit(IntPtr L)
    {
        // Anything other than exactly the instance plus one reader is rejected before any object
        // is fetched.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf resolves slot 1 as the receiver, and the type name string is used when
        // reporting a bad receiver.
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        // Slot 2 must hold a BinaryReader object passed in from Lua.
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.CrusadeLogInit(arg0);
        // Returns 0, so the call gives no results in Lua.
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CrusadeLogChange(IntPtr L)
    {
        // Takes the instance and a reader, then passes the reader to CrusadeLogChange.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.CrusadeLogChange(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HeroHpInit(IntPtr L)
    {
        // Passes the reader to HeroHpInit.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.HeroHpInit(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HeroHpChange(IntPtr L)
    {
        // Passes the reader to HeroHpChange.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.HeroHpChange(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnemyHpChange(IntPtr L)
    {
        // Passes the reader to EnemyHpChange.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.EnemyHpChange(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        // Reset also requires a reader; there is no Lua form that takes the instance alone.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.Reset(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetHero(IntPtr L)
    {
        // Passes the reader to ResetHero.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.ResetHero(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int BattleBegin(IntPtr L)
    {
        // Passes the reader to BattleBegin and returns nothing to Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CrusadeDataManager obj = (CrusadeDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CrusadeDataManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.BattleBegin(arg0);
        return 0;
    }
}
