/*
 * Exposes the HeroStarSoulSynthResult component to Lua scripts. Register installs a method table
 * and a field table under the Lua name HeroStarSoulSynthResult, and Lua then calls back into the
 * static functions below. Every field has a getter and a setter. Each one pulls the target object
 * from Lua stack slot 1, raises a Lua error when there is no object, and then reads or writes one
 * member. Lua cannot construct the type. It can only call QuitFunc and Init, compare two instances
 * and fetch the class type.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
public class HeroStarSoulSynthResultWrap
{
	public static void Register(IntPtr L)
	{
		// These are the callable entries. "New" is routed to a function that always raises an
		// error, so instances must come from the C# side.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("QuitFunc", QuitFunc),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateHeroStarSoulSynthResult),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		// Each entry pairs a Lua-visible field name with its getter and setter. A name missing
		// here cannot be read or written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("starSoulNameLab", get_starSoulNameLab, set_starSoulNameLab),
			new LuaField("attrGrid", get_attrGrid, set_attrGrid),
			new LuaField("attrPrefab", get_attrPrefab, set_attrPrefab),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("okBtn", get_okBtn, set_okBtn),
		};

		// This binds the name, the C# type, both tables and typeof(HotFixBridge) into the Lua
		// state L. Any function listed above must exist with the LuaCSFunction signature.
		LuaScriptMgr.RegisterLib(L, "HeroStarSoulSynthResult", typeof(HeroStarSoulSynthResult), regs, fields, typeof(HotFixBridge));
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua code can call it back under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroStarSoulSynthResult(IntPtr L)
	{
		// luaL_error raises a Lua error, so a Lua call to New ends with this message instead of
		// returning an object.
		LuaDLL.luaL_error(L, "HeroStarSoulSynthResult class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// The Type is cached once per class load and handed out by GetClassType.
	/// </summary>
	static Type classType = typeof(HeroStarSoulSynthResult);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// This pushes the System.Type object and reports one return value to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// For field access, slot 1 holds the indexed value. GetLuaObject maps it back to the C#
		// object that it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		// A null here means slot 1 did not resolve to an instance. The Lua type picks the message:
		// a table suggests the field name is not recognised, and anything else is treated as
		// indexing nil.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		
		// The return value 1 tells Lua that exactly one result, the member's current value, is on
		// the stack.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSoulNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSoulNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSoulNameLab on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.starSoulNameLab);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.attrGrid);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.attrPrefab);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		
		// closeBtns is an array, so it goes through PushArray rather than the single-object Push.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_okBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.okBtn);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		// Setters repeat the getter's null check before any write to the object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		
		// The new value is read from stack slot 3, and slot 2 is left unread. GetUnityObject is
		// given UISprite as the expected type, and the result is cast to UISprite. Returning 0
		// pushes nothing back to Lua.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSoulNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSoulNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSoulNameLab on a nil value");
			}
		}
		
		// Same pattern as iconSprite: slot 3 is read as a UILabel and stored.
		obj.starSoulNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}
		
		// Slot 3 is read with UIGrid as the expected type.
		obj.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}
		
		// Slot 3 is read as a GameObject. okBtn below uses the same type.
		obj.attrPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		
		// For the array field, GetArrayObject<GameObject> turns the Lua value in slot 3 into a
		// GameObject array.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_okBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		
		obj.okBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitFunc(IntPtr L)
	{
		// QuitFunc takes exactly one argument, the instance itself, as with a Lua colon call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches slot 1 as the instance. The type name is passed along for use
		// in its own error reporting.
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarSoulSynthResult");
		obj.QuitFunc();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarSoulSynthResult obj = (HeroStarSoulSynthResult)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarSoulSynthResult");
		// Init needs the instance plus one argument. The second slot must hold a .NET
		// List<HeroStarSoulPro> already wrapped for Lua, which GetNetObject unwraps before the
		// call.
		System.Collections.Generic.List<HeroStarSoulPro> arg0 = (System.Collections.Generic.List<HeroStarSoulPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<HeroStarSoulPro>));
		obj.Init(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each operand is converted with as, so anything that is not a UnityEngine.Object becomes
		// null before the comparison.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded equality on UnityEngine.Object. Per Unity's documented
		// behaviour, a destroyed object compares equal to null, so comparing a destroyed instance
		// with a non-Unity value pushes true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
