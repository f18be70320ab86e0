/// <summary>
/// Exposes the CustomBundle type to Lua scripts as a set of static callbacks that the Lua state
/// invokes with its state pointer L. Register hands the method and field tables to
/// LuaScriptMgr.RegisterLib, after which scripts can call New, Unload, UnloadForce and GetClassType
/// and can read or write bundle, refCount, dependences and objDic. The callbacks read their
/// arguments from the Lua stack by index, call into the CustomBundle instance, and return how many
/// values they pushed back. All eight getters and setters repeat one guard that turns a missing
/// receiver into a Lua error before the instance is touched.
/// </summary>
public class CustomBundleWrap
{
	public CustomBundleWrap()
	{
	}
	/// <summary>
	/// GetClassType returns this cached Type, which is the same type passed to RegisterLib.
	/// </summary>
	private static System.Type classType = typeof(CustomBundle);

	public static void Register(System.IntPtr L)
	{
		// The strings are the keys Lua code uses, and New is routed to _CreateCustomBundle, so
		// scripts construct instances with CustomBundle.New(...).
		LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("Unload", new LuaInterface.LuaCSFunction(Unload)),
		new LuaMethod("UnloadForce", new LuaInterface.LuaCSFunction(UnloadForce)),
		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateCustomBundle)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Each field pairs a getter with a setter. A setter reads the assigned value from stack
		// slot 3 because a Lua index assignment passes (object, key, value).
		LuaField[] fields = new LuaField[]{
		new LuaField("bundle", new LuaInterface.LuaCSFunction(get_bundle), new LuaInterface.LuaCSFunction(set_bundle)),
		new LuaField("refCount", new LuaInterface.LuaCSFunction(get_refCount), new LuaInterface.LuaCSFunction(set_refCount)),
		new LuaField("dependences", new LuaInterface.LuaCSFunction(get_dependences), new LuaInterface.LuaCSFunction(set_dependences)),
		new LuaField("objDic", new LuaInterface.LuaCSFunction(get_objDic), new LuaInterface.LuaCSFunction(set_objDic)),
		};

		LuaScriptMgr.RegisterLib(L, "CustomBundle", typeof(CustomBundle), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCustomBundle(System.IntPtr L)
	{
		// The overload is chosen only by argument count. CustomBundle.New() gives 0 and uses the
		// parameterless constructor, and CustomBundle.New(ab, deps) gives 2; a call with 1 or 3
		// arguments falls through to the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CustomBundle obj = new CustomBundle();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// Slot 1 must convert to an AssetBundle and slot 2 to a CustomBundle array, and both
			// go to the constructor as given.
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.AssetBundle));
			CustomBundle[] arg1 = LuaScriptMgr.GetArrayObject<CustomBundle>(L, 2);
			CustomBundle obj = new CustomBundle(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// This is the Lua error path for any other argument count. luaL_error does not return
		// normally, so the return 0 only satisfies the C# signature.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CustomBundle.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bundle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		// The message depends on what slot 1 held. A Lua table gets "unknown member name", and
		// anything else, nil included, gets the nil-index message.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bundle");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bundle on a nil value");
			}
		}

		// This line relies on luaL_error not returning; otherwise a null obj would throw a
		// NullReferenceException here.
		LuaScriptMgr.Push(L, obj.bundle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_refCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name refCount");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index refCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.refCount);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dependences(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name dependences");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index dependences on a nil value");
			}
		}

		// dependences is pushed through PushArray, while objDic below goes through PushObject.
		LuaScriptMgr.PushArray(L, obj.dependences);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_objDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name objDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index objDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.objDic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bundle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bundle");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bundle on a nil value");
			}
		}

		obj.bundle = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AssetBundle));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_refCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name refCount");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index refCount on a nil value");
			}
		}

		// Lua numbers arrive as double, and the cast truncates toward zero, so assigning 2.9
		// stores 2 and -2.9 stores -2.
		obj.refCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dependences(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name dependences");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index dependences on a nil value");
			}
		}

		obj.dependences = LuaScriptMgr.GetArrayObject<CustomBundle>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_objDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CustomBundle obj = (CustomBundle)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name objDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index objDic on a nil value");
			}
		}

		// Slot 3 must be convertible by GetNetObject to Dictionary<string, UnityEngine.Object>.
		// The assignment replaces the whole dictionary reference.
		obj.objDic = (System.Collections.Generic.Dictionary<string, UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Object>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Unload(System.IntPtr L)
	{
		// Exactly one argument is allowed: the receiver supplied by a colon call such as
		// b:Unload(). The dot form b.Unload() passes nothing and fails this count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CustomBundle obj = (CustomBundle)LuaScriptMgr.GetNetObjectSelf(L, 1, "CustomBundle");
		obj.Unload();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadForce(System.IntPtr L)
	{
		// Same contract as Unload; only the CustomBundle method that gets called differs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CustomBundle obj = (CustomBundle)LuaScriptMgr.GetNetObjectSelf(L, 1, "CustomBundle");
		obj.UnloadForce();
		return 0;
	}
}
