/*
 * Exposes the CommbineOfHeroManager component to Lua scripts through LuaScriptMgr. Register builds
 * a table of four callable entries and a table of nineteen field accessors, then passes both with
 * the C# type to RegisterLib under the Lua name CommbineOfHeroManager. Register must run on a Lua
 * state before scripts there can use this class. Each accessor takes the bound object from Lua
 * stack slot 1 and raises a Lua error naming the field when there is none. A getter then pushes
 * the field value as one result; a setter reads a Unity object of the field's type from slot 3,
 * assigns it and returns no results. Init passes a List<int> from Lua into the component, New
 * always raises an error, and __eq compares two wrapped values with Unity's equality; all other
 * state lives on the wrapped component.
 */
using System;
using LuaInterface;

public class CommbineOfHeroManagerWrap
{
    /// <summary>
    /// Instances carry no state, and every member Lua reaches is static, so nothing in the bridge
    /// depends on constructing this class.
    /// </summary>
    public CommbineOfHeroManagerWrap()
    {

    }

    /// <summary>
    /// Cached once when the class is first initialized, so GetClassType pushes the same Type object
    /// on every call instead of evaluating typeof each time.
    /// </summary>
    private static System.Type classType = typeof(CommbineOfHeroManager);

    /// <summary>
    /// Call once per Lua state L before any script indexes CommbineOfHeroManager; until RegisterLib
    /// has run, none of the names below exist on the Lua side.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each LuaMethod pairs a Lua-visible name with a static callback. "New" maps to a function
        // that always raises an error, and "__eq" is the metamethod Lua consults when == compares
        // two of these values.
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateCommbineOfHeroManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

