/*
 * Exposes ItemData, a plain C# object, to Lua. New creates an empty instance, six field entries
 * read and write its members, and four methods forward to ItemData queries and push a single
 * result. Numeric fields are stored through an int cast, while luaHander is passed as a general
 * .NET object rather than a Unity one. Instance methods fetch the receiver with GetNetObjectSelf
 * and accept only that receiver on the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ItemDataWrap
{
	/// <summary>
	/// Lua scripts must use these names exactly as written here, including tLimitIime and
	/// luaHander.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] _func = new LuaMethod[]
		{
			new LuaMethod("GetTimeString", GetTimeString),
			new LuaMethod("CanSynthHero", CanSynthHero),
			new LuaMethod("CanSynthEquip", CanSynthEquip),
			new LuaMethod("CanSynthGem", CanSynthGem),
			new LuaMethod("New", _CreateItemData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter, which pushes the member from the instance in slot 1, with a
		// setter, which stores the value found in slot 3.
		LuaField[] _field = new LuaField[]
		{
			new LuaField("tItemID", get_tItemID, set_tItemID),
			new LuaField("tItemProID", get_tItemProID, set_tItemProID),
			new LuaField("tNum", get_tNum, set_tNum),
			new LuaField("tOverLay", get_tOverLay, set_tOverLay),
			new LuaField("tLimitIime", get_tLimitIime, set_tLimitIime),
			new LuaField("luaHander", get_luaHander, set_luaHander),
		};

		LuaScriptMgr.RegisterLib(L, "ItemData", typeof(ItemData), _func, _field, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateItemData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments. PushObject hands the new instance to Lua, so later indexing on
		// it resolves through the tables registered above.
		if (count == 0)
		{
			ItemData obj = new ItemData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ItemData.New");
		return 0;
	}

	static Type classType = typeof(ItemData);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tItemID(IntPtr L)
	{
		// Getters run as index callbacks, so slot 1 is the indexed value and must map back to an
		// ItemData.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		// When slot 1 is a plain Lua table, the error reports an unknown member. For any other
		// value, it reports indexing on nil.
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tItemID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tItemID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.tItemID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tItemProID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tItemProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tItemProID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.tItemProID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.tNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOverLay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOverLay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOverLay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.tOverLay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLimitIime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLimitIime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLimitIime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.tLimitIime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaHander(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaHander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaHander on a nil value");
			}
		}

		// luaHander is pushed with PushObject, the same call New uses, rather than the Push used
		// for the numeric fields.
		LuaScriptMgr.PushObject(L, self.luaHander);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tItemID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tItemID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tItemID on a nil value");
			}
		}

		// The assigned value sits in slot 3, after the object and the key. The (int) cast
		// truncates a fractional Lua number, so 4.5 stores 4.
		self.tItemID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tItemProID(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tItemProID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tItemProID on a nil value");
			}
		}

		self.tItemProID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNum on a nil value");
			}
		}

		// This uses the same conversion as set_tItemID, and the value is stored as given, so -2
		// stays -2.
		self.tNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOverLay(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOverLay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOverLay on a nil value");
			}
		}

		self.tOverLay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLimitIime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLimitIime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLimitIime on a nil value");
			}
		}

		self.tLimitIime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaHander(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ItemData self = (ItemData)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaHander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaHander on a nil value");
			}
		}

		// The value is read with GetNetObject and cast to LuaHander, because it is a general .NET
		// object rather than a Unity object.
		self.luaHander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimeString(IntPtr L)
	{
		// Exactly one stack value, the receiver, is allowed, so Lua calls this as
		// item:GetTimeString(). The returned string is pushed as the only result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ItemData obj = (ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData");
		string o = obj.GetTimeString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanSynthHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ItemData obj = (ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData");
		// The bool from ItemData is pushed as the single result. CanSynthEquip and CanSynthGem
		// below follow the same pattern of one argument and one result.
		bool o = obj.CanSynthHero();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanSynthEquip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ItemData obj = (ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData");
		bool o = obj.CanSynthEquip();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanSynthGem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ItemData obj = (ItemData)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemData");
		bool o = obj.CanSynthGem();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
