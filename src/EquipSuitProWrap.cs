/*
 * Exposes EquipSuitPro to Lua scripts. Register builds a table of callable methods and a table of
 * field accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua name "EquipSuitPro".
 * Each field callback gets its instance from Lua stack slot 1 through GetSelf. A getter pushes the
 * field and returns 1; a setter reads the new value from slot 3, stores it and returns 0, so each
 * return value is the number of results left on the Lua stack. MinSuitLv and MaxSuitLv are read
 * from the type itself, not an instance, and have no setter. SetData and GetKey check their
 * argument count and then fetch their instance with GetNetObjectSelf.
 */
using System;
using LuaInterface;

public class EquipSuitProWrap
{
    /// <summary>
    /// Cached Type of the wrapped class, returned to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(EquipSuitPro);

    public static void Register(IntPtr L)
    {
        // The first string in each entry is the name Lua code calls. "New" is the Lua-side
        // constructor and maps to _CreateEquipSuitPro.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("New", _CreateEquipSuitPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua field name with its getter and setter. The last two pass null for
        // the setter, so no write callback is registered for them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tType", get_tType, set_tType),
            new LuaField("tFactor", get_tFactor, set_tFactor),
            new LuaField("tIntensifyFactor", get_tIntensifyFactor, set_tIntensifyFactor),
            new LuaField("tWashAttNum", get_tWashAttNum, set_tWashAttNum),
            new LuaField("tWashAttFix", get_tWashAttFix, set_tWashAttFix),
            new LuaField("tWashAttNumWeight", get_tWashAttNumWeight, set_tWashAttNumWeight),
            new LuaField("tEvolutionConsumeId", get_tEvolutionConsumeId, set_tEvolutionConsumeId),
            new LuaField("tEvolutionNeedInteLv", get_tEvolutionNeedInteLv, set_tEvolutionNeedInteLv),
            new LuaField("tGradeValue", get_tGradeValue, set_tGradeValue),
            new LuaField("tWashScrollNum", get_tWashScrollNum, set_tWashScrollNum),
            new LuaField("tLv", get_tLv, set_tLv),
            new LuaField("tGradeUpConFactor", get_tGradeUpConFactor, set_tGradeUpConFactor),
            new LuaField("tIntensifyCoinFactor", get_tIntensifyCoinFactor, set_tIntensifyCoinFactor),
            new LuaField("tUpNeedLv", get_tUpNeedLv, set_tUpNeedLv),
            new LuaField("tUnLockGemDesc", get_tUnLockGemDesc, set_tUnLockGemDesc),
            new LuaField("MinSuitLv", get_MinSuitLv, null),
            new LuaField("MaxSuitLv", get_MaxSuitLv, null),
        };

