/*
 * Exposes EquipGem to Lua under that name, with object as its base type, offering New,
 * GetClassType and three read-write fields. Register passes the method and field tables to
 * LuaScriptMgr.RegisterLib. Each callback reads its inputs from the Lua stack and returns the
 * number of results it pushed. Getters and setters find the instance in stack slot 1 and raise a
 * Lua error when it does not resolve.
 */
using LuaInterface;

public class EquipGemWrap
{
	public EquipGemWrap()
	{
	}

	private static System.Type classType = typeof(EquipGem);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateEquipGem),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("iGemType", get_iGemType, set_iGemType),
			new LuaField("iGemItemID", get_iGemItemID, set_iGemItemID),
			new LuaField("iGemPos", get_iGemPos, set_iGemPos),
		};

		LuaScriptMgr.RegisterLib(L, "EquipGem", typeof(EquipGem), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipGem(System.IntPtr L)
	{
		// Only the parameterless constructor is offered, so passing any argument to EquipGem.New
		// raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipGem obj = new EquipGem();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipGem.New");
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
	static int get_iGemType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGem obj = (EquipGem)o;

		if (obj == null)
		{
			// The message depends on the Lua type in slot 1: a table yields the unknown member
			// text, and any other value yields the nil index text.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iGemType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iGemType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iGemItemID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGem obj = (EquipGem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iGemItemID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iGemItemID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iGemItemID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iGemPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGem obj = (EquipGem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iGemPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iGemPos on a nil value");
			}
		}

		// The enum field goes through the generic Push overload typed to EquipGemPosEnum, unlike
		// the two int fields.
		LuaScriptMgr.Push<EquipGemPosEnum>(L, obj.iGemPos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iGemType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGem obj = (EquipGem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iGemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iGemType on a nil value");
			}
		}

		// The new value sits in slot 3 of the assignment call. The int cast drops any fraction, so
		// 4.9 becomes 4.
		obj.iGemType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iGemItemID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGem obj = (EquipGem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iGemItemID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iGemItemID on a nil value");
			}
		}

		obj.iGemItemID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iGemPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGem obj = (EquipGem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iGemPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iGemPos on a nil value");
			}
		}

		// The enum is fetched from slot 3 as an object of type EquipGemPosEnum and then unboxed by
		// the cast. The numeric fields go through GetNumber instead.
		obj.iGemPos = (EquipGemPosEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipGemPosEnum));
		return 0;
	}
}
