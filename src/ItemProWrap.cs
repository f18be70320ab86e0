/*
 * Exposes the ItemPro class to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one of field accessor pairs, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "ItemPro". Every callback follows the Lua C-function convention: it reads its
 * arguments from the stack of state L and returns how many results it pushed. Field getters and
 * setters share one pattern: fetch the target object from stack index 1, raise a Lua error if none
 * is found, then either push the field or overwrite it with the value at index 3. Method wrappers
 * check the exact argument count first, then forward the call to the matching ItemPro member.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state: every member is static and works only through the Lua state pointer
/// handed to it, so the same callbacks serve any number of ItemPro objects.
/// </summary>
public class ItemProWrap
{
    /// <summary>
    /// Resolved once, when the class is first used; GetClassType pushes this cached Type instead of
    /// evaluating typeof on each call.
    /// </summary>
    static Type classType = typeof(ItemPro);

    /// <summary>
    /// Binds the ItemPro name, its methods and its fields into the Lua state L. It creates no
    /// ItemPro objects, and scripts can reach the callbacks below only after this has run on that
    /// same state.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs the name Lua code uses with the C# callback that serves it. "New" is
        // the constructor name seen from Lua and maps to _CreateItemPro. GetItemProById and New
        // take no instance, while every other entry expects the ItemPro at stack index 1, where a
        // colon call puts it.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetName", GetName),
            new LuaMethod("GetProID", GetProID),
            new LuaMethod("GetDesc", GetDesc),
            new LuaMethod("GetIcon", GetIcon),
            new LuaMethod("GetBoundIcon", GetBoundIcon),
            new LuaMethod("GetSellMoney", GetSellMoney),
            new LuaMethod("GetObjectType", GetObjectType),
            new LuaMethod("GetItemProById", GetItemProById),
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("GetItemUseEffectType", GetItemUseEffectType),
            new LuaMethod("New", _CreateItemPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each LuaField supplies a Lua name, a getter and a setter, so all 31 listed members are
        // both readable and writable from Lua. The name string here must stay in step with the
        // member name typed into the matching getter and setter error messages; otherwise errors
        // will cite a different member than the one registered.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tItemID", get_tItemID, set_tItemID),
            new LuaField("tStrItemIcon", get_tStrItemIcon, set_tStrItemIcon),
            new LuaField("tItemColor", get_tItemColor, set_tItemColor),
            new LuaField("tItemBuyType", get_tItemBuyType, set_tItemBuyType),
            new LuaField("tItemBuyPrice", get_tItemBuyPrice, set_tItemBuyPrice),
            new LuaField("tItemBuyNum", get_tItemBuyNum, set_tItemBuyNum),
            new LuaField("tItemSellType", get_tItemSellType, set_tItemSellType),
            new LuaField("tItemSellPrice", get_tItemSellPrice, set_tItemSellPrice),
            new LuaField("tItemUseType", get_tItemUseType, set_tItemUseType),
            new LuaField("tItemOverLayCount", get_tItemOverLayCount, set_tItemOverLayCount),
            new LuaField("tItemUseEffectType", get_tItemUseEffectType, set_tItemUseEffectType),
            new LuaField("tItemUseEffectValue", get_tItemUseEffectValue, set_tItemUseEffectValue),
            new LuaField("tItemUseEffectGoodsID", get_tItemUseEffectGoodsID, set_tItemUseEffectGoodsID),
            new LuaField("tItemTimeLimit", get_tItemTimeLimit, set_tItemTimeLimit),
            new LuaField("tItemUseCondition", get_tItemUseCondition, set_tItemUseCondition),
            new LuaField("tItemUseConditionValue", get_tItemUseConditionValue, set_tItemUseConditionValue),
            new LuaField("tItemUseConditionNum", get_tItemUseConditionNum, set_tItemUseConditionNum),
            new LuaField("tItemType", get_tItemType, set_tItemType),
            new LuaField("tItemTypeValue", get_tItemTypeValue, set_tItemTypeValue),
            new LuaField("tItemUpgradeID", get_tItemUpgradeID, set_tItemUpgradeID),
            new LuaField("tStrObjectGetWayType", get_tStrObjectGetWayType, set_tStrObjectGetWayType),
            new LuaField("getWayTypes", get_getWayTypes, set_getWayTypes),
            new LuaField("tStrObjectGetWayValue", get_tStrObjectGetWayValue, set_tStrObjectGetWayValue),
            new LuaField("getWayValues", get_getWayValues, set_getWayValues),
            new LuaField("tKeyguid", get_tKeyguid, set_tKeyguid),
            new LuaField("tIfAutoUse", get_tIfAutoUse, set_tIfAutoUse),
            new LuaField("tUserAttrType", get_tUserAttrType, set_tUserAttrType),
            new LuaField("tBagTag", get_tBagTag, set_tBagTag),
            new LuaField("tLimitDataStr", get_tLimitDataStr, set_tLimitDataStr),
            new LuaField("frontItemPro", get_frontItemPro, set_frontItemPro),
            new LuaField("nextItemPro", get_nextItemPro, set_nextItemPro),
        };

        // Publishes both tables under the Lua name "ItemPro" for typeof(ItemPro). It passes
        // typeof(object) as the parent type, so this call names no other wrapped class as
        // ItemPro's base.
        LuaScriptMgr.RegisterLib(L, "ItemPro", typeof(ItemPro), regs, fields, typeof(object));
    }

    /// <summary>
    /// Lua-side constructor, reached as ItemPro.New, which takes exactly one argument.
    /// ItemPro.New("abc") leaves one value on the stack, so count is 1 and a new ItemPro is built
    /// from that string. ItemPro.New() gives 0 and ItemPro.New("a", "b") gives 2; both raise a Lua
    /// error instead.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateItemPro(IntPtr L)
    {
        // lua_gettop reports how many values sit on the stack, which on entry to a callback is the
        // number of arguments the Lua caller passed.
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
            // The single argument is read as a string and passed straight to the ItemPro
            // constructor; this wrapper does no further conversion or validation.
            string arg0 = LuaScriptMgr.GetLuaString(L, 1);
            ItemPro obj = new ItemPro(arg0);
            // PushObject hands the new instance to Lua as an object reference, and returning 1
            // tells Lua that exactly one result, the new object, is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // luaL_error raises a Lua error and does not return to this method, so the trailing
            // return 0 only gives the C# method a value on every path.
            LuaDLL.luaL_error(L, "invalid arguments to method: ItemPro.New");
        }

        return 0;
    }

    /// <summary>
    /// Returns the CLR Type of ItemPro to Lua. It reads no arguments and checks no count, so it
    /// behaves the same whether called with a dot or a colon.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Read accessor for tItemID and the template for every getter below: find the ItemPro at stack
    /// index 1, raise a Lua error if there is none, otherwise push the field value and report one
    /// result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemID(IntPtr L)
    {
        // GetLuaObject maps stack slot 1 back to its C# object. A null result passes the cast
        // unchanged and is handled below, while an object of some other type makes the cast throw
        // InvalidCastException before the null check is reached.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        // Reached when GetLuaObject finds no object at slot 1.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // The message depends on what slot 1 actually holds. A Lua table gets "unknown member
            // name", while nil or any other non-table value gets "attempt to index ... on a nil
            // value".
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemID on a nil value");
            }
        }

        // Because luaL_error never returns, this line runs only when obj is non-null. The int
        // field goes to Lua as a number, and returning 1 tells Lua that exactly one value was
        // pushed.
        LuaScriptMgr.Push(L, obj.tItemID);
        return 1;
    }

    /// <summary>
    /// Reads the tStrItemIcon string with the same guard as get_tItemID. Only the member name
    /// inside the two error messages differs, and that name must match the one registered in
    /// Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrItemIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrItemIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrItemIcon on a nil value");
            }
        }

        // The string is pushed as a Lua string, and returning 1 marks it as the only result.
        LuaScriptMgr.Push(L, obj.tStrItemIcon);
        return 1;
    }

    /// <summary>
    /// Reads tItemColor. The setter below fills this field with GetString, so from Lua it
    /// round-trips as a string, not a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemColor(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemColor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemColor on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemColor);
        return 1;
    }

    /// <summary>
    /// Reads tItemBuyType. Its setter stores an int, so a Lua value of 2.7 written earlier reads
    /// back here as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemBuyType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemBuyType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemBuyType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemBuyType);
        return 1;
    }

    /// <summary>
    /// Reads tItemBuyPrice, pushed as a Lua number. The value seen here is whatever was last
    /// assigned, whether from Lua through set_tItemBuyPrice or from C# code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemBuyPrice(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemBuyPrice");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemBuyPrice on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemBuyPrice);
        return 1;
    }

    /// <summary>
    /// Reads tItemBuyNum with the shared guard; a missing object stops at luaL_error before the
    /// field is touched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemBuyNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemBuyNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemBuyNum on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemBuyNum);
        return 1;
    }

    /// <summary>
    /// Reads tItemSellType. Like the other numeric getters, it pushes the int unchanged and returns
    /// 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemSellType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemSellType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemSellType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemSellType);
        return 1;
    }

    /// <summary>
    /// Reads the tItemSellPrice field directly. GetSellMoney further down calls an ItemPro method
    /// instead, and this wrapper does not tie the two values together.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemSellPrice(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemSellPrice");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemSellPrice on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemSellPrice);
        return 1;
    }

    /// <summary>
    /// Reads tItemUseType with the same nil and table checks as every other getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseType);
        return 1;
    }

    /// <summary>
    /// Reads tItemOverLayCount. Its setter truncates numbers, so writing 99.5 from Lua leaves 99
    /// for this getter to return.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemOverLayCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemOverLayCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemOverLayCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemOverLayCount);
        return 1;
    }

    /// <summary>
    /// Reads the raw tItemUseEffectType int. GetItemUseEffectType further down calls an ItemPro
    /// method returning an ObjectTypeEnum, so the two are separate entry points.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseEffectType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseEffectType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseEffectType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseEffectType);
        return 1;
    }

    /// <summary>
    /// Reads tItemUseEffectValue. A non-ItemPro object at slot 1 fails at the cast, not in the nil
    /// branch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseEffectValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseEffectValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseEffectValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseEffectValue);
        return 1;
    }

    /// <summary>
    /// Reads tItemUseEffectGoodsID and pushes it as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseEffectGoodsID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseEffectGoodsID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseEffectGoodsID on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseEffectGoodsID);
        return 1;
    }

    /// <summary>
    /// Reads tItemTimeLimit unchanged; this wrapper applies no unit conversion in either direction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemTimeLimit(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemTimeLimit");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemTimeLimit on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemTimeLimit);
        return 1;
    }

    /// <summary>
    /// Reads tItemUseCondition with the shared guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseCondition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseCondition");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseCondition on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseCondition);
        return 1;
    }

    /// <summary>
    /// Reads tItemUseConditionValue, one of three use-condition fields that Lua can read and write
    /// independently. No accessor here keeps them consistent with one another.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseConditionValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseConditionValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseConditionValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseConditionValue);
        return 1;
    }

    /// <summary>
    /// Reads tItemUseConditionNum. The error text names this member, so a Lua error identifies
    /// which field was read on a missing object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUseConditionNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseConditionNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseConditionNum on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUseConditionNum);
        return 1;
    }

    /// <summary>
    /// Reads tItemType with the shared guard and pushes it as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemType);
        return 1;
    }

    /// <summary>
    /// Reads tItemTypeValue, which its setter stores as an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemTypeValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemTypeValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemTypeValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemTypeValue);
        return 1;
    }

    /// <summary>
    /// Reads tItemUpgradeID and pushes it as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tItemUpgradeID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUpgradeID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUpgradeID on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tItemUpgradeID);
        return 1;
    }

    /// <summary>
    /// Reads the tStrObjectGetWayType string as stored. This wrapper neither derives it from nor
    /// writes it into the getWayTypes array below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrObjectGetWayType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrObjectGetWayType);
        return 1;
    }

    /// <summary>
    /// Reads the getWayTypes array. Unlike the scalar getters, it uses PushArray, which hands the
    /// whole array to Lua as one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getWayTypes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayTypes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
            }
        }

        // PushArray is used because getWayTypes is an array of FunctionType; the single returned
        // value is the array as a whole.
        LuaScriptMgr.PushArray(L, obj.getWayTypes);
        return 1;
    }

    /// <summary>
    /// Reads tStrObjectGetWayValue as stored, independent of getWayValues.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tStrObjectGetWayValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tStrObjectGetWayValue);
        return 1;
    }

    /// <summary>
    /// Reads getWayValues, an int array, and pushes it through PushArray as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_getWayValues(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayValues");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
            }
        }

        LuaScriptMgr.PushArray(L, obj.getWayValues);
        return 1;
    }

    /// <summary>
    /// Reads tKeyguid, which the setter stores as an int taken from a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tKeyguid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tKeyguid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tKeyguid on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tKeyguid);
        return 1;
    }

    /// <summary>
    /// Reads the tIfAutoUse flag. The setter fills it through GetBoolean, so it reaches Lua as a
    /// boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tIfAutoUse(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tIfAutoUse");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tIfAutoUse on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tIfAutoUse);
        return 1;
    }

    /// <summary>
    /// Reads tUserAttrType with the shared guard.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tUserAttrType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tUserAttrType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tUserAttrType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tUserAttrType);
        return 1;
    }

    /// <summary>
    /// Reads tBagTag, whose type is ItemPro.BagTag; the setter converts incoming values with
    /// GetNetObject against that same type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tBagTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tBagTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tBagTag on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tBagTag);
        return 1;
    }

    /// <summary>
    /// Reads tLimitDataStr. Its setter stores an int taken from a Lua number, so Lua reads it back
    /// as a number, not a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tLimitDataStr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tLimitDataStr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tLimitDataStr on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tLimitDataStr);
        return 1;
    }

    /// <summary>
    /// Reads the frontItemPro reference. PushObject is used because the value is another ItemPro,
    /// so Lua receives an object it can index through these same accessors.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_frontItemPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name frontItemPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index frontItemPro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.frontItemPro);
        return 1;
    }

    /// <summary>
    /// Reads nextItemPro and pushes it as an object, the same way as frontItemPro.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nextItemPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nextItemPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nextItemPro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.nextItemPro);
        return 1;
    }

    /// <summary>
    /// Write accessor for tItemID and the template for every setter below: the same lookup and
    /// error handling as the getters, then the value at stack index 3 replaces the field and no
    /// results are returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemID on a nil value");
            }
        }

        // The new value comes from index 3, which matches Lua's (object, key, value) argument
        // layout for assignments. GetNumber yields a double and the cast truncates toward zero:
        // 12.9 becomes 12 and -3.5 becomes -3.
        obj.tItemID = (int)LuaScriptMgr.GetNumber(L, 3);
        // Returning 0 tells Lua the assignment pushed no results.
        return 0;
    }

    /// <summary>
    /// Writes tStrItemIcon from a Lua string at index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrItemIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrItemIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrItemIcon on a nil value");
            }
        }

        // GetString fetches slot 3 as a C# string, which replaces the previous value outright.
        obj.tStrItemIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemColor as a string, matching what get_tItemColor pushes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemColor(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemColor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemColor on a nil value");
            }
        }

        obj.tItemColor = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemBuyType. Fractional input is truncated by the int cast, so 4.99 is stored as 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemBuyType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemBuyType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemBuyType on a nil value");
            }
        }

        obj.tItemBuyType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemBuyPrice. The int cast does not round: a Lua value of 19.99 is stored as 19.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemBuyPrice(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemBuyPrice");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemBuyPrice on a nil value");
            }
        }

        obj.tItemBuyPrice = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemBuyNum through the same truncating cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemBuyNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemBuyNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemBuyNum on a nil value");
            }
        }

        obj.tItemBuyNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemSellType from the number at index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemSellType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemSellType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemSellType on a nil value");
            }
        }

        obj.tItemSellType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemSellPrice. A negative fraction truncates toward zero, so -0.5 stores 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemSellPrice(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemSellPrice");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemSellPrice on a nil value");
            }
        }

        obj.tItemSellPrice = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseType from a truncated Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseType on a nil value");
            }
        }

        obj.tItemUseType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemOverLayCount. Nothing here range-checks the value, so 0 or negative counts are
    /// stored as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemOverLayCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemOverLayCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemOverLayCount on a nil value");
            }
        }

        obj.tItemOverLayCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseEffectType as a plain int; it is not converted to ObjectTypeEnum here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseEffectType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseEffectType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseEffectType on a nil value");
            }
        }

        obj.tItemUseEffectType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseEffectValue from a truncated Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseEffectValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseEffectValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseEffectValue on a nil value");
            }
        }

        obj.tItemUseEffectValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseEffectGoodsID without checking that any item with that ID exists.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseEffectGoodsID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseEffectGoodsID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseEffectGoodsID on a nil value");
            }
        }

        obj.tItemUseEffectGoodsID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemTimeLimit as an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemTimeLimit(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemTimeLimit");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemTimeLimit on a nil value");
            }
        }

        obj.tItemTimeLimit = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseCondition with the shared lookup and error handling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseCondition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseCondition");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseCondition on a nil value");
            }
        }

        obj.tItemUseCondition = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseConditionValue, independently of the other use-condition fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseConditionValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseConditionValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseConditionValue on a nil value");
            }
        }

        obj.tItemUseConditionValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUseConditionNum as an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUseConditionNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUseConditionNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUseConditionNum on a nil value");
            }
        }

        obj.tItemUseConditionNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemType as an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemType on a nil value");
            }
        }

        obj.tItemType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemTypeValue as an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemTypeValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemTypeValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemTypeValue on a nil value");
            }
        }

        obj.tItemTypeValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tItemUpgradeID; 7.0 from Lua stores 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tItemUpgradeID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tItemUpgradeID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tItemUpgradeID on a nil value");
            }
        }

        obj.tItemUpgradeID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tStrObjectGetWayType. getWayTypes is left untouched, so the string and the array can
    /// diverge after this call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrObjectGetWayType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
            }
        }

        obj.tStrObjectGetWayType = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes getWayTypes from the value at index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getWayTypes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayTypes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
            }
        }

        // GetArrayObject<FunctionType> turns the Lua value at index 3 into a FunctionType array.
        // The field gets the whole new array rather than being updated element by element.
        obj.getWayTypes = LuaScriptMgr.GetArrayObject<FunctionType>(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tStrObjectGetWayValue; getWayValues is not recomputed from it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tStrObjectGetWayValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
            }
        }

        obj.tStrObjectGetWayValue = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_getWayValues(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name getWayValues");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
            }
        }

        // GetArrayNumber<int> reads index 3 as an array of numbers converted to int, replacing the
        // entire getWayValues array.
        obj.getWayValues = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tKeyguid as a truncated int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tKeyguid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tKeyguid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tKeyguid on a nil value");
            }
        }

        obj.tKeyguid = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tIfAutoUse(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tIfAutoUse");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tIfAutoUse on a nil value");
            }
        }

        // GetBoolean reads index 3 as a Lua boolean for the tIfAutoUse flag.
        obj.tIfAutoUse = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes tUserAttrType as an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tUserAttrType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tUserAttrType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tUserAttrType on a nil value");
            }
        }

        obj.tUserAttrType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tBagTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tBagTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tBagTag on a nil value");
            }
        }

        // GetNetObject is given typeof(ItemPro.BagTag) as the expected type for slot 3, and the
        // result is cast to that type before being stored.
        obj.tBagTag = (ItemPro.BagTag)LuaScriptMgr.GetNetObject(L, 3, typeof(ItemPro.BagTag));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tLimitDataStr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tLimitDataStr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tLimitDataStr on a nil value");
            }
        }

        // The value for tLimitDataStr is read as a number and truncated to int, just as the
        // numeric fields are.
        obj.tLimitDataStr = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes the frontItemPro reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_frontItemPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name frontItemPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index frontItemPro on a nil value");
            }
        }

        // Only this object's frontItemPro changes; the referenced ItemPro's nextItemPro is not
        // updated, so Lua code that links two items must set both directions itself.
        obj.frontItemPro = (ItemPro)LuaScriptMgr.GetNetObject(L, 3, typeof(ItemPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nextItemPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ItemPro obj = (ItemPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nextItemPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nextItemPro on a nil value");
            }
        }

        // Sets nextItemPro alone; the frontItemPro of the other object stays as it was.
        obj.nextItemPro = (ItemPro)LuaScriptMgr.GetNetObject(L, 3, typeof(ItemPro));
        return 0;
    }

    /// <summary>
    /// Forwards obj:SetData(s) to ItemPro.SetData. Exactly two arguments are required: the instance
    /// supplied by the colon call at index 1 and the string at index 2. A dot call without the
    /// instance leaves one argument and fails CheckArgsCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf fetches the instance at index 1, and the "ItemPro" text names the
        // expected type for its error handling.
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        // No result is pushed, so Lua sees SetData return nothing.
        return 0;
    }

    /// <summary>
    /// Wraps GetName: it requires exactly one argument, the instance, then pushes the returned
    /// string as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetName(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        string o = obj.GetName();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetProID and pushes its int as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetProID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        int o = obj.GetProID();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetDesc with the same one-argument check as GetName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDesc(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        string o = obj.GetDesc();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetIcon, a method call on the instance that is separate from the tStrItemIcon field
    /// accessor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIcon(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        string o = obj.GetIcon();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetBoundIcon and pushes the resulting string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoundIcon(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        string o = obj.GetBoundIcon();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetSellMoney. The int comes from the ItemPro method, not from reading tItemSellPrice
    /// in this wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSellMoney(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        int o = obj.GetSellMoney();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetObjectType and pushes its ObjectTypeEnum result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetObjectType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        ObjectTypeEnum o = obj.GetObjectType();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Static lookup, called with a dot as ItemPro.GetItemProById(id). The single argument at index
    /// 1 is the ID itself, not an instance, so a colon call adds the ItemPro table as a second
    /// argument and fails the one-argument check. The number is truncated, so 12.0 and 12.8 both
    /// look up 12.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemProById(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        ItemPro o = ItemPro.GetItemProById(arg0);
        // PushObject hands the ItemPro that was looked up back to Lua as an object reference.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetKey, whose result is typed only as object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        object o = obj.GetKey();
        // PushVarObject is used because the key's static type is object, so the push has to work
        // from the runtime value rather than a fixed overload.
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    /// <summary>
    /// Wraps GetItemUseEffectType, which returns an ObjectTypeEnum from an ItemPro method rather
    /// than the raw int field tItemUseEffectType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemUseEffectType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ItemPro obj = (ItemPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemPro");
        ObjectTypeEnum o = obj.GetItemUseEffectType();
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
