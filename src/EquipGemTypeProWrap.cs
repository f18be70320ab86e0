/*
 * Exposes EquipGemTypePro to Lua under that name, with object as its base type. Register hands a
 * table of callable methods and a table of field accessors to LuaScriptMgr.RegisterLib. Each
 * callback reads its inputs from the Lua stack behind the state pointer and returns the number of
 * results it pushed. Field getters and setters find the instance in stack slot 1, New builds a
 * fresh instance, and SetData and GetKey forward to the instance methods of the same name.
 */
using LuaInterface;

public class EquipGemTypeProWrap
{
	public EquipGemTypeProWrap()
	{
	}

	/// <summary>
	/// Type object returned to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(EquipGemTypePro);

	public static void Register(System.IntPtr L)
	{
		// Lua-visible method names mapped to their callbacks; the Lua name New is bound to
		// _CreateEquipGemTypePro rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipGemTypePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry pairs a getter with a setter, so all four fields are both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tGemType", get_tGemType, set_tGemType),
			new LuaField("tGemDesc", get_tGemDesc, set_tGemDesc),
			new LuaField("tAddAttrName", get_tAddAttrName, set_tAddAttrName),
			new LuaField("tGemName", get_tGemName, set_tGemName),
		};

		LuaScriptMgr.RegisterLib(L, "EquipGemTypePro", typeof(EquipGemTypePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipGemTypePro(System.IntPtr L)
	{
		// The argument count picks the constructor overload. No arguments calls the default
		// constructor, one argument is read as a string and passed to the string constructor, and
		// two or more raise a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipGemTypePro obj = new EquipGemTypePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			EquipGemTypePro obj = new EquipGemTypePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipGemTypePro.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGemType(System.IntPtr L)
	{
		// Slot 1 holds the indexed value. When it does not resolve to an instance, the error text
		// depends on its Lua type: a table gets the unknown member message, and nil or any other
		// value gets the nil index message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGemType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGemDesc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGemDesc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAddAttrName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAddAttrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAddAttrName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAddAttrName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGemName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGemName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGemType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemType on a nil value");
			}
		}

		// Setters follow the assignment layout of table, key and value, so the new value is read
		// from slot 3. A Lua number such as 2.7 is stored as 2 because the int cast drops the
		// fraction.
		obj.tGemType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGemDesc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemDesc on a nil value");
			}
		}

		// String fields are read from slot 3 with GetString, and nothing is pushed back, hence the
		// return of 0.
		obj.tGemDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAddAttrName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAddAttrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAddAttrName on a nil value");
			}
		}

		obj.tAddAttrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGemName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGemName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGemName on a nil value");
			}
		}

		obj.tGemName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Exactly two arguments are required. Slot 1 is fetched as the instance, given the type
		// name EquipGemTypePro, and the string in slot 2 is forwarded to SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipGemTypePro obj = (EquipGemTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGemTypePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipGemTypePro obj = (EquipGemTypePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGemTypePro");
		// GetKey returns object, so PushVarObject pushes the value according to its runtime type.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
