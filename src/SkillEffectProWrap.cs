/*
 * Exposes SkillEffectPro to Lua scripts through the LuaInterface binding. Register hands the
 * runtime a table of four callable methods and seventeen field accessors, each of them a static
 * callback that receives the Lua state pointer. Callbacks read their arguments from fixed Lua
 * stack slots: the receiver in slot 1 and, for field setters, the new value in slot 3. They
 * convert those arguments to the C# type and return how many values they pushed back. The only
 * state kept between calls is the cached Type in classType, so Register has to run on a Lua state
 * before scripts there can use the name SkillEffectPro.
 */
using System;
using System.Collections.Generic;
using LuaInterface;


public class SkillEffectProWrap
{

    /// <summary>
    /// Cached once so GetClassType can push the same Type object on every call instead of
    /// evaluating typeof each time.
    /// </summary>
    static Type classType = typeof(SkillEffectPro);

    /// <summary>
    /// The names in both arrays are the exact strings scripts use, so renaming an entry here
    /// changes the Lua-facing API while the C# member keeps its own name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs a Lua-visible name with its callback; "New" maps to the constructor
        // wrapper, so scripts create instances with SkillEffectPro.New() or
        // SkillEffectPro.New(str).
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateSkillEffectPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each field gets both a getter and a setter, so every field listed is readable and
        // writable from Lua. A new C# field needs an entry here plus both callbacks below.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tSpineName", get_tSpineName, set_tSpineName),
            new LuaField("tName", get_tName, set_tName),
            new LuaField("tScale", get_tScale, set_tScale),
            new LuaField("tOffsetX", get_tOffsetX, set_tOffsetX),
            new LuaField("tOffsetY", get_tOffsetY, set_tOffsetY),
            new LuaField("tTime", get_tTime, set_tTime),
            new LuaField("tCirculate", get_tCirculate, set_tCirculate),
            new LuaField("tFollow", get_tFollow, set_tFollow),
            new LuaField("tScaleForMoudle", get_tScaleForMoudle, set_tScaleForMoudle),
            new LuaField("tAudioList", get_tAudioList, set_tAudioList),
            new LuaField("tRotate", get_tRotate, set_tRotate),
            new LuaField("tLayer", get_tLayer, set_tLayer),
            new LuaField("tDestroyIfDead", get_tDestroyIfDead, set_tDestroyIfDead),
            new LuaField("tSpecialPos", get_tSpecialPos, set_tSpecialPos),
            new LuaField("tDelay", get_tDelay, set_tDelay),
            new LuaField("tISpine", get_tISpine, set_tISpine),
        };

        // Registers under the same "SkillEffectPro" name that GetKey and SetData pass to
        // GetNetObjectSelf, with typeof(object) given as the base type argument.
        LuaScriptMgr.RegisterLib(L, "SkillEffectPro", typeof(SkillEffectPro), regs, fields, typeof(object));
    }

    /// <summary>
    /// The attribute marks the static method as a native callback, which Unity's ahead-of-time
    /// builds need in order to pass it to the Lua runtime as a function pointer; every callback in
    /// this class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSkillEffectPro(IntPtr L)
    {
        // lua_gettop gives the number of arguments Lua passed, and that count picks the
        // constructor overload: New() has a count of 0 and New("x") has a count of 1.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            SkillEffectPro obj = new SkillEffectPro();
            // PushObject wraps the new instance for Lua, and returning 1 tells Lua that one result
            // is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // GetString reads slot 1 as a string and hands it to the one-argument constructor;
            // what the constructor does with it is decided inside SkillEffectPro.
            string _levelCfg = LuaScriptMgr.GetString(L, 1);
            SkillEffectPro obj = new SkillEffectPro(_levelCfg);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        
        // Calls with two or more arguments end up here. luaL_error raises a Lua error, so the
        // return below exists only to satisfy the C# compiler.
        LuaDLL.luaL_error(L, "invalid arguments to method: SkillEffectPro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the Type itself rather than an instance. The method reads no stack slots, so any
        // arguments passed are ignored.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
        // Slot 1 holds the receiver, and GetLuaObject maps it back to a C# object. The cast turns
        // a null into a null, but throws InvalidCastException for an object of another C# type, so
        // only a missing object reaches the Lua error branches.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        // A null receiver has two causes, told apart by the raw Lua type. A plain table in slot 1
        // is reported as an unknown member name; anything else is reported as indexing a nil
        // value.
        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        // Push is chosen by the compile-time type of tId, and return 1 reports the single value it
        // left on the stack.
        LuaScriptMgr.Push(L, self.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tSpineName(IntPtr L)
    {
        // Same receiver lookup as get_tId. The error branches differ only in the member name
        // placed in the message, and scripts see that message verbatim.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSpineName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSpineName on a nil value");
            }
        }

        // Pushes the current string as stored, including when it was last set from Lua through
        // set_tSpineName.
        LuaScriptMgr.Push(L, self.tSpineName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tName(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
            }
        }

        // Reads the value without any conversion on the C# side; the setter is the one that reads
        // slot 3 and converts.
        LuaScriptMgr.Push(L, self.tName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tScale(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tScale");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tScale on a nil value");
            }
        }

        // set_tScale casts the incoming Lua number to float, so a value written from Lua reads
        // back at float precision: writing 0.1 reads back as 0.100000001490116.
        LuaScriptMgr.Push(L, self.tScale);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOffsetX(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOffsetX");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOffsetX on a nil value");
            }
        }

        // Like tScale, an offset written through its setter has passed through a float cast, so
        // Lua reads back the rounded value rather than the exact number it wrote.
        LuaScriptMgr.Push(L, self.tOffsetX);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOffsetY(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOffsetY");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOffsetY on a nil value");
            }
        }

        // Each axis is read independently of tOffsetX; Lua gets no combined vector, only one
        // number per field access.
        LuaScriptMgr.Push(L, self.tOffsetY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tTime(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
            }
        }

        // Returns one result, whatever was last assigned either by C# code or by set_tTime.
        LuaScriptMgr.Push(L, self.tTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tCirculate(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCirculate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCirculate on a nil value");
            }
        }

        // Lua writes go through an int cast in set_tCirculate, so a write of 1.7 reads back here
        // as 1.
        LuaScriptMgr.Push(L, self.tCirculate);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tFollow(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tFollow");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tFollow on a nil value");
            }
        }

        // Boolean field. Its setter converts slot 3 with GetBoolean, so Lua reads back that
        // converted result.
        LuaScriptMgr.Push(L, self.tFollow);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tScaleForMoudle(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tScaleForMoudle");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tScaleForMoudle on a nil value");
            }
        }

        // Uses the same null-receiver checks as every other getter; only the member being pushed
        // differs.
        LuaScriptMgr.Push(L, self.tScaleForMoudle);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tAudioList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tAudioList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tAudioList on a nil value");
            }
        }

        // Unlike the other getters, this one uses PushObject, the same call the constructor
        // wrapper uses for new SkillEffectPro instances, so the List<int> is handed to Lua the way
        // those instances are.
        LuaScriptMgr.PushObject(L, self.tAudioList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRotate(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRotate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRotate on a nil value");
            }
        }

        // Lua writes are truncated to int in set_tRotate, so writing 90.9 reads back here as 90.
        LuaScriptMgr.Push(L, self.tRotate);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tLayer(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tLayer");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tLayer on a nil value");
            }
        }

        // The same truncation rule as tRotate applies when Lua writes the field; this read just
        // reports the stored value.
        LuaScriptMgr.Push(L, self.tLayer);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDestroyIfDead(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDestroyIfDead");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDestroyIfDead on a nil value");
            }
        }

        // Returns the boolean as stored; set_tDestroyIfDead relies on GetBoolean to turn a Lua
        // value into true or false.
        LuaScriptMgr.Push(L, self.tDestroyIfDead);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tSpecialPos(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSpecialPos");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSpecialPos on a nil value");
            }
        }

        // Writes from Lua pass through an int cast in set_tSpecialPos, so a fraction written from
        // Lua reads back without its fractional part.
        LuaScriptMgr.Push(L, self.tSpecialPos);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDelay(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDelay");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDelay on a nil value");
            }
        }

        // Float-cast on write, like tTime; a read pushes back a single number.
        LuaScriptMgr.Push(L, self.tDelay);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tISpine(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tISpine");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tISpine on a nil value");
            }
        }

        // The final getter. Like the others, it returns 1 because the error branches above raise
        // before control reaches this point.
        LuaScriptMgr.Push(L, self.tISpine);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
        // Each setter repeats the getters' receiver check, so a write to a missing receiver
        // produces the same message as a read would.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        // The new value is read from slot 3, and slot 2 is never read. GetNumber yields a double,
        // and the int cast truncates toward zero, so 3.9 stores 3 and -3.9 stores -3. Returning 0
        // means nothing is pushed back to Lua.
        self.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tSpineName(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSpineName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSpineName on a nil value");
            }
        }

        // GetString converts slot 3 to a C# string, and the field is replaced by it outright.
        self.tSpineName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tName(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
            }
        }

        // Uses the same slot-3 string read as set_tSpineName; it returns 0 because an assignment
        // produces no Lua result.
        self.tName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tScale(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tScale");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tScale on a nil value");
            }
        }

        // The double from Lua is narrowed to float: 1.25 stays exact, while 0.1 is stored as
        // 0.100000001490116.
        self.tScale = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOffsetX(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOffsetX");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOffsetX on a nil value");
            }
        }

        // Narrowed to float like tScale. A Lua number beyond the float range becomes infinity
        // after the cast.
        self.tOffsetX = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOffsetY(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOffsetY");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOffsetY on a nil value");
            }
        }

        // Independent of tOffsetX, so setting one axis leaves the other unchanged.
        self.tOffsetY = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tTime(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
            }
        }

        // Float cast of the Lua number with no range check, so zero or negative values are stored
        // as given.
        self.tTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tCirculate(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCirculate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCirculate on a nil value");
            }
        }

        // Truncated to int, so 0.5 and -0.5 both store 0.
        self.tCirculate = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tFollow(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tFollow");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tFollow on a nil value");
            }
        }

        // GetBoolean decides what counts as true for the value in slot 3, and the field takes that
        // result directly.
        self.tFollow = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tScaleForMoudle(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tScaleForMoudle");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tScaleForMoudle on a nil value");
            }
        }

        // A boolean write through GetBoolean, the same path as set_tFollow.
        self.tScaleForMoudle = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tAudioList(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tAudioList");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tAudioList on a nil value");
            }
        }

        // GetNetObject is asked for a List<int> from slot 3. The explicit cast then requires the
        // result to be that type or null, and the field is replaced by whatever object came back,
        // so get_tAudioList returns that same object.
        self.tAudioList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRotate(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tRotate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tRotate on a nil value");
            }
        }

        // Truncated toward zero like tId, so 45.5 stores 45.
        self.tRotate = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tLayer(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tLayer");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tLayer on a nil value");
            }
        }

        // Int cast with no range check; whatever integer results is stored.
        self.tLayer = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDestroyIfDead(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDestroyIfDead");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDestroyIfDead on a nil value");
            }
        }

        // Boolean from slot 3 via GetBoolean, with zero results returned.
        self.tDestroyIfDead = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tSpecialPos(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSpecialPos");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSpecialPos on a nil value");
            }
        }

        // Truncated toward zero, so -1.2 becomes -1.
        self.tSpecialPos = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDelay(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDelay");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDelay on a nil value");
            }
        }

        // Float-narrowed from slot 3 with no clamping, so a negative delay is stored unchanged.
        self.tDelay = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tISpine(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        SkillEffectPro self = (SkillEffectPro)obj;

        if (self == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tISpine");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tISpine on a nil value");
            }
        }

        // The final field setter: a boolean read from slot 3, with zero results returned.
        self.tISpine = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        // Unlike the field accessors, this method checks that exactly one argument, the receiver,
        // was passed before fetching it by its registered type name.
        LuaScriptMgr.CheckArgsCount(L, 1);
        SkillEffectPro obj = (SkillEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillEffectPro");
        // GetKey returns System.Object, so PushVarObject picks the Lua form from the runtime type
        // of o rather than from a fixed overload.
        System.Object o = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        // Needs exactly two arguments: the receiver in slot 1 and the string in slot 2. Method
        // calls read consecutive slots, while the field setters skip slot 2 and read slot 3.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SkillEffectPro obj = (SkillEffectPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillEffectPro");
        // Slot 2 is read with GetLuaString, not the GetString used by the constructor wrapper, and
        // the result goes straight to SetData; nothing is returned to Lua.
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        return 0;
    }
}
