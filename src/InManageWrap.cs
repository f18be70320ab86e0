/*
 * Exposes the UI references held by an InManage instance to Lua scripts through the LuaInterface
 * binding layer. Register builds two tables and passes them to LuaScriptMgr.RegisterLib under the
 * Lua name InManage: one of named methods, and one of 39 named fields that each pair a getter with
 * a setter. Every field callback follows the same pattern. It resolves the InManage behind Lua
 * stack slot 1 and raises a Lua error if there is none, then either pushes the field's value or
 * stores a Unity object read from slot 3. Lua cannot construct InManage through New; it can read
 * the class Type and compare two wrapped values with __eq.
 */
using System;
using LuaInterface;

/// <summary>
/// The wrapper is static-only and holds no per-instance state. Its only shared state is the cached
/// classType, so each callback works entirely on the Lua state pointer it is handed.
/// </summary>
public class InManageWrap
{
    /// <summary>
    /// Must run against a live Lua state before any Lua code touches InManage, because the
    /// callbacks below are private and reachable from Lua only through the tables built here. The
    /// strings in both arrays are the keys Lua code uses, so renaming a C# member changes nothing
    /// on the Lua side unless the string here changes too.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry maps a Lua-visible name to a static callback. The __eq name matches Lua's
        // equality metamethod and binds to Lua_Eq, while New and GetClassType are ordinary
        // callable names.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreateInManage),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry binds one Lua field name to its get_ and set_ callbacks, so every one of the
        // 39 fields is both readable and writable from Lua. The string here, the C# member each
        // callback touches and the name inside each callback's error text must all stay in step.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("buildLVLabel", get_buildLVLabel, set_buildLVLabel),
            new LuaField("canExplorationBtn", get_canExplorationBtn, set_canExplorationBtn),
            new LuaField("canExplorationLable", get_canExplorationLable, set_canExplorationLable),
            new LuaField("canExplorationLable2", get_canExplorationLable2, set_canExplorationLable2),
            new LuaField("canExplorationNumLaable", get_canExplorationNumLaable, set_canExplorationNumLaable),
            new LuaField("canExplorationNumLaable2", get_canExplorationNumLaable2, set_canExplorationNumLaable2),
            new LuaField("underwayBtn", get_underwayBtn, set_underwayBtn),
            new LuaField("underwayLable", get_underwayLable, set_underwayLable),
            new LuaField("underwayLable2", get_underwayLable2, set_underwayLable2),
            new LuaField("underwayNumLable", get_underwayNumLable, set_underwayNumLable),
            new LuaField("underwayNumLable2", get_underwayNumLable2, set_underwayNumLable2),
            new LuaField("completeBtn", get_completeBtn, set_completeBtn),
            new LuaField("completeLable", get_completeLable, set_completeLable),
            new LuaField("completeLable2", get_completeLable2, set_completeLable2),
            new LuaField("completeNumLable", get_completeNumLable, set_completeNumLable),
            new LuaField("completeNumLable2", get_completeNumLable2, set_completeNumLable2),
            new LuaField("taskBtn", get_taskBtn, set_taskBtn),
            new LuaField("heroBtn", get_heroBtn, set_heroBtn),
            new LuaField("exitBtn", get_exitBtn, set_exitBtn),
            new LuaField("refreshBtn", get_refreshBtn, set_refreshBtn),
            new LuaField("taskPre", get_taskPre, set_taskPre),
            new LuaField("upgradeBtn", get_upgradeBtn, set_upgradeBtn),
            new LuaField("btnEffect", get_btnEffect, set_btnEffect),
            new LuaField("hideSpr", get_hideSpr, set_hideSpr),
            new LuaField("canExplorarionGrid", get_canExplorarionGrid, set_canExplorarionGrid),
            new LuaField("canExplorarionWrapContent", get_canExplorarionWrapContent, set_canExplorarionWrapContent),
            new LuaField("underwayExpGrid", get_underwayExpGrid, set_underwayExpGrid),
            new LuaField("underwayExpWrapContent", get_underwayExpWrapContent, set_underwayExpWrapContent),
            new LuaField("explorationNumLable", get_explorationNumLable, set_explorationNumLable),
            new LuaField("exSurplusNumLable", get_exSurplusNumLable, set_exSurplusNumLable),
            new LuaField("exTotalNumLable", get_exTotalNumLable, set_exTotalNumLable),
            new LuaField("TaskScrollview", get_TaskScrollview, set_TaskScrollview),
            new LuaField("completeTips", get_completeTips, set_completeTips),
            new LuaField("scrollBar", get_scrollBar, set_scrollBar),
            new LuaField("toggleSprite", get_toggleSprite, set_toggleSprite),
            new LuaField("AddTaskNumBtn", get_AddTaskNumBtn, set_AddTaskNumBtn),
            new LuaField("frameAnimator", get_frameAnimator, set_frameAnimator),
            new LuaField("finishRaskTip", get_finishRaskTip, set_finishRaskTip),
            new LuaField("refreshContain", get_refreshContain, set_refreshContain),
        };

        // Publishes both tables under the library name InManage, tied to typeof(InManage), with
        // typeof(HotFixBridge) passed as the final type argument of the registration.
        LuaScriptMgr.RegisterLib(L, "InManage", typeof(InManage), regs, fields, typeof(HotFixBridge));
    }

    #region Register LuaMethod

    /// <summary>
    /// MonoPInvokeCallback marks a static method that native Lua calls back into, which
    /// ahead-of-time compiled Mono and IL2CPP builds need for delegates handed to native code. For
    /// that reason every callback in this class is static and takes only the Lua state pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateInManage(IntPtr L)
    {
        // luaL_error raises a Lua error in place of returning. Calling InManage.New() from Lua
        // therefore always fails with this message, so Lua has to receive InManage instances that
        // C# pushes to it.
        LuaDLL.luaL_error(L, "InManage class does not have a constructor function");
        // Follows the Lua C-function convention of returning the count of results left on the
        // stack. The count is zero because the error above leaves nothing to return.
        return 0;
    }

    /// <summary>
    /// Computed once when the wrapper type is initialised and shared by every GetClassType call, so
    /// repeated calls push the same Type object.
    /// </summary>
    static Type classType = typeof(InManage);


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type itself rather than an instance, so Lua can pass it back into C#
        // APIs that expect a Type.
        LuaScriptMgr.Push(L, classType);
        // One result: the Type becomes the value of the Lua call expression.
        return 1;
    }

    #endregion

    #region Register LuaField

    /// <summary>
    /// Getter for buildLVLabel, run when Lua reads obj.buildLVLabel; it pushes the UILabel the
    /// field holds, the type set_buildLVLabel stores. The slot-1 lookup, null check and pair of
    /// error messages below form the template that each of the 39 getters repeats. Only the member
    /// name changes between them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buildLVLabel(IntPtr L)
    {
        // Slot 1 holds the value being indexed. GetLuaObject maps a wrapped Lua value back to its
        // C# object, and the null test below handles the case where no object comes back.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // This is an explicit cast. A null passes through to the check below, but a non-null
        // object of some other class makes the cast throw InvalidCastException before any Lua
        // error is raised.
        InManage obj = (InManage)o;

        // obj is null when slot 1 yielded no object. The branch only chooses which Lua error text
        // to raise.
        if (obj == null)
        {
            // Reads the raw Lua type of slot 1 to tell a plain table apart from nil or any other
            // non-object value.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table in slot 1 is reported as an unknown member, because the lookup reached a
            // table that carries no InManage. Every other type, nil included, is reported as
            // indexing nil.
            if (types == LuaTypes.LUA_TTABLE)
            {
                // luaL_error raises a Lua error and does not return, so control never reaches the
                // push below with a null obj.
                LuaDLL.luaL_error(L, "unknown member name buildLVLabel");
            }
            else
            {
                // The same non-returning error covers nil, numbers, strings, booleans and userdata
                // that did not resolve to an object.
                LuaDLL.luaL_error(L, "attempt to index buildLVLabel on a nil value");
            }
        }
        // The field is read at call time, so Lua always sees the value stored most recently,
        // including one written from Lua through set_buildLVLabel.
        LuaScriptMgr.Push(L, obj.buildLVLabel);
        // One result: the field value becomes the value of the Lua index expression
        // obj.buildLVLabel.
        return 1;
    }

    /// <summary>
    /// Getter for canExplorationBtn, which pushes the GameObject reference held in that field. Its
    /// setter accepts only a GameObject, so Lua reads back a GameObject or whatever the field held
    /// before any assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorationBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorationBtn);
        return 1;
    }

    /// <summary>
    /// Getter for canExplorationLable, which pushes a UILabel. A missing object in slot 1 raises an
    /// error naming canExplorationLable, so a failed read in Lua points straight at this member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorationLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorationLable);
        return 1;
    }

    /// <summary>
    /// Getter for canExplorationLable2. This is a separate UILabel field with its own callbacks, so
    /// reading it never returns the value of canExplorationLable, even though the two names differ
    /// only by the suffix.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorationLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationLable2 on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorationLable2);
        return 1;
    }

    /// <summary>
    /// Getter for canExplorationNumLaable, which pushes a UILabel. The Lua key is spelled exactly
    /// as the Register entry spells it, so Lua must use the same spelling to reach this callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorationNumLaable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationNumLaable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationNumLaable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorationNumLaable);
        return 1;
    }

    /// <summary>
    /// Getter for canExplorationNumLaable2, which pushes the second UILabel of the pair. It shares
    /// the null-object error path of every other getter and returns one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorationNumLaable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationNumLaable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationNumLaable2 on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorationNumLaable2);
        return 1;
    }

    /// <summary>
    /// Getter for underwayBtn, which pushes a GameObject. The same lookup of slot 1 decides between
    /// the two error messages before the field is ever read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayBtn);
        return 1;
    }

    /// <summary>
    /// Getter for underwayLable, which pushes a UILabel. If slot 1 holds a plain Lua table, Lua
    /// sees "unknown member name underwayLable" rather than a nil-index error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayLable);
        return 1;
    }

    /// <summary>
    /// Getter for underwayLable2, a UILabel field independent of underwayLable. Lua reads it
    /// through its own key in the Register field table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayLable2 on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayLable2);
        return 1;
    }

    /// <summary>
    /// Getter for underwayNumLable, which pushes a UILabel. Like every getter it reports a single
    /// result, even when the field's value is null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayNumLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayNumLable);
        return 1;
    }

    /// <summary>
    /// Getter for underwayNumLable2, which pushes the second of the two underway number UILabels.
    /// It behaves exactly like underwayNumLable apart from the member it reads.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayNumLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayNumLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayNumLable2 on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayNumLable2);
        return 1;
    }

    /// <summary>
    /// Getter for completeBtn, which pushes a GameObject. Because the field is read at call time,
    /// Lua sees a GameObject assigned moments earlier through set_completeBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.completeBtn);
        return 1;
    }

    /// <summary>
    /// Getter for completeLable, which pushes a UILabel. A nil or non-table slot 1 raises "attempt
    /// to index completeLable on a nil value".
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completeLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completeLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.completeLable);
        return 1;
    }

    /// <summary>
    /// Getter for completeLable2, a UILabel field distinct from completeLable. It follows the
    /// shared template with this member's name in both error texts.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completeLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completeLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeLable2 on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.completeLable2);
        return 1;
    }

    /// <summary>
    /// Getter for completeNumLable, which pushes a UILabel. The result count of one tells Lua to
    /// take the pushed label as the value of the read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completeNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completeNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeNumLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.completeNumLable);
        return 1;
    }

    /// <summary>
    /// Getter for completeNumLable2, which pushes a UILabel. It is the last of the five
    /// complete-group fields listed together in Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completeNumLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completeNumLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeNumLable2 on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.completeNumLable2);
        return 1;
    }

    /// <summary>
    /// Getter for taskBtn, which pushes a GameObject. The cast to InManage on slot 1 comes first,
    /// so a wrapped object of another class fails there rather than at the field read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_taskBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name taskBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index taskBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.taskBtn);
        return 1;
    }

    /// <summary>
    /// Getter for heroBtn, which pushes a GameObject. Errors name heroBtn so Lua failures can be
    /// traced to this key.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name heroBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.heroBtn);
        return 1;
    }

    /// <summary>
    /// Getter for exitBtn, which pushes a GameObject. It returns one result on success and never
    /// returns normally on the error paths.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exitBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name exitBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.exitBtn);
        return 1;
    }

    /// <summary>
    /// Getter for refreshBtn, which pushes a GameObject. It is kept separate from refreshContain,
    /// which has its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_refreshBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name refreshBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index refreshBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.refreshBtn);
        return 1;
    }

    /// <summary>
    /// Getter for taskPre, which pushes the GameObject held in that field. Lua reads the reference
    /// as currently stored and receives no separate value computed here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_taskPre(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name taskPre");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index taskPre on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.taskPre);
        return 1;
    }

    /// <summary>
    /// Getter for upgradeBtn, which pushes a GameObject. It uses the same table-or-nil split to
    /// choose its error text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_upgradeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name upgradeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index upgradeBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.upgradeBtn);
        return 1;
    }

    /// <summary>
    /// Getter for btnEffect, which pushes a GameObject. Its setter casts to GameObject, so a
    /// component never ends up in this field through Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_btnEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name btnEffect");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.btnEffect);
        return 1;
    }

    /// <summary>
    /// Getter for hideSpr, which pushes a GameObject even though the name ends in Spr. The type
    /// comes from set_hideSpr, which stores a UnityEngine.GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_hideSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name hideSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index hideSpr on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.hideSpr);
        return 1;
    }

    /// <summary>
    /// Getter for canExplorarionGrid, which pushes a GameObject. It is registered alongside
    /// canExplorarionWrapContent, which holds a UIWrapContent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorarionGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorarionGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorarionGrid on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorarionGrid);
        return 1;
    }

    /// <summary>
    /// Getter for canExplorarionWrapContent, which pushes the UIWrapContent component stored in the
    /// field, not a GameObject. Lua code should treat the value as a component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canExplorarionWrapContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorarionWrapContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorarionWrapContent on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.canExplorarionWrapContent);
        return 1;
    }

    /// <summary>
    /// Getter for underwayExpGrid, which pushes a GameObject. It mirrors canExplorarionGrid for the
    /// underway group.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayExpGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayExpGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayExpGrid on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayExpGrid);
        return 1;
    }

    /// <summary>
    /// Getter for underwayExpWrapContent, which pushes a UIWrapContent. It pairs in Register with
    /// underwayExpGrid.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_underwayExpWrapContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name underwayExpWrapContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayExpWrapContent on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.underwayExpWrapContent);
        return 1;
    }

    /// <summary>
    /// Getter for explorationNumLable, which pushes a UILabel. The value is read fresh on each Lua
    /// access.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_explorationNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name explorationNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index explorationNumLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.explorationNumLable);
        return 1;
    }

    /// <summary>
    /// Getter for exSurplusNumLable, which pushes a UILabel. An error message names
    /// exSurplusNumLable exactly as registered.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exSurplusNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name exSurplusNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index exSurplusNumLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.exSurplusNumLable);
        return 1;
    }

    /// <summary>
    /// Getter for exTotalNumLable, which pushes a UILabel. It is the last of three exploration
    /// number labels listed together in Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exTotalNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name exTotalNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index exTotalNumLable on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.exTotalNumLable);
        return 1;
    }

    /// <summary>
    /// Getter for TaskScrollview, which pushes a UIScrollView component. The capitalised key must
    /// be used as written, since Lua field names are case-sensitive.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TaskScrollview(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TaskScrollview");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TaskScrollview on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.TaskScrollview);
        return 1;
    }

    /// <summary>
    /// Getter for completeTips, which pushes a UISprite, the type set_completeTips casts to.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completeTips(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completeTips");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeTips on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.completeTips);
        return 1;
    }

    /// <summary>
    /// Getter for scrollBar, which pushes a UIScrollBar component. It is the only field in this
    /// wrapper of that type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scrollBar(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name scrollBar");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index scrollBar on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.scrollBar);
        return 1;
    }

    /// <summary>
    /// Getter for toggleSprite, which pushes a UISprite. It shares that type with completeTips,
    /// though each has its own field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_toggleSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name toggleSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index toggleSprite on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.toggleSprite);
        return 1;
    }

    /// <summary>
    /// Getter for AddTaskNumBtn, which pushes a GameObject. The Lua key starts with a capital
    /// letter, matching the Register entry.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AddTaskNumBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name AddTaskNumBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index AddTaskNumBtn on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.AddTaskNumBtn);
        return 1;
    }

    /// <summary>
    /// Getter for frameAnimator, which pushes a GameObject rather than an Animator component, as
    /// the GameObject cast in set_frameAnimator shows.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_frameAnimator(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name frameAnimator");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index frameAnimator on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.frameAnimator);
        return 1;
    }

    /// <summary>
    /// Getter for finishRaskTip, which pushes a GameObject. The key is spelled as registered, and
    /// Lua must match it character for character.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_finishRaskTip(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name finishRaskTip");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index finishRaskTip on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.finishRaskTip);
        return 1;
    }

    /// <summary>
    /// Getter for refreshContain, which pushes a GameObject. It is the last field in the Register
    /// table and the last getter here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_refreshContain(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name refreshContain");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index refreshContain on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.refreshContain);
        return 1;
    }

    /// <summary>
    /// Setter for buildLVLabel, run when Lua assigns obj.buildLVLabel = value. It repeats the
    /// getter's null check and error messages, then stores a UILabel. Each of the 39 setters has
    /// this shape and differs only in the member written and the type requested.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildLVLabel(IntPtr L)
    {
        // Slot 1 again holds the object being assigned to. The write is guarded by the same
        // null-to-error path the getters use.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // This uses the same table-versus-other split as get_buildLVLabel, so a failed read
            // and a failed write of one name produce identical messages.
            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name buildLVLabel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index buildLVLabel on a nil value");
            }
        }
        // Slot 3 holds the assigned value. Slot 2 is skipped because, in Lua's self, key, value
        // order for assignments, it carries the field name, which this callback already knows. The
        // cast means only a UILabel or null can land in the field.
        obj.buildLVLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        // Zero results, because a Lua assignment produces no value.
        return 0;
    }

    /// <summary>
    /// Setter for canExplorationBtn, which stores a GameObject from slot 3. The null-object check
    /// runs first, so a bad receiver fails before slot 3 is read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorationBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationBtn on a nil value");
            }
        }
        // GetUnityObject is asked for UnityEngine.GameObject and the result is cast to it. A
        // component such as a UILabel cannot pass this cast, so Lua has to supply the GameObject
        // itself.
        obj.canExplorationBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for canExplorationLable, which stores a UILabel read from slot 3. The result is cast,
    /// so only a UILabel or null can be written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorationLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationLable on a nil value");
            }
        }
        obj.canExplorationLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for canExplorationLable2, which stores a UILabel into the second label field.
    /// canExplorationLable is left untouched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorationLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationLable2 on a nil value");
            }
        }
        obj.canExplorationLable2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for canExplorationNumLaable, which stores a UILabel. The Lua key must use the
    /// registered spelling for this callback to run.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorationNumLaable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationNumLaable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationNumLaable on a nil value");
            }
        }
        obj.canExplorationNumLaable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for canExplorationNumLaable2, which stores a UILabel. It returns no results, like
    /// every setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorationNumLaable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorationNumLaable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorationNumLaable2 on a nil value");
            }
        }
        obj.canExplorationNumLaable2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for underwayBtn, which writes a GameObject from slot 3. Subsequent reads through
    /// get_underwayBtn return the new reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayBtn on a nil value");
            }
        }
        obj.underwayBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for underwayLable, which stores a UILabel. A plain table in slot 1 raises "unknown
    /// member name underwayLable" before any write.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayLable on a nil value");
            }
        }
        obj.underwayLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for underwayLable2, which stores a UILabel into its own field, separate from
    /// underwayLable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayLable2 on a nil value");
            }
        }
        obj.underwayLable2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for underwayNumLable, which stores a UILabel requested from slot 3 and cast to that
    /// type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayNumLable on a nil value");
            }
        }
        obj.underwayNumLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for underwayNumLable2, which stores a UILabel. It follows the same guard, read and
    /// assign order as the other setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayNumLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayNumLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayNumLable2 on a nil value");
            }
        }
        obj.underwayNumLable2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for completeBtn, which stores a GameObject. Assigning it from Lua replaces whatever
    /// reference the field held before.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name completeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeBtn on a nil value");
            }
        }
        obj.completeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for completeLable, which stores a UILabel. Nil or any non-table receiver in slot 1
    /// raises the nil-index error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completeLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name completeLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeLable on a nil value");
            }
        }
        obj.completeLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for completeLable2, which stores a UILabel into the second complete label field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completeLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name completeLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeLable2 on a nil value");
            }
        }
        obj.completeLable2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for completeNumLable, which stores a UILabel. The value is requested as UILabel from
    /// slot 3, not from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completeNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name completeNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeNumLable on a nil value");
            }
        }
        obj.completeNumLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for completeNumLable2, which stores a UILabel. This closes the complete group of
    /// fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completeNumLable2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name completeNumLable2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeNumLable2 on a nil value");
            }
        }
        obj.completeNumLable2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for taskBtn, which stores a GameObject. The receiver cast to InManage runs before the
    /// value is fetched, so the receiver's type is checked first.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_taskBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name taskBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index taskBtn on a nil value");
            }
        }
        obj.taskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for heroBtn, which stores a GameObject read from slot 3 and cast to GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name heroBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index heroBtn on a nil value");
            }
        }
        obj.heroBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for exitBtn, which stores a GameObject. Any error names exitBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_exitBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name exitBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
            }
        }
        obj.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for refreshBtn, which stores a GameObject. This is independent of refreshContain.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_refreshBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name refreshBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index refreshBtn on a nil value");
            }
        }
        obj.refreshBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for taskPre, which stores a GameObject. Whatever Lua passes must resolve to a
    /// GameObject or null for the cast to succeed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_taskPre(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name taskPre");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index taskPre on a nil value");
            }
        }
        obj.taskPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for upgradeBtn, which stores a GameObject from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_upgradeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name upgradeBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index upgradeBtn on a nil value");
            }
        }
        obj.upgradeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for btnEffect, which stores a GameObject. Only this field changes, and nothing else
    /// on obj is touched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_btnEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name btnEffect");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
            }
        }
        obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for hideSpr, which stores a GameObject, not a sprite component. Passing a UISprite
    /// would fail the cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hideSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name hideSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index hideSpr on a nil value");
            }
        }
        obj.hideSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for canExplorarionGrid, which stores a GameObject. It is set independently of
    /// canExplorarionWrapContent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorarionGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorarionGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorarionGrid on a nil value");
            }
        }
        obj.canExplorarionGrid = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for canExplorarionWrapContent, which stores a UIWrapContent component rather than the
    /// GameObject that carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canExplorarionWrapContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name canExplorarionWrapContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index canExplorarionWrapContent on a nil value");
            }
        }
        // The requested type here is UIWrapContent, so a GameObject passed from Lua would not pass
        // the cast; the component itself must be supplied.
        obj.canExplorarionWrapContent = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    /// <summary>
    /// Setter for underwayExpGrid, which stores a GameObject. It mirrors set_canExplorarionGrid for
    /// the underway group.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayExpGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayExpGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayExpGrid on a nil value");
            }
        }
        obj.underwayExpGrid = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for underwayExpWrapContent, which stores a UIWrapContent read from slot 3 and cast to
    /// it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_underwayExpWrapContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name underwayExpWrapContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index underwayExpWrapContent on a nil value");
            }
        }
        obj.underwayExpWrapContent = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    /// <summary>
    /// Setter for explorationNumLable, which stores a UILabel. It returns zero results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_explorationNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name explorationNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index explorationNumLable on a nil value");
            }
        }
        obj.explorationNumLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for exSurplusNumLable, which stores a UILabel. Errors name exSurplusNumLable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_exSurplusNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name exSurplusNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index exSurplusNumLable on a nil value");
            }
        }
        obj.exSurplusNumLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for exTotalNumLable, which stores a UILabel into the last of the three exploration
    /// number labels.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_exTotalNumLable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name exTotalNumLable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index exTotalNumLable on a nil value");
            }
        }
        obj.exTotalNumLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for TaskScrollview, which stores a UIScrollView component. The Lua key keeps its
    /// capital T.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TaskScrollview(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name TaskScrollview");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TaskScrollview on a nil value");
            }
        }
        // The value is requested and cast as UIScrollView, so only that component or null can be
        // stored.
        obj.TaskScrollview = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    /// <summary>
    /// Setter for completeTips, which stores a UISprite component from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completeTips(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name completeTips");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completeTips on a nil value");
            }
        }
        // The UISprite cast rejects a GameObject, so Lua must pass the sprite component itself.
        obj.completeTips = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for scrollBar, which stores a UIScrollBar component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scrollBar(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name scrollBar");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index scrollBar on a nil value");
            }
        }
        // The value is requested and cast as UIScrollBar, the only field of that type in this
        // wrapper.
        obj.scrollBar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
        return 0;
    }

    /// <summary>
    /// Setter for toggleSprite, which stores a UISprite. It shares that type with completeTips but
    /// writes only this field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_toggleSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name toggleSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index toggleSprite on a nil value");
            }
        }
        obj.toggleSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for AddTaskNumBtn, which stores a GameObject. The capitalised key must match the
    /// Register entry.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AddTaskNumBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name AddTaskNumBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index AddTaskNumBtn on a nil value");
            }
        }
        obj.AddTaskNumBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for frameAnimator, which stores a GameObject, not an Animator component. The cast
    /// accepts only a GameObject or null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_frameAnimator(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name frameAnimator");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index frameAnimator on a nil value");
            }
        }
        obj.frameAnimator = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for finishRaskTip, which stores a GameObject. The key spelling must match the
    /// Register entry exactly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_finishRaskTip(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name finishRaskTip");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index finishRaskTip on a nil value");
            }
        }
        obj.finishRaskTip = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for refreshContain, which stores a GameObject. It is the last setter registered and
    /// follows the same guard, read and assign order as the rest.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_refreshContain(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        InManage obj = (InManage)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if ( types == LuaTypes.LUA_TTABLE )
            {
                LuaDLL.luaL_error(L, "unknown member name refreshContain");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index refreshContain on a nil value");
            }
        }
        obj.refreshContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Backs Lua's == for values registered under InManage. Each operand is reduced to a
    /// UnityEngine.Object with the as operator, and the pair is compared with Unity's overloaded
    /// equality.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        // Checks the argument count against 2, the two operands Lua supplies to an equality
        // comparison.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as operator gives null for any value that is not a UnityEngine.Object instead of
        // throwing, unlike the hard casts in the field callbacks.
        UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // UnityEngine.Object overloads ==, and that overload treats a destroyed object as equal to
        // null. For example, two Lua values that are neither of them UnityEngine.Object both
        // become null here, so o is true.
        bool o = lhs == rhs;
        // Pushes the bool as the single result that Lua uses as the outcome of ==.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    #endregion
}
