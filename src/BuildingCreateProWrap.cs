/*
 * Exposes BuildingCreatePro to Lua under the name BuildingCreatePro, with New, SetData, GetKey and
 * GetClassType as methods and four read-write fields. Each static callback works on the Lua stack.
 * Field accessors locate the instance through GetTarget, setters read the new value from slot 3,
 * and every callback returns the count of results it pushed. New forwards a single string to the
 * parsing constructor, so the type_id format rules of SetData already apply at creation.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// 建筑创建数据的Lua导出
/// </summary>
public class BuildingCreateProWrap
{
    /// <summary>
    /// Returned to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(BuildingCreatePro);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("New", new LuaCSFunction(_CreateBuildingCreatePro)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("tBuildingType", new LuaCSFunction(get_tBuildingType), new LuaCSFunction(set_tBuildingType)),
            new LuaField("tCreateId", new LuaCSFunction(get_tCreateId), new LuaCSFunction(set_tCreateId)),
            new LuaField("tIfSiege", new LuaCSFunction(get_tIfSiege), new LuaCSFunction(set_tIfSiege)),
            new LuaField("siegeBuilding", new LuaCSFunction(get_siegeBuilding), new LuaCSFunction(set_siegeBuilding)),
        };

        LuaScriptMgr.RegisterLib(L, "BuildingCreatePro", typeof(BuildingCreatePro), methods, fields, typeof(object));
    }

    /// <summary>
    /// 取出栈底的对象，为空时报错
    /// </summary>
    private static BuildingCreatePro GetTarget(IntPtr L, string memberName)
    {
        // Slot 1 must hold the instance; if it yields null, a Lua error is raised whose text
        // depends on whether slot 1 is a table (unknown member) or any other type (indexing nil).
        BuildingCreatePro target = (BuildingCreatePro)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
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
    private static int _CreateBuildingCreatePro(IntPtr L)
    {
        // With one argument the string goes straight to the parsing constructor, so New("2_7")
        // yields an object with tBuildingType set to ArmyBuild and tCreateId 7, and a malformed
        // string throws inside that constructor. Zero arguments give an empty instance, and two or
        // more raise a Lua error.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            LuaScriptMgr.PushObject(L, new BuildingCreatePro());
            return 1;
        }
        if (count == 1)
        {
            string buildignPackageId = LuaScriptMgr.GetString(L, 1);
            LuaScriptMgr.PushObject(L, new BuildingCreatePro(buildignPackageId));
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: BuildingCreatePro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tBuildingType(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "tBuildingType");
        LuaScriptMgr.Push(L, target.tBuildingType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tCreateId(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "tCreateId");
        LuaScriptMgr.Push(L, target.tCreateId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tIfSiege(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "tIfSiege");
        LuaScriptMgr.Push(L, target.tIfSiege);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_siegeBuilding(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "siegeBuilding");
        LuaScriptMgr.PushObject(L, target.siegeBuilding);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tBuildingType(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "tBuildingType");
        // Writing tBuildingType or tCreateId from Lua only changes the stored value and does not
        // re-run the string split done by SetData; the cast drops any fraction of the Lua number.
        target.tBuildingType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tCreateId(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "tCreateId");
        target.tCreateId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tIfSiege(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "tIfSiege");
        target.tIfSiege = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_siegeBuilding(IntPtr L)
    {
        BuildingCreatePro target = GetTarget(L, "siegeBuilding");
        // The list arrives through GetNetObject typed as List<int> and is assigned to the property
        // as one whole value.
        target.siegeBuilding = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        // Takes only the instance; whatever GetKey returns is pushed as a variant object.
        LuaScriptMgr.CheckArgsCount(L, 1);
        BuildingCreatePro self = (BuildingCreatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingCreatePro");
        object key = self.GetKey();
        LuaScriptMgr.PushVarObject(L, key);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Expects the instance and the id string; the string goes through the same SetData parsing
        // as in New, with the same type_id rules and exceptions.
        LuaScriptMgr.CheckArgsCount(L, 2);
        BuildingCreatePro self = (BuildingCreatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuildingCreatePro");
        string buildignPackageId = LuaScriptMgr.GetLuaString(L, 2);
        self.SetData(buildignPackageId);
        return 0;
    }
}
