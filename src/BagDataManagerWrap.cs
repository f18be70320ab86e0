/*
 * Exposes BagDataManager to Lua scripts through the LuaInterface binding layer. Register builds
 * two tables and hands both to LuaScriptMgr.RegisterLib under the Lua name "BagDataManager". One
 * table holds method callbacks and the other holds getter/setter pairs for fields, so Lua can
 * create instances with New, call the listed methods, and read or assign the listed fields. Each
 * callback reads its arguments from the Lua stack L, converts them to .NET types, forwards them to
 * a BagDataManager instance, pushes any result and returns how many values it pushed. The only
 * state held here is the cached Type; everything else is read from or written to the instance
 * found on the stack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class BagDataManagerWrap
{
	/// <summary>
	/// Built once and returned by GetClassType, so Lua can obtain the .NET Type without a lookup on
	/// each call.
	/// </summary>
	static Type classType = typeof(BagDataManager);

	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible name to its static callback. "New" is the Lua constructor and maps
		// to _CreateBagDataManager, not to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItemByProId", GetItemByProId),
			new LuaMethod("IsItemOutDate", IsItemOutDate),
			new LuaMethod("GetItemNumByProId", GetItemNumByProId),
			new LuaMethod("AddNewEquipId", AddNewEquipId),
			new LuaMethod("RemoveNewEquipId", RemoveNewEquipId),
			new LuaMethod("ClearNewEquipList", ClearNewEquipList),
			new LuaMethod("ReadItemData", ReadItemData),
			new LuaMethod("BagItemInit", BagItemInit),
			new LuaMethod("BagItemChange", BagItemChange),
			new LuaMethod("BagItemDel", BagItemDel),
			new LuaMethod("CostLogInit", CostLogInit),
			new LuaMethod("CostLogChange", CostLogChange),
			new LuaMethod("ReadOneCostLog", ReadOneCostLog),
			new LuaMethod("TimeCountDown", TimeCountDown),
			new LuaMethod("New", _CreateBagDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Lua reads of a listed field call the get_ function and Lua assignments call the set_
		// function. Setters replace the whole collection reference on the instance rather than
		// editing its entries.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mBagItemData", get_mBagItemData, set_mBagItemData),
			new LuaField("mBagItemNum", get_mBagItemNum, set_mBagItemNum),
			new LuaField("mBagEquipData", get_mBagEquipData, set_mBagEquipData),
			new LuaField("mBagCostLogData", get_mBagCostLogData, set_mBagCostLogData),
			new LuaField("mItemDelMap", get_mItemDelMap, set_mItemDelMap),
			new LuaField("mItemDelList", get_mItemDelList, set_mItemDelList),
			new LuaField("newItemIdList", get_newItemIdList, set_newItemIdList),
			new LuaField("newEquipIdList", get_newEquipIdList, set_newEquipIdList),
		};

		// This creates the BagDataManager library for this Lua state, so it must run before any
		// script refers to BagDataManager.
		LuaScriptMgr.RegisterLib(L, "BagDataManager", typeof(BagDataManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code on
	/// ahead-of-time compiled Mono targets. Every callback in the class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBagDataManager(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here are the arguments of
		// BagDataManager.New.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted. For example, BagDataManager.New(5) gives count
		// 1 and falls into the error branch.
		if (count == 0)
		{
			BagDataManager obj = new BagDataManager();
			LuaScriptMgr.PushObject(L, obj);
			// One value, the new instance, was pushed, so 1 tells Lua how many results to take.
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below is
			// reached only if it does.
			LuaDLL.luaL_error(L, "invalid arguments to method: BagDataManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagItemData(IntPtr L)
	{
		// Stack index 1 holds the object being indexed. The cast throws if the value is some other
		// .NET type, and obj is null when index 1 carries no .NET object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		// The two messages tell apart a Lua table indexed with this name, reported as an unknown
		// member, from a nil or other non-object receiver.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagItemData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagItemData on a nil value");
			}
		}

		// Reached with a non-null obj, since both error branches above leave through luaL_error.
		LuaScriptMgr.PushObject(L, obj.mBagItemData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagItemNum(IntPtr L)
	{
		// Same receiver check as get_mBagItemData. Per its setter, mBagItemNum holds a
		// Dictionary<int, ItemData>, not a count.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagItemNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagItemNum on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mBagItemNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagEquipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipData on a nil value");
			}
		}

		// Pushes the Dictionary<int, EquipData>, keyed by int, that the setter below also accepts.
		LuaScriptMgr.PushObject(L, obj.mBagEquipData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagCostLogData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagCostLogData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagCostLogData on a nil value");
			}
		}

		// Pushes the Dictionary<int, CostLog> that CostLogInit and CostLogChange work alongside on
		// the same instance.
		LuaScriptMgr.PushObject(L, obj.mBagCostLogData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemDelMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemDelMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemDelMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mItemDelMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemDelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemDelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemDelList on a nil value");
			}
		}

		// Pushes the List<int> as a .NET object; Lua receives it through PushObject like the
		// dictionaries above.
		LuaScriptMgr.PushObject(L, obj.mItemDelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newItemIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newItemIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newItemIdList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.newItemIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newEquipIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newEquipIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newEquipIdList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.newEquipIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagItemData(IntPtr L)
	{
		// Setters run for a Lua assignment of the form obj.field = value. By the standard
		// __newindex order the stack holds the object at 1, the key at 2 and the new value at 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagItemData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagItemData on a nil value");
			}
		}

		// Index 3 is converted to Dictionary<int, ItemData>. Returning 0 means nothing is pushed
		// back, as an assignment yields no value.
		obj.mBagItemData = (Dictionary<int, ItemData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ItemData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagItemNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagItemNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagItemNum on a nil value");
			}
		}

		// Takes the same dictionary type as mBagItemData and mItemDelMap; only the target field
		// differs.
		obj.mBagItemNum = (Dictionary<int, ItemData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ItemData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagEquipData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipData on a nil value");
			}
		}

		obj.mBagEquipData = (Dictionary<int, EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagCostLogData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagCostLogData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagCostLogData on a nil value");
			}
		}

		obj.mBagCostLogData = (Dictionary<int, CostLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, CostLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemDelMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemDelMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemDelMap on a nil value");
			}
		}

		obj.mItemDelMap = (Dictionary<int, ItemData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ItemData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemDelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemDelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemDelList on a nil value");
			}
		}

		// Replaces the list on the instance wholesale with the object from index 3.
		obj.mItemDelList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newItemIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newItemIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newItemIdList on a nil value");
			}
		}

		obj.newItemIdList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newEquipIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagDataManager obj = (BagDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newEquipIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newEquipIdList on a nil value");
			}
		}

		// Same pattern for newEquipIdList, which AddNewEquipId, RemoveNewEquipId and
		// ClearNewEquipList also act on through the instance.
		obj.newEquipIdList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemByProId(IntPtr L)
	{
		// Two stack values are required, the receiver and proId. A colon call
		// obj:GetItemByProId(7) supplies obj as argument 1 and 7 as argument 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		// The Lua number is cast to int, which truncates toward zero. For example, 12.9 becomes 12
		// before the lookup.
		int proId = (int)LuaScriptMgr.GetNumber(L, 2);
		ItemData result = obj.GetItemByProId(proId);
		// The ItemData result is pushed as an object reference. The bool and int results in
		// IsItemOutDate and GetItemNumByProId use Push instead.
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsItemOutDate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		// Argument 2 must be an ItemData already known to Lua, for example one returned by
		// GetItemByProId.
		ItemData item = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		bool result = obj.IsItemOutDate(item);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemNumByProId(IntPtr L)
	{
		// Mirrors GetItemByProId but returns an int count pushed as a Lua number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		int proId = (int)LuaScriptMgr.GetNumber(L, 2);
		int result = obj.GetItemNumByProId(proId);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNewEquipId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		// The equipId is truncated to int the same way as proId above; RemoveNewEquipId below
		// reads its argument identically.
		int equipId = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddNewEquipId(equipId);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveNewEquipId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		int equipId = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveNewEquipId(equipId);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearNewEquipList(IntPtr L)
	{
		// Only the receiver is expected, so Lua calls this as obj:ClearNewEquipList() with no
		// extra arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		obj.ClearNewEquipList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadItemData(IntPtr L)
	{
		// Three values are required: the receiver, an ItemData at index 2 and a BinaryReader at
		// index 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		ItemData item = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 3, typeof(BinaryReader));
		obj.ReadItemData(item, reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BagItemInit(IntPtr L)
	{
		// BagItemInit, BagItemChange, BagItemDel, CostLogInit and CostLogChange all share this
		// shape. They take the receiver plus a BinaryReader object from index 2 and push nothing.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.BagItemInit(reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BagItemChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.BagItemChange(reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BagItemDel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.BagItemDel(reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CostLogInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.CostLogInit(reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CostLogChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.CostLogChange(reader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneCostLog(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		// Unlike the other reader-based callbacks, this one returns a CostLog, which is pushed so
		// Lua receives one result.
		CostLog result = obj.ReadOneCostLog(reader);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TimeCountDown(IntPtr L)
	{
		// Takes no arguments beyond the receiver. A Lua caller must use colon syntax or pass the
		// instance explicitly, otherwise the count check fails.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BagDataManager obj = (BagDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "BagDataManager");
		obj.TimeCountDown();
		return 0;
	}
}
