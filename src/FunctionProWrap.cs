/*
 * Binds FunctionPro to Lua through static callbacks that LuaScriptMgr registers under the Lua name
 * FunctionPro. A Lua call lands in one callback. The callback reads its arguments from the Lua
 * stack, builds or fetches the FunctionPro in slot 1, then reads or writes one field or calls one
 * method. It returns the number of values it pushed back. Each of the sixteen exposed fields has a
 * getter and a setter that share the same receiver check and error texts, while New, GetClassType,
 * GetKey and SetData are plain methods. The only shared state is the cached Type, and Register
 * must run on a Lua state before scripts there can use any of these callbacks.
 */
using System;
using LuaInterface;

public class FunctionProWrap
{
	/// <summary>
	/// Computed once for the class; GetClassType pushes this same value on every call, whichever
	/// Lua state asks.
	/// </summary>
	private static Type classType = typeof(FunctionPro);

    /// <summary>
    /// The attribute lets native Lua code call back into this static method, which ahead-of-time
    /// compiled Mono builds need; like every callback here it follows the Lua C function rule of
    /// returning how many values it left on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateFunctionPro(IntPtr L)
    {
        // The argument count alone picks the constructor: zero builds an empty record, one treats
        // its argument as the data string, e.g. FunctionPro.New(s) goes to the string constructor,
        // and two or more raise an error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            FunctionPro obj = new FunctionPro();
            // PushObject hands the new instance to Lua, and returning 1 tells Lua that one result,
            // the object, is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // Slot 1 is read as a string and passed on to the base constructor together with the
            // FUCTION_PRO model name.
            string d1 = LuaScriptMgr.GetString(L, 1);
            FunctionPro obj = new FunctionPro(d1);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Under the standard Lua API luaL_error raises a Lua error and does not return
            // normally, so the return 0 after it is there because C# needs every path to return a
            // value.
            LuaDLL.luaL_error(L, "invalid arguments to method: FunctionPro.New");
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type for FunctionPro as the single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
        // Slot 1 holds the receiver; the direct cast expects a FunctionPro or null, and a wrapped
        // object of another type would make the cast throw before any Lua error is raised.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        // A missing receiver is split by its Lua type: a plain table means the member was looked
        // up on something that lacks it, anything else, typically nil, means the field was indexed
        // on a nil value. The error does not return, so the push below only runs with a real
        // object.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
            }
        }
        
        // The generic overload is used because tType is a FunctionType enum, unlike the int and
        // string fields, whose getters use the plain Push overloads.
        LuaScriptMgr.Push<FunctionType>(L, obj.tType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenLevel(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenLevel on a nil value");
            }
        }
        
        // tOpenLevel is an int, so Lua gets a number holding the field's value at this moment; a
        // later change on the C# object needs a fresh read.
        LuaScriptMgr.Push(L, obj.tOpenLevel);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenQuestId(IntPtr L)
	{
        // This getter and the ones after it repeat the same lookup, nil-or-table split and single
        // push, changing only the field name in the errors and the field read.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenQuestId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenQuestId on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tOpenQuestId);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenQuestStatus(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenQuestStatus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenQuestStatus on a nil value");
            }
        }
        
        // The raw int is pushed; the 0 and 1 of FunctionQuestStatus are not applied here, so any
        // int stored in the field reaches Lua unchanged.
        LuaScriptMgr.Push(L, obj.tOpenQuestStatus);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedReset(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tNeedReset");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tNeedReset on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tNeedReset);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tResetTime(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tResetTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tResetTime on a nil value");
            }
        }
        
        // tResetTime is stored as a string, so Lua gets a string here, unlike the int fields
        // around it.
        LuaScriptMgr.Push(L, obj.tResetTime);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrVipDesc(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrVipDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrVipDesc on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tStrVipDesc);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrIcon(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tStrIcon);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowInVisitor(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tShowInVisitor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tShowInVisitor on a nil value");
            }
        }
        
        // tShowInVisitor is an int in the class, so Lua sees a number, not a boolean, and any int
        // stored there is pushed as it is.
        LuaScriptMgr.Push(L, obj.tShowInVisitor);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSmallHead(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSmallHead");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSmallHead on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tSmallHead);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExtract(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tExtract");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tExtract on a nil value");
            }
        }
        
        // tExtract is a string field and is pushed as text; nothing here parses it into a number.
        LuaScriptMgr.Push(L, obj.tExtract);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenVipLv(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenVipLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenVipLv on a nil value");
            }
        }
        
        // tOpenVipLv is an int field and comes back as a Lua number, separate from the string
        // field tStrVipDesc.
        LuaScriptMgr.Push(L, obj.tOpenVipLv);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCdtRelation(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCdtRelation");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCdtRelation on a nil value");
            }
        }
        
        LuaScriptMgr.Push(L, obj.tCdtRelation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionPro obj = (FunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHint on a nil value");
			}
		}

		// One value is pushed, so the getter returns 1; tHint is the last field listed in the
		// Register table.
		LuaScriptMgr.Push(L, obj.tHint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tType(IntPtr L)
	{
        // Setters use the same receiver lookup and error texts as the getters, so a failed write
        // reports the same message as a failed read of that field.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
            }
        }
        
        // The new value sits in slot 3 because a Lua field assignment passes the object, the
        // member name and then the value. GetNetObject is asked for a FunctionType, and its result
        // is cast to the enum.
        obj.tType = (FunctionType)LuaScriptMgr.GetNetObject(L, 3, typeof(FunctionType));
        // Returning 0 tells Lua that the setter pushes nothing back.
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
            }
        }
        
        // String fields take slot 3 through GetString and store whatever that helper returns.
        obj.tDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenLevel(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenLevel on a nil value");
            }
        }
        
        // The number from GetNumber is cast to int, which truncates toward zero, e.g.
        // obj.tOpenLevel = 12.9 stores 12 and -3.5 stores -3; under an unchecked cast, numbers
        // outside the int range give no defined int.
        obj.tOpenLevel = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenQuestId(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenQuestId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenQuestId on a nil value");
            }
        }
        
        // Quest ids pass through the same truncating cast, so an id written as 1001.0 stores 1001.
        obj.tOpenQuestId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenQuestStatus(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenQuestStatus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenQuestStatus on a nil value");
            }
        }
        
        // Any int is accepted here, not just the 0 and 1 of FunctionQuestStatus, because no range
        // check happens on write.
        obj.tOpenQuestStatus = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedReset(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tNeedReset");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tNeedReset on a nil value");
            }
        }
        
        obj.tNeedReset = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tResetTime(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tResetTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tResetTime on a nil value");
            }
        }
        
        // tResetTime takes a string from slot 3, unlike the neighbouring int fields that read
        // numbers.
        obj.tResetTime = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrVipDesc(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrVipDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrVipDesc on a nil value");
            }
        }
        
        obj.tStrVipDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrIcon(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
            }
        }
        
        obj.tStrIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
            }
        }
        
        obj.tStrName = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowInVisitor(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tShowInVisitor");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tShowInVisitor on a nil value");
            }
        }
        
        // A non-integral number stores its truncated int, e.g. 1.0 stores 1 and 0.9 stores 0.
        obj.tShowInVisitor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSmallHead(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tSmallHead");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tSmallHead on a nil value");
            }
        }
        
        obj.tSmallHead = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExtract(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tExtract");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tExtract on a nil value");
            }
        }
        
        // tExtract is stored as the raw string from slot 3; no number parsing happens on write
        // either.
        obj.tExtract = LuaScriptMgr.GetString(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenVipLv(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tOpenVipLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tOpenVipLv on a nil value");
            }
        }
        
        // tOpenVipLv is written through the truncating int cast, e.g. 5.0 stores 5 and 5.99 stores
        // 5.
        obj.tOpenVipLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCdtRelation(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionPro obj = (FunctionPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCdtRelation");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCdtRelation on a nil value");
            }
        }
        
        // tCdtRelation follows the same int write path as the other numeric setters.
        obj.tCdtRelation = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionPro obj = (FunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHint on a nil value");
			}
		}

		// As with every setter, only this instance's field changes; other FunctionPro objects keep
		// their own values.
		obj.tHint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The argument count is checked against 1, the receiver, before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the receiver from slot 1 and is given the type name; this path
		// does not use the getters' table-or-nil error split.
		FunctionPro obj = (FunctionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FunctionPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject decides how to push it from the value it gets at
		// run time.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are expected: the receiver in slot 1 and the data string in slot 2, as in
		// obj:SetData(s) from Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FunctionPro obj = (FunctionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FunctionPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string is handed to SetData and nothing is pushed, hence the return of 0.
		obj.SetData(arg0);
		return 0;
	}

    public static void Register(IntPtr L)
    {
        // Methods are found by these Lua names; New maps to _CreateFunctionPro, so Lua builds
        // objects with FunctionPro.New() or FunctionPro.New(s).
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateFunctionPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua field name with its getter and setter. A name must match the
        // field those callbacks touch, and a FunctionPro member that has no entry here, such as
        // Tips, gets no accessors through this table.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tType", get_tType, set_tType),
            new LuaField("tDesc", get_tDesc, set_tDesc),
            new LuaField("tOpenLevel", get_tOpenLevel, set_tOpenLevel),
            new LuaField("tOpenQuestId", get_tOpenQuestId, set_tOpenQuestId),
            new LuaField("tOpenQuestStatus", get_tOpenQuestStatus, set_tOpenQuestStatus),
            new LuaField("tNeedReset", get_tNeedReset, set_tNeedReset),
            new LuaField("tResetTime", get_tResetTime, set_tResetTime),
            new LuaField("tStrVipDesc", get_tStrVipDesc, set_tStrVipDesc),
            new LuaField("tStrIcon", get_tStrIcon, set_tStrIcon),
            new LuaField("tStrName", get_tStrName, set_tStrName),
            new LuaField("tShowInVisitor", get_tShowInVisitor, set_tShowInVisitor),
            new LuaField("tSmallHead", get_tSmallHead, set_tSmallHead),
            new LuaField("tExtract", get_tExtract, set_tExtract),
            new LuaField("tOpenVipLv", get_tOpenVipLv, set_tOpenVipLv),
            new LuaField("tCdtRelation", get_tCdtRelation, set_tCdtRelation),
			new LuaField("tHint", get_tHint, set_tHint),
		};

        // Installs the methods and fields under the Lua name FunctionPro for the FunctionPro type,
        // with object given as the base type; this must run on each Lua state before scripts there
        // use the binding.
        LuaScriptMgr.RegisterLib(L, "FunctionPro", typeof(FunctionPro), regs, fields, typeof(object));
    }
}
