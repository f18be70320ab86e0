/*
 * Exposes MarkDataManager to Lua under the name "MarkDataManager", with object as the base type.
 * Scripts can create one with New, and they can read and replace five fields that hold collections
 * and MarkLuckyPro records. They can also call six methods, each of which forwards a
 * System.IO.BinaryReader to the MarkDataManager method of the same name; this wrapper reads
 * nothing from the stream itself. Every callback takes its inputs by stack position: the instance
 * at slot 1, a method argument at slot 2 or an assigned field value at slot 3. Unlike
 * MarkCellWrap, it registers no "__eq" entry.
 */
using System;
using LuaInterface;

public class MarkDataManagerWrap
{
	public MarkDataManagerWrap()
	{ }
	
	/// <summary>
	/// GetClassType pushes this Type. It is set once for the whole class.
	/// </summary>
	private static System.Type classType = typeof(MarkDataManager);

	public static void Register(System.IntPtr L)
	{
		// The six Mark methods share one shape, self plus a BinaryReader, so scripts call them as
		// mgr:MarkInit(reader) and so on.
		LuaMethod[] funcs = new LuaMethod[]
		{
			new LuaMethod("MarkInit", new LuaInterface.LuaCSFunction(MarkInit)),			
			new LuaMethod("MarkChange", new LuaInterface.LuaCSFunction(MarkChange)),			
			new LuaMethod("MarkDelete", new LuaInterface.LuaCSFunction(MarkDelete)),			
			new LuaMethod("MarkLuckyInit", new LuaInterface.LuaCSFunction(MarkLuckyInit)),			
			new LuaMethod("MarkRewardLibInit", new LuaInterface.LuaCSFunction(MarkRewardLibInit)),			
			new LuaMethod("MarkLuckyChange", new LuaInterface.LuaCSFunction(MarkLuckyChange)),			
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateMarkDataManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Getters push each field with PushObject. Setters read slot 3 as the field's C# type, for
		// example Dictionary<int, Mark> for mMarkDic and List<Goods> for mWaitGetRewardGoods.
		LuaField[] fields = new LuaField[]
		{
		new LuaField("mMarkDic", new LuaInterface.LuaCSFunction(get_mMarkDic), new LuaInterface.LuaCSFunction(set_mMarkDic)),
		new LuaField("mNowMarkLuckyPro", new LuaInterface.LuaCSFunction(get_mNowMarkLuckyPro), new LuaInterface.LuaCSFunction(set_mNowMarkLuckyPro)),
		new LuaField("mAutoPart", new LuaInterface.LuaCSFunction(get_mAutoPart), new LuaInterface.LuaCSFunction(set_mAutoPart)),
		new LuaField("mMarkLuckProOutList", new LuaInterface.LuaCSFunction(get_mMarkLuckProOutList), new LuaInterface.LuaCSFunction(set_mMarkLuckProOutList)),
		new LuaField("mWaitGetRewardGoods", new LuaInterface.LuaCSFunction(get_mWaitGetRewardGoods), new LuaInterface.LuaCSFunction(set_mWaitGetRewardGoods)),
		};

		LuaScriptMgr.RegisterLib(L, "MarkDataManager", typeof(MarkDataManager), funcs, fields, typeof(object));
	}
	
    /// <summary>
    /// Unlike MarkCell, this type can be created from Lua, but only as MarkDataManager.New() with
    /// no arguments. lua_gettop counts the values passed, so New(x) with any value, even an
    /// explicit nil, takes the error branch.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMarkDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Pushes the fresh instance with PushObject and returns 1, so the script receives it.
			MarkDataManager obj = new MarkDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MarkDataManager.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes MarkDataManager's System.Type as one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for mMarkDic. GetLuaObject resolves slot 1, and a null result means the indexed value
	/// is not bound to a MarkDataManager. In that case a Lua error is raised, with a message chosen
	/// by the slot's Lua type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMarkDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table yields "unknown member name", and any other value, such as nil, yields
			// "attempt to index ... on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkDic on a nil value");
			}
		}

		// Pushes the dictionary with PushObject, where MarkCellWrap's getters use Push, and
		// returns 1 value.
		LuaScriptMgr.PushObject(L, obj.mMarkDic);
		return 1;
	}

	/// <summary>
	/// Uses the same check and messages as get_mMarkDic and pushes the current MarkLuckyPro record.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mNowMarkLuckyPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowMarkLuckyPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowMarkLuckyPro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mNowMarkLuckyPro);
		return 1;
	}

	/// <summary>
	/// Same pattern for mAutoPart, which has the same MarkLuckyPro type as mNowMarkLuckyPro.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAutoPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAutoPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAutoPart on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mAutoPart);
		return 1;
	}

	/// <summary>
	/// Same pattern, pushing the list of MarkLuckProOut entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMarkLuckProOutList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkLuckProOutList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkLuckProOutList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mMarkLuckProOutList);
		return 1;
	}

	/// <summary>
	/// Same pattern, pushing the List&lt;Goods&gt; held in mWaitGetRewardGoods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mWaitGetRewardGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWaitGetRewardGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWaitGetRewardGoods on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mWaitGetRewardGoods);
		return 1;
	}

	/// <summary>
	/// Setter for mMarkDic, called in __newindex order: the object in slot 1, the field name in
	/// slot 2 (unused) and the new value in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMarkDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkDic on a nil value");
			}
		}

		// Replaces the whole dictionary with the one from slot 3 instead of merging entries into
		// the existing one. Returns 0 because an assignment yields no values.
		obj.mMarkDic = (System.Collections.Generic.Dictionary<int, Mark>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Mark>));
		return 0;
	}

	/// <summary>
	/// Uses the same lookup and errors as set_mMarkDic and reads slot 3 as a MarkLuckyPro.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mNowMarkLuckyPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNowMarkLuckyPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNowMarkLuckyPro on a nil value");
			}
		}

		obj.mNowMarkLuckyPro = (MarkLuckyPro)LuaScriptMgr.GetNetObject(L, 3, typeof(MarkLuckyPro));
		return 0;
	}

	/// <summary>
	/// Same pattern; mAutoPart is also assigned a MarkLuckyPro from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAutoPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAutoPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAutoPart on a nil value");
			}
		}

		obj.mAutoPart = (MarkLuckyPro)LuaScriptMgr.GetNetObject(L, 3, typeof(MarkLuckyPro));
		return 0;
	}

	/// <summary>
	/// Same pattern; replaces the whole MarkLuckProOut list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMarkLuckProOutList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkLuckProOutList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkLuckProOutList on a nil value");
			}
		}

		obj.mMarkLuckProOutList = (System.Collections.Generic.List<MarkLuckProOut>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MarkLuckProOut>));
		return 0;
	}

	/// <summary>
	/// Same pattern; replaces the whole Goods list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mWaitGetRewardGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkDataManager obj = (MarkDataManager)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWaitGetRewardGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWaitGetRewardGoods on a nil value");
			}
		}

		obj.mWaitGetRewardGoods = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Goods>));
		return 0;
	}

	/// <summary>
	/// Called as mgr:MarkInit(reader), so CheckArgsCount expects 2 values: self plus the reader.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 as the plain .NET receiver, where MarkCellWrap uses
		// GetUnityObjectSelf.
		MarkDataManager obj = (MarkDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkDataManager");
		// Passes the reader in slot 2 straight to the instance method. Nothing is pushed back, so
		// the call returns 0 values to Lua.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MarkInit(arg0);
		return 0;
	}

	/// <summary>
	/// Same two-argument shape as MarkInit, forwarding the reader to MarkChange.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkDataManager obj = (MarkDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MarkChange(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape, forwarding to MarkDelete.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkDelete(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkDataManager obj = (MarkDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MarkDelete(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape, forwarding to MarkLuckyInit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkLuckyInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkDataManager obj = (MarkDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MarkLuckyInit(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape, forwarding to MarkRewardLibInit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkRewardLibInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkDataManager obj = (MarkDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MarkRewardLibInit(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape, forwarding to MarkLuckyChange; like the other five, it returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkLuckyChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkDataManager obj = (MarkDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.MarkLuckyChange(arg0);
		return 0;
	}
}