        // Each LuaField pairs the name a script indexes with a getter and a setter. Getters leave
        // one value on the Lua stack and setters leave none, so reading obj.closeBtn in Lua yields
        // a GameObject and assigning to it stores one.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("starBtn", get_starBtn, set_starBtn),
			new LuaField("gradeBtn", get_gradeBtn, set_gradeBtn),
			new LuaField("stampBtn", get_stampBtn, set_stampBtn),
			new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
			new LuaField("mMainPanel", get_mMainPanel, set_mMainPanel),
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("heroGrid", get_heroGrid, set_heroGrid),
			new LuaField("mNowTable", get_mNowTable, set_mNowTable),
			new LuaField("mNextTable", get_mNextTable, set_mNextTable),
			new LuaField("nowTitle1", get_nowTitle1, set_nowTitle1),
			new LuaField("nowTitle2", get_nowTitle2, set_nowTitle2),
			new LuaField("nextTitle1", get_nextTitle1, set_nextTitle1),
			new LuaField("nextTitle2", get_nextTitle2, set_nextTitle2),
			new LuaField("mNowAttrDecLab", get_mNowAttrDecLab, set_mNowAttrDecLab),
			new LuaField("mNextAttrDecLab", get_mNextAttrDecLab, set_mNextAttrDecLab),
			new LuaField("maxLab", get_maxLab, set_maxLab),
			new LuaField("activeLab", get_activeLab, set_activeLab),
			new LuaField("mHeroPrefab", get_mHeroPrefab, set_mHeroPrefab),
		};

        // RegisterLib receives the Lua-side name, the wrapped type, both tables and
        // typeof(HotFixBridge) together. The string given here is the global name scripts use to
        // reach the class table.
        LuaScriptMgr.RegisterLib(L, "CommbineOfHeroManager", typeof(CommbineOfHeroManager), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native Lua code invokes through a
    /// function pointer, which ahead-of-time compiled builds require for every function handed to
    /// Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateCommbineOfHeroManager(IntPtr L)
    {
        // luaL_error raises a Lua error carrying this message, so CommbineOfHeroManager.New()
        // always fails in Lua. Scripts can only work with instances that C# code has already
        // pushed.
        LuaDLL.luaL_error(L, "CommbineOfHeroManager class does not have a constructor function");
        // The int result of a LuaCSFunction counts the values left on the stack for Lua; zero here
        // because nothing is pushed.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached System.Type, which a script can use when it needs the C# type itself,
        // for example to pass it to a .NET call.
        LuaScriptMgr.Push(L, classType);
        // One result: the Type just pushed.
        return 1;
    }

    /// <summary>
    /// Getter for closeBtn; the other getters follow the same steps and differ only in the field
    /// and the pushed type. Slot 1 holds the indexed value, the self in obj.closeBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_closeBtn(IntPtr L)
    {
        // GetLuaObject maps the value in slot 1 back to the C# object bound to it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A direct cast leaves null as null. A bound object of some other type throws
        // InvalidCastException here, before the null check runs.
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        // Null means slot 1 had no C# object behind it, so the field cannot be read.
        if (obj == null)
        {
            // lua_type reports the raw Lua type in slot 1. The two branches only choose which
            // message the script sees.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table in slot 1 means the name was looked up on a table with no such
            // member. Example: indexing closeBtn on an ordinary table gives "unknown member name
            // closeBtn".
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
            }
            else
            {
                // Any other type, nil included, gives the nil-index message. Example: a nil
                // variable x used as x.closeBtn reports "attempt to index closeBtn on a nil
                // value".
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
            }
        }

        // Push<T> is given the field's declared type, GameObject here, so Lua receives the value
        // as that type.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
        // One result, the field value, goes back to the indexing expression in Lua.
        return 1;
    }

    /// <summary>
    /// Getter for starBtn; it uses the same slot-1 lookup and error messages as the closeBtn
    /// getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_starBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name starBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index starBtn on a nil value");
            }
        }

        // Pushed as a GameObject, matching the type set_starBtn reads back from slot 3.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.starBtn);
        return 1;
    }

    /// <summary>
    /// Getter for gradeBtn; it checks for a missing bound object the same way before reading the
    /// field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_gradeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name gradeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index gradeBtn on a nil value");
            }
        }

        // The GameObject field is pushed as one result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gradeBtn);
        return 1;
    }

    /// <summary>
    /// Getter for stampBtn, the last of the four GameObject fields registered in Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stampBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name stampBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index stampBtn on a nil value");
            }
        }

        // Pushed with the GameObject type, the same type the setter expects.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.stampBtn);
        return 1;
    }

    /// <summary>
    /// Getter for lobbyShare, the only field registered with the UIAtlas type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lobbyShare(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name lobbyShare");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
            }
        }

        // Typed push of the atlas reference stored on the component.
        LuaScriptMgr.Push<UIAtlas>(L, obj.lobbyShare);
        return 1;
    }

    /// <summary>
    /// Getter for mMainPanel. The error strings name mMainPanel, so a failed read points the script
    /// author at this member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMainPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMainPanel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
            }
        }

        // Pushed as UIPanel, the type set_mMainPanel passes to GetUnityObject.
        LuaScriptMgr.Push<UIPanel>(L, obj.mMainPanel);
        return 1;
    }

    /// <summary>
    /// Getter for mScrollView; the null branch runs only when slot 1 resolves to no object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mScrollView(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mScrollView");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
            }
        }

        // Pushed as UIScrollView.
        LuaScriptMgr.Push<UIScrollView>(L, obj.mScrollView);
        return 1;
    }

    /// <summary>
    /// Getter for heroGrid, the UIGrid field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
            }
        }

        // One UIGrid result for Lua.
        LuaScriptMgr.Push<UIGrid>(L, obj.heroGrid);
        return 1;
    }

    /// <summary>
    /// Getter for mNowTable, the first of the two UITable fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mNowTable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNowTable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNowTable on a nil value");
            }
        }

        // Pushed as UITable.
        LuaScriptMgr.Push<UITable>(L, obj.mNowTable);
        return 1;
    }

    /// <summary>
    /// Getter for mNextTable; its shape matches mNowTable and only the field read differs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mNextTable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNextTable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNextTable on a nil value");
            }
        }

        // Pushed as UITable, like mNowTable.
        LuaScriptMgr.Push<UITable>(L, obj.mNextTable);
        return 1;
    }

    /// <summary>
    /// Getter for nowTitle1, first of the eight UILabel fields, which run from nowTitle1 to
    /// activeLab in Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nowTitle1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nowTitle1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nowTitle1 on a nil value");
            }
        }

        // Pushed as UILabel. Every label getter uses this same push type.
        LuaScriptMgr.Push<UILabel>(L, obj.nowTitle1);
        return 1;
    }

    /// <summary>
    /// Getter for nowTitle2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nowTitle2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nowTitle2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nowTitle2 on a nil value");
            }
        }

        // Returns the nowTitle2 label as one result.
        LuaScriptMgr.Push<UILabel>(L, obj.nowTitle2);
        return 1;
    }

    /// <summary>
    /// Getter for nextTitle1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nextTitle1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nextTitle1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nextTitle1 on a nil value");
            }
        }

        // Returns the nextTitle1 label.
        LuaScriptMgr.Push<UILabel>(L, obj.nextTitle1);
        return 1;
    }

    /// <summary>
    /// Getter for nextTitle2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nextTitle2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nextTitle2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nextTitle2 on a nil value");
            }
        }

        // Returns the nextTitle2 label.
        LuaScriptMgr.Push<UILabel>(L, obj.nextTitle2);
        return 1;
    }

    /// <summary>
    /// Getter for mNowAttrDecLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mNowAttrDecLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNowAttrDecLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNowAttrDecLab on a nil value");
            }
        }

        // Returns the mNowAttrDecLab label.
        LuaScriptMgr.Push<UILabel>(L, obj.mNowAttrDecLab);
        return 1;
    }

    /// <summary>
    /// Getter for mNextAttrDecLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mNextAttrDecLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNextAttrDecLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNextAttrDecLab on a nil value");
            }
        }

        // Returns the mNextAttrDecLab label.
        LuaScriptMgr.Push<UILabel>(L, obj.mNextAttrDecLab);
        return 1;
    }

    /// <summary>
    /// Getter for maxLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maxLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name maxLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index maxLab on a nil value");
            }
        }

        // Returns the maxLab label.
        LuaScriptMgr.Push<UILabel>(L, obj.maxLab);
        return 1;
    }

    /// <summary>
    /// Getter for activeLab, the last label field in Register's table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_activeLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name activeLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index activeLab on a nil value");
            }
        }

        // Returns the activeLab label.
        LuaScriptMgr.Push<UILabel>(L, obj.activeLab);
        return 1;
    }

    /// <summary>
    /// Getter for mHeroPrefab, the only field whose type is HeroPrefabOfCombine.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mHeroPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mHeroPrefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mHeroPrefab on a nil value");
            }
        }

        // Pushed as HeroPrefabOfCombine, so Lua sees it as that type rather than as a plain
        // GameObject.
        LuaScriptMgr.Push<HeroPrefabOfCombine>(L, obj.mHeroPrefab);
        return 1;
    }

    /// <summary>
    /// Setter for closeBtn; every setter follows the same steps. Slot 1 is the target object and
    /// slot 3 the assigned value, as in obj.closeBtn = go.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_closeBtn(IntPtr L)
    {
        // The target is resolved from slot 1 exactly as in the getters.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        // The same two error messages as the getter, so a failed write and a failed read of one
        // field report the same text.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
            }
        }

        // GetUnityObject reads slot 3 and is told the expected type, and the cast fixes the static
        // type for the assignment. Slot 2 is never read.
        obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        // Zero results, because Lua expects no value back from an assignment.
        return 0;
    }

    /// <summary>
    /// Setter for starBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_starBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name starBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index starBtn on a nil value");
            }
        }

        // Slot 3 is read as a GameObject and stored on the component.
        obj.starBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for gradeBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_gradeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name gradeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index gradeBtn on a nil value");
            }
        }

        // Stores the GameObject taken from slot 3.
        obj.gradeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for stampBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stampBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name stampBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index stampBtn on a nil value");
            }
        }

        // Stores the GameObject taken from slot 3 in stampBtn.
        obj.stampBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for lobbyShare.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lobbyShare(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name lobbyShare");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
            }
        }

        // The expected type passed in and the cast are both UIAtlas, matching the getter's push
        // type.
        obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
        return 0;
    }

    /// <summary>
    /// Setter for mMainPanel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMainPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mMainPanel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mMainPanel on a nil value");
            }
        }

        // Reads a UIPanel from slot 3.
        obj.mMainPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
        return 0;
    }

    /// <summary>
    /// Setter for mScrollView.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mScrollView(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mScrollView");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
            }
        }

        // Reads a UIScrollView from slot 3.
        obj.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    /// <summary>
    /// Setter for heroGrid.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroGrid on a nil value");
            }
        }

        // Reads a UIGrid from slot 3.
        obj.heroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    /// <summary>
    /// Setter for mNowTable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mNowTable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNowTable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNowTable on a nil value");
            }
        }

        // Reads a UITable from slot 3.
        obj.mNowTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
        return 0;
    }

    /// <summary>
    /// Setter for mNextTable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mNextTable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNextTable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNextTable on a nil value");
            }
        }

        // Reads a UITable from slot 3 for mNextTable.
        obj.mNextTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
        return 0;
    }

    /// <summary>
    /// Setter for nowTitle1, the first of the UILabel setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nowTitle1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nowTitle1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nowTitle1 on a nil value");
            }
        }

        // Each label setter reads slot 3 as UILabel and casts it in this same way.
        obj.nowTitle1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for nowTitle2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nowTitle2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nowTitle2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nowTitle2 on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.nowTitle2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for nextTitle1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nextTitle1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nextTitle1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nextTitle1 on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.nextTitle1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for nextTitle2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nextTitle2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name nextTitle2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nextTitle2 on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.nextTitle2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for mNowAttrDecLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mNowAttrDecLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNowAttrDecLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNowAttrDecLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.mNowAttrDecLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for mNextAttrDecLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mNextAttrDecLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mNextAttrDecLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mNextAttrDecLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.mNextAttrDecLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for maxLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maxLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name maxLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index maxLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.maxLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for activeLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_activeLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name activeLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index activeLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.activeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for mHeroPrefab, the last field accessor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mHeroPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CommbineOfHeroManager obj = (CommbineOfHeroManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mHeroPrefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mHeroPrefab on a nil value");
            }
        }

        // The value is requested as HeroPrefabOfCombine, the same type get_mHeroPrefab pushes.
        obj.mHeroPrefab = (HeroPrefabOfCombine)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroPrefabOfCombine));
        return 0;
    }

    /// <summary>
    /// Called from Lua with colon syntax, obj:Init(list), which puts obj in slot 1 and the list in
    /// slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Expects exactly two stack values. Example: obj.Init(list) with a dot passes only the
        // list, so the count is 1, not 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Slot 1 is read as the self object, with the class name passed alongside.
        CommbineOfHeroManager obj = (CommbineOfHeroManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CommbineOfHeroManager");
        // The list is a .NET object, not a Unity object, so it is read with GetNetObject and cast
        // to List<int>.
        System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
        // Forwards to the component's own Init with the list taken from Lua.
        obj.Init(arg0);
        // Init pushes nothing back, so zero results.
        return 0;
    }

    /// <summary>
    /// Registered as __eq in Register, so Lua's == between two wrapped values ends up here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // == always gives this metamethod two operands.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast yields null when an operand is not a UnityEngine.Object, instead of
        // throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Unity's overloaded == treats a destroyed object as equal to null. Two references to the
        // same live component give true; two operands that are both not Unity objects become null
        // and null, which also gives true.
        bool o = obj1 == obj2;
        // The result reaches Lua as a boolean.
        LuaScriptMgr.Push(L, o);
        // One result, the comparison outcome.
        return 1;
    }
}
