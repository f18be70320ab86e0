/*
 * Exposes SkillTrajectoryPro to Lua scripts. Register gives the Lua state a table of callable
 * methods and a table of named fields, and binds each field to a getter and a setter callback
 * defined below. Every callback receives only the raw Lua state pointer, reads its arguments from
 * the Lua stack and returns how many results it pushed back. Getters take the object from stack
 * slot 1 and push one value. Setters take the object from slot 1 and the new value from slot 3,
 * convert it to the field's C# type and push nothing. Register must run on a state before Lua code
 * uses SkillTrajectoryPro, because the private callbacks are reachable only through the tables it
 * installs.
 */
using System;
using LuaInterface;
using LuaDLL = LuaInterface.LuaDLL;
using UnityEngine;

public class SkillTrajectoryProWrap
{
    /// <summary>
    /// Evaluated once when the wrapper class is initialized, so GetClassType pushes the same cached
    /// Type on every call instead of looking it up again.
    /// </summary>
    static Type classType = typeof(SkillTrajectoryPro);

    /// <summary>
    /// Builds the method and field tables and hands both to LuaScriptMgr in a single registration
    /// call for the given Lua state.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Lua-visible method names mapped to their callbacks; "New" is the Lua-side constructor,
        // backed by _CreateSkillTrajectoryPro rather than by a method of the same name.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateSkillTrajectoryPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua field name with its get_ and set_ callbacks. Reading obj.tSpeed
        // in Lua runs get_tSpeed, and writing obj.tSpeed = 5 runs set_tSpeed with 5 in slot 3.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tType", get_tType, set_tType),
            new LuaField("tOffsetX", get_tOffsetX, set_tOffsetX),
            new LuaField("tOffsetY", get_tOffsetY, set_tOffsetY),
            new LuaField("tRotate", get_tRotate, set_tRotate),
            new LuaField("tAssignTarget", get_tAssignTarget, set_tAssignTarget),
            new LuaField("tPenetrate", get_tPenetrate, set_tPenetrate),
            new LuaField("tSpeed", get_tSpeed, set_tSpeed),
            new LuaField("tEffect01", get_tEffect01, set_tEffect01),
            new LuaField("tEffect02", get_tEffect02, set_tEffect02),
            new LuaField("tEffect03", get_tEffect03, set_tEffect03),
            new LuaField("tTriggerSkill", get_tTriggerSkill, set_tTriggerSkill),
            new LuaField("tDelay", get_tDelay, set_tDelay),
            new LuaField("tDestroyTime", get_tDestroyTime, set_tDestroyTime),
            new LuaField("tRandomX", get_tRandomX, set_tRandomX),
            new LuaField("tRandomY", get_tRandomY, set_tRandomY),
            new LuaField("tRandomAngle", get_tRandomAngle, set_tRandomAngle),
            new LuaField("tColliderHeight", get_tColliderHeight, set_tColliderHeight),
            new LuaField("tColliderWidth", get_tColliderWidth, set_tColliderWidth),
            new LuaField("tTargetCamp", get_tTargetCamp, set_tTargetCamp),
        };

        // Publishes the tables under the Lua name "SkillTrajectoryPro", with System.Object given
        // as the base type.
        LuaScriptMgr.RegisterLib(L, "SkillTrajectoryPro", typeof(SkillTrajectoryPro), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a native callback, which ahead-of-time compiled
    /// Unity builds need before a static C# method can be passed to the Lua runtime as a function
    /// pointer. The constructor overload is chosen only by how many arguments the Lua call passed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSkillTrajectoryPro(IntPtr L)
    {
        // lua_gettop returns the number of values on this call's stack, which equals the argument
        // count given to New.
        int count = LuaDLL.lua_gettop(L);

        // SkillTrajectoryPro.New() with no arguments uses the parameterless constructor.
        if (count == 0)
        {
            SkillTrajectoryPro obj = new SkillTrajectoryPro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // SkillTrajectoryPro.New(s) reads its single argument from slot 1 as a string and
            // passes it to the string constructor.
            string str = LuaScriptMgr.GetString(L, 1);
            SkillTrajectoryPro obj = new SkillTrajectoryPro(str);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Two or more arguments raise a Lua error instead of picking an overload, so New("a",
            // 1) fails.
            LuaDLL.luaL_error(L, "invalid arguments to method: SkillTrajectoryPro.New");
        }

        // luaL_error does not return normally, so this line only gives the compiler the return
        // value it requires.
        return 0;
    }

    /// <summary>
    /// Lua调用类型
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Reads nothing from the stack and pushes the cached Type as a single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Every get_ callback follows this pattern. Slot 1 holds the value being indexed. When it does
    /// not resolve to an object, a Lua table in slot 1 is reported as an unknown member and any
    /// other value as indexing nil. Otherwise the field is pushed and 1 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
        // The cast comes before the null test, so the null branch covers both an empty slot and a
        // GetLuaObject result of null.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table in slot 1 means the name was looked up on a plain Lua value that has no such
            // member, which is why its message differs from the nil case.
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tId");
            else
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
        }

        // Whatever was last written through set_tId comes back here after its Int32 conversion;
        // writing 12.8 reads back 12.
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    /// <summary>
    /// Values read here were written through an Int32 conversion in set_tType, so a Lua 3.9 reads
    /// back as 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tType");
            else
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tType);
        return 1;
    }

    /// <summary>
    /// Writes to tOffsetX from Lua are converted to Int32, so a fractional offset such as 1.5 reads
    /// back as 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOffsetX(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOffsetX");
            else
                LuaDLL.luaL_error(L, "attempt to index tOffsetX on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tOffsetX);
        return 1;
    }

    /// <summary>
    /// Same truncating conversion as tOffsetX on the write path; -2.5 reads back as -2 because the
    /// conversion truncates toward zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOffsetY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOffsetY");
            else
                LuaDLL.luaL_error(L, "attempt to index tOffsetY on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tOffsetY);
        return 1;
    }

    /// <summary>
    /// tRotate is written through an Int32 conversion, so Lua sees whole numbers only, e.g. 45.9
    /// reads back as 45.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRotate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRotate");
            else
                LuaDLL.luaL_error(L, "attempt to index tRotate on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tRotate);
        return 1;
    }

    /// <summary>
    /// tAssignTarget is the only field written with GetBoolean, so it round-trips as a Lua boolean
    /// rather than a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tAssignTarget(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tAssignTarget");
            else
                LuaDLL.luaL_error(L, "attempt to index tAssignTarget on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tAssignTarget);
        return 1;
    }

    /// <summary>
    /// Unlike the other fields, tPenetrate is an ObscuredInt struct. It is pushed with PushValue,
    /// and set_tPenetrate reads it back as a .NET object of that type rather than as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tPenetrate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tPenetrate");
            else
                LuaDLL.luaL_error(L, "attempt to index tPenetrate on a nil value");
        }

        LuaScriptMgr.PushValue(L, obj.tPenetrate);
        return 1;
    }

    /// <summary>
    /// tSpeed is written through an Int32 conversion; writing 7.9 reads back as 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tSpeed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tSpeed");
            else
                LuaDLL.luaL_error(L, "attempt to index tSpeed on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tSpeed);
        return 1;
    }

    /// <summary>
    /// tEffect01 goes through the same Int32 conversion on write as tEffect02 and tEffect03, so all
    /// three behave alike from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tEffect01(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEffect01");
            else
                LuaDLL.luaL_error(L, "attempt to index tEffect01 on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tEffect01);
        return 1;
    }

    /// <summary>
    /// Same read path as tEffect01; only the field and the error text differ.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tEffect02(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEffect02");
            else
                LuaDLL.luaL_error(L, "attempt to index tEffect02 on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tEffect02);
        return 1;
    }

    /// <summary>
    /// Same read path as tEffect01 and tEffect02.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tEffect03(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEffect03");
            else
                LuaDLL.luaL_error(L, "attempt to index tEffect03 on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tEffect03);
        return 1;
    }

    /// <summary>
    /// tTriggerSkill is written as Int32, so Lua receives back the truncated whole number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTriggerSkill(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tTriggerSkill");
            else
                LuaDLL.luaL_error(L, "attempt to index tTriggerSkill on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tTriggerSkill);
        return 1;
    }

    /// <summary>
    /// tDelay is written through a Single conversion, so a Lua 0.1 reads back as the nearest float,
    /// about 0.100000001, not the exact double.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDelay(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tDelay");
            else
                LuaDLL.luaL_error(L, "attempt to index tDelay on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tDelay);
        return 1;
    }

    /// <summary>
    /// tDestroyTime shares tDelay's Single conversion on write, with the same small loss of
    /// precision.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDestroyTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tDestroyTime");
            else
                LuaDLL.luaL_error(L, "attempt to index tDestroyTime on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tDestroyTime);
        return 1;
    }

    /// <summary>
    /// tRandomX is written as Int32, so only whole-number ranges survive a round trip from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRandomX(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRandomX");
            else
                LuaDLL.luaL_error(L, "attempt to index tRandomX on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tRandomX);
        return 1;
    }

    /// <summary>
    /// Same as tRandomX; writing 4.7 reads back as 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRandomY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRandomY");
            else
                LuaDLL.luaL_error(L, "attempt to index tRandomY on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tRandomY);
        return 1;
    }

    /// <summary>
    /// tRandomAngle is written as Int32, so fractional angles are truncated, e.g. 30.5 becomes 30.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRandomAngle(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRandomAngle");
            else
                LuaDLL.luaL_error(L, "attempt to index tRandomAngle on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tRandomAngle);
        return 1;
    }

    /// <summary>
    /// tColliderHeight is written through a Single conversion, as are tDelay and tDestroyTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tColliderHeight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tColliderHeight");
            else
                LuaDLL.luaL_error(L, "attempt to index tColliderHeight on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tColliderHeight);
        return 1;
    }

    /// <summary>
    /// Same Single conversion on write as tColliderHeight.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tColliderWidth(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tColliderWidth");
            else
                LuaDLL.luaL_error(L, "attempt to index tColliderWidth on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tColliderWidth);
        return 1;
    }

    /// <summary>
    /// tTargetCamp is written as Int32, the same as the other integer fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTargetCamp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tTargetCamp");
            else
                LuaDLL.luaL_error(L, "attempt to index tTargetCamp on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tTargetCamp);
        return 1;
    }

    /// <summary>
    /// Every set_ callback follows this pattern. The value arrives in slot 3, after the object in
    /// slot 1 and the field name in slot 2. Slot 2 is never read because each setter is bound to
    /// exactly one field. The null check and its messages match the getters, and 0 is returned
    /// because nothing is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tId");
            else
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
        }

        // Lua numbers arrive as doubles, and the explicit Int32 conversion truncates toward zero:
        // 7.9 becomes 7 and -7.9 becomes -7.
        obj.tId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tType");
            else
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
        }

        // Same truncating Int32 conversion as set_tId.
        obj.tType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOffsetX(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOffsetX");
            else
                LuaDLL.luaL_error(L, "attempt to index tOffsetX on a nil value");
        }

        // A fractional offset written from Lua is truncated, e.g. 1.5 is stored as 1.
        obj.tOffsetX = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOffsetY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOffsetY");
            else
                LuaDLL.luaL_error(L, "attempt to index tOffsetY on a nil value");
        }

        // Truncation toward zero means -0.5 is stored as 0, not -1.
        obj.tOffsetY = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRotate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRotate");
            else
                LuaDLL.luaL_error(L, "attempt to index tRotate on a nil value");
        }

        // 359.99 from Lua is stored as 359.
        obj.tRotate = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tAssignTarget(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tAssignTarget");
            else
                LuaDLL.luaL_error(L, "attempt to index tAssignTarget on a nil value");
        }

        // GetBoolean reads slot 3 as a Lua boolean; this is the only setter here that does not
        // read a number.
        obj.tAssignTarget = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tPenetrate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tPenetrate");
            else
                LuaDLL.luaL_error(L, "attempt to index tPenetrate on a nil value");
        }

        // GetNetObject is asked for a .NET object of type ObscuredInt in slot 3, so Lua must
        // assign a value of that type, such as one read through get_tPenetrate, rather than a
        // plain number.
        obj.tPenetrate = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tSpeed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tSpeed");
            else
                LuaDLL.luaL_error(L, "attempt to index tSpeed on a nil value");
        }

        // Same truncating Int32 conversion as set_tId; 2.99 is stored as 2.
        obj.tSpeed = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tEffect01(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEffect01");
            else
                LuaDLL.luaL_error(L, "attempt to index tEffect01 on a nil value");
        }

        // tEffect01, tEffect02 and tEffect03 each take an Int32-converted number from slot 3.
        obj.tEffect01 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tEffect02(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEffect02");
            else
                LuaDLL.luaL_error(L, "attempt to index tEffect02 on a nil value");
        }

        // Same conversion as set_tEffect01.
        obj.tEffect02 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tEffect03(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEffect03");
            else
                LuaDLL.luaL_error(L, "attempt to index tEffect03 on a nil value");
        }

        // Same conversion as set_tEffect01.
        obj.tEffect03 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTriggerSkill(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tTriggerSkill");
            else
                LuaDLL.luaL_error(L, "attempt to index tTriggerSkill on a nil value");
        }

        // tTriggerSkill takes the truncated Int32 of the Lua number, e.g. 1001.6 becomes 1001.
        obj.tTriggerSkill = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDelay(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tDelay");
            else
                LuaDLL.luaL_error(L, "attempt to index tDelay on a nil value");
        }

        // The double from Lua is narrowed to Single, which rounds to the nearest float: 0.1 is
        // stored as about 0.100000001.
        obj.tDelay = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDestroyTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tDestroyTime");
            else
                LuaDLL.luaL_error(L, "attempt to index tDestroyTime on a nil value");
        }

        // Same Single narrowing as set_tDelay.
        obj.tDestroyTime = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRandomX(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRandomX");
            else
                LuaDLL.luaL_error(L, "attempt to index tRandomX on a nil value");
        }

        // Truncating Int32 conversion, as in set_tId.
        obj.tRandomX = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRandomY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRandomY");
            else
                LuaDLL.luaL_error(L, "attempt to index tRandomY on a nil value");
        }

        // Truncating Int32 conversion, as in set_tRandomX.
        obj.tRandomY = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRandomAngle(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRandomAngle");
            else
                LuaDLL.luaL_error(L, "attempt to index tRandomAngle on a nil value");
        }

        // Truncating Int32 conversion; 15.8 is stored as 15.
        obj.tRandomAngle = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tColliderHeight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tColliderHeight");
            else
                LuaDLL.luaL_error(L, "attempt to index tColliderHeight on a nil value");
        }

        // Same Single narrowing as set_tDelay; 1.25 is exactly representable and is stored
        // unchanged.
        obj.tColliderHeight = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tColliderWidth(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tColliderWidth");
            else
                LuaDLL.luaL_error(L, "attempt to index tColliderWidth on a nil value");
        }

        // Same Single narrowing as set_tColliderHeight.
        obj.tColliderWidth = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTargetCamp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tTargetCamp");
            else
                LuaDLL.luaL_error(L, "attempt to index tTargetCamp on a nil value");
        }

        // Truncating Int32 conversion, as in the other integer setters.
        obj.tTargetCamp = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Requires exactly one argument, the instance itself, so Lua calls it as obj:GetKey(). It
    /// returns one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetNetObjectSelf checks slot 1 against the type name "SkillTrajectoryPro" before the
        // cast.
        SkillTrajectoryPro obj = (SkillTrajectoryPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillTrajectoryPro");
        // GetKey's result is typed as object, so it is pushed with PushVarObject, the variant that
        // accepts an untyped value.
        object o = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    /// <summary>
    /// Requires exactly two arguments, the instance and a string, as in obj:SetData(text). It
    /// pushes nothing and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SkillTrajectoryPro obj = (SkillTrajectoryPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillTrajectoryPro");
        // The string is read from slot 2 because slot 1 holds the instance.
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        return 0;
    }
}
