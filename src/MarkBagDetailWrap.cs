/*
 * Exposes a MarkBagDetail UI component to Lua through LuaInterface. Register builds one table of
 * method callbacks and one of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "MarkBagDetail". Each callback reads its arguments
 * from the Lua stack of state L, with the target object at index 1, and returns how many values it
 * pushed back. Getters push one value and setters read the new value from index 3 and push none.
 * Method callbacks check the argument count first, then forward to the same-named instance method,
 * and Lua has no way to construct the type here.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MarkBagDetailWrap
{
    /// <summary>
    /// Lua code can only reach MarkBagDetail members after this runs, because every name below
    /// exists only in the tables it installs.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // The string is the name Lua sees and the delegate is the static callback behind it. "New"
        // is bound to a callback that only raises an error, and "__eq" supplies the equality
        // metamethod. A new exposed method needs both a callback and an entry here.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("OnReceiveRefresh", OnReceiveRefresh),
            new LuaMethod("Init", Init),
            new LuaMethod("InitNull", InitNull),
			new LuaMethod("New", _CreateMarkBagDetail),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a Lua-visible field name with a getter and a setter, so all ten fields
        // are read-write from Lua. Renaming a field on the component means changing the callbacks
        // as well as these strings.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("iconSprite", get_iconSprite, set_iconSprite),
            new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
            new LuaField("nameLab", get_nameLab, set_nameLab),
            new LuaField("OtherLab", get_OtherLab, set_OtherLab),
            new LuaField("infoLab", get_infoLab, set_infoLab),
            new LuaField("priceLab", get_priceLab, set_priceLab),
            new LuaField("attrSpr", get_attrSpr, set_attrSpr),
            new LuaField("decomposeBtn", get_decomposeBtn, set_decomposeBtn),
			new LuaField("easyDecomposeBtn", get_easyDecomposeBtn, set_easyDecomposeBtn),
			new LuaField("easyDecomposePanel", get_easyDecomposePanel, set_easyDecomposePanel),
		};

        // Both tables and the C# type are passed in one call. HotFixBridge is forwarded as given.
        LuaScriptMgr.RegisterLib(L, "MarkBagDetail", typeof(MarkBagDetail), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateMarkBagDetail(IntPtr L)
    {
        // luaL_error raises a Lua error and does not return normally. The return statement only
        // satisfies the C# signature, so any Lua call to MarkBagDetail.New fails with this
        // message.
        return LuaDLL.luaL_error(L, "MarkBagDetail class does not have a constructor function");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
		// Pushes the System.Type object itself, giving Lua a handle to the C# type rather than to
		// an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
    }
	
	/// <summary>
	/// A static field initializer runs when the type is initialized, so it is already set when
	/// GetClassType first reads it despite being declared further down.
	/// </summary>
	static Type classType = typeof(MarkBagDetail);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Index 1 holds the receiver of a field read. GetLuaObject maps it back to the C# object
		// it wraps, and the cast throws if that object is some other C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		// A null result means the receiver wraps no object. Every getter and setter repeats this
		// same check with its own field name in the messages.
		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table at index 1 is reported as an unknown member. Any other type, for
			// example nil, gets the nil-index message instead.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Exactly one value is pushed, hence the return of 1. Lua receives whatever the field
		// currently holds.
		LuaScriptMgr.Push(L, v.iconSprite);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.iconBoundSprite);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.nameLab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OtherLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name OtherLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index OtherLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.OtherLab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_infoLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name infoLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index infoLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.infoLab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_priceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name priceLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.priceLab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.attrSpr);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decomposeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.decomposeBtn);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_easyDecomposeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // Same pattern as the getters above, only indented differently. Keep the member name in
        // both error strings in step with the field.
        MarkBagDetail v = (MarkBagDetail)o;

        if (v == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name easyDecomposeBtn");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index easyDecomposeBtn on a nil value");
            }
        }

        LuaScriptMgr.Push(L, v.easyDecomposeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_easyDecomposePanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MarkBagDetail v = (MarkBagDetail)o;

        if (v == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name easyDecomposePanel");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index easyDecomposePanel on a nil value");
            }
        }

        // easyDecomposePanel is a UIPanel, unlike the buttons, which are GameObjects. Its value is
        // pushed the same way.
        LuaScriptMgr.Push(L, v.easyDecomposePanel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Setters run as __newindex, whose stack is (object, key, value), so the new value sits at
		// index 3, not 2. GetUnityObject converts it to the declared field type, and the return of
		// 0 means nothing is pushed back.
		v.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		v.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// Label fields use UILabel as the conversion type; the sprite fields above use UISprite.
		// The type passed here must match the field's declared type for the cast to succeed.
		v.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OtherLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name OtherLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index OtherLab on a nil value");
			}
		}

		v.OtherLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_infoLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name infoLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index infoLab on a nil value");
			}
		}

		v.infoLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_priceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name priceLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
			}
		}

		v.priceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}

		v.attrSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decomposeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagDetail v = (MarkBagDetail)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name decomposeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index decomposeBtn on a nil value");
			}
		}

		// decomposeBtn is typed as a whole GameObject, not a component. Lua must therefore assign
		// a GameObject.
		v.decomposeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_easyDecomposeBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MarkBagDetail v = (MarkBagDetail)o;

        if (v == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name easyDecomposeBtn");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index easyDecomposeBtn on a nil value");
            }
        }

        // Same GameObject conversion as decomposeBtn. The cast would fail if Lua passed a
        // component instead.
        v.easyDecomposeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_easyDecomposePanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MarkBagDetail v = (MarkBagDetail)o;

        if (v == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name easyDecomposePanel");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index easyDecomposePanel on a nil value");
            }
        }

        // The panel setter converts to UIPanel, matching get_easyDecomposePanel.
        v.easyDecomposePanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReceiveRefresh(IntPtr L)
	{
		// Lua method calls with colon syntax pass the object as the first argument. Here the
		// object is the only argument, so exactly one stack slot is expected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads the receiver from index 1 and receives the type name as well.
		// The result is cast straight to MarkBagDetail before the call.
		MarkBagDetail obj = (MarkBagDetail)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagDetail");
		obj.OnReceiveRefresh();
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Three slots are expected: the object, a Mark, and a callback. A call with more or fewer
		// arguments is rejected before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MarkBagDetail obj = (MarkBagDetail)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagDetail");
		// Mark is read with GetNetObject, the reader used here for a non-Unity value, unlike the
		// GetUnityObject calls in the setters.
		var arg0 = (Mark)LuaScriptMgr.GetNetObject(L, 2, typeof(Mark));
// The callback slot takes two forms. A value that is not a Lua function is read as an existing
// System.Action delegate, and a Lua function is wrapped in a new delegate.
System.Action arg1 = null;LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

if (funcType2 != LuaTypes.LUA_TFUNCTION)
{
 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
}
else
{
 // The LuaFunction reference is captured by the lambda. It stays reachable for as long as
 // MarkBagDetail keeps the delegate.
 LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
 arg1 = () =>
 {
    // Each time the component invokes the action, the Lua function is called with no arguments and
    // its return values are ignored.
    func.Call();
};
}

		// The two values reach the component only after both have been converted, so a conversion
		// failure leaves the component untouched.
		obj.Init(arg0,arg1);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitNull(IntPtr L)
	{
		// Like OnReceiveRefresh, this takes only the receiver and forwards with no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MarkBagDetail obj = (MarkBagDetail)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagDetail");
		obj.InitNull();
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts give null for any value that is not a UnityEngine.Object, rather than
		// throwing.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Because both variables are typed UnityEngine.Object, Unity's overloaded == is used.
		// Trace: two references to the same component give true, and two non-Unity values both
		// become null, so they also compare true.
		bool o = arg0 == arg1;
		// The result is pushed as a Lua boolean, and returning 1 hands that single value back to
		// the == expression in Lua.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
