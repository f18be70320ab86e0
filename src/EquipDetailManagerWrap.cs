using System;
using LuaInterface;

/// <summary>
/// Exposes EquipDetailManager to Lua scripts. Every member is a static callback that reads its
/// arguments from the Lua stack reached through L and returns how many results it left there.
/// Register binds those callbacks under the library name EquipDetailManager.
/// </summary>
public class EquipDetailManagerWrap {
    /// <summary>
    /// The instance constructor holds no state, and no member of the class uses an instance because
    /// every callback is static.
    /// </summary>
    public EquipDetailManagerWrap() {
    }

    /// <summary>
    /// Cached once, so GetClassType pushes the same Type object on every call instead of looking it
    /// up again.
    /// </summary>
    private static System.Type classType = typeof(EquipDetailManager);

    /// <summary>
    /// Must run against a given L before any script touches EquipDetailManager. Until then none of
    /// the method or member names below exist on the Lua side.
    /// </summary>
    public static void Register(System.IntPtr L) {
        // Lua-callable methods. New is routed to a callback that only raises an error,
        // GetClassType returns the cached Type, and __eq gives Lua an equality test for two
        // wrapped values.
        LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Init", Init), new LuaMethod("New", _CreateEquipDetailManager), new LuaMethod("GetClassType", GetClassType), new LuaMethod("__eq", Lua_Eq)};

        // Each entry pairs a Lua member name with a getter and a setter. The name string, the C#
        // field each callback reads or writes, and the text in that callback's error messages all
        // use the same spelling, so renaming a member means changing all three together.
        LuaField[] fields = new LuaField[]{new LuaField("iconSprite", get_iconSprite, set_iconSprite), new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite), new LuaField("nameLab", get_nameLab, set_nameLab), new LuaField("gradeLab", get_gradeLab, set_gradeLab), new LuaField("attackLab", get_attackLab, set_attackLab), new LuaField("sthengthenLab", get_sthengthenLab, set_sthengthenLab), new LuaField("lvLab", get_lvLab, set_lvLab), new LuaField("suitLab", get_suitLab, set_suitLab), new LuaField("starGrid", get_starGrid, set_starGrid), new LuaField("starSprites", get_starSprites, set_starSprites), new LuaField("gemSprites", get_gemSprites, set_gemSprites), new LuaField("gemSpriteBgs", get_gemSpriteBgs, set_gemSpriteBgs), new LuaField("gemLabs", get_gemLabs, set_gemLabs), new LuaField("gemLvLabs", get_gemLvLabs, set_gemLvLabs), new LuaField("gemLockObjs", get_gemLockObjs, set_gemLockObjs)};

