/*
 * Exposes the Goods class to Lua scripts through LuaScriptMgr. Register publishes a library named
 * Goods with a constructor, ToString, GetFromString, a class-type getter and a __tostring handler,
 * plus a getter/setter pair for each of eight fields. Every callback takes the Lua state, reads
 * its arguments from the Lua stack and returns how many values it pushed back. Field accessors
 * share GetTarget, which resolves the Goods instance at stack slot 1 and raises a Lua error when
 * there is none. Register has to run on a state before scripts can use Goods.
 */
using System;
using LuaInterface;

public class GoodsWrap
{
    /// <summary>
    /// Cached Type that GetClassType hands back to Lua.
    /// </summary>
    private static Type classType = typeof(Goods);

    /// <summary>
    /// Builds the method and field tables and registers them under the global name Goods, with
    /// object given as the base type. Each LuaField pairs the getter Lua calls when the member is
    /// read with the setter it calls when the member is assigned.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("ToString", new LuaCSFunction(ToString)),
            new LuaMethod("GetFromString", new LuaCSFunction(GetFromString)),
            new LuaMethod("New", new LuaCSFunction(_CreateGoods)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__tostring", new LuaCSFunction(Lua_ToString)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("mGoodsType", new LuaCSFunction(get_mGoodsType), new LuaCSFunction(set_mGoodsType)),
            new LuaField("mAttrGoods", new LuaCSFunction(get_mAttrGoods), new LuaCSFunction(set_mAttrGoods)),
            new LuaField("mItemGoods", new LuaCSFunction(get_mItemGoods), new LuaCSFunction(set_mItemGoods)),
            new LuaField("mHeroGoods", new LuaCSFunction(get_mHeroGoods), new LuaCSFunction(set_mHeroGoods)),
            new LuaField("mEquipGoods", new LuaCSFunction(get_mEquipGoods), new LuaCSFunction(set_mEquipGoods)),
            new LuaField("mMarkGoods", new LuaCSFunction(get_mMarkGoods), new LuaCSFunction(set_mMarkGoods)),
            new LuaField("mGoodsRunes", new LuaCSFunction(get_mGoodsRunes), new LuaCSFunction(set_mGoodsRunes)),
            new LuaField("mhander", new LuaCSFunction(get_mhander), new LuaCSFunction(set_mhander)),
        };

        LuaScriptMgr.RegisterLib(L, "Goods", typeof(Goods), methods, fields, typeof(object));
    }

    /// <summary>
    /// Resolves the instance for a field accessor from stack slot 1. When slot 1 maps to no object,
    /// a Lua error is raised. The message reports an unknown member when slot 1 is a table, and
    /// nil-value indexing for anything else.
    /// </summary>
    private static Goods GetTarget(IntPtr L, string memberName)
    {
        Goods target = (Goods)LuaScriptMgr.GetLuaObject(L, 1);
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
    /// Lua-facing constructor that accepts only a call with zero arguments and pushes a new Goods.
    /// Any argument count above zero raises a Lua error. The MonoPInvokeCallback attribute, carried
    /// by every callback here, lets the static method be handed to native Lua as a callback under
    /// ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGoods(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            Goods goods = new Goods();
            LuaScriptMgr.PushObject(L, goods);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: Goods.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Pushes the enum field through the generic Push, so Lua receives it typed as ObjectTypeEnum
    /// rather than as a plain object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mGoodsType(IntPtr L)
    {
        Goods goods = GetTarget(L, "mGoodsType");
        LuaScriptMgr.Push<ObjectTypeEnum>(L, goods.mGoodsType);
        return 1;
    }

    /// <summary>
    /// Pushes the referenced object unchanged. The other object-valued getters below follow the
    /// same pattern for their own fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mAttrGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mAttrGoods");
        LuaScriptMgr.PushObject(L, goods.mAttrGoods);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mItemGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mItemGoods");
        LuaScriptMgr.PushObject(L, goods.mItemGoods);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mHeroGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mHeroGoods");
        LuaScriptMgr.PushObject(L, goods.mHeroGoods);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mEquipGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mEquipGoods");
        LuaScriptMgr.PushObject(L, goods.mEquipGoods);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mMarkGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mMarkGoods");
        LuaScriptMgr.PushObject(L, goods.mMarkGoods);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mGoodsRunes(IntPtr L)
    {
        Goods goods = GetTarget(L, "mGoodsRunes");
        LuaScriptMgr.PushObject(L, goods.mGoodsRunes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mhander(IntPtr L)
    {
        Goods goods = GetTarget(L, "mhander");
        LuaScriptMgr.PushObject(L, goods.mhander);
        return 1;
    }

    /// <summary>
    /// Setters read the assigned value from stack slot 3, after the instance in slot 1 and the
    /// member name in slot 2. They convert it to the field's type with GetNetObject and push
    /// nothing, which is why they return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mGoodsType(IntPtr L)
    {
        Goods goods = GetTarget(L, "mGoodsType");
        goods.mGoodsType = (ObjectTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ObjectTypeEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mAttrGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mAttrGoods");
        goods.mAttrGoods = (Goods_Attr)LuaScriptMgr.GetNetObject(L, 3, typeof(Goods_Attr));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mItemGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mItemGoods");
        goods.mItemGoods = (Goods_Item)LuaScriptMgr.GetNetObject(L, 3, typeof(Goods_Item));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mHeroGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mHeroGoods");
        goods.mHeroGoods = (Goods_Hero)LuaScriptMgr.GetNetObject(L, 3, typeof(Goods_Hero));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mEquipGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mEquipGoods");
        goods.mEquipGoods = (Goods_Equip)LuaScriptMgr.GetNetObject(L, 3, typeof(Goods_Equip));
        return 0;
    }

    /// <summary>
    /// mMarkGoods is typed Goods_Item, the same type used for mItemGoods.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mMarkGoods(IntPtr L)
    {
        Goods goods = GetTarget(L, "mMarkGoods");
        goods.mMarkGoods = (Goods_Item)LuaScriptMgr.GetNetObject(L, 3, typeof(Goods_Item));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mGoodsRunes(IntPtr L)
    {
        Goods goods = GetTarget(L, "mGoodsRunes");
        goods.mGoodsRunes = (GoodsRunes)LuaScriptMgr.GetNetObject(L, 3, typeof(GoodsRunes));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mhander(IntPtr L)
    {
        Goods goods = GetTarget(L, "mhander");
        goods.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
        return 0;
    }

    /// <summary>
    /// Handler for __tostring. It uses the object's own ToString when slot 1 is a wrapped object.
    /// Otherwise it pushes the fixed label Table: Goods, so printing a non-instance still yields
    /// text.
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
            LuaScriptMgr.Push(L, "Table: Goods");
        }
        return 1;
    }

    /// <summary>
    /// Script-callable ToString that demands exactly one argument. GetNetObjectSelf checks that
    /// this argument is a Goods instance, and the method returns that instance's string form.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ToString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Goods goods = (Goods)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods");
        string text = goods.ToString();
        LuaScriptMgr.Push(L, text);
        return 1;
    }

    /// <summary>
    /// Takes exactly two arguments, the instance and a string. It passes the string to
    /// Goods.GetFromString and returns the boolean result to Lua unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetFromString(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Goods goods = (Goods)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods");
        string text = LuaScriptMgr.GetLuaString(L, 2);
        bool result = goods.GetFromString(text);
        LuaScriptMgr.Push(L, result);
        return 1;
    }
}
