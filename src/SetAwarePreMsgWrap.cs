/// <summary>
/// Exposes the Unity component SetAwarePreMsg to Lua scripts through LuaScriptMgr, with ItemBase
/// named as its parent type. Register builds a table of methods and a table of getter/setter pairs
/// and passes both to RegisterLib. Every callback receives only the raw Lua state: it reads its
/// receiver from stack slot 1 and then either pushes a result and returns 1, or writes a value and
/// returns 0. The field accessors share one guard that raises a Lua error when the receiver does
/// not resolve to an object. Register must run before any Lua code uses the SetAwarePreMsg name;
/// the wrapper keeps no per-object state, only the cached Type.
/// </summary>
public class SetAwarePreMsgWrap
{
    /// <summary>
    /// Instances carry nothing; every callback is static and works only on the Lua state it is
    /// handed.
    /// </summary>
    public SetAwarePreMsgWrap()
    { }

    /// <summary>
    /// The cached Type is returned to Lua by GetClassType and passed to RegisterLib, so both see
    /// the same type.
    /// </summary>
    private static System.Type classType = typeof(SetAwarePreMsg);

    public static void Register(System.IntPtr L)
    {
        // Keys are the names Lua code uses. "__eq" is Lua's equality metamethod, so == between two
        // wrapped objects runs Lua_Eq. "New" maps to a function that only raises an error.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaInterface.LuaCSFunction(SetAwarePreMsgWrap.Init)),
            new LuaMethod("New", _CreateSetAwarePreMsg),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry ties a Lua field name to a getter and a setter. Reading obj.awareSprite in
        // Lua runs get_awareSprite, and assigning it runs set_awareSprite. The strings must match
        // the C# field names exactly, spelling included.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("awareSprite", get_awareSprite, set_awareSprite),
            new LuaField("tipLable", get_tipLable, set_tipLable),
            new LuaField("numLable", get_numLable, set_numLable),
            new LuaField("frameColorSprite", get_frameColorSprite, set_frameColorSprite),
            new LuaField("lightX", get_lightX, set_lightX),
            new LuaField("awardLv", get_awardLv, set_awardLv),
            new LuaField("mRewardGoodPro", get_mRewardGoodPro, set_mRewardGoodPro),
            new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
            new LuaField("starGrid", get_starGrid, set_starGrid),
            new LuaField("starPre", get_starPre, set_starPre),
        };

