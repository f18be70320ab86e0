using System;
using LuaInterface;


/// <summary>
/// Exposes AutoFightTipMan to Lua. Register installs one method table and one field table, and each
/// callback reads its arguments from the Lua stack at L and returns the number of results it pushed
/// back.
/// </summary>
public class AutoFightTipManWrap {

	public AutoFightTipManWrap() { }
	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(AutoFightTipMan);	
  	public static void Register(IntPtr L) 		
	{
		LuaMethod[] methods = new LuaMethod[] 
		{
			new LuaMethod("SetDepth", SetDepth),
			new LuaMethod("New", _CreateAutoFightTipMan),
			new LuaMethod("GetClassType", GetClassType), 
			new LuaMethod("__eq", Lua_Eq),
		};
	    	
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("cancelBtn", get_cancelBtn, set_cancelBtn),
			new LuaField("botPoint", get_botPoint, set_botPoint),
			new LuaField("bg", get_bg, set_bg),
			new LuaField("Instance", get_Instance, null),
		};

		// Registers both tables under the Lua name AutoFightTipMan; none of the callbacks below
		// can be reached from Lua until this has run.
		LuaScriptMgr.RegisterLib(L, "AutoFightTipMan", typeof(AutoFightTipMan), methods, fields, typeof(HotFixBridge));	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAutoFightTipMan(IntPtr L) 
	{
		// New is mapped here so that a Lua call to AutoFightTipMan.New fails with a clear message;
		// in the tables shown, the only way to get an instance is the Instance field.
		LuaDLL.luaL_error(L, "AutoFightTipMan class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelBtn(IntPtr L)
	{
		// A field getter receives the indexed object in stack slot 1 and the key in slot 2, so
		// only slot 1 is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoFightTipMan obj = (AutoFightTipMan)o;

		// A null object means slot 1 was a plain Lua table without this member, or nil. luaL_error
		// raises a Lua error and does not return, so the dereference below runs only with a live
		// object.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.cancelBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_botPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoFightTipMan obj = (AutoFightTipMan)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name botPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index botPoint on a nil value");
			}
		}

		// botPoint is an array, so it is pushed with PushArray instead of Push.
		LuaScriptMgr.PushArray(L, obj.botPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoFightTipMan obj = (AutoFightTipMan)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is static, so no self argument is read; the field table gives it no setter,
		// which makes it read-only from Lua.
		LuaScriptMgr.Push(L, AutoFightTipMan.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoFightTipMan obj = (AutoFightTipMan)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		// Setters follow the __newindex layout of object, key and value, so the new value is taken
		// from slot 3.
		obj.cancelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_botPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoFightTipMan obj = (AutoFightTipMan)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name botPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index botPoint on a nil value");
			}
		}

		// The Lua value in slot 3 is converted to a GameObject array before it replaces the field.
		obj.botPoint = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AutoFightTipMan obj = (AutoFightTipMan)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bg on a nil value");
			}
		}

		obj.bg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDepth(IntPtr L)
	{
		// Expects exactly two arguments, the object and one boolean, as in a Lua call of the form
		// tip:SetDepth(flag).
		LuaScriptMgr.CheckArgsCount(L, 2);
		AutoFightTipMan obj = (AutoFightTipMan)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoFightTipMan");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetDepth(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both operands go through an as cast, so the comparison uses Unity's overloaded Object
        // equality instead of Lua's raw reference check.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        // Pushes the boolean result and returns 1, so Lua's == sees a single value.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
