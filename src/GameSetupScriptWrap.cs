/*
 * Exposes GameSetupScript to Lua scripts by registering a class table with three methods (New,
 * GetClassType, __eq) and ten read/write fields for its button GameObjects and UILabels. Register
 * builds the method and field tables and hands them to LuaScriptMgr.RegisterLib, and from then on
 * each Lua field read or write calls the matching get_ or set_ callback. Every accessor first
 * resolves the target through GetTarget, which reads stack slot 1 and raises a Lua error when it
 * is not a GameSetupScript. Lua cannot construct the class, and equality is decided by Unity
 * object comparison.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GameSetupScriptWrap
{
    /// <summary>
    /// Cached Type returned to Lua by GetClassType, so each call pushes the same Type instance.
    /// </summary>
    private static Type classType = typeof(GameSetupScript);

    /// <summary>
    /// Must run against a live Lua state before any script touches GameSetupScript; names in the
    /// two tables are the exact member names Lua code uses, so renaming one here breaks scripts
    /// that use the old name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateGameSetupScript)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))
        };
        // Each entry pairs a getter and a setter, so every exposed field is both readable and
        // writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("BGMBtn", new LuaCSFunction(get_BGMBtn), new LuaCSFunction(set_BGMBtn)),
            new LuaField("soundBtn", new LuaCSFunction(get_soundBtn), new LuaCSFunction(set_soundBtn)),
            new LuaField("speakBtn", new LuaCSFunction(get_speakBtn), new LuaCSFunction(set_speakBtn)),
            new LuaField("noonSenderBtn", new LuaCSFunction(get_noonSenderBtn), new LuaCSFunction(set_noonSenderBtn)),
            new LuaField("afternoonSenderBtn", new LuaCSFunction(get_afternoonSenderBtn), new LuaCSFunction(set_afternoonSenderBtn)),
            new LuaField("BGMLab", new LuaCSFunction(get_BGMLab), new LuaCSFunction(set_BGMLab)),
            new LuaField("soundLab", new LuaCSFunction(get_soundLab), new LuaCSFunction(set_soundLab)),
            new LuaField("voiceLab", new LuaCSFunction(get_voiceLab), new LuaCSFunction(set_voiceLab)),
            new LuaField("noonSender", new LuaCSFunction(get_noonSender), new LuaCSFunction(set_noonSender)),
            new LuaField("afternoonSender", new LuaCSFunction(get_afternoonSender), new LuaCSFunction(set_afternoonSender))
        };
        // The tables are registered under the global name GameSetupScript with HotFixBridge as the
        // final type argument.
        LuaScriptMgr.RegisterLib(L, "GameSetupScript", typeof(GameSetupScript), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Shared guard for all ten accessors; member is used only to build the error text.
    /// </summary>
    private static GameSetupScript GetTarget(IntPtr L, string member)
    {
        GameSetupScript target = (GameSetupScript)LuaScriptMgr.GetLuaObject(L, 1);
        // The error wording depends on slot 1: a Lua table there gives "unknown member name", and
        // any other value (nil, number, a non-GameSetupScript object) gives the nil-index message.
        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        // Reached with a non-null target in the normal case; callers dereference it directly
        // without another check.
        return target;
    }

    /// <summary>
    /// Bound to New, so any attempt to create the class from Lua fails with an error instead of
    /// producing an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGameSetupScript(IntPtr L)
    {
        LuaDLL.luaL_error(L, "GameSetupScript class does not have a constructor function");
        // Zero results, matching the error path.
        return 0;
    }

    /// <summary>
    /// Returns one value, the cached Type, to the caller.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getters share one shape: resolve the target, push the field value with its static type, and
    /// return 1 because exactly one result is left on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BGMBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "BGMBtn");
        LuaScriptMgr.Push<GameObject>(L, target.BGMBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_soundBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "soundBtn");
        LuaScriptMgr.Push<GameObject>(L, target.soundBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_speakBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "speakBtn");
        LuaScriptMgr.Push<GameObject>(L, target.speakBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_noonSenderBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "noonSenderBtn");
        LuaScriptMgr.Push<GameObject>(L, target.noonSenderBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_afternoonSenderBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "afternoonSenderBtn");
        LuaScriptMgr.Push<GameObject>(L, target.afternoonSenderBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BGMLab(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "BGMLab");
        // Label fields are pushed as UILabel rather than GameObject, so Lua receives the component
        // and not its owning object.
        LuaScriptMgr.Push<UILabel>(L, target.BGMLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_soundLab(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "soundLab");
        LuaScriptMgr.Push<UILabel>(L, target.soundLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_voiceLab(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "voiceLab");
        LuaScriptMgr.Push<UILabel>(L, target.voiceLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_noonSender(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "noonSender");
        LuaScriptMgr.Push<UILabel>(L, target.noonSender);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_afternoonSender(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "afternoonSender");
        LuaScriptMgr.Push<UILabel>(L, target.afternoonSender);
        return 1;
    }

    /// <summary>
    /// Setters read the new value from stack slot 3, leaving slot 1 for the target resolved by
    /// GetTarget, and return 0 because they push nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BGMBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "BGMBtn");
        // GetUnityObject is asked for a GameObject; the result is cast directly, so the field
        // receives whatever that call returns for slot 3.
        target.BGMBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_soundBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "soundBtn");
        target.soundBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_speakBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "speakBtn");
        target.speakBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_noonSenderBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "noonSenderBtn");
        target.noonSenderBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_afternoonSenderBtn(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "afternoonSenderBtn");
        target.afternoonSenderBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BGMLab(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "BGMLab");
        // UILabel fields use the same slot 3 read with typeof(UILabel) instead of GameObject.
        target.BGMLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_soundLab(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "soundLab");
        target.soundLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_voiceLab(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "voiceLab");
        target.voiceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_noonSender(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "noonSender");
        target.noonSender = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_afternoonSender(IntPtr L)
    {
        GameSetupScript target = GetTarget(L, "afternoonSender");
        // Last field setter; it follows the same order as the others, target first and then the
        // value from slot 3.
        target.afternoonSender = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Bound as __eq, so it runs for Lua == between two values that use this class table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // Exactly two operands are required, one on each side of the comparison.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any operand that is not a UnityEngine.Object into null rather than
        // throwing.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses Unity's overloaded ==, under which a destroyed object equals null; for example, a
        // live GameSetupScript against nil gives false, while two operands that both fail the cast
        // are both null and give true.
        bool equal = left == right;
        // The boolean is pushed as the single result of the comparison.
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
