/*
 * Binds FbSharePro to Lua. Register gathers the script-callable methods and five field accessors
 * into two tables and passes them to LuaScriptMgr.RegisterLib under the name FbSharePro. Each
 * callback receives the Lua state L, reads its receiver and arguments from fixed stack slots, and
 * returns the count of values it pushed back. Field reads and writes share one layout: slot 1
 * holds the instance, and a write takes the new value from slot 3. Unlike the FightBossTittle and
 * FightBuffIcon bindings, FbSharePro can be constructed from Lua through New.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class FbShareProWrap
{
    public FbShareProWrap()
    {
    }
    /// <summary>
    /// Type handed back to Lua by GetClassType, computed once for the class.
    /// </summary>
    private static Type classType = typeof(FbSharePro);
    /// <summary>
    /// Must run on a Lua state before any script touches FbSharePro. The strings in both tables are
    /// the names Lua code sees, so renaming one here changes the script-facing API while the C#
    /// member keeps its name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateFbSharePro),
			new LuaMethod("GetClassType", GetClassType)
		};

        // Each entry pairs a getter with a setter. The three int fields go through GetNumber with
        // a truncating cast, and the two string fields go through GetString.
        LuaField[] fields = new LuaField[]{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tShareDesc", get_tShareDesc, set_tShareDesc),
			new LuaField("tShareContent", get_tShareContent, set_tShareContent),
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
			new LuaField("tNeedShareNum", get_tNeedShareNum, set_tNeedShareNum)
		};

        // The final argument is typeof(object), whereas the FightBossTittle and FightBuffIcon
        // registrations pass typeof(HotFixBridge).
        LuaScriptMgr.RegisterLib(L, "FbSharePro", typeof(FbSharePro), regs, fields, typeof(object));
    }

    /// <summary>
    /// Picks a constructor by argument count. New() leaves an empty stack and uses the
    /// parameterless constructor. New(s) has a count of 1, and slot 1 is read as a string for the
    /// string constructor. Either path pushes one object and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateFbSharePro(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            FbSharePro obj = new FbSharePro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            string arg0 = LuaScriptMgr.GetString(L, 1);
            FbSharePro obj = new FbSharePro(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Reached for any other count, e.g. New("a", "b") with a count of 2, and nothing is
        // pushed.
        LuaDLL.luaL_error(L, "invalid arguments to method: FbSharePro.New");
        return 0;
    }

    /// <summary>
    /// Reads nothing from the stack and pushes the cached Type as its single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter layout shared by all five getters: slot 1 is the object being indexed. If it yields
    /// null, a table receiver gets the unknown-member message and any other value gets the
    /// nil-index message. For example, indexing a plain Lua table with tId reports an unknown
    /// member name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        // One value is pushed, hence the return of 1.
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tShareDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tShareDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tShareDesc on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tShareDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tShareContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tShareContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tShareContent on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tShareContent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRewardId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRewardId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tRewardId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tNeedShareNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tNeedShareNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tNeedShareNum on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tNeedShareNum);
        return 1;
    }

    /// <summary>
    /// Setter layout shared by all five setters: after the same receiver check, the new value is
    /// read from slot 3, and slot 2 is not read. GetNumber yields a double, and the int cast
    /// truncates toward zero, so assigning 3.9 stores 3 and -2.5 stores -2. Nothing is pushed, so
    /// it returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tShareDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tShareDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tShareDesc on a nil value");
            }
        }

        // String fields take slot 3 through GetString and store it without conversion.
        obj.tShareDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tShareContent(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tShareContent");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tShareContent on a nil value");
            }
        }

        obj.tShareContent = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRewardId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRewardId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
            }
        }

        obj.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tNeedShareNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FbSharePro obj = (FbSharePro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tNeedShareNum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tNeedShareNum on a nil value");
            }
        }

        // Same truncation as tId: 2.7 is stored as 2.
        obj.tNeedShareNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Accepts exactly one argument, the instance itself, as passed by obj:GetKey().
    /// GetNetObjectSelf resolves slot 1 to an FbSharePro. The result is typed object, so it goes
    /// out through PushVarObject rather than a typed Push overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        FbSharePro obj = (FbSharePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FbSharePro");
        object o = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    /// <summary>
    /// Accepts exactly two arguments, as in obj:SetData(s): the instance is in slot 1 and a string
    /// is in slot 2. The string is read with GetLuaString, unlike the field setters, which use
    /// GetString, and nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FbSharePro obj = (FbSharePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FbSharePro");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        return 0;
    }
}