        // Hands the method table and the field table to RegisterLib, together with the wrapped
        // type and HotFixBridge as the final type argument.
        LuaScriptMgr.RegisterLib(L, "EquipDetailManager", typeof(EquipDetailManager), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// The attribute marks a static method as callable from native code, which ahead-of-time
    /// compiled platforms require before a method can serve as a Lua C function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateEquipDetailManager(System.IntPtr L) {
        // Any Lua call to EquipDetailManager.New ends in a Lua error carrying this message.
        // Instances therefore reach scripts only from the C# side, never by construction in Lua.
        LuaDLL.luaL_error(L, "EquipDetailManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        // Pushes the cached Type as the single result, hence the return value 1.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iconSprite(System.IntPtr L) {
        // Slot 1 holds the object whose member is being read.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        // A null here means slot 1 yielded no object, and the type check below decides which error
        // message is raised.
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            // A Lua table in slot 1 is reported as an unknown member name. Any other type, such as
            // nil, is reported as an attempt to index a nil value.
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name iconSprite");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index iconSprite on a nil value"));
            }
        }
        // Pushes the sprite as one value, so the getter returns 1.
        LuaScriptMgr.Push(L, o.iconSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iconBoundSprite(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index iconBoundSprite on a nil value"));
            }
        }
        // Same slot-1 lookup and error split as get_iconSprite; only the member name in the
        // messages differs.
        LuaScriptMgr.Push(L, o.iconBoundSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nameLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name nameLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index nameLab on a nil value"));
            }
        }
        // Pushes the nameLab label as the single result after the shared null handling.
        LuaScriptMgr.Push(L, o.nameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gradeLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gradeLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gradeLab on a nil value"));
            }
        }
        // Reads gradeLab with the same slot-1 rules every getter in this class follows.
        LuaScriptMgr.Push(L, o.gradeLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_attackLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name attackLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index attackLab on a nil value"));
            }
        }
        // Pushes attackLab; a missing target is handled by the same error split shown above.
        LuaScriptMgr.Push(L, o.attackLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sthengthenLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name sthengthenLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index sthengthenLab on a nil value"));
            }
        }
        // Uses the member name sthengthenLab exactly as spelled in the field table and the C#
        // field.
        LuaScriptMgr.Push(L, o.sthengthenLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lvLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name lvLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index lvLab on a nil value"));
            }
        }
        // Pushes lvLab as one result.
        LuaScriptMgr.Push(L, o.lvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_suitLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name suitLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index suitLab on a nil value"));
            }
        }
        // Pushes suitLab as one result.
        LuaScriptMgr.Push(L, o.suitLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_starGrid(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name starGrid");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index starGrid on a nil value"));
            }
        }
        // starGrid is a single component, so it goes through the scalar Push. The array members
        // that follow use PushArray instead.
        LuaScriptMgr.Push(L, o.starGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_starSprites(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name starSprites");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index starSprites on a nil value"));
            }
        }
        // starSprites is an array, so PushArray hands the whole array to Lua as one result. The
        // getters for gemSprites, gemSpriteBgs, gemLabs, gemLvLabs and gemLockObjs follow the same
        // pattern.
        LuaScriptMgr.PushArray(L, o.starSprites);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemSprites(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemSprites");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemSprites on a nil value"));
            }
        }
        // Array getter for gemSprites; still one pushed value, so it returns 1.
        LuaScriptMgr.PushArray(L, o.gemSprites);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemSpriteBgs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemSpriteBgs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemSpriteBgs on a nil value"));
            }
        }
        // Array getter for gemSpriteBgs, pushed through PushArray.
        LuaScriptMgr.PushArray(L, o.gemSpriteBgs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemLabs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemLabs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemLabs on a nil value"));
            }
        }
        // Array getter for gemLabs, pushed through PushArray.
        LuaScriptMgr.PushArray(L, o.gemLabs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemLvLabs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemLvLabs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemLvLabs on a nil value"));
            }
        }
        // Array getter for gemLvLabs, pushed through PushArray.
        LuaScriptMgr.PushArray(L, o.gemLvLabs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gemLockObjs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemLockObjs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemLockObjs on a nil value"));
            }
        }
        // Array getter for gemLockObjs, which holds GameObjects rather than UI components.
        LuaScriptMgr.PushArray(L, o.gemLockObjs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iconSprite(System.IntPtr L) {
        // Setters take the target object from slot 1 and the new value from slot 3; slot 2 is
        // never read. The same null check and error messages as the getters guard the target.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name iconSprite");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index iconSprite on a nil value"));
            }
        }
        // Slot 3 is fetched as a Unity object of type UISprite and cast. The setter pushes
        // nothing, so it returns 0.
        o.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iconBoundSprite(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index iconBoundSprite on a nil value"));
            }
        }
        // Same pattern as set_iconSprite, assigning a UISprite to iconBoundSprite.
        o.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nameLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name nameLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index nameLab on a nil value"));
            }
        }
        // The label setters fetch slot 3 with typeof(UILabel). The requested type must match the
        // field's type, because the result is cast to it directly.
        o.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gradeLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gradeLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gradeLab on a nil value"));
            }
        }
        // Assigns gradeLab from slot 3 as a UILabel.
        o.gradeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_attackLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name attackLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index attackLab on a nil value"));
            }
        }
        // Assigns attackLab from slot 3 as a UILabel.
        o.attackLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sthengthenLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name sthengthenLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index sthengthenLab on a nil value"));
            }
        }
        // Assigns sthengthenLab from slot 3 as a UILabel.
        o.sthengthenLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lvLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name lvLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index lvLab on a nil value"));
            }
        }
        // Assigns lvLab from slot 3 as a UILabel.
        o.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_suitLab(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name suitLab");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index suitLab on a nil value"));
            }
        }
        // Assigns suitLab from slot 3 as a UILabel.
        o.suitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_starGrid(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name starGrid");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index starGrid on a nil value"));
            }
        }
        // starGrid is fetched and cast as a UIGrid, the only grid-typed member.
        o.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_starSprites(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name starSprites");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index starSprites on a nil value"));
            }
        }
        // GetArrayObject builds a UISprite array from slot 3 and replaces the whole starSprites
        // reference. The setter writes no individual elements.
        o.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemSprites(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemSprites");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemSprites on a nil value"));
            }
        }
        // Replaces the gemSprites array from slot 3, with UISprite elements.
        o.gemSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemSpriteBgs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemSpriteBgs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemSpriteBgs on a nil value"));
            }
        }
        // Replaces the gemSpriteBgs array from slot 3, with UISprite elements.
        o.gemSpriteBgs = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemLabs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemLabs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemLabs on a nil value"));
            }
        }
        // Replaces gemLabs from slot 3; the element type is UILabel rather than UISprite.
        o.gemLabs = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemLvLabs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemLvLabs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemLvLabs on a nil value"));
            }
        }
        // Replaces gemLvLabs from slot 3 as a UILabel array.
        o.gemLvLabs = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_gemLockObjs(System.IntPtr L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        EquipDetailManager o = (EquipDetailManager)obj;
        if ((o == null)) {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if ((t == LuaTypes.LUA_TTABLE)) {
                LuaDLL.luaL_error(L, "unknown member name gemLockObjs");
            } else {
                LuaDLL.luaL_error(L, ("attempt to index gemLockObjs on a nil value"));
            }
        }
        // gemLockObjs uses GameObject as its element type, so slot 3 is read with
        // GetArrayObject<UnityEngine.GameObject>.
        o.gemLockObjs = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(System.IntPtr L) {
        // Requires exactly two arguments: the manager in slot 1 and the data in slot 2. A colon
        // call such as mgr:Init(data) supplies both.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Slot 1 is read as a Unity object for the self argument, and the type name string is
        // passed along with it.
        EquipDetailManager obj = (EquipDetailManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipDetailManager");
        // Slot 2 is fetched as a plain .NET object of type EquipData, not as a Unity object.
        EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
        // Forwards to the C# Init. Nothing is pushed back, so the Lua call returns no values.
        obj.Init(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        // The __eq metamethod receives both operands, so exactly two arguments are required.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any operand that is not a UnityEngine.Object into null instead of
        // throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, which compares identity and also treats a
        // destroyed object as equal to null. Example: if both operands yield non-Unity values,
        // both casts give null, so the result is true.
        bool o = obj1 == obj2;
        // Pushes the boolean as the single result, hence the return value 1.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