        // The object, key and constructor callbacks above only take effect once this call
        // registers them with the Lua state L. The final argument, typeof(object), is the base
        // type given to RegisterLib.
        LuaScriptMgr.RegisterLib(L, "EquipSuitPro", typeof(EquipSuitPro), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateEquipSuitPro(IntPtr L)
    {
        // lua_gettop returns the number of arguments passed to New, which picks the constructor
        // below.
        int count = LuaDLL.lua_gettop(L);

        // EquipSuitPro.New() with no arguments uses the parameterless constructor and pushes the
        // new object as the single result.
        if (count == 0)
        {
            EquipSuitPro obj = new EquipSuitPro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // EquipSuitPro.New(line) with one argument reads slot 1 as a string and passes it to the
        // string constructor.
        if (count == 1)
        {
            string line = LuaScriptMgr.GetString(L, 1);
            EquipSuitPro obj = new EquipSuitPro(line);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Any other count, for example New(a, b), reports a Lua error that names EquipSuitPro.New.
        // The return of 0 follows that call.
        LuaDLL.luaL_error(L, "invalid arguments to method: EquipSuitPro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Shared by every field getter and setter. fieldName is used only in the error text. If slot 1
    /// holds an object of another non-null type, the cast throws before the null check is reached.
    /// </summary>
    private static EquipSuitPro GetSelf(IntPtr L, string fieldName)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipSuitPro obj = (EquipSuitPro)o;

        if (obj == null)
        {
            // The Lua type of slot 1 decides which error message is shown when no EquipSuitPro
            // could be read.
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            // A table in slot 1 means a Lua value exists but has no such member. Anything else,
            // such as nil, gets the nil-index message.
            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + fieldName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + fieldName + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tType(IntPtr L)
    {
        // Every instance getter follows this pattern: resolve the object, push one field value,
        // and return 1 as the result count.
        EquipSuitPro obj = GetSelf(L, "tType");
        // Push is picked by the field's static type, so int fields arrive in Lua as numbers and
        // string fields as strings.
        LuaScriptMgr.Push(L, obj.tType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tFactor");
        LuaScriptMgr.Push(L, obj.tFactor);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tIntensifyFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tIntensifyFactor");
        LuaScriptMgr.Push(L, obj.tIntensifyFactor);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tWashAttNum(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashAttNum");
        LuaScriptMgr.Push(L, obj.tWashAttNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tWashAttFix(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashAttFix");
        LuaScriptMgr.Push(L, obj.tWashAttFix);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tWashAttNumWeight(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashAttNumWeight");
        LuaScriptMgr.Push(L, obj.tWashAttNumWeight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tEvolutionConsumeId(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tEvolutionConsumeId");
        LuaScriptMgr.Push(L, obj.tEvolutionConsumeId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tEvolutionNeedInteLv(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tEvolutionNeedInteLv");
        LuaScriptMgr.Push(L, obj.tEvolutionNeedInteLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tGradeValue(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tGradeValue");
        LuaScriptMgr.Push(L, obj.tGradeValue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tWashScrollNum(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashScrollNum");
        LuaScriptMgr.Push(L, obj.tWashScrollNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tLv(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tLv");
        LuaScriptMgr.Push(L, obj.tLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tGradeUpConFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tGradeUpConFactor");
        LuaScriptMgr.Push(L, obj.tGradeUpConFactor);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tIntensifyCoinFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tIntensifyCoinFactor");
        LuaScriptMgr.Push(L, obj.tIntensifyCoinFactor);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tUpNeedLv(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tUpNeedLv");
        LuaScriptMgr.Push(L, obj.tUpNeedLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tUnLockGemDesc(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tUnLockGemDesc");
        LuaScriptMgr.Push(L, obj.tUnLockGemDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MinSuitLv(IntPtr L)
    {
        // Static fields need no instance, so this getter skips GetSelf and works whatever is in
        // slot 1.
        LuaScriptMgr.Push(L, EquipSuitPro.MinSuitLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MaxSuitLv(IntPtr L)
    {
        // Like MinSuitLv, this is read from the type and has no setter, so it is read-only from
        // Lua.
        LuaScriptMgr.Push(L, EquipSuitPro.MaxSuitLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tType(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tType");
        // Slot 3 is the assigned value, because a Lua field assignment passes object, key and
        // value in that order. The cast to int truncates toward zero: assigning 2.9 stores 2, and
        // assigning -2.9 stores -2.
        obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tFactor");
        // Same slot-3 read and int truncation as tType. Fractional factors such as 1.5 are stored
        // as 1.
        obj.tFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tIntensifyFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tIntensifyFactor");
        obj.tIntensifyFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tWashAttNum(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashAttNum");
        obj.tWashAttNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tWashAttFix(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashAttFix");
        obj.tWashAttFix = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tWashAttNumWeight(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashAttNumWeight");
        // This field is a string, so the value is read with GetString rather than GetNumber and is
        // not truncated.
        obj.tWashAttNumWeight = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tEvolutionConsumeId(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tEvolutionConsumeId");
        // Numeric identifiers pass through the double-to-int cast as well. Values beyond the int
        // range do not convert meaningfully.
        obj.tEvolutionConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tEvolutionNeedInteLv(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tEvolutionNeedInteLv");
        obj.tEvolutionNeedInteLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tGradeValue(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tGradeValue");
        // As with the other numeric setters, a Lua value of 7.99 becomes 7.
        obj.tGradeValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tWashScrollNum(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tWashScrollNum");
        obj.tWashScrollNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tLv(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tLv");
        // Assigning a level from Lua truncates it the same way before it is stored on the object.
        obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tGradeUpConFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tGradeUpConFactor");
        obj.tGradeUpConFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tIntensifyCoinFactor(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tIntensifyCoinFactor");
        obj.tIntensifyCoinFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tUpNeedLv(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tUpNeedLv");
        obj.tUpNeedLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tUnLockGemDesc(IntPtr L)
    {
        EquipSuitPro obj = GetSelf(L, "tUnLockGemDesc");
        // A string field like tWashAttNumWeight, read from slot 3 with GetString.
        obj.tUnLockGemDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Exactly two arguments are required, the instance and the line. The Lua call
        // obj:SetData(line) supplies the instance implicitly as argument 1.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The type name passed here is what GetNetObjectSelf uses to check and describe slot 1,
        // unlike GetSelf, which the field accessors use.
        EquipSuitPro obj = (EquipSuitPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipSuitPro");
        string line = LuaScriptMgr.GetLuaString(L, 2);
        // Nothing is pushed back, so SetData returns 0 results to Lua. Any change is visible only
        // through later field reads.
        obj.SetData(line);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        // Only the instance is expected, as in obj:GetKey(). Any extra argument fails the count
        // check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        EquipSuitPro obj = (EquipSuitPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipSuitPro");
        // GetKey returns a plain object, so PushVarObject is used instead of a typed Push
        // overload. The key is returned to Lua as one result.
        object key = obj.GetKey();
        LuaScriptMgr.PushVarObject(L, key);
        return 1;
    }
}
