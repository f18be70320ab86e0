/*
 * Exposes MarkBagElem to Lua. Register binds Init, InitNull, a New entry that only raises an
 * error, GetClassType, an __eq metamethod and getter/setter pairs for the four public UI fields.
 * Each callback reads its arguments from the Lua stack of state L, with argument 1 as the target
 * object. It returns the number of values it pushed back onto that stack.
 */
using System;
using LuaInterface;

public class MarkBagElemWrap
{
	private static Type classType = typeof(MarkBagElem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
		new LuaMethod("InitNull", InitNull),
		new LuaMethod("Init", Init),
		new LuaMethod("New", _CreateMarkBagElem),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		new LuaField("lab", get_lab, set_lab),
		new LuaField("iconSprite", get_iconSprite, set_iconSprite),
		new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
		new LuaField("attrSpr", get_attrSpr, set_attrSpr),
		};

		LuaScriptMgr.RegisterLib(L, "MarkBagElem", classType, regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkBagElem(IntPtr L)
	{
		// Lua cannot construct this component, so Lua code only ever gets MarkBagElem instances
		// that already exist.
		LuaDLL.luaL_error(L, "MarkBagElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself as one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		// A null target yields one of two error texts: a Lua table means the member lookup failed,
		// and any other value means indexing nil. luaL_error raises a Lua error instead of
		// returning, so the Push below only runs with a real object.
		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		// Returns 1 because exactly one value, the field, was pushed.
		LuaScriptMgr.Push(L, cs_self.lab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, cs_self.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, cs_self.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, cs_self.attrSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		// Same null-target handling as in the getters.
		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		// The new value is in stack slot 3, because an assignment passes object, key and value in
		// that order. Slot 2 holds the field name and is not read.
		cs_self.lab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Same slot 3 rule as set_lab, converted to a UISprite.
		cs_self.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		cs_self.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkBagElem cs_self = (MarkBagElem)o;

		if (cs_self == null)
		{
			LuaTypes _argtype1 = LuaDLL.lua_type(L, 1);

			if (_argtype1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
			}
		}

		cs_self.attrSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitNull(IntPtr L)
	{
		// Only the object itself is expected, since InitNull takes no parameters.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MarkBagElem obj = (MarkBagElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagElem");
		obj.InitNull();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		MarkBagElem obj = (MarkBagElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkBagElem");
		// The Mark in slot 2 is read as a plain .NET object, not as a Unity object.
		Mark arg0 = (Mark)LuaScriptMgr.GetNetObject(L, 2, typeof(Mark));
		System.Action<Mark> arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// A callback that is not a Lua function is read as an existing .NET delegate of the same
		// type.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<Mark>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<Mark>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// A Lua function is wrapped in a C# delegate. Each call pushes the Mark as the only
			// argument and runs the function in protected mode. The wrapper keeps using the state
			// L captured from this Init call.
			arg1 = (param0) =>
			{
				int error = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(error, 1);
				func.EndPCall(error);
			};
		}

		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any non-Unity value into null, so two such values compare equal. The
		// == here is UnityEngine.Object's equality, under which a destroyed object also equals
		// null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		// Pushes the comparison result as one boolean.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
