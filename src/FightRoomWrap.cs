/*
 * Exposes the C# FightRoom type to Lua scripts. Register builds a table of methods and a table of
 * fields and passes both to LuaScriptMgr.RegisterLib under the name "FightRoom", with
 * System.Object as the base type. Each static callback below is called by Lua with the state L. It
 * reads its arguments from the Lua stack, acts on the C# object, and returns how many values it
 * pushed back. Field accessors find the instance at stack slot 1, and instance methods check the
 * exact argument count before they do anything.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using LuaInterface;

public class FightRoomWrap
{
	public FightRoomWrap() {}
	/// <summary>
	/// Cached once per class; GetClassType pushes this same Type, and RegisterLib receives it too.
	/// </summary>
	static Type classType = typeof(FightRoom);
	public static void Register(IntPtr L)
	{
		// The string in each entry is the key Lua scripts use, so "New" is how scripts reach
		// _CreateFightRoom.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReadFightRoomData", ReadFightRoomData),
			new LuaMethod("clear", clear),
			new LuaMethod("New", _CreateFightRoom),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each entry pairs a getter with a setter. A callback left out of this table cannot be
		// reached from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iRoomID", get_iRoomID, set_iRoomID),
			new LuaField("iOwnerID", get_iOwnerID, set_iOwnerID),
			new LuaField("strRoomName", get_strRoomName, set_strRoomName),
			new LuaField("iState", get_iState, set_iState),
			new LuaField("iBattleEffect", get_iBattleEffect, set_iBattleEffect),
			new LuaField("iNeedPwd", get_iNeedPwd, set_iNeedPwd),
			new LuaField("mFightUserMap", get_mFightUserMap, set_mFightUserMap),
		};

		LuaScriptMgr.RegisterLib(L, "FightRoom", classType, regs, fields, typeof(System.Object));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFightRoom(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted. For example, FightRoom.New() pushes a fresh
		// FightRoom and returns 1, while FightRoom.New(5) raises the error below.
		if (count == 0)
		{
			FightRoom obj = new FightRoom();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FightRoom.New");
		}

		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		// Every getter and setter follows this pattern. If slot 1 does not hold a FightRoom, the
		// error text separates a plain Lua table (unknown member) from any other value (indexing
		// nil). A different C# type at slot 1 fails at the cast, before the null check runs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iRoomID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iRoomID on a nil value");
			}
		}
		
		// Returning 1 tells Lua that exactly one result, the pushed value, is on the stack.
		LuaScriptMgr.Push(L, obj.iRoomID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iOwnerID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iOwnerID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iOwnerID on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.iOwnerID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strRoomName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strRoomName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strRoomName on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.strRoomName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iState on a nil value");
			}
		}
		
		// The generic Push overload is typed to FightRoomStateEnum, and set_iState reads the value
		// back with GetNetObject. Both directions therefore treat it as the enum, unlike the plain
		// numeric fields.
		LuaScriptMgr.Push<FightRoomStateEnum>(L, obj.iState);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iBattleEffect on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.iBattleEffect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iNeedPwd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iNeedPwd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iNeedPwd on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.iNeedPwd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFightUserMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightUserMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightUserMap on a nil value");
			}
		}
		
		// Uses PushObject, as the constructor does, rather than a typed Push.
		LuaScriptMgr.PushObject(L, obj.mFightUserMap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		// For a Lua assignment like room.iRoomID = v, slot 1 holds the object, slot 2 the key and
		// slot 3 the value. That is why every setter reads slot 3. Setters return 0 because they
		// push nothing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iRoomID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iRoomID on a nil value");
			}
		}
		
		// GetNumber yields a Lua number that the cast truncates toward zero, so 3.7 becomes 3 and
		// -3.7 becomes -3.
		obj.iRoomID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iOwnerID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iOwnerID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iOwnerID on a nil value");
			}
		}
		
		obj.iOwnerID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strRoomName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strRoomName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strRoomName on a nil value");
			}
		}
		
		obj.strRoomName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iState on a nil value");
			}
		}
		
		// Converts the Lua value through GetNetObject with the enum type, matching how get_iState
		// pushes it.
		obj.iState = (FightRoomStateEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(FightRoomStateEnum));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iBattleEffect on a nil value");
			}
		}
		
		obj.iBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iNeedPwd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iNeedPwd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iNeedPwd on a nil value");
			}
		}
		
		obj.iNeedPwd = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mFightUserMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRoom obj = (FightRoom)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFightUserMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFightUserMap on a nil value");
			}
		}
		
		// The whole dictionary is replaced with the object found at slot 3; no per-entry
		// conversion happens here.
		obj.mFightUserMap = (System.Collections.Generic.Dictionary<System.Int32,FightUser>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,FightUser>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadFightRoomData(IntPtr L)
	{
		// Expects exactly two arguments: the instance (as in room:ReadFightRoomData(reader)) and a
		// BinaryReader at slot 2. The reading itself is left to FightRoom.ReadFightRoomData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightRoom obj = (FightRoom)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoom");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadFightRoomData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int clear(IntPtr L)
	{
		// Exactly one argument is allowed, the instance, so it is called as room:clear(). Nothing
		// is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightRoom obj = (FightRoom)LuaScriptMgr.GetNetObjectSelf(L, 1, "FightRoom");
		obj.clear();
		return 0;
	}
}
