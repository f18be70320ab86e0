/*
 * Exposes QuestTypeCfgPro to Lua. Register publishes a method table and a table of getter/setter
 * callbacks under the global name QuestTypeCfgPro. Every field accessor finds its target object
 * through GetSelf at stack slot 1, then pushes the field or writes it from slot 3. The colon-style
 * methods GetKey and SetData instead check their argument count and resolve self with
 * GetNetObjectSelf. Each callback returns how many values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class QuestTypeCfgProWrap {
    private static Type classType = typeof(QuestTypeCfgPro);

    public static void Register(IntPtr L) {
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("New", new LuaCSFunction(_CreateQuestTypeCfgPro)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
        };
        // Each entry pairs a getter and a setter under the name Lua indexes; the same name is
        // passed to GetSelf for its error text.
        LuaField[] fields = new LuaField[] {
            new LuaField("tFinishCondition", new LuaCSFunction(get_tFinishCondition), new LuaCSFunction(set_tFinishCondition)),
            new LuaField("tDesc", new LuaCSFunction(get_tDesc), new LuaCSFunction(set_tDesc)),
            new LuaField("tCfgDesc", new LuaCSFunction(get_tCfgDesc), new LuaCSFunction(set_tCfgDesc)),
            new LuaField("tCanFastFinish", new LuaCSFunction(get_tCanFastFinish), new LuaCSFunction(set_tCanFastFinish))
        };
        // Publishes both tables under the Lua name QuestTypeCfgPro, with object given as the base
        // type.
        LuaScriptMgr.RegisterLib(L, "QuestTypeCfgPro", typeof(QuestTypeCfgPro), methods, fields, typeof(object));
    }

    /// <summary>
    /// Shared lookup for field accessors: slot 1 must hold a bound QuestTypeCfgPro. When it does
    /// not, the error text depends on slot 1: a Lua table gives the unknown-member message, and
    /// anything else, such as nil, gives the nil-index message.
    /// </summary>
    private static QuestTypeCfgPro GetSelf(IntPtr L, string member) {
        QuestTypeCfgPro cfg = (QuestTypeCfgPro)LuaScriptMgr.GetLuaObject(L, 1);
        if (cfg == null) {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            } else {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return cfg;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateQuestTypeCfgPro(IntPtr L) {
        // The constructor overload is chosen by argument count: New() uses the default constructor
        // and New(s) the string constructor; any other count, such as two arguments, raises a Lua
        // error.
        int argCount = LuaDLL.lua_gettop(L);
        if (argCount == 0) {
            LuaScriptMgr.PushObject(L, new QuestTypeCfgPro());
            return 1;
        }
        if (argCount == 1) {
            string data = LuaScriptMgr.GetString(L, 1);
            LuaScriptMgr.PushObject(L, new QuestTypeCfgPro(data));
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: QuestTypeCfgPro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tFinishCondition(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tFinishCondition");
        LuaScriptMgr.Push(L, cfg.tFinishCondition);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tDesc(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tDesc");
        LuaScriptMgr.Push(L, cfg.tDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tCfgDesc(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tCfgDesc");
        LuaScriptMgr.Push(L, cfg.tCfgDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tCanFastFinish(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tCanFastFinish");
        LuaScriptMgr.Push(L, cfg.tCanFastFinish);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tFinishCondition(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tFinishCondition");
        // Slot 3 holds the value being assigned; the int cast truncates toward zero, so 3.7
        // becomes 3 and -1.5 becomes -1.
        cfg.tFinishCondition = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tDesc(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tDesc");
        cfg.tDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tCfgDesc(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tCfgDesc");
        cfg.tCfgDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tCanFastFinish(IntPtr L) {
        QuestTypeCfgPro cfg = GetSelf(L, "tCanFastFinish");
        // Same truncation as tFinishCondition: 1.9 is stored as 1.
        cfg.tCanFastFinish = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L) {
        // Called as obj:GetKey(), so the only expected argument is the object itself.
        LuaScriptMgr.CheckArgsCount(L, 1);
        QuestTypeCfgPro cfg = (QuestTypeCfgPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestTypeCfgPro");
        object key = cfg.GetKey();
        // The key is typed only as object, so it goes through the variant pusher rather than a
        // typed Push overload.
        LuaScriptMgr.PushVarObject(L, key);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L) {
        // Called as obj:SetData(text): slot 1 is the object and slot 2 is the string passed to the
        // instance's SetData.
        LuaScriptMgr.CheckArgsCount(L, 2);
        QuestTypeCfgPro cfg = (QuestTypeCfgPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestTypeCfgPro");
        string data = LuaScriptMgr.GetLuaString(L, 2);
        cfg.SetData(data);
        return 0;
    }
}
