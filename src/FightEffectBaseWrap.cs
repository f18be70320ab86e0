/*
 * Exposes FightEffectBase to Lua by binding five callable entries and eight read/write fields to
 * the static callbacks below, all handed to LuaScriptMgr in Register. Every callback receives only
 * the Lua state pointer, reads its arguments from the Lua stack by position, and returns how many
 * results it pushed back. Field accessors resolve the instance from stack slot 1 and turn a
 * missing instance into a Lua error whose wording depends on whether that slot held a table.
 * Methods instead check the argument count and resolve the receiver through GetUnityObjectSelf.
 * The only shared state is the cached Type.
 */
using System;

public class FightEffectBaseWrap
{
    public FightEffectBaseWrap()
    {
    }

    /// <summary>
    /// Type handed back to scripts by GetClassType.
    /// </summary>
    private static Type classType = typeof(FightEffectBase);

    /// <summary>
    /// Builds the two binding tables and registers them under the Lua name FightEffectBase. The
    /// strings in both arrays are the exact keys scripts use, so renaming a string here breaks
    /// scripts that use the old key even though the C# member is unchanged. HotFixBridge is passed
    /// to RegisterLib as the final argument, after the field table.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // __eq is a Lua metamethod name, so Lua routes == between two values carrying this
        // metatable to Lua_Eq. New is mapped to a stub that only raises an error.
        LuaMethod[] a = new LuaMethod[]
        {
            new LuaMethod("PlayAudio", new LuaInterface.LuaCSFunction(PlayAudio))
            , new LuaMethod("InitSpine", new LuaInterface.LuaCSFunction(InitSpine))
            , new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateFightEffectBase))
            , new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
            , new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
        };
        // Each entry pairs a getter and a setter; a Lua read calls the first and a Lua write the
        // second. Getters for the plain data objects push with PushObject while those for Unity
        // components, the bool and the int use Push, and the setters mirror this with GetNetObject
        // versus GetUnityObject.
        LuaField[] b = new LuaField[]
        {
            new LuaField("heroData", new LuaInterface.LuaCSFunction(get_heroData), new LuaInterface.LuaCSFunction(set_heroData))
            , new LuaField("heroBasePro", new LuaInterface.LuaCSFunction(get_heroBasePro), new LuaInterface.LuaCSFunction(set_heroBasePro))
            , new LuaField("effectPro", new LuaInterface.LuaCSFunction(get_effectPro), new LuaInterface.LuaCSFunction(set_effectPro))
            , new LuaField("mRenderer", new LuaInterface.LuaCSFunction(get_mRenderer), new LuaInterface.LuaCSFunction(set_mRenderer))
            , new LuaField("mSkillEffect", new LuaInterface.LuaCSFunction(get_mSkillEffect), new LuaInterface.LuaCSFunction(set_mSkillEffect))
            , new LuaField("mTrajectory", new LuaInterface.LuaCSFunction(get_mTrajectory), new LuaInterface.LuaCSFunction(set_mTrajectory))
            , new LuaField("iSpine", new LuaInterface.LuaCSFunction(get_iSpine), new LuaInterface.LuaCSFunction(set_iSpine))
            , new LuaField("OrderInLayer", new LuaInterface.LuaCSFunction(get_OrderInLayer), new LuaInterface.LuaCSFunction(set_OrderInLayer))
        };

        LuaScriptMgr.RegisterLib(L, "FightEffectBase", typeof(FightEffectBase), a, b, typeof(HotFixBridge));
    }

    /// <summary>
    /// The attribute marks the static method as a native callback target, which ahead-of-time
    /// platforms such as iOS need before Lua can call it. Mapped to New: FightEffectBase has no
    /// constructor exposed to script, so this raises a Lua error with that message and pushes
    /// nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateFightEffectBase(System.IntPtr L)
    {
        LuaInterface.LuaDLL.luaL_error(L, "FightEffectBase class does not have a constructor function");
        return 0;
    }


    /// <summary>
    /// Pushes the cached System.Type and reports one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Runs when a script reads obj.heroData. Slot 1 holds the receiver, and GetLuaObject maps it
    /// back to its C# object; the cast throws InvalidCastException if that object is some other
    /// non-null type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_heroData(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        // A null receiver is split into two messages so the script author can tell the cases
        // apart.
        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            // A Lua table in slot 1 means the key was looked up on a script-side table that does
            // not carry this member; anything else, such as nil, is reported as indexing a nil
            // value.
            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroData");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
            }
        }

        // PushObject is the path used here for plain data objects rather than Unity components;
        // returning 1 tells Lua one value is on the stack.
        LuaScriptMgr.PushObject(L, o.heroData);
        return 1;
    }

    /// <summary>
    /// Same receiver lookup and error split as get_heroData, applied to heroBasePro; the value
    /// leaves through PushObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_heroBasePro(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroBasePro");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroBasePro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, o.heroBasePro);
        return 1;
    }

    /// <summary>
    /// Same pattern for effectPro, the SkillEffectPro data object, pushed with PushObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_effectPro(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectPro");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index effectPro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, o.effectPro);
        return 1;
    }

    /// <summary>
    /// Same receiver checks; the Renderer is a Unity component, so it goes out through Push instead
    /// of PushObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_mRenderer(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRenderer");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRenderer on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.mRenderer);
        return 1;
    }

    /// <summary>
    /// Same pattern for the SkillEffect component, pushed with Push like the other Unity objects.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_mSkillEffect(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mSkillEffect");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mSkillEffect on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.mSkillEffect);
        return 1;
    }

    /// <summary>
    /// Same pattern for the Trajectory component, pushed with Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_mTrajectory(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTrajectory");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTrajectory on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.mTrajectory);
        return 1;
    }

    /// <summary>
    /// Same receiver checks; the bool arrives in Lua as true or false.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_iSpine(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name iSpine");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index iSpine on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.iSpine);
        return 1;
    }

    /// <summary>
    /// Same receiver checks; the int arrives in Lua as a number, so an OrderInLayer of 5 reads back
    /// as 5.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_OrderInLayer(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name OrderInLayer");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index OrderInLayer on a nil value");
            }
        }

        LuaScriptMgr.Push(L, o.OrderInLayer);
        return 1;
    }

    /// <summary>
    /// Runs for an assignment obj.heroData = v. Lua passes the receiver, the key and the new value,
    /// which is why the value is read from slot 3 and slot 2 is never touched. Receiver checks and
    /// messages match the getter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_heroData(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroData");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
            }
        }

        // The cast throws InvalidCastException if slot 3 converts to an object of another type.
        // Returning 0 reports that an assignment yields no values.
        o.heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
        return 0;
    }

    /// <summary>
    /// Same receiver checks as get_heroBasePro; the new value is taken from slot 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_heroBasePro(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroBasePro");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroBasePro on a nil value");
            }
        }

        // Converted with GetNetObject because HeroBasePro is handled as a plain data object,
        // matching its PushObject getter.
        o.heroBasePro = (HeroBasePro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroBasePro));
        return 0;
    }

    /// <summary>
    /// Same receiver checks; slot 3 is converted to SkillEffectPro, the same type InitSpine
    /// accepts.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_effectPro(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectPro");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index effectPro on a nil value");
            }
        }

        o.effectPro = (SkillEffectPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillEffectPro));
        return 0;
    }

    /// <summary>
    /// Same receiver checks; Unity components are read through GetUnityObject rather than
    /// GetNetObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_mRenderer(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRenderer");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRenderer on a nil value");
            }
        }

        o.mRenderer = (UnityEngine.Renderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Renderer));
        return 0;
    }

    /// <summary>
    /// Same pattern for the SkillEffect component, read from slot 3 with GetUnityObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_mSkillEffect(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mSkillEffect");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mSkillEffect on a nil value");
            }
        }

        o.mSkillEffect = (SkillEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkillEffect));
        return 0;
    }

    /// <summary>
    /// Same pattern for the Trajectory component, read from slot 3 with GetUnityObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_mTrajectory(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTrajectory");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTrajectory on a nil value");
            }
        }

        o.mTrajectory = (Trajectory)LuaScriptMgr.GetUnityObject(L, 3, typeof(Trajectory));
        return 0;
    }

    /// <summary>
    /// Same receiver checks; the new flag comes from slot 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_iSpine(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name iSpine");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index iSpine on a nil value");
            }
        }

        o.iSpine = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Same receiver checks; the new order comes from slot 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_OrderInLayer(System.IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FightEffectBase o = (FightEffectBase)obj;

        if (o == null)
        {
            LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 1);

            if (lt == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name OrderInLayer");                
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index OrderInLayer on a nil value");
            }
        }

        // The Lua number arrives as a double and the cast truncates toward zero, so 2.7 stores 2
        // and -2.7 stores -2.
        o.OrderInLayer = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Scripts call this with colon syntax, obj:PlayAudio(), so the single argument CheckArgsCount
    /// demands is the receiver in slot 1. GetUnityObjectSelf resolves that receiver using the class
    /// name given.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlayAudio(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        FightEffectBase obj = (FightEffectBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightEffectBase");
        obj.PlayAudio();
        return 0;
    }

    /// <summary>
    /// Expects the receiver plus one argument: obj:InitSpine(pro) places pro in slot 2, where it is
    /// converted with GetNetObject. A call with one or three arguments fails the count check before
    /// anything runs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InitSpine(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FightEffectBase obj = (FightEffectBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightEffectBase");
        SkillEffectPro arg0 = (SkillEffectPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillEffectPro));
        obj.InitSpine(arg0);
        return 0;
    }

    /// <summary>
    /// Backs the __eq metamethod with exactly two operands. Both are converted with as, so any
    /// value that is not a UnityEngine.Object becomes null.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both sides are typed UnityEngine.Object, so Unity's overloaded == applies: the same
        // instance gives true, and a destroyed object compares equal to null.
        bool o = obj1 == obj2;
        // The single boolean result is pushed and 1 is returned so Lua sees it as the comparison
        // outcome.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
