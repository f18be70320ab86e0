/// <summary>
/// Exposes the EasyBagItem component to Lua scripts. Register builds one table of callable methods
/// and one of three field accessors, then hands both to LuaScriptMgr.RegisterLib under the name
/// "EasyBagItem". Each callback receives the raw Lua state, reads its arguments from stack slots
/// numbered from 1, where the item itself sits, and returns how many values it pushed back. The
/// accessors share one pattern: fetch the object, raise a Lua error if it is missing, then read or
/// write the field. Lua cannot create instances, so items must already exist on the C# side.
/// </summary>
public class EasyBagItemWrap
{
	public EasyBagItemWrap() {}

	/// <summary>
	/// Cached once, so every GetClassType call pushes the same Type instance.
	/// </summary>
	private static System.Type classType = typeof(EasyBagItem);

	public static void Register(System.IntPtr L)
	{
		// These names are the keys Lua code calls; "__eq" is the metamethod Lua consults for ==,
		// so Lua_Eq decides equality between wrapped items.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("InitNull", new LuaInterface.LuaCSFunction(InitNull)),
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEasyBagItem)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};

		// Each entry pairs a getter, used when Lua reads the member, with a setter, used when Lua
		// assigns to it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("lab", new LuaInterface.LuaCSFunction(get_lab), new LuaInterface.LuaCSFunction(set_lab)),
			new LuaField("iconSprite", new LuaInterface.LuaCSFunction(get_iconSprite), new LuaInterface.LuaCSFunction(set_iconSprite)),
			new LuaField("iconBoundSprite", new LuaInterface.LuaCSFunction(get_iconBoundSprite), new LuaInterface.LuaCSFunction(set_iconBoundSprite)),
		};

		LuaScriptMgr.RegisterLib(L, "EasyBagItem", typeof(EasyBagItem), methods, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEasyBagItem(System.IntPtr L)
	{
		// A Lua call to New always ends in this error, so an item reaches Lua only when C# pushes
		// an existing one.
		LuaInterface.LuaDLL.luaL_error(L, "EasyBagItem class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// The return value of 1 tells Lua that one result, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyBagItem obj = (EasyBagItem)o;

		// The message depends on what slot 1 holds: a table gets "unknown member name", while
		// anything else, such as nil, gets the nil-index message.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error raises a Lua error rather than
		// returning normally.
		LuaScriptMgr.Push<UILabel>(L, obj.lab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyBagItem obj = (EasyBagItem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Same pattern as get_lab, pushing the UISprite field.
		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyBagItem obj = (EasyBagItem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		// Same pattern again, for the bound sprite.
		LuaScriptMgr.Push<UISprite>(L, obj.iconBoundSprite);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyBagItem obj = (EasyBagItem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		// The new value is taken from slot 3, and slot 2 is not read here. The cast requires a
		// UILabel.
		obj.lab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// An assignment gives Lua no result, so 0 is returned.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyBagItem obj = (EasyBagItem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// As in set_lab, the value comes from slot 3 and must be a UISprite.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EasyBagItem obj = (EasyBagItem)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitNull(System.IntPtr L)
	{
		// Accepts only the form item:InitNull(), with the item as its single argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		EasyBagItem obj = (EasyBagItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EasyBagItem");
		obj.InitNull();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// The overloads are tried in order. For example, item:Init(equip) has a count of 2, fails
		// the ItemData check, and matches the EquipData branch.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(EasyBagItem), typeof(ItemData)))
		{
			EasyBagItem obj = (EasyBagItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EasyBagItem");
			ItemData arg0 = (ItemData)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Init(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(EasyBagItem), typeof(EquipData)))
		{
			EasyBagItem obj = (EasyBagItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EasyBagItem");
			EquipData arg0 = (EquipData)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Init(arg0);
			return 0;
		}

		// Any other call reaches this error, for example item:Init() with a count of 1, or a
		// second argument of another type.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EasyBagItem.Init");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// `as` turns a value that is not a UnityEngine.Object into null, so two such values
		// compare equal. Unity's overloaded == also treats a destroyed object as equal to null.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o2 = obj == o;
		// The comparison result is pushed as a Lua boolean, and the return value of 1 reports that
		// single result.
		LuaScriptMgr.Push(L, o2);
		return 1;
	}
}
