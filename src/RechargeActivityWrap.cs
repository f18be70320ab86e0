/// <summary>
/// Exposes RechargeActivity to Lua. Register hands the method table regs and the field table fields
/// to LuaScriptMgr.RegisterLib under the name "RechargeActivity". Lua then reads and writes seven
/// fields through the get_ and set_ callbacks, and calls Init, GetClassType and equality through
/// the methods. Each callback receives only the Lua state pointer, reads its arguments from fixed
/// stack slots, and returns how many values it pushed. Getters and setters share one guard: when
/// slot 1 yields no RechargeActivity, they raise a Lua error whose text depends on whether slot 1
/// is a table. Lua cannot construct instances, because "New" raises an error, so objects must come
/// from the C# side.
/// </summary>
public class RechargeActivityWrap
{
    public RechargeActivityWrap()
    {
    }
    /// <summary>
    /// The string on each entry is the key Lua uses. "New" routes to the error-raising constructor
    /// stub, and "__eq" is Lua's equality metamethod name, bound here to Lua_Eq.
    /// </summary>
    static LuaMethod[] regs = new LuaMethod[]
    {
    new LuaMethod("Init", Init),
    new LuaMethod("New", _CreateRechargeActivity),
    new LuaMethod("GetClassType", GetClassType),
    new LuaMethod("__eq", Lua_Eq),
    };

    /// <summary>
    /// Each entry binds a field name to its getter and setter. The callbacks read and write the
    /// RechargeActivity fields directly, so renaming or removing a field there stops this class
    /// from compiling.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
    new LuaField("icon", get_icon, set_icon),
    new LuaField("activityTitleLab", get_activityTitleLab, set_activityTitleLab),
    new LuaField("descriptionLab", get_descriptionLab, set_descriptionLab),
    new LuaField("costNumLab", get_costNumLab, set_costNumLab),
    new LuaField("activityTagSprite", get_activityTagSprite, set_activityTagSprite),
    new LuaField("activityBtn", get_activityBtn, set_activityBtn),
    new LuaField("descriptionPart", get_descriptionPart, set_descriptionPart),
    };
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type object on every call.
    /// </summary>
    static System.Type classType = typeof(RechargeActivity);
    public static void Register(System.IntPtr L)
    {
        // Must run against a Lua state before any script uses the RechargeActivity name.
        LuaScriptMgr.RegisterLib(L, "RechargeActivity", typeof(RechargeActivity), regs, fields, typeof(HotFixBridge));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateRechargeActivity(System.IntPtr L)
    {
        // luaL_error raises a Lua error, so Lua code calling New gets that error rather than an
        // object.
        LuaInterface.LuaDLL.luaL_error(L, "RechargeActivity class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        // One result: the cached System.Type for RechargeActivity.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_icon(System.IntPtr L)
    {
        // Slot 1 holds the Lua value being indexed. The cast runs before the null check, so a
        // non-null object of another type fails the cast and never reaches the guard.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            // The message depends on the Lua type of slot 1. A table means the name is not a
            // member of the wrapped type. Anything else, such as nil, means a missing object was
            // indexed.
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
            }
        }

        // Push converts the field value to its Lua form, and returning 1 tells Lua that one result
        // is on the stack.
        LuaScriptMgr.Push(L, obj.icon);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_activityTitleLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityTitleLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityTitleLab on a nil value");
            }
        }

        // Same guard and single push as get_icon, here for the title label.
        LuaScriptMgr.Push(L, obj.activityTitleLab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_descriptionLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name descriptionLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index descriptionLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.descriptionLab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_costNumLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name costNumLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index costNumLab on a nil value");
            }
        }

        // Same pattern again; each getter differs only in the field it reads and the name in its
        // messages.
        LuaScriptMgr.Push(L, obj.costNumLab);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_activityTagSprite(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityTagSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityTagSprite on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.activityTagSprite);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_activityBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityBtn on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.activityBtn);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_descriptionPart(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name descriptionPart");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index descriptionPart on a nil value");
            }
        }

        // Last getter; descriptionPart is pushed as the GameObject reference it holds.
        LuaScriptMgr.Push(L, obj.descriptionPart);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_icon(System.IntPtr L)
    {
        // Setter layout: slot 1 is the object, slot 2 is not read, and slot 3 holds the new value.
        // Returning 0 means nothing is pushed back.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
            }
        }

        // GetUnityObject reads slot 3 against the UISprite type, and the cast then stores it in
        // the field.
        obj.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_activityTitleLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityTitleLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityTitleLab on a nil value");
            }
        }

        // Label setters read slot 3 against UILabel, so a value of another component type is
        // handled by GetUnityObject before the assignment.
        obj.activityTitleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_descriptionLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name descriptionLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index descriptionLab on a nil value");
            }
        }

        obj.descriptionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_costNumLab(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name costNumLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index costNumLab on a nil value");
            }
        }

        obj.costNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_activityTagSprite(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityTagSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityTagSprite on a nil value");
            }
        }

        obj.activityTagSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_activityBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityBtn on a nil value");
            }
        }

        // activityBtn and descriptionPart hold a whole GameObject rather than a component, so slot
        // 3 is read against UnityEngine.GameObject.
        obj.activityBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_descriptionPart(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeActivity obj = (RechargeActivity)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name descriptionPart");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index descriptionPart on a nil value");
            }
        }

        // Same conversion as set_activityBtn, here for descriptionPart.
        obj.descriptionPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Init(System.IntPtr L)
    {
        // Exactly two arguments are expected: the RechargeActivity, as in a Lua colon call
        // obj:Init(pro), and a RechargePro. Any other count is rejected before either argument is
        // read.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetUnityObjectSelf is given the type name for the self argument in slot 1.
        RechargeActivity obj = (RechargeActivity)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RechargeActivity");
        // RechargePro is read from slot 2 as a plain .NET object, not as a Unity object.
        RechargePro pro = (RechargePro)LuaScriptMgr.GetNetObject(L, 2, typeof(RechargePro));
        // Nothing is pushed, so the Lua call returns no values.
        obj.Init(pro);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        // Two operands, matching what Lua passes to an __eq metamethod.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any operand that is not a UnityEngine.Object into null instead of
        // throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's == operator, so a destroyed object compares equal to
        // null. Because both casts can yield null, two non-Unity operands give null == null, which
        // pushes true.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
