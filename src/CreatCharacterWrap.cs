/*
 * Binds the CreatCharacter class to Lua. Register publishes four instance methods, an equality
 * metamethod, eight object fields with getters and setters, and a read-only static Instance, all
 * backed by the callbacks below. Scripts cannot construct the class, so they reach an object
 * through Instance, then call methods with colon syntax or read and assign fields. Field accessors
 * look up the receiver at stack slot 1, raise a Lua error when it does not resolve, and otherwise
 * move a Unity object between the Lua stack and the field. Method callbacks check the argument
 * count before touching the instance.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// CreatCharacter 的 Lua 绑定
/// </summary>
public class CreatCharacterWrap
{
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type instance on every call.
    /// </summary>
    private static System.Type classType = typeof(CreatCharacter);

    /// <summary>
    /// Register must run before scripts refer to CreatCharacter. Each entry's string becomes the
    /// name visible from Lua.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // "__eq" is the Lua equality metamethod name. A comparison a == b between two bound values
        // in a script goes to Lua_Eq instead of Lua's default identity comparison of userdata.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("IsEastern", new LuaCSFunction(IsEastern)),
            new LuaMethod("InitCreatCharacter", new LuaCSFunction(InitCreatCharacter)),
            new LuaMethod("OnClickButton", new LuaCSFunction(OnClickButton)),
            new LuaMethod("InitInput", new LuaCSFunction(InitInput)),
            new LuaMethod("New", new LuaCSFunction(_CreateCreatCharacter)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Only Instance passes null as its setter, which makes it read-only from Lua. The other
        // eight fields can be assigned.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("rightBtn", new LuaCSFunction(get_rightBtn), new LuaCSFunction(set_rightBtn)),
            new LuaField("leftBtn", new LuaCSFunction(get_leftBtn), new LuaCSFunction(set_leftBtn)),
            new LuaField("startBtn", new LuaCSFunction(get_startBtn), new LuaCSFunction(set_startBtn)),
            new LuaField("changeNameBtn", new LuaCSFunction(get_changeNameBtn), new LuaCSFunction(set_changeNameBtn)),
            new LuaField("userNameInput", new LuaCSFunction(get_userNameInput), new LuaCSFunction(set_userNameInput)),
            new LuaField("spineCamera", new LuaCSFunction(get_spineCamera), new LuaCSFunction(set_spineCamera)),
            new LuaField("changeSkinButton", new LuaCSFunction(get_changeSkinButton), new LuaCSFunction(set_changeSkinButton)),
            new LuaField("heroTexture", new LuaCSFunction(get_heroTexture), new LuaCSFunction(set_heroTexture)),
            new LuaField("Instance", new LuaCSFunction(get_Instance), null),
        };

        // typeof(HotFixBridge) is passed as the base type, whereas the CountRecoveryPro binding
        // passes typeof(object).
        LuaScriptMgr.RegisterLib(L, "CreatCharacter", typeof(CreatCharacter), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// The attribute lets ahead-of-time compiled platforms hand this static method to the Lua
    /// runtime as a native function pointer. The same applies to every callback here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateCreatCharacter(System.IntPtr L)
    {
        // New is registered but always raises this error, so scripts cannot create instances from
        // Lua. They reach the existing object through the Instance field.
        LuaDLL.luaL_error(L, "CreatCharacter class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rightBtn(System.IntPtr L)
    {
        // Slot 1 is the object being indexed, for example obj in obj.rightBtn. It is resolved back
        // to its .NET object before the cast.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        // When there is no receiver, a Lua table in slot 1 is reported as an unknown member name,
        // and nil or any other value as an index on nil.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rightBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
            }
        }

        // The GameObject fields rightBtn, leftBtn, startBtn, changeNameBtn, spineCamera and
        // changeSkinButton share this getter shape. Only the pushed field differs.
        LuaScriptMgr.Push<GameObject>(L, obj.rightBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_leftBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name leftBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<GameObject>(L, obj.leftBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_startBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name startBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index startBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<GameObject>(L, obj.startBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_changeNameBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name changeNameBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeNameBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<GameObject>(L, obj.changeNameBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userNameInput(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name userNameInput");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index userNameInput on a nil value");
            }
        }

        // userNameInput is pushed as UIInput, and heroTexture further down as UITexture. Those two
        // getters use a different generic argument from the GameObject ones.
        LuaScriptMgr.Push<UIInput>(L, obj.userNameInput);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_spineCamera(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name spineCamera");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index spineCamera on a nil value");
            }
        }

        // spineCamera is declared as a GameObject rather than a camera component, so it is pushed
        // with Push<GameObject> like the buttons.
        LuaScriptMgr.Push<GameObject>(L, obj.spineCamera);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_changeSkinButton(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name changeSkinButton");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeSkinButton on a nil value");
            }
        }

        LuaScriptMgr.Push<GameObject>(L, obj.changeSkinButton);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_heroTexture(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroTexture");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroTexture on a nil value");
            }
        }

        LuaScriptMgr.Push<UITexture>(L, obj.heroTexture);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(System.IntPtr L)
    {
        // Instance is static, so this getter reads no receiver from the stack and pushes whatever
        // CreatCharacter.Instance currently holds.
        LuaScriptMgr.Push<CreatCharacter>(L, CreatCharacter.Instance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rightBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rightBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
            }
        }

        // Slot 3 holds the assigned value. In obj.rightBtn = v the object is at 1, the key at 2
        // and v at 3. GetUnityObject converts v to a GameObject, which is then cast.
        obj.rightBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_leftBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name leftBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
            }
        }

        obj.leftBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_startBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name startBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index startBtn on a nil value");
            }
        }

        obj.startBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_changeNameBtn(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name changeNameBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeNameBtn on a nil value");
            }
        }

        obj.changeNameBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_userNameInput(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name userNameInput");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index userNameInput on a nil value");
            }
        }

        // The userNameInput and heroTexture setters request UIInput and UITexture from
        // GetUnityObject to match the field types. Otherwise they follow the same cast pattern as
        // the GameObject setters.
        obj.userNameInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_spineCamera(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name spineCamera");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index spineCamera on a nil value");
            }
        }

        obj.spineCamera = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_changeSkinButton(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name changeSkinButton");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index changeSkinButton on a nil value");
            }
        }

        // Like every setter here, it returns 0 because an assignment leaves no result on the Lua
        // stack.
        obj.changeSkinButton = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_heroTexture(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CreatCharacter obj = (CreatCharacter)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroTexture");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroTexture on a nil value");
            }
        }

        obj.heroTexture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsEastern(System.IntPtr L)
    {
        // Two arguments are required, the instance and the string inSex, so scripts call
        // obj:IsEastern(text). The receiver is fetched with GetUnityObjectSelf, unlike the
        // GetNetObjectSelf used for CountRecoveryPro.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CreatCharacter obj = (CreatCharacter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CreatCharacter");
        string inSex = LuaScriptMgr.GetLuaString(L, 2);
        bool result = obj.IsEastern(inSex);
        // The bool result is the only value pushed, so the callback returns 1.
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitCreatCharacter(System.IntPtr L)
    {
        // Only the receiver is expected. obj.InitCreatCharacter() without the colon leaves the
        // stack empty and fails this count check. Nothing is pushed back, hence the return of 0.
        LuaScriptMgr.CheckArgsCount(L, 1);
        CreatCharacter obj = (CreatCharacter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CreatCharacter");
        obj.InitCreatCharacter();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnClickButton(System.IntPtr L)
    {
        // Takes the same single receiver argument as InitCreatCharacter and also returns no value
        // to Lua.
        LuaScriptMgr.CheckArgsCount(L, 1);
        CreatCharacter obj = (CreatCharacter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CreatCharacter");
        obj.OnClickButton();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitInput(System.IntPtr L)
    {
        // Like IsEastern, this takes the instance plus one string, but it pushes nothing back.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CreatCharacter obj = (CreatCharacter)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CreatCharacter");
        string inSex = LuaScriptMgr.GetLuaString(L, 2);
        obj.InitInput(inSex);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Object here resolves to UnityEngine.Object through the using directive. An operand of
        // any other type becomes null through the as conversion.
        Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
        Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
        // Unity's overloaded == is used, so a destroyed Unity object compares equal to null. Two
        // operands that both fail the as conversion are both null and compare as true.
        bool result = left == right;
        LuaScriptMgr.Push(L, result);
        return 1;
    }
}
