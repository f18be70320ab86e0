/*
 * Exposes UpGradeManager to Lua scripts. Register builds one table of static functions and one
 * table of name, getter and setter triples, then hands both to LuaScriptMgr.RegisterLib. After
 * that, Lua indexing and assignment on an UpGradeManager go to the matching get_ or set_ callback.
 * Every accessor takes its target from Lua stack slot 1 and raises a Lua error when that slot
 * yields no UpGradeManager. Setters read the new value from slot 3. Lua cannot construct instances
 * through this table, and == compares the operands as Unity objects.
 */
using UnityEngine;
using System;
using LuaInterface;
using UnityEngine.Profiling;
/// <summary>
/// Holds only static callbacks and the cached classType; nothing here creates an instance of it.
/// </summary>
public class UpGradeManagerWrap
{
    /// <summary>
    /// Call once per Lua state before scripts use UpGradeManager. The strings in both arrays are
    /// the exact keys Lua code uses, so renaming one here changes the name scripts must use.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Scripts reach New and GetClassType as UpGradeManager.New and
        // UpGradeManager.GetClassType. __eq is the metamethod Lua consults when == compares two
        // values that carry this metatable.
        LuaMethod[] staticMethods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateUpGradeManager),
            new LuaMethod("GetClassType", GetClassType),                        
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a member name with its getter and setter, and all eleven are
        // read-write. Eight hold UILabel and three hold GameObject, and the casts in the setters
        // below must match these types.
        LuaField[] fields = new LuaField[]
        {			
            new LuaField("userLvLabLeft", get_userLvLabLeft, set_userLvLabLeft),
            new LuaField("userLvLabRight", get_userLvLabRight, set_userLvLabRight),
            new LuaField("currStrenLabLeft", get_currStrenLabLeft, set_currStrenLabLeft),
            new LuaField("currStrenLabRight", get_currStrenLabRight, set_currStrenLabRight),
            new LuaField("limitStrenLabLeft", get_limitStrenLabLeft, set_limitStrenLabLeft),
            new LuaField("limitStrenLabRight", get_limitStrenLabRight, set_limitStrenLabRight),
            new LuaField("heroLimitLvLabLeft", get_heroLimitLvLabLeft, set_heroLimitLvLabLeft),
            new LuaField("heroLimitLvLabRight", get_heroLimitLvLabRight, set_heroLimitLvLabRight),
            new LuaField("CloseContain", get_CloseContain, set_CloseContain),
            new LuaField("spineContain", get_spineContain, set_spineContain),
            new LuaField("closeMask", get_closeMask, set_closeMask),
        };

        // HotFixBridge fills the last, base-type argument here, while UserAttrOne passes object in
        // the same position.
        LuaScriptMgr.RegisterLib(L, "UpGradeManager", typeof(UpGradeManager), staticMethods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUpGradeManager(IntPtr L)
    {
        // Every call to UpGradeManager.New from Lua lands here and raises an error, so Lua code
        // cannot construct one through this table.
        LuaDLL.luaL_error(L, "UpGradeManager class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Cached so that GetClassType pushes the same System.Type object on every call.
    /// </summary>
    static Type classType = typeof(UpGradeManager);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Lua receives the C# Type object itself, not the registered table.
        LuaScriptMgr.Push(L, classType);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_userLvLabLeft(IntPtr L)
    {
        // GetLuaObject maps the value in slot 1 back to its C# object. If that object is non-null
        // but of another type, the cast throws InvalidCastException before the null check runs.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        // A null result can come from a plain Lua table or from nil or another unmapped value, so
        // the Lua type of slot 1 selects the message.
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// For example, reading userLvLabLeft from an ordinary Lua table reports an unknown
			// member name, while reading it from nil reports an attempt to index a nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userLvLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index userLvLabLeft on a nil value");
		}

        // Pushes the UILabel reference and returns 1, because exactly one value was left on the
        // stack.
        LuaScriptMgr.Push(L, obj.userLvLabLeft);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_userLvLabRight(IntPtr L)
    {
        // Repeats the slot-1 lookup and both error messages of get_userLvLabLeft; only the member
        // name in the strings and the field read differ.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userLvLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index userLvLabRight on a nil value");
		}

        // The right-hand label is read separately from the left one, and nothing in these getters
        // keeps the pair in step.
        LuaScriptMgr.Push(L, obj.userLvLabRight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_currStrenLabLeft(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currStrenLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index currStrenLabLeft on a nil value");
		}

        // Each getter pushes one value, so the Lua index expression produces a single result.
        LuaScriptMgr.Push(L, obj.currStrenLabLeft);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_currStrenLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currStrenLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index currStrenLabRight on a nil value");
		}

        LuaScriptMgr.Push(L, obj.currStrenLabRight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_limitStrenLabLeft(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name limitStrenLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index limitStrenLabLeft on a nil value");
		}

        // When editing these getters, change the error strings and the pushed field together,
        // because the strings are what Lua users see.
        LuaScriptMgr.Push(L, obj.limitStrenLabLeft);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_limitStrenLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name limitStrenLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index limitStrenLabRight on a nil value");
		}

        LuaScriptMgr.Push(L, obj.limitStrenLabRight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroLimitLvLabLeft(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroLimitLvLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index heroLimitLvLabLeft on a nil value");
		}

        LuaScriptMgr.Push(L, obj.heroLimitLvLabLeft);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_heroLimitLvLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroLimitLvLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index heroLimitLvLabRight on a nil value");
		}

        LuaScriptMgr.Push(L, obj.heroLimitLvLabRight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CloseContain(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CloseContain");
			else
				LuaDLL.luaL_error(L, "attempt to index CloseContain on a nil value");
		}

        // CloseContain starts with a capital letter, unlike closeMask and spineContain, and Lua
        // code must use the spelling registered in Register.
        LuaScriptMgr.Push(L, obj.CloseContain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_spineContain(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spineContain");
			else
				LuaDLL.luaL_error(L, "attempt to index spineContain on a nil value");
		}

        // Returns the GameObject reference, so Lua calls made on it act on the same scene object
        // the manager holds.
        LuaScriptMgr.Push(L, obj.spineContain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_closeMask(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			else
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
		}

        LuaScriptMgr.Push(L, obj.closeMask);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_userLvLabLeft(IntPtr L)
    {
        // Setters run the same slot-1 check as the getters. The new value sits in slot 3, and slot
        // 2 is not read.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userLvLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index userLvLabLeft on a nil value");
		}

        // GetUnityObject fetches slot 3 as a UILabel before the cast stores it. Returning 0 tells
        // Lua the assignment yields no values.
        obj.userLvLabLeft = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_userLvLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userLvLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index userLvLabRight on a nil value");
		}

        // Left and right labels are assigned independently, so setting one leaves its partner
        // unchanged.
        obj.userLvLabRight = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_currStrenLabLeft(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currStrenLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index currStrenLabLeft on a nil value");
		}

        obj.currStrenLabLeft = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_currStrenLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currStrenLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index currStrenLabRight on a nil value");
		}

        obj.currStrenLabRight = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_limitStrenLabLeft(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name limitStrenLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index limitStrenLabLeft on a nil value");
		}

        obj.limitStrenLabLeft = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_limitStrenLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name limitStrenLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index limitStrenLabRight on a nil value");
		}

        obj.limitStrenLabRight = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroLimitLvLabLeft(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroLimitLvLabLeft");
			else
				LuaDLL.luaL_error(L, "attempt to index heroLimitLvLabLeft on a nil value");
		}

        obj.heroLimitLvLabLeft = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroLimitLvLabRight(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroLimitLvLabRight");
			else
				LuaDLL.luaL_error(L, "attempt to index heroLimitLvLabRight on a nil value");
		}

        obj.heroLimitLvLabRight = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CloseContain(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CloseContain");
			else
				LuaDLL.luaL_error(L, "attempt to index CloseContain on a nil value");
		}

        // The three GameObject setters pass typeof(UnityEngine.GameObject) to GetUnityObject
        // instead of typeof(UILabel), and the type passed must match the cast.
        obj.CloseContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_spineContain(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spineContain");
			else
				LuaDLL.luaL_error(L, "attempt to index spineContain on a nil value");
		}

        obj.spineContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_closeMask(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UpGradeManager obj = (UpGradeManager)o;
        if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			else
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
		}

        obj.closeMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Checks that exactly two operands were passed before reading them.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null. For example, two
		// non-Unity values both become null and so compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as equal
		// to null.
		bool o = obj1 == obj2;
		// Lua receives this boolean as the single result of the == expression.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
