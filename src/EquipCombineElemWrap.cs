/*
 * Exposes EquipCombineElem to Lua scripts through LuaInterface callbacks. Register builds two
 * tables, one of callable methods and one of field getter/setter pairs, and hands both to
 * LuaScriptMgr.RegisterLib with the cached Type, under the name EquipCombineElem and with
 * HotFixBridge as the base type. Every field accessor first resolves the instance at stack slot 1
 * and raises a Lua error when it is missing. Getters push one value, and setters read the new
 * value from slot 3. New always raises an error, so scripts can only work with instances that are
 * pushed to them from elsewhere.
 */
using System;
using UnityEngine;
using LuaInterface;

public class EquipCombineElemWrap
{

    public EquipCombineElemWrap()
    {
    }

    /// <summary>
    /// Cached Type that is passed to RegisterLib and returned by GetClassType, so both refer to the
    /// same Type object.
    /// </summary>
    static Type classType = typeof(EquipCombineElem);

	/// <summary>
	/// The strings in these tables are the names Lua code uses. Renaming one breaks every script
	/// that uses it, while the C# delegates behind them can change freely.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs1 =
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEquipCombineElem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter, so all five fields are both readable and
		// writable from Lua.
		LuaField[] fields =
		{
			new LuaField("icon", get_icon, set_icon),
			new LuaField("bound", get_bound, set_bound),
			new LuaField("equipNameLab", get_equipNameLab, set_equipNameLab),
			new LuaField("mSlider", get_mSlider, set_mSlider),
			new LuaField("processLab", get_processLab, set_processLab),
		};

		LuaScriptMgr.RegisterLib(L, "EquipCombineElem", classType, regs1, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets this static method be marshalled as a native Lua callback under
	/// ahead-of-time compilation, and every callback here carries it. Any call to New raises a Lua
	/// error whatever its arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipCombineElem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EquipCombineElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The returned 1 is the count of results left on the Lua stack for the caller, a
		// convention shared by every callback here.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
        // When the instance at slot 1 resolves to null, the Lua type of that slot picks the
        // message: a table means the name was looked up on a table that is not a wrapped instance,
        // and anything else is reported as indexing nil.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name icon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
            }
        }

        LuaScriptMgr.Push<UISprite>(L, obj.icon);
        return 1;
	}

	/// <summary>
	/// The other getters repeat get_icon and change only the member name in the messages and the
	/// pushed type: UISprite for icon and bound, UILabel for the two labels, UISlider for mSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bound(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name bound");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bound on a nil value");
            }
        }

        LuaScriptMgr.Push<UISprite>(L, obj.bound);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipNameLab(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name equipNameLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index equipNameLab on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.equipNameLab);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSlider(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSlider");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSlider on a nil value");
            }
        }

        LuaScriptMgr.Push<UISlider>(L, obj.mSlider);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_processLab(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name processLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index processLab on a nil value");
            }
        }

        LuaScriptMgr.Push<UILabel>(L, obj.processLab);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
        // The setter repeats the getter's null check, then reads the new value from slot 3, never
        // slot 2. It asks GetUnityObject for a UISprite and casts the result before storing it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name icon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
            }
        }

        obj.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
	}

	/// <summary>
	/// The bound, equipNameLab, mSlider and processLab setters follow set_icon and change only the
	/// messages and the component type passed to GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bound(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name bound");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bound on a nil value");
            }
        }

        obj.bound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipNameLab(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name equipNameLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index equipNameLab on a nil value");
            }
        }

        obj.equipNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSlider(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSlider");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSlider on a nil value");
            }
        }

        obj.mSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_processLab(IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipCombineElem obj = (EquipCombineElem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name processLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index processLab on a nil value");
            }
        }

        obj.processLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly four stack values are required: the instance at slot 1, looked up by its type
		// name, then an EquipData, an AttributeType and a number. A call such as elem:Init(data,
		// attr, 3.7) reaches EquipCombineElem.Init with 3, because the int cast truncates the
		// double from GetNumber toward zero (-2.5 becomes -2).
		LuaScriptMgr.CheckArgsCount(L, 4);
		EquipCombineElem obj = (EquipCombineElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipCombineElem");
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		// The boxed value is first unboxed as int and only then converted to the enum, so whatever
		// GetNetObject returns for slot 3 must unbox as int.
		AttributeType arg1 = (AttributeType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(AttributeType));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.Init(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Backs the __eq metamethod, so exactly two operands are required. Both are read with as,
		// so any value that is not a UnityEngine.Object becomes null. The comparison then uses
		// Unity's overloaded ==, which also treats a destroyed object as equal to null, so two
		// non-Unity values compare equal.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
