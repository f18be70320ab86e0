/*
 * Exposes the ChapterRewardPro class to Lua. Register builds one table of named method callbacks
 * and one of field getter and setter pairs, then passes both to LuaScriptMgr.RegisterLib under the
 * Lua name "ChapterRewardPro". Every callback receives the Lua state pointer, reads its arguments
 * from the Lua stack, works on a ChapterRewardPro instance and returns the number of values it
 * pushed back. Field accessors find their target object in stack slot 1, and setters read the new
 * value from slot 3. Register has to run on a state before Lua code there can call New, GetKey or
 * SetData or reach any field.
 */
using System;
using LuaInterface;
using UnityEngine;


/// <summary>
/// this class is Automatically released by tools for reading table;
/// </summary>
public class ChapterRewardProWrap
{
    /// <summary>
    /// Carries no instance state; every member that does work is static and is reached through the
    /// callbacks that Register installs.
    /// </summary>
    public ChapterRewardProWrap() { }

    /// <summary>
    /// Resolved once and pushed by GetClassType, so Lua gets the same Type object on every call.
    /// </summary>
    static Type classType = typeof(ChapterRewardPro);

    /// <summary>
    /// Call once per Lua state. After this, Lua sees ChapterRewardPro as a library, with the
    /// methods and fields below and object given as its base type.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry maps a name visible from Lua to a static callback. The Lua name "New" is
        // routed to _CreateChapterRewardPro rather than to a method of that name.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New",_CreateChapterRewardPro),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Eleven entries: tId plus five numbered pairs of tTotalStarNumN and tRewardIdN. Each pair
        // names a getter and a setter defined below, and a field left out of this table cannot be
        // reached from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tTotalStarNum1", get_tTotalStarNum1, set_tTotalStarNum1),
            new LuaField("tRewardId1", get_tRewardId1, set_tRewardId1),
            new LuaField("tTotalStarNum2", get_tTotalStarNum2, set_tTotalStarNum2),
            new LuaField("tRewardId2", get_tRewardId2, set_tRewardId2),
            new LuaField("tTotalStarNum3", get_tTotalStarNum3, set_tTotalStarNum3),
            new LuaField("tRewardId3", get_tRewardId3, set_tRewardId3),
            new LuaField("tTotalStarNum4", get_tTotalStarNum4, set_tTotalStarNum4),
            new LuaField("tRewardId4", get_tRewardId4, set_tRewardId4),
            new LuaField("tTotalStarNum5", get_tTotalStarNum5, set_tTotalStarNum5),
            new LuaField("tRewardId5", get_tRewardId5, set_tRewardId5),
        };

        // Binds the two tables to the Lua name "ChapterRewardPro" and records object as the base
        // type.
        LuaScriptMgr.RegisterLib(L, "ChapterRewardPro", typeof(ChapterRewardPro), methods, fields, typeof(object));
    }

	/// <summary>
	/// Constructor entry for Lua, which picks an overload by argument count. ChapterRewardPro.New()
	/// has a count of 0 and uses the parameterless constructor; New(s) has a count of 1 and passes
	/// s to the string constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateChapterRewardPro(IntPtr L)
	{
		// lua_gettop returns the index of the top stack slot, which here equals the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ChapterRewardPro obj = new ChapterRewardPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 holds the only argument, and it is read as a string before being passed to
			// the constructor.
			string str = LuaScriptMgr.GetString(L, 1);
			ChapterRewardPro obj = new ChapterRewardPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments end in a Lua error naming ChapterRewardPro.New, and the
			// callback reports zero results.
			LuaDLL.luaL_error(L, "invalid arguments to method: ChapterRewardPro.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached System.Type for ChapterRewardPro as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    /// <summary>
    /// Getter for tId. Lua passes the indexed object in slot 1, which is looked up as a C# object
    /// and cast. A non-null object of another type makes the cast throw InvalidCastException before
    /// the null check runs.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		// A null object gets one of two error messages depending on slot 1. A Lua table without a
		// backing object reports an unknown member, and any other value, nil included, reports
		// indexing a nil value.
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tId");
			else
				 LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
        }

		// Pushes the current field value and reports one result. The other getters below follow
		// this same sequence and change only the field name.
		LuaScriptMgr.Push(L, obj.tId);
        return 1;
	}

    /// <summary>
    /// Getter for tTotalStarNum1, with the same lookup, errors and single result as get_tId.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tTotalStarNum1(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum1");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum1 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tTotalStarNum1);
        return 1;
	}

    /// <summary>
    /// Getter for tRewardId1, the value paired with tTotalStarNum1 in the field table.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tRewardId1(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId1");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId1 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tRewardId1);
        return 1;
	}

    /// <summary>
    /// Getter for tTotalStarNum2, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tTotalStarNum2(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum2");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum2 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tTotalStarNum2);
        return 1;
	}

    /// <summary>
    /// Getter for tRewardId2, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tRewardId2(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId2");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId2 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tRewardId2);
        return 1;
	}

    /// <summary>
    /// Getter for tTotalStarNum3, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tTotalStarNum3(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum3");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum3 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tTotalStarNum3);
        return 1;
	}

    /// <summary>
    /// Getter for tRewardId3, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tRewardId3(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId3");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId3 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tRewardId3);
        return 1;
	}

    /// <summary>
    /// Getter for tTotalStarNum4, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tTotalStarNum4(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum4");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum4 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tTotalStarNum4);
        return 1;
	}

    /// <summary>
    /// Getter for tRewardId4, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tRewardId4(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId4");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId4 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tRewardId4);
        return 1;
	}

    /// <summary>
    /// Getter for tTotalStarNum5, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tTotalStarNum5(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum5");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum5 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tTotalStarNum5);
        return 1;
	}

    /// <summary>
    /// Getter for tRewardId5, the last field in the table, following the get_tId pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_tRewardId5(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId5");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId5 on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tRewardId5);
        return 1;
	}
		

	/// <summary>
	/// Setter for tId. The object comes from slot 1 and the assigned value from slot 3, while slot
	/// 2 is never read. A null object raises the same two messages the getters use.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tId");
			else
				 LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}
		
		// The Lua number is cast to int, so any fraction is truncated toward zero. For example,
		// 2.9 becomes 2 and -2.9 becomes -2. The callback then returns 0 because an assignment
		// pushes nothing.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tTotalStarNum1, reading slot 3 and truncating to int as set_tId does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tTotalStarNum1(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum1");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum1 on a nil value");
		}
		
		obj.tTotalStarNum1 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tRewardId1, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tRewardId1(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId1");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId1 on a nil value");
		}
		
		obj.tRewardId1 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tTotalStarNum2, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tTotalStarNum2(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum2");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum2 on a nil value");
		}
		
		obj.tTotalStarNum2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tRewardId2, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tRewardId2(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId2");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId2 on a nil value");
		}
		
		obj.tRewardId2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tTotalStarNum3, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tTotalStarNum3(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum3");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum3 on a nil value");
		}
		
		obj.tTotalStarNum3 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tRewardId3, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tRewardId3(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId3");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId3 on a nil value");
		}
		
		obj.tRewardId3 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tTotalStarNum4, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tTotalStarNum4(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum4");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum4 on a nil value");
		}
		
		obj.tTotalStarNum4 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tRewardId4, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tRewardId4(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId4");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId4 on a nil value");
		}
		
		obj.tRewardId4 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tTotalStarNum5, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tTotalStarNum5(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tTotalStarNum5");
			else
				 LuaDLL.luaL_error(L, "attempt to index tTotalStarNum5 on a nil value");
		}
		
		obj.tTotalStarNum5 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

	/// <summary>
	/// Setter for tRewardId5, the last field setter, following the set_tId pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_tRewardId5(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardPro obj = (ChapterRewardPro)o;
		
		if (obj == null)
		{
            LuaTypes types = LuaDLL.lua_type(L, 1);
			
            if (types == LuaTypes.LUA_TTABLE)
				 LuaDLL.luaL_error(L, "unknown member name tRewardId5");
			else
				 LuaDLL.luaL_error(L, "attempt to index tRewardId5 on a nil value");
		}
		
		obj.tRewardId5 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}
		

    /// <summary>
    /// Lua entry for obj:GetKey(). Exactly one stack value, the object itself, is accepted.
    /// GetNetObjectSelf fetches it and uses the type name for its error text.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L,1);
		ChapterRewardPro obj = (ChapterRewardPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChapterRewardPro");
		
		// GetKey returns object, so PushVarObject is used to push whatever runtime type comes back
		// as one result.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

    /// <summary>
    /// Lua entry for obj:SetData(s). It requires exactly two stack values, the object in slot 1 and
    /// a string in slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L,2);
		ChapterRewardPro obj = (ChapterRewardPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChapterRewardPro");
		
		// The string in slot 2 is passed to the instance's SetData unchanged. The callback returns
		// 0 because it pushes no result.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
