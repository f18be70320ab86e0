/*
 * Exposes LeagueBoss to Lua scripts as a library named "LeagueBoss". Register hands the runtime a
 * constructor, a type query, and one getter/setter pair for each of four data members. Each
 * accessor is a Lua callback that reads its target object from stack slot 1 and raises a Lua error
 * when that slot holds no LeagueBoss. A getter then pushes one value and returns 1; a setter
 * stores the value from slot 3 and returns 0. None of these callbacks is reachable from scripts
 * until Register has run on the state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class LeagueBossWrap
{
	public LeagueBossWrap ()
	{
		
	}

	/// <summary>
	/// Cached once and pushed by GetClassType, so every call hands scripts the same Type object.
	/// </summary>
	static Type classType = typeof(LeagueBoss);

	public static void Register (IntPtr L)		
	{
		LuaMethod[] regs = new LuaMethod[]
		{
						new LuaMethod ("New", _CreateLeagueBoss),
						new LuaMethod ("GetClassType", GetClassType)				
		};

		// Each entry pairs a Lua-visible key with its getter and setter, so renaming a string here
		// changes the member name scripts must use.
		LuaField[] fields = new LuaField[]
		{
						new LuaField("tLeagueBossId", get_tLeagueBossId, set_tLeagueBossId),
						new LuaField("mbIfOpen", get_mbIfOpen, set_mbIfOpen),
						new LuaField("mbIfDead", get_mbIfDead, set_mbIfDead),
						new LuaField("mBossMonsterTroopDataMap", get_mBossMonsterTroopDataMap, set_mBossMonsterTroopDataMap),
		};

		LuaScriptMgr.RegisterLib(L, "LeagueBoss", typeof(LeagueBoss), regs,fields,typeof(object));	
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLeagueBoss (IntPtr L)
	{
		// Only a call with no arguments builds an instance. LeagueBoss.New() pushes one new object
		// and returns 1, while LeagueBoss.New(5) has a count of 1 and falls through to the error
		// below.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			LeagueBoss req = new LeagueBoss();
			LuaScriptMgr.PushObject(L, req);
			return 1;			
		}		
		
		
		LuaDLL.luaL_error(L, "invalid arguments to method: LeagueBoss.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType (IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLeagueBossId(IntPtr L)
	{
		// Slot 1 is the object being indexed; a nil entry yields null here and is caught by the
		// check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			// The message tells a plain Lua table, which simply lacks this member, apart from any
			// other value such as nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueBossId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueBossId on a nil value");
		}	
		
		// Return 1 tells Lua that exactly one result sits on the stack.
		LuaScriptMgr.Push(L, obj.tLeagueBossId);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mbIfOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbIfOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index mbIfOpen on a nil value");
		}	
			
		// Same stack pattern as get_tLeagueBossId; only the member and the generic Push overload
		// with BoolEnum differ.
		LuaScriptMgr.Push<BoolEnum>(L, obj.mbIfOpen);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mbIfDead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbIfDead");
			else
				LuaDLL.luaL_error(L, "attempt to index mbIfDead on a nil value");
		}	
			
		LuaScriptMgr.Push<BoolEnum>(L, obj.mbIfDead);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBossMonsterTroopDataMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBossMonsterTroopDataMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mBossMonsterTroopDataMap on a nil value");
		}	
		
		// The map goes through PushObject, the same call New uses for a fresh LeagueBoss, rather
		// than a number or string push.
		LuaScriptMgr.PushObject(L, obj.mBossMonsterTroopDataMap);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLeagueBossId(IntPtr L)
	{
		// Setters find the object in slot 1 and the new value in slot 3; slot 2 is not read here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueBossId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueBossId on a nil value");
		}	
		
		// The (int) cast drops any fraction of the Lua number toward zero, so 3.9 is stored as 3
		// and -2.5 as -2.
		obj.tLeagueBossId = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mbIfOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbIfOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index mbIfOpen on a nil value");
		}	
		// The (byte) cast unboxes the result of GetNetObject, so the boxed value must be a byte or
		// a byte-based enum, or the cast throws InvalidCastException.
		obj.mbIfOpen = (BoolEnum)(byte)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mbIfDead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbIfDead");
			else
				LuaDLL.luaL_error(L, "attempt to index mbIfDead on a nil value");
		}	
		// Same unboxing rule as set_mbIfOpen: the value from slot 3 must box a byte-sized
		// representation.
		obj.mbIfDead = (BoolEnum)(byte)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mBossMonsterTroopDataMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueBoss obj = (LeagueBoss)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBossMonsterTroopDataMap");
			else
				LuaDLL.luaL_error(L, "attempt to index mBossMonsterTroopDataMap on a nil value");
		}	
		
		// Replaces the whole map reference on the object; a null result passes the cast and leaves
		// the member null.
		obj.mBossMonsterTroopDataMap = (Dictionary<int, BossMonsterTroopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, BossMonsterTroopData>));
		
		return 0;
	}
	
	
}
