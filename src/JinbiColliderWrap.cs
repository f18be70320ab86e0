/*
 * Exposes the JinbiCollider class to Lua with HotFixBridge as its registered base type. Scripts
 * get a type query, an equality operator, and read and write access to the fightJinbi member. New
 * raises an error, because no constructor is offered to Lua.
 */
using LuaInterface;

public class JinbiColliderWrap {
    public JinbiColliderWrap() {}

    private static System.Type classType = typeof(JinbiCollider);

    public static void Register(System.IntPtr L) {
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("New", _CreateJinbiCollider),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // fightJinbi has both a getter and a setter, so Lua can read and assign it.
        LuaField[] fields = new LuaField[] {
            new LuaField("fightJinbi", get_fightJinbi, set_fightJinbi),
        };

        LuaScriptMgr.RegisterLib(L, "JinbiCollider", typeof(JinbiCollider), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateJinbiCollider(System.IntPtr L) {
        LuaDLL.luaL_error(L, "JinbiCollider class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Slot 1 is the JinbiCollider being indexed. When it comes back null, the error text tells a
    /// plain Lua table, which has no such member, apart from nil or any other value. An object of a
    /// different type makes the cast throw instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_fightJinbi(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        JinbiCollider obj = (JinbiCollider)o;
        if(obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
               LuaDLL.luaL_error(L, "unknown member name fightJinbi");
            else
               LuaDLL.luaL_error(L, "attempt to index fightJinbi on a nil value");
        }
        LuaScriptMgr.Push(L, obj.fightJinbi);
        return 1;
    }

    /// <summary>
    /// Uses the same self check as the getter. The new value is read from slot 3, after the object
    /// and the member name, and must be a FightJinbi Unity object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_fightJinbi(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        JinbiCollider obj = (JinbiCollider)o;
        if (obj == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
               LuaDLL.luaL_error(L, "unknown member name fightJinbi");
            else
               LuaDLL.luaL_error(L, "attempt to index fightJinbi on a nil value");
        }
        obj.fightJinbi = (FightJinbi)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightJinbi));
        return 0;
    }

    /// <summary>
    /// Compares both sides as UnityEngine.Object, so a non-Unity value counts as null and a
    /// destroyed object equals null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool b = lhs == rhs;
        LuaScriptMgr.Push(L, b);
        return 1;
    }
}
