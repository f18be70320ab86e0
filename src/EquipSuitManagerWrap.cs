/*
 * Exposes EquipSuitManager to Lua scripts through LuaInterface. Register builds tables of method
 * callbacks and field getter/setter pairs and hands them to LuaScriptMgr under the global name
 * "EquipSuitManager". Each field accessor finds its instance through GetTarget at stack slot 1,
 * and every callback returns how many values it pushed onto the Lua stack, as the lua_CFunction
 * convention requires.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class EquipSuitManagerWrap
{
    /// <summary>
    /// Cached Type that GetClassType pushes to Lua.
    /// </summary>
    static Type classType = typeof(EquipSuitManager);

    public static void Register(IntPtr L)
    {
        // Lua names map to static callbacks; "__eq" becomes the equality metamethod for wrapped
        // instances.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateEquipSuitManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each entry pairs a getter with a setter, so Lua can both read and assign these six
        // serialized fields.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("suitName", new LuaCSFunction(get_suitName), new LuaCSFunction(set_suitName)),
            new LuaField("equipSprites", new LuaCSFunction(get_equipSprites), new LuaCSFunction(set_equipSprites)),
            new LuaField("equipBoundSprites", new LuaCSFunction(get_equipBoundSprites), new LuaCSFunction(set_equipBoundSprites)),
            new LuaField("equipObjLights", new LuaCSFunction(get_equipObjLights), new LuaCSFunction(set_equipObjLights)),
            new LuaField("equipLabs", new LuaCSFunction(get_equipLabs), new LuaCSFunction(set_equipLabs)),
            new LuaField("activeAttrLab", new LuaCSFunction(get_activeAttrLab), new LuaCSFunction(set_activeAttrLab)),
        };

        LuaScriptMgr.RegisterLib(L, "EquipSuitManager", typeof(EquipSuitManager), methods, fields, typeof(HotFixBridge));
    }

    // Fetches the instance at stack index 1 and reports a Lua error when it is missing.
    static EquipSuitManager GetTarget(IntPtr L, string member)
    {
        object luaObj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipSuitManager target = (EquipSuitManager)luaObj;

        // A null target gets a Lua error, worded by what actually sits in slot 1.
        if (target == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            // A table in slot 1 means the member lookup reached this wrapper on a Lua table
            // instead of a wrapped object.
            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }

        return target;
    }

    /// <summary>
    /// The attribute lets AOT builds marshal this static method as a native Lua callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateEquipSuitManager(IntPtr L)
    {
        // Unity components cannot be created with new, so Lua-side construction always raises an
        // error.
        LuaDLL.luaL_error(L, "EquipSuitManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_suitName(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "suitName");
        // Getters read the instance from slot 1 and push a single value, hence the return of 1.
        LuaScriptMgr.Push<UILabel>(L, target.suitName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_equipSprites(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipSprites");
        // Arrays are pushed as whole arrays through PushArray.
        LuaScriptMgr.PushArray(L, target.equipSprites);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_equipBoundSprites(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipBoundSprites");
        LuaScriptMgr.PushArray(L, target.equipBoundSprites);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_equipObjLights(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipObjLights");
        LuaScriptMgr.PushArray(L, target.equipObjLights);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_equipLabs(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipLabs");
        LuaScriptMgr.PushArray(L, target.equipLabs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_activeAttrLab(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "activeAttrLab");
        LuaScriptMgr.PushArray(L, target.activeAttrLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_suitName(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "suitName");
        // During a Lua field assignment the stack holds object, key and value, so the new value is
        // read from slot 3.
        target.suitName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_equipSprites(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipSprites");
        // Replaces the whole array reference; the component then uses whatever Lua supplied.
        target.equipSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_equipBoundSprites(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipBoundSprites");
        target.equipBoundSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_equipObjLights(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipObjLights");
        target.equipObjLights = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_equipLabs(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "equipLabs");
        target.equipLabs = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_activeAttrLab(IntPtr L)
    {
        EquipSuitManager target = GetTarget(L, "activeAttrLab");
        target.activeAttrLab = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Expects exactly three stack values: the component, then the EquipData and HeroData
        // passed on to Init.
        LuaScriptMgr.CheckArgsCount(L, 3);
        // Unlike the field accessors, the self argument is fetched by GetUnityObjectSelf with the
        // type name, not through GetTarget.
        EquipSuitManager target = (EquipSuitManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipSuitManager");
        EquipData equipData = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
        HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
        // Init pushes nothing, so the callback returns 0.
        target.Init(equipData, heroData);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
        Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
        // This uses UnityEngine.Object's == operator, so a destroyed object equals null; a value
        // that is not a Unity Object is cast to null by as, and two such values compare equal.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
