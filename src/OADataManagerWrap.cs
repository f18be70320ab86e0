/*
 * Exposes OADataManager to Lua. Register puts two tables under the Lua name OADataManager using
 * LuaScriptMgr.RegisterLib: one of method wrappers and one of field getter/setter pairs. Each
 * wrapper is a static callback that reads its arguments from the Lua stack L and forwards them to
 * an OADataManager instance or its fields. It returns the count of values it pushed back. Field
 * accessors take the instance from stack slot 1, and setters take the new value from slot 3. The
 * message wrappers take the instance plus a System.IO.BinaryReader and pass the reader straight
 * through. Apart from the cached Type, the wrappers keep no state of their own.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

public class OADataManagerWrap
{
	public OADataManagerWrap()
	{
	}

    /// <summary>
    /// Cached Type handed back by GetClassType, so each call avoids another typeof lookup.
    /// </summary>
    static Type classType = typeof(OADataManager);

	/// <summary>
	/// Must run against a Lua state before any script can call OADataManager.New or touch the
	/// fields below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to a static callback here. "New" and "GetClassType"
		// map to helpers; the rest map one-to-one to OADataManager methods of the same name.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("OADataInit", OADataInit),
			new LuaMethod("OADataChange", OADataChange),
			new LuaMethod("ReadOneOAData", ReadOneOAData),
			new LuaMethod("OARewardReceived", OARewardReceived),
			new LuaMethod("NewOA_LuckBox", NewOA_LuckBox),
			new LuaMethod("UpdateLuckBoxUsers", UpdateLuckBoxUsers),
			new LuaMethod("OAGiftLogInit", OAGiftLogInit),
			new LuaMethod("OAGiftLogChange", OAGiftLogChange),
			new LuaMethod("OAProInit", OAProInit),
			new LuaMethod("ShopGoodsProRateChange", ShopGoodsProRateChange),
			new LuaMethod("OAProChange", OAProChange),
			new LuaMethod("New", _CreateOADataManager),
			new LuaMethod("GetClassType", GetClassType),
		};
        // Each field pairs a getter, run when Lua reads the member, with a setter, run when Lua
        // assigns it.
        LuaField[] fields = new LuaField[]{
			new LuaField("mOADataMap", get_mOADataMap, set_mOADataMap),
			new LuaField("mLuckIndex", get_mLuckIndex, set_mLuckIndex),
			new LuaField("mOtherLuckUsersList", get_mOtherLuckUsersList, set_mOtherLuckUsersList),
			new LuaField("mOAGiftLogTypeIdMap", get_mOAGiftLogTypeIdMap, set_mOAGiftLogTypeIdMap),
			new LuaField("mOpenSvrUT", get_mOpenSvrUT, set_mOpenSvrUT),
			new LuaField("mOpenSvrOADayList", get_mOpenSvrOADayList, set_mOpenSvrOADayList),
			new LuaField("mCreateRoleOADayList", get_mCreateRoleOADayList, set_mCreateRoleOADayList),
			new LuaField("tIsLuckOpen", get_tIsLuckOpen, set_tIsLuckOpen),
		};

		// typeof(System.Object) is passed as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "OADataManager", typeof(OADataManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Backs OADataManager.New in Lua. The MonoPInvokeCallback attribute lets this static method be
	/// handed to native Lua as a callback under AOT compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateOADataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with zero arguments builds an instance; passing any argument, e.g. New(1),
		// falls through to the error below.
		if (count == 0)
		{
			OADataManager obj = new OADataManager();
			// Returning 1 tells Lua that one value, the new object, was left on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: OADataManager.New");
		return 0;
	}

	/// <summary>
	/// Init Type Table For Reflection
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		// Gives Lua the System.Type of OADataManager so scripts can use it for reflection.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Runs when Lua reads obj.mOADataMap. Slot 1 holds the object being indexed, and the
	/// dictionary is pushed back as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mOADataMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		// A null here means slot 1 did not resolve to a C# object. If slot 1 is a plain Lua table,
		// the error reports an unknown member; any other value, such as nil, gets the nil-index
		// message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOADataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOADataMap on a nil value");
			}
		}

		// Every getter ends by pushing exactly one value and returning 1, its result count.
		LuaScriptMgr.PushObject(L, obj.mOADataMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mLuckIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuckIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuckIndex on a nil value");
			}
		}

		// The int and bool fields go through Push, while the collection fields go through
		// PushObject.
		LuaScriptMgr.Push(L, obj.mLuckIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mOtherLuckUsersList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOtherLuckUsersList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOtherLuckUsersList on a nil value");
			}
		}

		// Pushes the List of LuckBoxLog held by the instance.
		LuaScriptMgr.PushObject(L, obj.mOtherLuckUsersList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mOAGiftLogTypeIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOAGiftLogTypeIdMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOAGiftLogTypeIdMap on a nil value");
			}
		}

		// Pushes the Dictionary of OAGiftLog keyed by int.
		LuaScriptMgr.PushObject(L, obj.mOAGiftLogTypeIdMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mOpenSvrUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOpenSvrUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOpenSvrUT on a nil value");
			}
		}

		// Pushes the int field mOpenSvrUT.
		LuaScriptMgr.Push(L, obj.mOpenSvrUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mOpenSvrOADayList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOpenSvrOADayList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOpenSvrOADayList on a nil value");
			}
		}

		// Pushes the List<int> mOpenSvrOADayList.
		LuaScriptMgr.PushObject(L, obj.mOpenSvrOADayList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mCreateRoleOADayList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCreateRoleOADayList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCreateRoleOADayList on a nil value");
			}
		}

		// Pushes the List<int> mCreateRoleOADayList.
		LuaScriptMgr.PushObject(L, obj.mCreateRoleOADayList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tIsLuckOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsLuckOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsLuckOpen on a nil value");
			}
		}

		// Pushes the bool field tIsLuckOpen.
		LuaScriptMgr.Push(L, obj.tIsLuckOpen);
		return 1;
	}

	/// <summary>
	/// Runs when Lua assigns obj.mOADataMap = v. Lua's __newindex passes (object, key, value), so
	/// the new value sits in slot 3, not slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mOADataMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOADataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOADataMap on a nil value");
			}
		}

		// The value is converted to the exact Dictionary<int, OAData> type before it is stored.
		obj.mOADataMap = (System.Collections.Generic.Dictionary<int, OAData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, OAData>));
		// Setters push nothing, so they return 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mLuckIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuckIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuckIndex on a nil value");
			}
		}

		// The Lua number is cast to int, which drops any fraction toward zero; assigning 3.9
		// stores 3.
		obj.mLuckIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mOtherLuckUsersList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOtherLuckUsersList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOtherLuckUsersList on a nil value");
			}
		}

		// The value is converted to a List<LuckBoxLog> before it replaces the instance's list.
		obj.mOtherLuckUsersList = (System.Collections.Generic.List<LuckBoxLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<LuckBoxLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mOAGiftLogTypeIdMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOAGiftLogTypeIdMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOAGiftLogTypeIdMap on a nil value");
			}
		}

		// The value is converted to a Dictionary<int, OAGiftLog> before it is stored.
		obj.mOAGiftLogTypeIdMap = (System.Collections.Generic.Dictionary<int, OAGiftLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, OAGiftLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mOpenSvrUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOpenSvrUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOpenSvrUT on a nil value");
			}
		}

		// The same int truncation applies as for mLuckIndex; 12.7 becomes 12.
		obj.mOpenSvrUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mOpenSvrOADayList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOpenSvrOADayList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOpenSvrOADayList on a nil value");
			}
		}

		// The value is converted to a List<int> before it is stored.
		obj.mOpenSvrOADayList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mCreateRoleOADayList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCreateRoleOADayList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCreateRoleOADayList on a nil value");
			}
		}

		// The value is converted to a List<int> before it is stored.
		obj.mCreateRoleOADayList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tIsLuckOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OADataManager obj = (OADataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsLuckOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsLuckOpen on a nil value");
			}
		}

		// Reads slot 3 as a Lua boolean.
		obj.tIsLuckOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// The wrappers from here down share one pattern: a colon call obj:OADataInit(reader) arrives
	/// as exactly two stack slots, the instance and the reader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OADataInit(IntPtr L)
	{
		// Rejects any call that does not pass exactly two values, e.g. a dot call without self,
		// before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
        // Takes the instance from slot 1. The class name is passed so that a wrong self value is
        // reported against OADataManager.
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The reader is forwarded as is. How much it consumes is decided by
		// OADataManager.OADataInit, not here.
		obj.OADataInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OADataChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Same two-slot pattern, forwarding to OADataManager.OADataChange.
		obj.OADataChange(arg0);
		return 0;
	}

	/// <summary>
	/// Unlike the other reader wrappers, this one returns the parsed SubOAData to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneOAData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		SubOAData o = obj.ReadOneOAData(arg0);
		// Pushing the result and returning 1 hands Lua one value; every other reader wrapper here
		// returns 0.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OARewardReceived(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to OARewardReceived and returns nothing to Lua.
		obj.OARewardReceived(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewOA_LuckBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to NewOA_LuckBox.
		obj.NewOA_LuckBox(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateLuckBoxUsers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to UpdateLuckBoxUsers.
		obj.UpdateLuckBoxUsers(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OAGiftLogInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to OAGiftLogInit.
		obj.OAGiftLogInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OAGiftLogChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to OAGiftLogChange.
		obj.OAGiftLogChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OAProInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to OAProInit.
		obj.OAProInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShopGoodsProRateChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to ShopGoodsProRateChange.
		obj.ShopGoodsProRateChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OAProChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        OADataManager obj = (OADataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "OADataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to OAProChange.
		obj.OAProChange(arg0);
		return 0;
	}
}
