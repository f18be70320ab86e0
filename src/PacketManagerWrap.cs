/*
 * Exposes the PacketManager type to Lua scripts by registering a table named PacketManager whose
 * methods and fields call into the C# object. Register builds two lists, method callbacks and
 * getter/setter pairs, and hands them to LuaScriptMgr.RegisterLib. Each callback then follows the
 * Lua C function convention: it reads its arguments from the stack of L and returns how many
 * results it pushed. Instance members expect the PacketManager object in stack slot 1, while the
 * two event fields are static and never read it. Scripts cannot create instances, because New only
 * raises an error.
 */
using LuaInterface;

public class PacketManagerWrap
{
    public PacketManagerWrap()
    {
    }

    /// <summary>
    /// Type handed back to Lua by GetClassType.
    /// </summary>
    private static System.Type classType = typeof(PacketManager);

    /// <summary>
    /// Must run against a Lua state before scripts can use any of these members, since only this
    /// registration links the Lua names to the callbacks below.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Each LuaMethod pairs the name Lua sees with the callback that runs; New maps to a
        // function that always errors, and GetClassType returns the cached Type.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetString", GetString),
            new LuaMethod("ShowErrCode", ShowErrCode),
            new LuaMethod("OnRecive", OnRecive),
            new LuaMethod("SendMssgToView", SendMssgToView),
            new LuaMethod("New", _CreatePacketManager),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each LuaField pairs a getter with a setter. Both receive the indexed object in slot 1,
        // and the setters read the assigned value from slot 3.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("ErrOnReceiveEvent", get_ErrOnReceiveEvent, set_ErrOnReceiveEvent),
            new LuaField("OnReceiveEvent", get_OnReceiveEvent, set_OnReceiveEvent),
            new LuaField("connectControl", get_connectControl, set_connectControl),
            new LuaField("mLuaHander", get_mLuaHander, set_mLuaHander),
        };

        // The string PacketManager is the name scripts use; the same text appears in the error
        // messages and GetNetObjectSelf calls below, so a rename has to touch all of them.
        LuaScriptMgr.RegisterLib(L, "PacketManager", typeof(PacketManager), regs, fields, typeof(Singleton<PacketManager>));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreatePacketManager(System.IntPtr L)
    {
        // luaL_error raises a Lua error and does not return to this method, so PacketManager.New
        // gives scripts an error rather than an object; the return 0 is there only because the
        // method must return an int.
        LuaDLL.luaL_error(L, "PacketManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // Returns 1 because exactly one value, the Type, is left on the stack.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ErrOnReceiveEvent(System.IntPtr L)
    {
        // ErrOnReceiveEvent is static on PacketManager, so no instance is read from the stack; the
        // current delegate is pushed typed as Action<Opcodes>.
        LuaScriptMgr.Push<System.Action<Opcodes>>(L, PacketManager.ErrOnReceiveEvent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnReceiveEvent(System.IntPtr L)
    {
        // Same static pattern as get_ErrOnReceiveEvent, for OnReceiveEvent.
        LuaScriptMgr.Push<System.Action<Opcodes>>(L, PacketManager.OnReceiveEvent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_connectControl(System.IntPtr L)
    {
        // GetLuaObject maps the value in slot 1 back to its C# object; when that yields null, obj
        // stays null and the branch below raises the error.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PacketManager obj = (PacketManager)o;

        if (obj == null)
        {
            // The Lua type of slot 1 picks the message: a table means the script indexed a name
            // this binding lacks, and anything else is reported as indexing nil.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name connectControl");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index connectControl on a nil value");
            }
        }

        // Reached only with a non-null obj, because luaL_error in the branch above does not
        // return.
        LuaScriptMgr.Push(L, obj.connectControl);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mLuaHander(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PacketManager obj = (PacketManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mLuaHander");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mLuaHander on a nil value");
            }
        }

        // mLuaHander goes through PushObject, the untyped push, rather than a typed Push overload.
        LuaScriptMgr.PushObject(L, obj.mLuaHander);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ErrOnReceiveEvent(System.IntPtr L)
    {
        // The assigned value sits in slot 3; its Lua type decides whether it is wrapped as a Lua
        // callback or converted as an existing .NET delegate.
        LuaTypes types = LuaDLL.lua_type(L, 3);

        if (types != LuaTypes.LUA_TFUNCTION)
        {
             // A value that is not a Lua function is converted with GetNetObject; the plain
             // assignment replaces whatever handler was stored before.
             PacketManager.ErrOnReceiveEvent = (System.Action<Opcodes>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<Opcodes>));
        }
        else
        {
            // The Lua function is captured with L in a C# closure. Each invocation pushes the
            // opcode as the only argument and runs PCall with one argument. EndPCall then restores
            // the stack to top.
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
            PacketManager.ErrOnReceiveEvent = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push<Opcodes>(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnReceiveEvent(System.IntPtr L)
    {
        // Mirrors set_ErrOnReceiveEvent for OnReceiveEvent, again replacing rather than adding to
        // the stored delegate.
        LuaTypes types = LuaDLL.lua_type(L, 3);

        if (types != LuaTypes.LUA_TFUNCTION)
        {
             PacketManager.OnReceiveEvent = (System.Action<Opcodes>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<Opcodes>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
            PacketManager.OnReceiveEvent = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push<Opcodes>(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_connectControl(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PacketManager obj = (PacketManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name connectControl");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index connectControl on a nil value");
            }
        }

        // The Lua number is cast to Int32, which drops any fraction, so assigning 3.7 stores 3.
        obj.connectControl = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mLuaHander(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PacketManager obj = (PacketManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name mLuaHander");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index mLuaHander on a nil value");
            }
        }

        // The value in slot 3 is converted through GetNetObject and cast to LuaHander.
        obj.mLuaHander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetString(System.IntPtr L)
    {
        // Expects exactly two stack values: the PacketManager in slot 1 and a BinaryReader in slot
        // 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PacketManager obj = (PacketManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PacketManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        System.String o = obj.GetString(arg0);
        // The string from PacketManager.GetString is the single result, hence return 1.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShowErrCode(System.IntPtr L)
    {
        // Two stack values: self in slot 1 and an Errcode in slot 2, read through GetNetObject.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PacketManager obj = (PacketManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PacketManager");
        Errcode arg0 = (Errcode)LuaScriptMgr.GetNetObject(L, 2, typeof(Errcode));
        obj.ShowErrCode(arg0);
        // Nothing is pushed back, so the method reports zero results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnRecive(System.IntPtr L)
    {
        // Passes the BinaryReader from slot 2 to PacketManager.OnRecive and returns no values to
        // Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PacketManager obj = (PacketManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PacketManager");
        System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
        obj.OnRecive(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SendMssgToView(System.IntPtr L)
    {
        // Three stack values: self, an Opcodes value in slot 2 and a Lua boolean in slot 3 read
        // with GetBoolean.
        LuaScriptMgr.CheckArgsCount(L, 3);
        PacketManager obj = (PacketManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PacketManager");
        Opcodes arg0 = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
        System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
        obj.SendMssgToView(arg0, arg1);
        return 0;
    }
}
