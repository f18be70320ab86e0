/*
 * Exposes BuildOfFightPro to Lua scripts. Register installs a library named BuildOfFightPro with
 * four methods and seven fields, each backed by a static callback below. Every callback reads its
 * arguments from fixed Lua stack slots, calls into the object, pushes any result, and returns how
 * many values it pushed. Field getters and setters find the object through GetTarget, which raises
 * a Lua error when slot 1 yields no instance. SetData and GetKey instead check the argument count
 * and fetch the object with GetNetObjectSelf.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// 对战建筑物信息的Lua导出
/// </summary>
public class BuildOfFightProWrap
{
    /// <summary>
    /// Cached Type handed back to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(BuildOfFightPro);

    public static void Register(IntPtr L)
    {
        // The strings are the names Lua code calls; "New" maps to _CreateBuildOfFightPro, matching
        // the BuildOfFightPro.New name in that method's error text.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
            new LuaMethod("New", new LuaCSFunction(_CreateBuildOfFightPro)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry pairs a getter callback with a setter callback, so all seven properties are
        // both readable and writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tBattleType", new LuaCSFunction(get_tBattleType), new LuaCSFunction(set_tBattleType)),
            new LuaField("tBuildType", new LuaCSFunction(get_tBuildType), new LuaCSFunction(set_tBuildType)),
            new LuaField("tMonster", new LuaCSFunction(get_tMonster), new LuaCSFunction(set_tMonster)),
            new LuaField("tModel", new LuaCSFunction(get_tModel), new LuaCSFunction(set_tModel)),
            new LuaField("tPosX", new LuaCSFunction(get_tPosX), new LuaCSFunction(set_tPosX)),
            new LuaField("tPosY", new LuaCSFunction(get_tPosY), new LuaCSFunction(set_tPosY)),
            new LuaField("tDeadSkillEffect", new LuaCSFunction(get_tDeadSkillEffect), new LuaCSFunction(set_tDeadSkillEffect)),
        };

        // Registers both tables under the name BuildOfFightPro, with object given as the base
        // type.
        LuaScriptMgr.RegisterLib(L, "BuildOfFightPro", typeof(BuildOfFightPro), methods, fields, typeof(object));
    }

    /// <summary>
    /// 取出栈底的对象，为空时报错
    /// </summary>
    private static BuildOfFightPro GetTarget(IntPtr L, string memberName)
    {
        // Slot 1 holds the object the field is accessed on; when this yields null, the branches
        // below pick an error message from the Lua type found at slot 1.
        BuildOfFightPro target = (BuildOfFightPro)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            // A table at slot 1 produces an "unknown member name" error; any other type, such as
            // nil, produces the indexing-a-nil-value message.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateBuildOfFightPro(IntPtr L)
    {
        // Dispatches on the argument count: New() pushes an empty instance, New(str) runs str
        // through the string constructor and pushes the result, and New(a, b) or any other count
        // raises a Lua error.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            LuaScriptMgr.PushObject(L, new BuildOfFightPro());
            return 1;
        }
        if (count == 1)
        {
            string data = LuaScriptMgr.GetString(L, 1);
            LuaScriptMgr.PushObject(L, new BuildOfFightPro(data));
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: BuildOfFightPro.New");
        // Nothing is pushed on this path, so the callback reports zero results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returning 1 tells Lua that one value, the cached Type, is on the stack.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tBattleType(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tBattleType");
        LuaScriptMgr.Push(L, target.tBattleType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tBuildType(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tBuildType");
        // Pushed through the generic overload typed as BuildingTypeEnum, while the int fields use
        // the plain Push.
        LuaScriptMgr.Push<BuildingTypeEnum>(L, target.tBuildType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tMonster(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tMonster");
        // Reference-type fields such as the monster and the skill-effect list go out through
        // PushObject rather than Push.
        LuaScriptMgr.PushObject(L, target.tMonster);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tModel(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tModel");
        LuaScriptMgr.Push(L, target.tModel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tPosX(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tPosX");
        LuaScriptMgr.Push(L, target.tPosX);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tPosY(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tPosY");
        LuaScriptMgr.Push(L, target.tPosY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tDeadSkillEffect(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tDeadSkillEffect");
        LuaScriptMgr.PushObject(L, target.tDeadSkillEffect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tBattleType(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tBattleType");
        // Setters read the new value from slot 3 while the object stays at slot 1; if the Lua
        // number has a fraction the (int) cast drops it, so 4.9 stores 4. Returning 0 means
        // nothing is pushed back.
        target.tBattleType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tBuildType(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tBuildType");
        // Enum, object and list values are fetched by GetNetObject for the expected type and then
        // cast to the property type.
        target.tBuildType = (BuildingTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BuildingTypeEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tMonster(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tMonster");
        target.tMonster = (MonsterPro)LuaScriptMgr.GetNetObject(L, 3, typeof(MonsterPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tModel(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tModel");
        target.tModel = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tPosX(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tPosX");
        target.tPosX = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tPosY(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tPosY");
        target.tPosY = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tDeadSkillEffect(IntPtr L)
    {
        BuildOfFightPro target = GetTarget(L, "tDeadSkillEffect");
        target.tDeadSkillEffect = (List<SkillEffectPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SkillEffectPro>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Expects exactly two arguments, the instance at slot 1 and the data string at slot 2, as
        // a colon call obj:SetData(str) supplies them.
        LuaScriptMgr.CheckArgsCount(L, 2);
        BuildOfFightPro self = (BuildOfFightPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildOfFightPro");
        // Read with GetLuaString here, while New reads its argument with GetString.
        string data = LuaScriptMgr.GetLuaString(L, 2);
        self.SetData(data);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        // Takes only the instance; the key is pushed with PushVarObject because it is typed only
        // as object.
        LuaScriptMgr.CheckArgsCount(L, 1);
        BuildOfFightPro self = (BuildOfFightPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildOfFightPro");
        object key = self.GetKey();
        LuaScriptMgr.PushVarObject(L, key);
        return 1;
    }
}
