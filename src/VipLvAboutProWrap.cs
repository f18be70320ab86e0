/*
 * Exposes VipLvAboutPro to Lua scripts. Register hands LuaScriptMgr.RegisterLib two tables:
 * callable methods, and member names each paired with a getter and a setter. Every other method
 * here is one of those callbacks. Each callback receives the Lua state, reads its arguments from
 * the Lua stack, works on the C# object found at stack slot 1, and returns how many values it
 * pushed back. Instance members are checked for a missing object first and reported as a Lua
 * error, while the static mMaxVipLv skips that check because it needs no instance.
 */
using System;
using LuaInterface;

/// <summary>
/// All state here is static; an instance of the wrapper carries no data.
/// </summary>
public class VipLvAboutProWrap
{
	public VipLvAboutProWrap()
	{
	}

    /// <summary>
    /// Set once and pushed unchanged by GetClassType, so Lua receives the System.Type of the
    /// wrapped class rather than of this wrapper.
    /// </summary>
    static System.Type classType = typeof(VipLvAboutPro);

    /// <summary>
    /// The names in the two tables are the keys Lua code indexes, so renaming an entry here changes
    /// the script-facing API even if the C# member keeps its name.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // "New" maps to the constructor callback, so Lua writes VipLvAboutPro.New() or
        // VipLvAboutPro.New(text) instead of reaching the C# constructor directly.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateVipLvAboutPro),
			new LuaMethod("GetClassType", GetClassType),
		};

        // Each entry binds one member name to its getter and setter; a public C# member not listed
        // here cannot be read or written from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tVipLv", get_tVipLv, set_tVipLv),
            new LuaField("tRechargeNum", get_tRechargeNum, set_tRechargeNum),
            new LuaField("tDesc", get_tDesc, set_tDesc),
            new LuaField("tOpenFuctionStr", get_tOpenFuctionStr, set_tOpenFuctionStr),
            new LuaField("mMaxVipLv", get_mMaxVipLv, set_mMaxVipLv),
            new LuaField("tOpenFuctionList", get_tOpenFuctionList, set_tOpenFuctionList),
            new LuaField("tLeagueDonateCount_2", get_tLeagueDonateCount_2, set_tLeagueDonateCount_2),
            new LuaField("tLeagueDonateCount_3", get_tLeagueDonateCount_3, set_tLeagueDonateCount_3),
            new LuaField("tIfEffect", get_tIfEffect, set_tIfEffect),
            new LuaField("tVipReward", get_tVipReward, set_tVipReward),
            new LuaField("tVipIcon", get_tVipIcon, set_tVipIcon),
            new LuaField("tVipIconChose", get_tVipIconChose, set_tVipIconChose),
            new LuaField("tVipFunDesc", get_tVipFunDesc, set_tVipFunDesc),
        };

        LuaScriptMgr.RegisterLib(L, "VipLvAboutPro", typeof(VipLvAboutPro), regs, fields, typeof(object));
    }

    /// <summary>
    /// Picks a constructor by argument count. Zero arguments use the parameterless constructor, one
    /// uses the constructor taking a string, and any other count raises a Lua error. For example,
    /// VipLvAboutPro.New("x") leaves one value on the stack, so count is 1 and the string branch
    /// runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateVipLvAboutPro(IntPtr L)
    {
        // Nothing has been pushed yet, so the stack top equals the number of arguments Lua passed.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            VipLvAboutPro obj = new VipLvAboutPro();
            // The new instance is pushed as a Lua value, and returning 1 tells Lua one result is
            // on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // The single argument is read as a string and passed to the one-argument constructor.
            string arg0 = LuaScriptMgr.GetString(L, 1);
            VipLvAboutPro obj = new VipLvAboutPro(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Two or more arguments end here, and the message names VipLvAboutPro.New so the bad
            // call can be traced.
            LuaDLL.luaL_error(L, "invalid arguments to method: VipLvAboutPro.New");
        }

        return 0;
    }

	/// <summary>
	/// Reads nothing from the stack and always returns one value, the cached classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter pattern shared by every instance field below. Slot 1 holds the Lua value being
    /// indexed, which is mapped back to its C# object. If that gives null, the error text separates
    /// a plain Lua table (the name is not a member) from anything else, such as nil (nothing to
    /// index). On success the field is pushed and 1 is returned as the result count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tVipLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A non-null object of another class would make this cast throw InvalidCastException; only
        // a null result reaches the check below.
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            // lua_type is consulted only on the failure path, to choose which message to raise.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipLv");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipLv on a nil value");
        }

        // The Push overload is chosen at compile time from the field's declared type.
        LuaScriptMgr.Push(L, obj.tVipLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tRechargeNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRechargeNum");
            else
                LuaDLL.luaL_error(L, "attempt to index tRechargeNum on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tRechargeNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tDesc");
            else
                LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOpenFuctionStr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOpenFuctionStr");
            else
                LuaDLL.luaL_error(L, "attempt to index tOpenFuctionStr on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tOpenFuctionStr);
        return 1;
    }

    /// <summary>
    /// Static member, so no object is read from slot 1 and no null check is made; the one value
    /// shared by the class is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mMaxVipLv(IntPtr L)
    {
		LuaScriptMgr.Push(L, VipLvAboutPro.mMaxVipLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tOpenFuctionList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOpenFuctionList");
            else
                LuaDLL.luaL_error(L, "attempt to index tOpenFuctionList on a nil value");
        }

        // The list is pushed with PushObject, unlike the scalar fields, which use Push overloads.
        LuaScriptMgr.PushObject(L, obj.tOpenFuctionList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tLeagueDonateCount_2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tLeagueDonateCount_2");
            else
                LuaDLL.luaL_error(L, "attempt to index tLeagueDonateCount_2 on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tLeagueDonateCount_2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tLeagueDonateCount_3(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tLeagueDonateCount_3");
            else
                LuaDLL.luaL_error(L, "attempt to index tLeagueDonateCount_3 on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tLeagueDonateCount_3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tIfEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tIfEffect");
            else
                LuaDLL.luaL_error(L, "attempt to index tIfEffect on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tIfEffect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tVipReward(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipReward");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipReward on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tVipReward);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tVipIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipIcon");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipIcon on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tVipIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tVipIconChose(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipIconChose");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipIconChose on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tVipIconChose);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tVipFunDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipFunDesc");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipFunDesc on a nil value");
        }

        LuaScriptMgr.Push(L, obj.tVipFunDesc);
        return 1;
    }

    /// <summary>
    /// Setter pattern shared by the instance setters below. It does the same lookup and raises the
    /// same errors as the getters, then reads the new value from slot 3 rather than slot 2 and
    /// assigns it. Returning 0 means nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tVipLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipLv");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipLv on a nil value");
        }

        // The Lua number arrives as a double, and the cast truncates toward zero: assigning 3.7
        // stores 3 and -3.7 stores -3, with no error for a fractional value.
        obj.tVipLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tRechargeNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tRechargeNum");
            else
                LuaDLL.luaL_error(L, "attempt to index tRechargeNum on a nil value");
        }

        obj.tRechargeNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tDesc");
            else
                LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
        }

        // The string is stored as read, with no trimming or validation here.
        obj.tDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOpenFuctionStr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOpenFuctionStr");
            else
                LuaDLL.luaL_error(L, "attempt to index tOpenFuctionStr on a nil value");
        }

        obj.tOpenFuctionStr = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes the static field, so the new value is seen through every VipLvAboutPro and by later
    /// get_mMaxVipLv calls; no instance is needed or checked.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mMaxVipLv(IntPtr L)
    {
		VipLvAboutPro.mMaxVipLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tOpenFuctionList(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tOpenFuctionList");
            else
                LuaDLL.luaL_error(L, "attempt to index tOpenFuctionList on a nil value");
        }

        // GetNetObject is given List<string> as the expected type and the result is cast to it, so
        // slot 3 must yield that list type.
        obj.tOpenFuctionList = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tLeagueDonateCount_2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tLeagueDonateCount_2");
            else
                LuaDLL.luaL_error(L, "attempt to index tLeagueDonateCount_2 on a nil value");
        }

        obj.tLeagueDonateCount_2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tLeagueDonateCount_3(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tLeagueDonateCount_3");
            else
                LuaDLL.luaL_error(L, "attempt to index tLeagueDonateCount_3 on a nil value");
        }

        obj.tLeagueDonateCount_3 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tIfEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tIfEffect");
            else
                LuaDLL.luaL_error(L, "attempt to index tIfEffect on a nil value");
        }

        // Set like the other numeric fields, so 1.9 is stored as 1.
        obj.tIfEffect = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tVipReward(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipReward");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipReward on a nil value");
        }

        obj.tVipReward = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tVipIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipIcon");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipIcon on a nil value");
        }

        // tVipIcon, tVipIconChose and tVipFunDesc are strings and are read with GetString, like
        // tDesc.
        obj.tVipIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tVipIconChose(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipIconChose");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipIconChose on a nil value");
        }

        obj.tVipIconChose = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tVipFunDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        VipLvAboutPro obj = (VipLvAboutPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipFunDesc");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipFunDesc on a nil value");
        }

        obj.tVipFunDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	/// <summary>
	/// Method-call form obj:GetKey(). Exactly one argument, the object itself, is accepted, and
	/// CheckArgsCount rejects any other count before the object is fetched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		VipLvAboutPro obj = (VipLvAboutPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipLvAboutPro");
		System.Object o = obj.GetKey();
		// GetKey returns System.Object, so PushVarObject pushes whatever runtime type comes back.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Called as obj:SetData(text) with two arguments, the object and a string, which is handed to
	/// VipLvAboutPro.SetData; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipLvAboutPro obj = (VipLvAboutPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipLvAboutPro");
		// Slot 2 is the first argument after self.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