        // Publishes the two tables under the global name "SetAwarePreMsg", with typeof(ItemBase)
        // supplied as the parent type.
        LuaScriptMgr.RegisterLib(L, "SetAwarePreMsg", classType, regs, fields, typeof(ItemBase));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSetAwarePreMsg(System.IntPtr L)
    {
        // luaL_error raises a Lua error and does not return normally, so the return below only
        // satisfies the int signature.
        LuaInterface.LuaDLL.luaL_error(L, "SetAwarePreMsg class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        // The returned 1 tells Lua how many values were pushed.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_awareSprite(System.IntPtr L)
    {
        // Slot 1 holds the receiver, the self of obj.awareSprite. An explicit cast from object
        // lets null through unchanged, so a missing receiver reaches the check below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        // A null receiver splits by its Lua type. A table means the name was looked up on a plain
        // Lua table, which has no such member. Anything else, typically nil, gets the nil-index
        // message. luaL_error does not return, so the field read below is never reached with null.
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name awareSprite");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index awareSprite on a nil value");
        }
        // Push<T> wraps the UISprite for Lua. The single pushed value is the result of the field
        // read.
        LuaScriptMgr.Push<UISprite>(L, obj.awareSprite);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_tipLable(System.IntPtr L)
    {
        // Same receiver lookup and null guard as get_awareSprite, here for the UILabel field
        // tipLable.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tipLable");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tipLable on a nil value");
        }
        // Pushes the field typed as UILabel, with one result returned.
        LuaScriptMgr.Push<UILabel>(L, obj.tipLable);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_numLable(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name numLable");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index numLable on a nil value");
        }
        // numLable is also pushed as a UILabel.
        LuaScriptMgr.Push<UILabel>(L, obj.numLable);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_frameColorSprite(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameColorSprite");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameColorSprite on a nil value");
        }
        // frameColorSprite is pushed with the UISprite overload.
        LuaScriptMgr.Push<UISprite>(L, obj.frameColorSprite);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightX(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name lightX");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index lightX on a nil value");
        }
        // lightX is pushed as a UISprite, matching the type its setter reads back.
        LuaScriptMgr.Push<UISprite>(L, obj.lightX);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_awardLv(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardLv");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardLv on a nil value");
        }
        // awardLv is pushed as a UILabel.
        LuaScriptMgr.Push<UILabel>(L, obj.awardLv);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_mRewardGoodPro(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRewardGoodPro");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRewardGoodPro on a nil value");
        }
        // PushObject is used here instead of Push<T>. RewardGoodPro is handled as a plain .NET
        // object; its setter and Init read it back with GetNetObject rather than GetUnityObject.
        LuaScriptMgr.PushObject(L, obj.mRewardGoodPro);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_gradeSprite(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradeSprite");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
        }
        // gradeSprite is pushed as a UISprite.
        LuaScriptMgr.Push<UISprite>(L, obj.gradeSprite);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_starGrid(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name starGrid");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
        }
        // starGrid is pushed as a UIGrid.
        LuaScriptMgr.Push<UIGrid>(L, obj.starGrid);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_starPre(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name starPre");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index starPre on a nil value");
        }
        // starPre is pushed as a GameObject, the only field here that is a bare GameObject rather
        // than a component.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.starPre);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_awareSprite(System.IntPtr L)
    {
        // Setters repeat the getter's receiver lookup and null guard, so assigning to a field of
        // nil fails with the same messages as reading it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name awareSprite");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index awareSprite on a nil value");
        }
        // The value is taken from slot 3 because an assignment arrives as (receiver, field name,
        // value); slot 2 holds the name. GetUnityObject converts the Lua value to the requested
        // Unity type before the cast.
        obj.awareSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        // Returning 0 tells Lua that an assignment yields no values.
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_tipLable(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tipLable");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tipLable on a nil value");
        }
        // tipLable accepts a UILabel from slot 3.
        obj.tipLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_numLable(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name numLable");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index numLable on a nil value");
        }
        // numLable accepts a UILabel, read the same way.
        obj.numLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_frameColorSprite(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameColorSprite");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameColorSprite on a nil value");
        }
        // frameColorSprite accepts a UISprite.
        obj.frameColorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightX(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name lightX");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index lightX on a nil value");
        }
        // lightX accepts a UISprite, the same type its getter pushes.
        obj.lightX = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_awardLv(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardLv");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardLv on a nil value");
        }
        // awardLv accepts a UILabel.
        obj.awardLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_mRewardGoodPro(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRewardGoodPro");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRewardGoodPro on a nil value");
        }
        // RewardGoodPro comes through GetNetObject, matching the PushObject used by its getter, so
        // the value makes a round trip as a .NET object.
        obj.mRewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_gradeSprite(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradeSprite");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
        }
        // gradeSprite accepts a UISprite.
        obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_starGrid(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name starGrid");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
        }
        // starGrid accepts a UIGrid.
        obj.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_starPre(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SetAwarePreMsg obj = (SetAwarePreMsg)o;
        if (obj == null)
        {
            LuaInterface.LuaTypes argT = LuaInterface.LuaDLL.lua_type(L, 1);

            if (argT == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name starPre");
            else
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index starPre on a nil value");
        }
        // starPre accepts a GameObject.
        obj.starPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Init(System.IntPtr L)
    {
        // Exactly two arguments are required: the receiver and one RewardGoodPro. Lua's colon call
        // obj:Init(data) supplies the receiver as slot 1, so a call written with a dot and no
        // receiver fails this count check.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetUnityObjectSelf is given the class name so that a wrong receiver can be reported by
        // name.
        SetAwarePreMsg obj = (SetAwarePreMsg)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SetAwarePreMsg");
        // The payload in slot 2 is read as a .NET object, the same way set_mRewardGoodPro reads
        // its value.
        RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
        // Init's work happens on the component itself; nothing is pushed back, so the Lua call
        // returns no values.
        obj.Init(arg0);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        // Lua invokes __eq with exactly the two operands of ==, so any other count is rejected.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // as yields null for anything that is not a UnityEngine.Object, instead of throwing as a
        // cast would.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, under which a destroyed object also
        // compares equal to null. Otherwise equality is decided by which object is referenced.
        bool o = obj1 == obj2;
        // The comparison is returned to Lua as a single boolean.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
