/// <summary>
/// Exposes the OASingleRechargeDesc component to Lua scripts through LuaScriptMgr. Register builds
/// a table of callable methods and a table of field accessors, then hands both to RegisterLib under
/// the Lua name "OASingleRechargeDesc". Each callback is a static function that reads its arguments
/// from the Lua state L, works on the C# object at stack index 1, and returns how many values it
/// pushed back. Getters and setters share one null-check pattern that turns a missing object into a
/// Lua error, and setters read the new value from stack index 3. Instance methods check the exact
/// argument count before converting their arguments.
/// </summary>
public class OASingleRechargeDescWrap
{
    public OASingleRechargeDescWrap()
    {
    }

    /// <summary>
    /// Cached Type of the wrapped component, set once at class initialization. GetClassType pushes
    /// this same Type instance on every call.
    /// </summary>
    private static System.Type classType = typeof(OASingleRechargeDesc);

    /// <summary>
    /// Wires up the binding for one Lua state. The strings in both tables are the names Lua code
    /// uses, so renaming a C# member leaves the Lua name unchanged unless the string here changes
    /// too.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Methods callable from Lua. "New" maps to a function that only raises an error. "__eq" is
        // Lua's equality metamethod, so == between two wrapped values in Lua is routed to Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Refresh", Refresh),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateOASingleRechargeDesc),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a Lua-visible name with its getter and setter, so all twelve listed
        // fields are both readable and writable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("oaTittleLab", get_oaTittleLab, set_oaTittleLab),
            new LuaField("oaProgressLab", get_oaProgressLab, set_oaProgressLab),
            new LuaField("btnLab", get_btnLab, set_btnLab),
            new LuaField("handleBtn", get_handleBtn, set_handleBtn),
            new LuaField("alreadyGetReward", get_alreadyGetReward, set_alreadyGetReward),
            new LuaField("heroAtlas", get_heroAtlas, set_heroAtlas),
            new LuaField("itemLight", get_itemLight, set_itemLight),
            new LuaField("reawrdGrid", get_reawrdGrid, set_reawrdGrid),
            new LuaField("rewardPrefab", get_rewardPrefab, set_rewardPrefab),
            new LuaField("rewardEffect", get_rewardEffect, set_rewardEffect),
            new LuaField("proData", get_proData, set_proData),
            new LuaField("oneOa", get_oneOa, set_oneOa),
        };

        // Registers under the same name used in the error messages below, with the HotFixBridge
        // type passed as the final argument.
        LuaScriptMgr.RegisterLib(L, "OASingleRechargeDesc", typeof(OASingleRechargeDesc), regs, fields, typeof(HotFixBridge));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateOASingleRechargeDesc(System.IntPtr L)
    {
        // Lua cannot build this component: calling New raises a Lua error with this message. The
        // return of zero results is there to satisfy the LuaCSFunction signature.
        LuaInterface.LuaDLL.luaL_error(L, "OASingleRechargeDesc class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        // Pushes the cached Type object. Returning 1 tells Lua that one result is on the stack.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_oaTittleLab(System.IntPtr L)
    {
        // Stack index 1 holds the receiver, the value written before the dot or colon on the Lua
        // side.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // This is a direct cast. A null stays null and falls into the check below, but a non-null
        // object of another type throws InvalidCastException instead of producing a Lua error.
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        // When no object comes back, the Lua type at index 1 chooses the message. A table gets
        // "unknown member name", while anything else, such as nil, gets "attempt to index ... on a
        // nil value".
        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name oaTittleLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index oaTittleLab on a nil value");
            }
        }

        // Pushes the label reference, which may itself be null, as the one result promised by the
        // return of 1.
        LuaScriptMgr.Push<UILabel>(L, obj.oaTittleLab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_oaProgressLab(System.IntPtr L)
    {
        // Same receiver lookup and error selection as get_oaTittleLab; only the member name in the
        // messages and the field read differ.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name oaProgressLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index oaProgressLab on a nil value");
            }
        }

        // The progress label is pushed with the UILabel type argument, like the title label.
        LuaScriptMgr.Push<UILabel>(L, obj.oaProgressLab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_btnLab(System.IntPtr L)
    {
        // Uses the same lookup pattern; the "btnLab" text in both messages must match the name
        // registered in Register for the errors to point at the right field.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
            }
        }

        // Returns one UILabel value to Lua.
        LuaScriptMgr.Push<UILabel>(L, obj.btnLab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_handleBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name handleBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index handleBtn on a nil value");
            }
        }

        // handleBtn is a GameObject, so it is pushed with the GameObject type argument rather than
        // a component type.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.handleBtn);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_alreadyGetReward(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name alreadyGetReward");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index alreadyGetReward on a nil value");
            }
        }

        // alreadyGetReward is also pushed as a GameObject.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.alreadyGetReward);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_heroAtlas(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroAtlas");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
            }
        }

        // heroAtlas is pushed as a UIAtlas.
        LuaScriptMgr.Push<UIAtlas>(L, obj.heroAtlas);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_itemLight(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name itemLight");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index itemLight on a nil value");
            }
        }

        // itemLight is pushed as a UISprite.
        LuaScriptMgr.Push<UISprite>(L, obj.itemLight);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_reawrdGrid(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The Lua field name is spelled exactly like the C# member reawrdGrid, so Lua code
                // must use this same spelling.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name reawrdGrid");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index reawrdGrid on a nil value");
            }
        }

        // reawrdGrid is pushed as a UIGrid.
        LuaScriptMgr.Push<UIGrid>(L, obj.reawrdGrid);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_rewardPrefab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardPrefab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardPrefab on a nil value");
            }
        }

        // rewardPrefab is pushed as a GameObject.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.rewardPrefab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_rewardEffect(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardEffect");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardEffect on a nil value");
            }
        }

        // rewardEffect is pushed as a GameObject.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.rewardEffect);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_proData(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name proData");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index proData on a nil value");
            }
        }

        // proData is pushed through PushObject rather than the generic Push used for the
        // Unity-typed fields. Its setter likewise reads the value back with GetNetObject.
        LuaScriptMgr.PushObject(L, obj.proData);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_oneOa(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name oneOa");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index oneOa on a nil value");
            }
        }

        // oneOa follows the same PushObject path as proData.
        LuaScriptMgr.PushObject(L, obj.oneOa);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_oaTittleLab(System.IntPtr L)
    {
        // Setters look up the receiver at index 1 and raise the same two errors as the matching
        // getters.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name oaTittleLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index oaTittleLab on a nil value");
            }
        }

        // The new value is read from stack index 3, and index 2 is not read here. GetUnityObject
        // is given the UILabel type, and its result is cast to UILabel before it is stored.
        obj.oaTittleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        // Returns 0 because an assignment pushes no values back to Lua.
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_oaProgressLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name oaProgressLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index oaProgressLab on a nil value");
            }
        }

        // Replaces the progress label with the UILabel found at index 3.
        obj.oaProgressLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_btnLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
            }
        }

        // Replaces the button label with the UILabel found at index 3.
        obj.btnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_handleBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name handleBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index handleBtn on a nil value");
            }
        }

        // handleBtn is read as a GameObject, matching its getter.
        obj.handleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_alreadyGetReward(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name alreadyGetReward");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index alreadyGetReward on a nil value");
            }
        }

        // alreadyGetReward is read as a GameObject, matching its getter.
        obj.alreadyGetReward = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_heroAtlas(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroAtlas");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
            }
        }

        // heroAtlas is read as a UIAtlas.
        obj.heroAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_itemLight(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name itemLight");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index itemLight on a nil value");
            }
        }

        // itemLight is read as a UISprite.
        obj.itemLight = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_reawrdGrid(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name reawrdGrid");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index reawrdGrid on a nil value");
            }
        }

        // reawrdGrid is read as a UIGrid.
        obj.reawrdGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_rewardPrefab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardPrefab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardPrefab on a nil value");
            }
        }

        // rewardPrefab is read as a GameObject.
        obj.rewardPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_rewardEffect(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardEffect");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardEffect on a nil value");
            }
        }

        // rewardEffect is read as a GameObject.
        obj.rewardEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_proData(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name proData");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index proData on a nil value");
            }
        }

        // Uses GetNetObject rather than GetUnityObject, matching the PushObject used in
        // get_proData.
        obj.proData = (OAPro)LuaScriptMgr.GetNetObject(L, 3, typeof(OAPro));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_oneOa(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name oneOa");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index oneOa on a nil value");
            }
        }

        // oneOa is read with GetNetObject as a SubOAData, mirroring get_oneOa.
        obj.oneOa = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Refresh(System.IntPtr L)
    {
        // Allows exactly one argument, the receiver, so Lua calls this with colon syntax and no
        // parameters, for example desc:Refresh().
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetUnityObjectSelf fetches the receiver at index 1, with the type name passed alongside
        // the index.
        OASingleRechargeDesc obj = (OASingleRechargeDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OASingleRechargeDesc");
        obj.Refresh();
        // Refresh pushes nothing back, so the count is 0.
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetData(System.IntPtr L)
    {
        // Expects four stack slots: the receiver, an OAPro, a SubOAData and a number, as in
        // desc:SetData(pro, sub, 2).
        LuaScriptMgr.CheckArgsCount(L, 4);
        OASingleRechargeDesc obj = (OASingleRechargeDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OASingleRechargeDesc");
        // Arguments are read from stack indices 2, 3 and 4 and passed to SetData in that same
        // order. Changing an index would feed a value to the wrong conversion.
        OAPro arg0 = (OAPro)LuaScriptMgr.GetNetObject(L, 2, typeof(OAPro));
        SubOAData arg1 = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
        // The Lua number is converted with an int cast, which truncates toward zero: 2.9 becomes 2
        // and -1.5 becomes -1.
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        obj.SetData(arg0, arg1, arg2);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        // The __eq metamethod receives exactly two operands.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as operator yields null for anything that is not a UnityEngine.Object, instead of
        // throwing.
        UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==. Two non-Unity operands, both null after
        // the as, compare equal, and a destroyed Unity object compares equal to null.
        bool o = arg0 == arg1;
        // Pushes the bool as the single result.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
