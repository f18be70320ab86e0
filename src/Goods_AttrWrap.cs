/*
 * Exposes Goods_Attr to Lua in the same shape as the Goods binding. Register publishes a
 * Goods_Attr library with a zero-argument constructor, ToString, GetFromString, GetClassType and
 * __tostring, plus getter/setter pairs for mAttrType and mNum. Accessors find the instance at
 * stack slot 1 through GetTarget, and each callback returns the count of values it pushed.
 */
using System;
using LuaInterface;

public class Goods_AttrWrap
{
    private static Type classType = typeof(Goods_Attr);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("ToString", new LuaCSFunction(ToString)),
            new LuaMethod("GetFromString", new LuaCSFunction(GetFromString)),
            new LuaMethod("New", new LuaCSFunction(_CreateGoods_Attr)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__tostring", new LuaCSFunction(Lua_ToString)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("mAttrType", new LuaCSFunction(get_mAttrType), new LuaCSFunction(set_mAttrType)),
            new LuaField("mNum", new LuaCSFunction(get_mNum), new LuaCSFunction(set_mNum)),
        };

        LuaScriptMgr.RegisterLib(L, "Goods_Attr", typeof(Goods_Attr), methods, fields, typeof(object));
    }

    /// <summary>
    /// Raises a Lua error instead of returning an instance when slot 1 holds no Goods_Attr. The
    /// message depends on whether slot 1 is a table.
    /// </summary>
    private static Goods_Attr GetTarget(IntPtr L, string memberName)
    {
        Goods_Attr target = (Goods_Attr)LuaScriptMgr.GetLuaObject(L, 1);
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

    /// <summary>
    /// Only a call with no arguments creates an instance. Goods_Attr.New(x), or a call with any
    /// other argument, raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGoods_Attr(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            Goods_Attr attr = new Goods_Attr();
            LuaScriptMgr.PushObject(L, attr);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: Goods_Attr.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// The attribute type goes back to Lua as an AttrType enum through the generic Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mAttrType(IntPtr L)
    {
        Goods_Attr attr = GetTarget(L, "mAttrType");
        LuaScriptMgr.Push<AttrType>(L, attr.mAttrType);
        return 1;
    }

    /// <summary>
    /// mNum is pushed to Lua as a plain number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mNum(IntPtr L)
    {
        Goods_Attr attr = GetTarget(L, "mNum");
        LuaScriptMgr.Push(L, attr.mNum);
        return 1;
    }

    /// <summary>
    /// The new value sits at slot 3, past the instance and the member name, and GetNetObject
    /// converts it to AttrType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mAttrType(IntPtr L)
    {
        Goods_Attr attr = GetTarget(L, "mAttrType");
        attr.mAttrType = (AttrType)LuaScriptMgr.GetNetObject(L, 3, typeof(AttrType));
        return 0;
    }

    /// <summary>
    /// The Lua number is cast to int, which truncates toward zero, so an assigned 3.9 is stored as
    /// 3 and -2.5 as -2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mNum(IntPtr L)
    {
        Goods_Attr attr = GetTarget(L, "mNum");
        attr.mNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handler for __tostring. It falls back to the label Table: Goods_Attr when slot 1 maps to no
    /// object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_ToString(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        if (obj != null)
        {
            LuaScriptMgr.Push(L, obj.ToString());
        }
        else
        {
            LuaScriptMgr.Push(L, "Table: Goods_Attr");
        }
        return 1;
    }

    /// <summary>
    /// Requires exactly one argument, which GetNetObjectSelf checks is a Goods_Attr, and returns
    /// that instance's ToString text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ToString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Goods_Attr attr = (Goods_Attr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Attr");
        string text = attr.ToString();
        LuaScriptMgr.Push(L, text);
        return 1;
    }

    /// <summary>
    /// Requires exactly the instance and one string. The boolean returned by
    /// Goods_Attr.GetFromString is passed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetFromString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Goods_Attr attr = (Goods_Attr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Attr");
        string text = LuaScriptMgr.GetLuaString(L, 2);
        bool result = attr.GetFromString(text);
        LuaScriptMgr.Push(L, result);
        return 1;
    }
}
