/*
 * Exposes the ParentMark component to Lua as a table named ParentMark. The table offers one
 * instance method, Init, nine fields read and written through getter/setter callbacks, and an __eq
 * metamethod. Register hands the method and field tables to LuaScriptMgr.RegisterLib, and each
 * callback reads its arguments from the stack of L and returns how many values it pushed. Field
 * callbacks find the ParentMark in slot 1 and raise a Lua error naming the field when it is
 * missing; setters read the new value from slot 3. Most fields hold Unity objects read with
 * GetUnityObject, while creatSubMarkDic and parentId take other conversion paths.
 */
using LuaInterface;

public class ParentMarkWrap
{
    public ParentMarkWrap()
    {
    }

    /// <summary>
    /// Type pushed to Lua by GetClassType.
    /// </summary>
    private static System.Type classType = typeof(ParentMark);

    /// <summary>
    /// Only after this runs against a Lua state can scripts read, assign or call the ParentMark
    /// members listed below.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // __eq registers Lua_Eq as the equality metamethod, so Lua's == between two ParentMark
        // userdata values goes through Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateParentMark),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Nine getter/setter pairs; each name string must match the member its callbacks touch,
        // and the same name appears in their error text.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("subMark", get_subMark, set_subMark),
            new LuaField("markGrid", get_markGrid, set_markGrid),
            new LuaField("labName", get_labName, set_labName),
            new LuaField("parentToggle", get_parentToggle, set_parentToggle),
            new LuaField("creatSubMarkDic", get_creatSubMarkDic, set_creatSubMarkDic),
            new LuaField("onclickObj", get_onclickObj, set_onclickObj),
            new LuaField("parentTween", get_parentTween, set_parentTween),
            new LuaField("gameSpr", get_gameSpr, set_gameSpr),
            new LuaField("parentId", get_parentId, set_parentId),
        };

        // Registered under the name ParentMark, with HotFixBridge as the last argument to
        // RegisterLib.
        LuaScriptMgr.RegisterLib(L, "ParentMark", typeof(ParentMark), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateParentMark(System.IntPtr L)
    {
        // Always raises a Lua error, so ParentMark.New from a script never yields an instance; the
        // return after luaL_error is not reached.
        LuaDLL.luaL_error(L, "ParentMark class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // Pushes one value, the cached Type.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_subMark(System.IntPtr L)
    {
        // Slot 1 holds the indexed value; GetLuaObject turns a wrapped ParentMark back into the C#
        // component, and a null result is handled below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            // Tells a plain Lua table, which means the field name is unknown on it, apart from any
            // other value, which is reported as indexing nil.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name subMark");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index subMark on a nil value");
            }
        }

        // Only reached with a non-null obj, because luaL_error above does not return; pushes the
        // GameObject held in subMark.
        LuaScriptMgr.Push(L, obj.subMark);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_markGrid(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name markGrid");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index markGrid on a nil value");
            }
        }

        // Pushes the UIGrid reference stored in markGrid.
        LuaScriptMgr.Push(L, obj.markGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_labName(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name labName");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index labName on a nil value");
            }
        }

        // Pushes the UILabel stored in labName.
        LuaScriptMgr.Push(L, obj.labName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_parentToggle(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name parentToggle");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index parentToggle on a nil value");
            }
        }

        // Pushes the UIToggle stored in parentToggle.
        LuaScriptMgr.Push(L, obj.parentToggle);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_creatSubMarkDic(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name creatSubMarkDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index creatSubMarkDic on a nil value");
            }
        }

        // The Dictionary<int, SubMark> goes through PushObject, the untyped push, unlike the
        // Unity-typed fields around it.
        LuaScriptMgr.PushObject(L, obj.creatSubMarkDic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_onclickObj(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name onclickObj");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index onclickObj on a nil value");
            }
        }

        // Pushes the GameObject in onclickObj, the same way get_subMark does.
        LuaScriptMgr.Push(L, obj.onclickObj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_parentTween(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name parentTween");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index parentTween on a nil value");
            }
        }

        // Pushes the UIPlayTween stored in parentTween.
        LuaScriptMgr.Push(L, obj.parentTween);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gameSpr(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name gameSpr");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index gameSpr on a nil value");
            }
        }

        // Pushes gameSpr, which its setter types as UIWidget.
        LuaScriptMgr.Push(L, obj.gameSpr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_parentId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name parentId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index parentId on a nil value");
            }
        }

        // parentId is an int and is pushed back to Lua as a number.
        LuaScriptMgr.Push(L, obj.parentId);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_subMark(System.IntPtr L)
    {
        // Setters look up the target in slot 1 exactly as the getters do; the value being assigned
        // is in slot 3.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name subMark");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index subMark on a nil value");
            }
        }

        // GetUnityObject reads slot 3 as a GameObject, and the result replaces the previous
        // reference.
        obj.subMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_markGrid(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name markGrid");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index markGrid on a nil value");
            }
        }

        // Expects a UIGrid in slot 3.
        obj.markGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_labName(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name labName");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index labName on a nil value");
            }
        }

        // Expects a UILabel in slot 3.
        obj.labName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_parentToggle(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name parentToggle");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index parentToggle on a nil value");
            }
        }

        // Expects a UIToggle in slot 3.
        obj.parentToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_creatSubMarkDic(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name creatSubMarkDic");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index creatSubMarkDic on a nil value");
            }
        }

        // The dictionary is not a Unity object, so it is read with GetNetObject instead of
        // GetUnityObject.
        obj.creatSubMarkDic = (System.Collections.Generic.Dictionary<int, SubMark>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SubMark>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onclickObj(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name onclickObj");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index onclickObj on a nil value");
            }
        }

        // onclickObj takes a GameObject from slot 3, read the same way as subMark.
        obj.onclickObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_parentTween(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name parentTween");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index parentTween on a nil value");
            }
        }

        // Expects a UIPlayTween in slot 3.
        obj.parentTween = (UIPlayTween)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPlayTween));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_gameSpr(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name gameSpr");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index gameSpr on a nil value");
            }
        }

        // Expects a UIWidget in slot 3.
        obj.gameSpr = (UIWidget)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWidget));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_parentId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ParentMark obj = (ParentMark)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name parentId");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index parentId on a nil value");
            }
        }

        // The Lua number is cast to Int32, dropping any fraction: assigning 12.9 stores 12, and
        // assigning -2.5 stores -2.
        obj.parentId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(System.IntPtr L)
    {
        // Four stack values: the ParentMark in slot 1, then the rank config list, the RankManager
        // and an int, passed to Init in that order.
        LuaScriptMgr.CheckArgsCount(L, 4);
        // Self is read as a Unity object here, while the list in slot 2 comes through GetNetObject
        // and the RankManager through GetUnityObject.
        ParentMark obj = (ParentMark)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ParentMark");
        System.Collections.Generic.List<RankCfgPro> arg0 = (System.Collections.Generic.List<RankCfgPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<RankCfgPro>));
        RankManager arg1 = (RankManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(RankManager));
        // The number in slot 4 loses any fraction in the cast, so 3.6 arrives as 3.
        System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        obj.Init(arg0, arg1, arg2);
        // Init pushes nothing back, so zero results are reported.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Each operand is cast with as, so a value that is not a UnityEngine.Object becomes null
        // instead of throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal to
        // null. Two operands that both became null above compare equal.
        System.Boolean o = obj1 == obj2;
        // Pushes the boolean as the single result.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
