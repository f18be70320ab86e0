/*
 * Exposes the Unity component NewShipItem to Lua. Register builds a table of callable functions
 * and a table of field accessors, then passes both to LuaScriptMgr.RegisterLib under the Lua name
 * NewShipItem, with HotFixBridge as the final type argument. Each accessor is a static callback
 * that Lua invokes with the target object at stack slot 1. Getters push one value back, while
 * setters read the new value from slot 3 and push nothing. Init chooses between two C# overloads
 * by counting the Lua arguments, and __eq routes Lua equality through Unity's object comparison.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NewShipItemWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script uses NewShipItem. The strings in the two
	/// arrays are the keys scripts see, so renaming an entry changes the Lua-facing name while the
	/// C# member keeps its own.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New is mapped to a callback that only raises an error, so scripts cannot construct this
		// component from Lua.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateNewShipItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		// Each entry pairs a getter with a setter, so every listed member is both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mFateName", get_mFateName, set_mFateName),
			new LuaField("mHeroGrid", get_mHeroGrid, set_mHeroGrid),
			new LuaField("mDecGrid", get_mDecGrid, set_mDecGrid),
			new LuaField("mDecBgSpr", get_mDecBgSpr, set_mDecBgSpr),
			new LuaField("mItemBgSpr", get_mItemBgSpr, set_mItemBgSpr),
			new LuaField("jiaSpr", get_jiaSpr, set_jiaSpr),
			new LuaField("mNewShipHero", get_mNewShipHero, set_mNewShipHero),
			new LuaField("mNewShipDec", get_mNewShipDec, set_mNewShipDec),
		};
		
		LuaScriptMgr.RegisterLib(L, "NewShipItem", typeof(NewShipItem), regs, fields, typeof(HotFixBridge));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNewShipItem(IntPtr L)
	{
		// luaL_error unwinds the Lua call and does not return, so the return below exists only
		// because C# requires every path to return a value.
		LuaDLL.luaL_error(L, "NewShipItem class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type, so scripts can reach the class without an instance. Returning 1
		// reports that one value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	#region Register
	/// <summary>
	/// Cached once, so each GetClassType call pushes the same Type object.
	/// </summary>
	static Type classType = typeof(NewShipItem);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFateName(IntPtr L)
	{
		// Slot 1 holds the indexed object. A null result means Lua passed something that is not a
		// bound instance: a plain table gets the unknown-member message, and anything else, such
		// as nil, gets the nil-index message. luaL_error does not return, so obj is never
		// dereferenced while null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFateName");
			else
				LuaDLL.luaL_error(L, "attempt to index mFateName on a nil value");
		}
		
		// Returning 1 tells Lua that exactly one value, the label, was pushed.
		LuaScriptMgr.Push<UILabel>(L, obj.mFateName);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroGrid on a nil value");
		}
		
		LuaScriptMgr.Push<UIGrid>(L, obj.mHeroGrid);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDecGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDecGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mDecGrid on a nil value");
		}
		
		LuaScriptMgr.Push<UIGrid>(L, obj.mDecGrid);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDecBgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDecBgSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index mDecBgSpr on a nil value");
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.mDecBgSpr);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemBgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mItemBgSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index mItemBgSpr on a nil value");
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.mItemBgSpr);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jiaSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jiaSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index jiaSpr on a nil value");
		}
		
		// jiaSpr is an array, so it goes through PushArray rather than the typed Push<T> the other
		// getters use.
		LuaScriptMgr.PushArray(L, obj.jiaSpr);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNewShipHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNewShipHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mNewShipHero on a nil value");
		}
		
		LuaScriptMgr.Push<NewShipHero>(L, obj.mNewShipHero);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNewShipDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNewShipDec");
			else
				LuaDLL.luaL_error(L, "attempt to index mNewShipDec on a nil value");
		}
		
		LuaScriptMgr.Push<NewShipDec>(L, obj.mNewShipDec);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFateName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFateName");
			else
				LuaDLL.luaL_error(L, "attempt to index mFateName on a nil value");
		}
		
		// Lua's __newindex passes object, key and value, so the new value sits at slot 3 and the
		// field name at slot 2 is ignored. Returning 0 means nothing is pushed back.
		obj.mFateName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroGrid on a nil value");
		}
		
		obj.mHeroGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDecGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDecGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mDecGrid on a nil value");
		}
		
		obj.mDecGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDecBgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mDecBgSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index mDecBgSpr on a nil value");
		}
		
		obj.mDecBgSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemBgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mItemBgSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index mItemBgSpr on a nil value");
		}
		
		obj.mItemBgSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jiaSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jiaSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index jiaSpr on a nil value");
		}
		
		// Reads slot 3 as a UISprite array through GetArrayObject instead of casting a single
		// Unity object as the other setters do.
		obj.jiaSpr = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNewShipHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNewShipHero");
			else
				LuaDLL.luaL_error(L, "attempt to index mNewShipHero on a nil value");
		}
		
		obj.mNewShipHero = (NewShipHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(NewShipHero));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNewShipDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewShipItem obj = (NewShipItem)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mNewShipDec");
			else
				LuaDLL.luaL_error(L, "attempt to index mNewShipDec on a nil value");
		}
		
		obj.mNewShipDec = (NewShipDec)LuaScriptMgr.GetUnityObject(L, 3, typeof(NewShipDec));
		return 0;
	}
	#endregion
	
	#region Methods
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The overload choice rests only on the argument count, with self included. Four arguments
		// select Init(HeroCombineFatePro, int, int), five select Init(string, List<HeroFateInfo>,
		// int, int), and any other count falls through to the error below.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 4)
		{
			// The receiver is read from slot 1, so scripts pass the instance first, as colon-call
			// syntax does.
			NewShipItem obj = (NewShipItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewShipItem");
			HeroCombineFatePro arg0 = (HeroCombineFatePro)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroCombineFatePro));
			// Lua numbers arrive as doubles, and the cast to int truncates toward zero, so 3.9
			// becomes 3 and -1.5 becomes -1.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			NewShipItem obj = (NewShipItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewShipItem");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Collections.Generic.List<HeroFateInfo> arg1 = (System.Collections.Generic.List<HeroFateInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroFateInfo>));
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		
		// Reached only when the count is neither 4 nor 5, for example a call that omits self.
		LuaDLL.luaL_error(L, "invalid arguments to method: NewShipItem.Init");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Rejects any call that does not have exactly two operands.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-casts turn any operand that is not a UnityEngine.Object into null, so two such
        // operands compare equal. Unity's overloaded == also counts a destroyed object as equal to
        // null.
        UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = lhs == rhs;
        // Pushes the boolean result, and returning 1 reports that single value to Lua.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
	#endregion
}
