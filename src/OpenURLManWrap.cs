/*
 * Exposes OpenURLMan to Lua through LuaScriptMgr. Register publishes four methods and four fields
 * under the name OpenURLMan. Each field getter and setter finds its instance in stack slot 1
 * through GetTarget, which raises a Lua error when that instance is null or destroyed. Setters
 * read the new value from slot 3, Init passes a title and a url on to the popup, and New always
 * raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class OpenURLManWrap {
    /// <summary>
    /// Read once when the type loads; GetClassType pushes it so Lua scripts can get the System.Type
    /// of the popup.
    /// </summary>
    private static Type classType = typeof(OpenURLMan);

    public static void Register(IntPtr L) {
        // The string names are what Lua code calls; __eq is the Lua metamethod invoked when two
        // wrapped objects are compared with ==.
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateOpenURLMan)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))
        };
        // Each entry pairs a getter and a setter under the field's name, so Lua reads and
        // assignments of popup.okBtn and the others are routed to the callbacks below.
        LuaField[] fields = new LuaField[] {
            new LuaField("titleLab", new LuaCSFunction(get_titleLab), new LuaCSFunction(set_titleLab)),
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("markClose", new LuaCSFunction(get_markClose), new LuaCSFunction(set_markClose)),
            new LuaField("okBtn", new LuaCSFunction(get_okBtn), new LuaCSFunction(set_okBtn))
        };
        LuaScriptMgr.RegisterLib(L, "OpenURLMan", typeof(OpenURLMan), methods, fields, typeof(HotFixBridge));
    }

    // Reads the instance at stack index 1 and raises a Lua error when it is missing.
    private static OpenURLMan GetTarget(IntPtr L, string memberName) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        OpenURLMan target = (OpenURLMan)luaObject;
        // OpenURLMan is a UnityEngine.Object, so Unity's equality applies and a destroyed popup also counts
        // as missing.
        if (target == null) {
            // The message depends on the Lua type in slot 1: a table gets the unknown-member
            // message, and any other type gets the nil-index message.
            LuaTypes luaType = LuaDLL.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            } else {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateOpenURLMan(IntPtr L) {
        // Every call ends in this error, so OpenURLMan.New() from Lua never yields an instance.
        LuaDLL.luaL_error(L, "OpenURLMan class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_titleLab(IntPtr L) {
        OpenURLMan target = GetTarget(L, "titleLab");
        LuaScriptMgr.Push<UILabel>(L, target.titleLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L) {
        OpenURLMan target = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_markClose(IntPtr L) {
        OpenURLMan target = GetTarget(L, "markClose");
        LuaScriptMgr.Push<GameObject>(L, target.markClose);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_okBtn(IntPtr L) {
        OpenURLMan target = GetTarget(L, "okBtn");
        LuaScriptMgr.Push<GameObject>(L, target.okBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_titleLab(IntPtr L) {
        OpenURLMan target = GetTarget(L, "titleLab");
        // In a Lua field assignment the stack holds the object, the key and the value, so the new
        // label is read from slot 3, not slot 2.
        target.titleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L) {
        OpenURLMan target = GetTarget(L, "closeBtn");
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_markClose(IntPtr L) {
        OpenURLMan target = GetTarget(L, "markClose");
        target.markClose = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_okBtn(IntPtr L) {
        OpenURLMan target = GetTarget(L, "okBtn");
        target.okBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L) {
        // Three arguments are expected: the instance plus title and url, which matches a colon
        // call such as popup:Init(title, url). The count is checked before the target is read.
        LuaScriptMgr.CheckArgsCount(L, 3);
        OpenURLMan target = (OpenURLMan)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OpenURLMan");
        string title = LuaScriptMgr.GetLuaString(L, 2);
        string url = LuaScriptMgr.GetLuaString(L, 3);
        target.Init(title, url);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Unity's overloaded == decides equality here, so a destroyed object compares equal to
        // null, and two references to the same live object are equal.
        bool isEqual = left == right;
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
