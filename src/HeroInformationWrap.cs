/// <summary>
/// Exposes HeroInformation objects to Lua scripts through static callbacks that Lua calls with its
/// state handle L. Register hands the runtime one table of method callbacks and one table of field
/// getter/setter pairs, all bound under the Lua name "HeroInformation". Each getter reads the
/// target from Lua stack slot 1 and pushes one field value. Each setter reads the target from slot
/// 1 and the new value from slot 3. The method callbacks check the argument count, read the target
/// and arguments from the stack, and forward the call to the matching HeroInformation method. Lua
/// code cannot construct instances; they must come from the C# side.
/// </summary>
public class HeroInformationWrap {
    public HeroInformationWrap() {
    }
    /// <summary>
    /// Cached once per type load; GetClassType pushes this same System.Type object on every call
    /// instead of evaluating typeof each time.
    /// </summary>
    private static System.Type classType = typeof(HeroInformation);
    /// <summary>
    /// Must run against a live Lua state before any script touches HeroInformation, because the
    /// callbacks below are only reachable through the tables built here. Each entry pairs a
    /// Lua-visible name with a static callback, so renaming a string changes the script API but not
    /// the C# side.
    /// </summary>
    public static void Register(System.IntPtr L) {
        // Seven Lua-callable entries. "New" is mapped to _CreateHeroInformation, which only raises
        // an error. "__eq" installs Lua_Eq as the equality metamethod, so a == b in Lua compares
        // the underlying objects rather than the Lua wrappers.
        LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), new LuaMethod("InitHero", new LuaInterface.LuaCSFunction(InitHero)), new LuaMethod("InitHeroForInformation", new LuaInterface.LuaCSFunction(InitHeroForInformation)), new LuaMethod("StateChange", new LuaInterface.LuaCSFunction(StateChange)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroInformation)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};
        // Nineteen fields, each with a getter and a setter. Lua reads of obj.name route to the
        // get_ callback and writes to the set_ callback. A field left out of this list cannot be
        // reached from Lua even if it is public in C#.
        LuaField[] fields = new LuaField[]{new LuaField("heroIconSprite", new LuaInterface.LuaCSFunction(get_heroIconSprite), new LuaInterface.LuaCSFunction(set_heroIconSprite)), new LuaField("jobIconSprite", new LuaInterface.LuaCSFunction(get_jobIconSprite), new LuaInterface.LuaCSFunction(set_jobIconSprite)), new LuaField("gradeSprite", new LuaInterface.LuaCSFunction(get_gradeSprite), new LuaInterface.LuaCSFunction(set_gradeSprite)), new LuaField("starNumberLable", new LuaInterface.LuaCSFunction(get_starNumberLable), new LuaInterface.LuaCSFunction(set_starNumberLable)), new LuaField("heroGradeLable", new LuaInterface.LuaCSFunction(get_heroGradeLable), new LuaInterface.LuaCSFunction(set_heroGradeLable)), new LuaField("heroNameLable", new LuaInterface.LuaCSFunction(get_heroNameLable), new LuaInterface.LuaCSFunction(set_heroNameLable)), new LuaField("heroGiftPro", new LuaInterface.LuaCSFunction(get_heroGiftPro), new LuaInterface.LuaCSFunction(set_heroGiftPro)), new LuaField("heroGigtGrid", new LuaInterface.LuaCSFunction(get_heroGigtGrid), new LuaInterface.LuaCSFunction(set_heroGigtGrid)), new LuaField("mGiftProList", new LuaInterface.LuaCSFunction(get_mGiftProList), new LuaInterface.LuaCSFunction(set_mGiftProList)), new LuaField("heroStartLable", new LuaInterface.LuaCSFunction(get_heroStartLable), new LuaInterface.LuaCSFunction(set_heroStartLable)), new LuaField("heroStartLable1", new LuaInterface.LuaCSFunction(get_heroStartLable1), new LuaInterface.LuaCSFunction(set_heroStartLable1)), new LuaField("noGetLab", new LuaInterface.LuaCSFunction(get_noGetLab), new LuaInterface.LuaCSFunction(set_noGetLab)), new LuaField("maskSprite", new LuaInterface.LuaCSFunction(get_maskSprite), new LuaInterface.LuaCSFunction(set_maskSprite)), new LuaField("heroColorIcon", new LuaInterface.LuaCSFunction(get_heroColorIcon), new LuaInterface.LuaCSFunction(set_heroColorIcon)), new LuaField("jobIcon", new LuaInterface.LuaCSFunction(get_jobIcon), new LuaInterface.LuaCSFunction(set_jobIcon)), new LuaField("star", new LuaInterface.LuaCSFunction(get_star), new LuaInterface.LuaCSFunction(set_star)), new LuaField("MHeroData", new LuaInterface.LuaCSFunction(get_MHeroData), new LuaInterface.LuaCSFunction(set_MHeroData)), new LuaField("tweenColor", new LuaInterface.LuaCSFunction(get_tweenColor), new LuaInterface.LuaCSFunction(set_tweenColor)), new LuaField("bgColor", new LuaInterface.LuaCSFunction(get_bgColor), new LuaInterface.LuaCSFunction(set_bgColor))};
        // Registers the library under the global name "HeroInformation" for the HeroInformation
        // type. HotFixBridge is passed as the base type argument, so the runtime can link this
        // type's Lua metatable to the one registered for HotFixBridge.
        LuaScriptMgr.RegisterLib(L, "HeroInformation", typeof(HeroInformation), regs, fields, typeof(HotFixBridge));
    }
    /// <summary>
    /// Bound to "New" in Register. It always raises a Lua error, so HeroInformation.New() in a
    /// script fails. Returning 0 keeps the callback signature: it would push no results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateHeroInformation(System.IntPtr L) {
        LuaInterface.LuaDLL.luaL_error(L, "HeroInformation class does not have a constructor function");
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        // Pushes the cached type so scripts can pass it to APIs that take a System.Type. The
        // return value 1 tells Lua that one result is on the stack.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    /// <summary>
    /// Getter pattern shared by every get_ callback below. Slot 1 holds the object being indexed
    /// and slot 2 the key, which is not read because each callback serves exactly one field. The
    /// field value is pushed, and the callback returns 1 for that single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroIconSprite(System.IntPtr L) {
        // GetLuaObject maps the Lua userdata in slot 1 back to the C# object it stands for. The
        // cast then fails with an exception if that object is not a HeroInformation.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        // HeroInformation is a UnityEngine.Object, so this comparison uses Unity's overloaded equality. So
        // a card whose object has been destroyed fails the check just like a C# null. The same
        // test guards every getter and setter in this class.
        if (obj == null) {
            // The error text depends on what slot 1 actually holds. A plain Lua table means a
            // script-side object was indexed with a name it lacks. Anything else, such as nil or a
            // stale handle, is reported as indexing a nil value.
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
            }
        }
        // Push<UISprite> pushes the component through the Unity-object path, so Lua receives a
        // wrapper of the UISprite component itself, not a copy.
        LuaScriptMgr.Push<UISprite>(L, obj.heroIconSprite);
        // One value was pushed, so one is returned. Returning 0 would make the Lua expression
        // evaluate to nil even though a value sits on the stack.
        return 1;
    }
    /// <summary>
    /// Same guard and push as get_heroIconSprite, reading the jobIconSprite field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_jobIconSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name jobIconSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index jobIconSprite on a nil value");
            }
        }
        // Pushed with the same typed path as the other UISprite fields.
        LuaScriptMgr.Push<UISprite>(L, obj.jobIconSprite);
        return 1;
    }
    /// <summary>
    /// Reads gradeSprite after the shared guard on slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_gradeSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradeSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
            }
        }
        // One UISprite wrapper is pushed and reported with the return value 1.
        LuaScriptMgr.Push<UISprite>(L, obj.gradeSprite);
        return 1;
    }
    /// <summary>
    /// Reads starNumberLable. The label fields use UILabel as the type argument to Push; otherwise
    /// they follow the sprite getters exactly.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_starNumberLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name starNumberLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index starNumberLable on a nil value");
            }
        }
        // Push<UILabel> selects the UILabel wrapper for this label field.
        LuaScriptMgr.Push<UILabel>(L, obj.starNumberLable);
        return 1;
    }
    /// <summary>
    /// Reads heroGradeLable with the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroGradeLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroGradeLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroGradeLable on a nil value");
            }
        }
        // Same UILabel push as starNumberLable.
        LuaScriptMgr.Push<UILabel>(L, obj.heroGradeLable);
        return 1;
    }
    /// <summary>
    /// Reads heroNameLable with the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroNameLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroNameLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroNameLable on a nil value");
            }
        }
        // Scripts receive the label component and can change its properties directly, because the
        // wrapper refers to the live component.
        LuaScriptMgr.Push<UILabel>(L, obj.heroNameLable);
        return 1;
    }
    /// <summary>
    /// Reads heroGiftPro. Despite the name, it is pushed as a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroGiftPro(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroGiftPro");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroGiftPro on a nil value");
            }
        }
        // Typed UISprite push, matching the cast used by set_heroGiftPro.
        LuaScriptMgr.Push<UISprite>(L, obj.heroGiftPro);
        return 1;
    }
    /// <summary>
    /// Reads heroGigtGrid, the first of two UIGrid fields. The field name is used as spelled in the
    /// Lua name and in the error messages.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroGigtGrid(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroGigtGrid");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroGigtGrid on a nil value");
            }
        }
        // Push<UIGrid> hands Lua the grid component.
        LuaScriptMgr.Push<UIGrid>(L, obj.heroGigtGrid);
        return 1;
    }
    /// <summary>
    /// Reads mGiftProList. This is a plain .NET List&lt;GiftPro&gt;, not a Unity component, so it
    /// takes a different push path from the fields above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mGiftProList(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGiftProList");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGiftProList on a nil value");
            }
        }
        // PushObject wraps the list as a general .NET object. Lua gets a reference to the same
        // List instance, so changes a script makes through it are seen by HeroInformation.
        LuaScriptMgr.PushObject(L, obj.mGiftProList);
        return 1;
    }
    /// <summary>
    /// Reads heroStartLable, a UILabel field, after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroStartLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroStartLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroStartLable on a nil value");
            }
        }
        // UILabel push, the same as the other label getters.
        LuaScriptMgr.Push<UILabel>(L, obj.heroStartLable);
        return 1;
    }
    /// <summary>
    /// Reads heroStartLable1, a separate field from heroStartLable with its own Lua name.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroStartLable1(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroStartLable1");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroStartLable1 on a nil value");
            }
        }
        // Pushes the second start label as a UILabel.
        LuaScriptMgr.Push<UILabel>(L, obj.heroStartLable1);
        return 1;
    }
    /// <summary>
    /// Reads noGetLab with the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_noGetLab(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name noGetLab");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index noGetLab on a nil value");
            }
        }
        // Pushed with the same typed path as the other UILabel fields.
        LuaScriptMgr.Push<UILabel>(L, obj.noGetLab);
        return 1;
    }
    /// <summary>
    /// Reads maskSprite with the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_maskSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name maskSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index maskSprite on a nil value");
            }
        }
        // UISprite push, matching the cast in set_maskSprite.
        LuaScriptMgr.Push<UISprite>(L, obj.maskSprite);
        return 1;
    }
    /// <summary>
    /// Reads heroColorIcon, another UISprite field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroColorIcon(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroColorIcon");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroColorIcon on a nil value");
            }
        }
        // Typed UISprite push.
        LuaScriptMgr.Push<UISprite>(L, obj.heroColorIcon);
        return 1;
    }
    /// <summary>
    /// Reads jobIcon, a separate field from jobIconSprite, although both are UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_jobIcon(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name jobIcon");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index jobIcon on a nil value");
            }
        }
        // UISprite push for jobIcon.
        LuaScriptMgr.Push<UISprite>(L, obj.jobIcon);
        return 1;
    }
    /// <summary>
    /// Reads star. It is registered as a UIGrid, not a number, so scripts get the grid component.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_star(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name star");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index star on a nil value");
            }
        }
        // Push<UIGrid>, matching the UIGrid cast in set_star.
        LuaScriptMgr.Push<UIGrid>(L, obj.star);
        return 1;
    }
    /// <summary>
    /// Reads MHeroData, the HeroData object that Init and the other methods also accept from Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_MHeroData(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name MHeroData");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index MHeroData on a nil value");
            }
        }
        // HeroData is pushed as a general .NET object, the counterpart of the GetNetObject call in
        // set_MHeroData.
        LuaScriptMgr.PushObject(L, obj.MHeroData);
        return 1;
    }
    /// <summary>
    /// Reads tweenColor, a TweenColor component.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tweenColor(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tweenColor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tweenColor on a nil value");
            }
        }
        // Typed push with TweenColor as the type argument.
        LuaScriptMgr.Push<TweenColor>(L, obj.tweenColor);
        return 1;
    }
    /// <summary>
    /// Reads bgColor, the only array field in the table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_bgColor(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name bgColor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index bgColor on a nil value");
            }
        }
        // PushArray converts the whole array for Lua in one call. set_bgColor reads it back with
        // GetArrayObject<UISprite>.
        LuaScriptMgr.PushArray(L, obj.bgColor);
        return 1;
    }
    /// <summary>
    /// Setter pattern shared by every set_ callback below. Lua's __newindex passes the object, the
    /// key and the new value, so the value is read from slot 3 and slot 2 is ignored. Nothing is
    /// pushed, so each setter returns 0.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroIconSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroIconSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroIconSprite on a nil value");
            }
        }
        // GetUnityObject reads slot 3 expecting a UISprite, and the cast stores it in the field.
        // The new value replaces the old reference on the component; the previous sprite object
        // itself is not touched.
        obj.heroIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes jobIconSprite from slot 3 after the shared guard on slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_jobIconSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name jobIconSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index jobIconSprite on a nil value");
            }
        }
        // Same UISprite read from slot 3 as set_heroIconSprite.
        obj.jobIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes gradeSprite from slot 3 after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_gradeSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradeSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
            }
        }
        // UISprite read from slot 3.
        obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes starNumberLable. The label setters pass typeof(UILabel) to GetUnityObject and cast to
    /// UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_starNumberLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name starNumberLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index starNumberLable on a nil value");
            }
        }
        // Slot 3 is read as a UILabel and stored.
        obj.starNumberLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    /// <summary>
    /// Writes heroGradeLable after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroGradeLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroGradeLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroGradeLable on a nil value");
            }
        }
        // UILabel read from slot 3.
        obj.heroGradeLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    /// <summary>
    /// Writes heroNameLable after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroNameLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroNameLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroNameLable on a nil value");
            }
        }
        // UILabel read from slot 3.
        obj.heroNameLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    /// <summary>
    /// Writes heroGiftPro, a UISprite field, after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroGiftPro(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroGiftPro");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroGiftPro on a nil value");
            }
        }
        // UISprite read from slot 3.
        obj.heroGiftPro = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes heroGigtGrid after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroGigtGrid(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroGigtGrid");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroGigtGrid on a nil value");
            }
        }
        // Slot 3 is read with typeof(UIGrid) and cast to UIGrid.
        obj.heroGigtGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }
    /// <summary>
    /// Writes mGiftProList. This is the only setter that takes a generic .NET collection.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_mGiftProList(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGiftProList");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGiftProList on a nil value");
            }
        }
        // GetNetObject reads the list as a plain .NET object rather than through the Unity-object
        // path. The field then refers to the same List instance the script passed, with no copy
        // made here.
        obj.mGiftProList = (System.Collections.Generic.List<GiftPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GiftPro>));
        return 0;
    }
    /// <summary>
    /// Writes heroStartLable after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroStartLable(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroStartLable");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroStartLable on a nil value");
            }
        }
        // UILabel read from slot 3.
        obj.heroStartLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    /// <summary>
    /// Writes heroStartLable1. It is independent of heroStartLable, so each must be assigned
    /// separately.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroStartLable1(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroStartLable1");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroStartLable1 on a nil value");
            }
        }
        // UILabel read from slot 3.
        obj.heroStartLable1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    /// <summary>
    /// Writes noGetLab after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_noGetLab(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name noGetLab");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index noGetLab on a nil value");
            }
        }
        // UILabel read from slot 3.
        obj.noGetLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    /// <summary>
    /// Writes maskSprite after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_maskSprite(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name maskSprite");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index maskSprite on a nil value");
            }
        }
        // UISprite read from slot 3.
        obj.maskSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes heroColorIcon after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroColorIcon(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroColorIcon");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroColorIcon on a nil value");
            }
        }
        // UISprite read from slot 3.
        obj.heroColorIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes jobIcon, distinct from jobIconSprite, after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_jobIcon(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name jobIcon");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index jobIcon on a nil value");
            }
        }
        // UISprite read from slot 3.
        obj.jobIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    /// <summary>
    /// Writes star, a UIGrid field, after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_star(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name star");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index star on a nil value");
            }
        }
        // Slot 3 is read with typeof(UIGrid) and cast to UIGrid.
        obj.star = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }
    /// <summary>
    /// Writes MHeroData, the HeroData object, after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_MHeroData(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name MHeroData");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index MHeroData on a nil value");
            }
        }
        // HeroData is read with GetNetObject, the same call Init uses for its data argument.
        obj.MHeroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
        return 0;
    }
    /// <summary>
    /// Writes tweenColor after the shared guard.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tweenColor(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tweenColor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tweenColor on a nil value");
            }
        }
        // Slot 3 is read as a TweenColor component and stored.
        obj.tweenColor = (TweenColor)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenColor));
        return 0;
    }
    /// <summary>
    /// Writes bgColor, the only array-valued setter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_bgColor(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroInformation obj = (HeroInformation)o;
        if (obj == null) {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name bgColor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index bgColor on a nil value");
            }
        }
        // GetArrayObject<UISprite> reads slot 3 as an array of UISprite and replaces the whole
        // field. Elements cannot be set one at a time through this setter.
        obj.bgColor = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
        return 0;
    }
    /// <summary>
    /// Forwards a Lua call of the form card:Init(data, flag) to HeroInformation.Init. The colon
    /// syntax places the card in slot 1 ahead of the two arguments.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Init(System.IntPtr L) {
        // Three counts self as well. For example, card:Init(data, true) gives slots 1, 2 and 3.
        // Calling card.Init(data, true) with a dot shifts the arguments down, leaving only two
        // slots, and the count check rejects the call.
        LuaScriptMgr.CheckArgsCount(L, 3);
        // GetUnityObjectSelf reads slot 1 as the call's target. The "HeroInformation" string is
        // the type name it uses when it reports a bad self argument.
        HeroInformation obj = (HeroInformation)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroInformation");
        // HeroData is passed as a general .NET object, the same path set_MHeroData uses.
        HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        // Slot 3 is read as a Lua boolean and passed straight through. Its meaning is decided
        // inside HeroInformation.Init.
        bool flag = LuaScriptMgr.GetBoolean(L, 3);
        // Nothing is pushed after the call, hence the return value 0, and Lua sees no result.
        obj.Init(heroData, flag);
        return 0;
    }
    /// <summary>
    /// Same shape as Init (self, HeroData, bool) but forwards to InitHero. Scripts must pick the
    /// right name, because the two are separate entries in the method table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int InitHero(System.IntPtr L) {
        // Self plus two arguments, exactly as in Init.
        LuaScriptMgr.CheckArgsCount(L, 3);
        HeroInformation obj = (HeroInformation)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroInformation");
        HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        bool flag = LuaScriptMgr.GetBoolean(L, 3);
        // Returns no values to Lua, like the other method callbacks.
        obj.InitHero(heroData, flag);
        return 0;
    }
    /// <summary>
    /// Takes one more boolean than Init. It is called as card:InitHeroForInformation(data, a, b),
    /// which fills slots 1 to 4.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int InitHeroForInformation(System.IntPtr L) {
        // Four counts self, the HeroData and both booleans. Calling with only one boolean gives
        // three slots and is rejected.
        LuaScriptMgr.CheckArgsCount(L, 4);
        HeroInformation obj = (HeroInformation)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroInformation");
        HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
        // The two booleans are read from slots 3 and 4 and passed in that order. Swapping them in
        // a script swaps their meaning.
        bool flag1 = LuaScriptMgr.GetBoolean(L, 3);
        bool flag2 = LuaScriptMgr.GetBoolean(L, 4);
        obj.InitHeroForInformation(heroData, flag1, flag2);
        return 0;
    }
    /// <summary>
    /// Forwards card:StateChange() with no arguments beyond self.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int StateChange(System.IntPtr L) {
        // Only self is expected, so extra arguments make the count check fail rather than being
        // silently dropped.
        LuaScriptMgr.CheckArgsCount(L, 1);
        HeroInformation obj = (HeroInformation)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroInformation");
        obj.StateChange();
        return 0;
    }
    /// <summary>
    /// Installed as __eq in Register, so Lua's == on two wrapped objects comes here and the answer
    /// is pushed as a Lua boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        // Lua passes exactly the two operands of == to __eq.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns any operand that is not a UnityEngine.Object into null instead of
        // throwing. Two non-Unity operands therefore both become null and compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both sides are typed as UnityEngine.Object, so Unity's overloaded == is chosen. Two
        // wrappers of the same component are equal, and a destroyed object compares equal to null.
        bool result = left == right;
        // The bool is pushed as a Lua boolean, and 1 tells Lua to use it as the result of ==.
        LuaScriptMgr.Push(L, result);
        return 1;
    }
}
