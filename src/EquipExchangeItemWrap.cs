/*
 * Exposes EquipExchangeItem components to Lua scripts. Register builds a table of callable methods
 * and a table of seven field accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua
 * name "EquipExchangeItem". Each accessor is a static callback that takes its target from Lua
 * stack slot 1. A getter pushes one value and returns 1; a setter writes the field and returns 0.
 * When the target cannot be resolved, every accessor raises a Lua error instead of touching the
 * object.
 */
using System;
using LuaInterface;

public class EquipExchangeItemWrap
{
	public EquipExchangeItemWrap() {}
	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua can ask for the wrapped class without a lookup
	/// on each call.
	/// </summary>
	static System.Type classType = typeof(EquipExchangeItem);

	public static void Register(System.IntPtr L)
	{
		// Lua-visible method names map to the static callbacks below; "__eq" is the metamethod Lua
		// uses for the == operator on two wrapped values.
		var methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEquipExchangeItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each field pairs a getter and a setter, so from Lua every one of these members is both
		// readable and writable.
		var fields = new LuaField[]
		{
			new LuaField("icon", get_icon, set_icon),
			new LuaField("border", get_border, set_border),
			new LuaField("coinSprite", get_coinSprite, set_coinSprite),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
			new LuaField("fangDaJing", get_fangDaJing, set_fangDaJing),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("cost", get_cost, set_cost),
		};

		// The method and field tables must be complete before this call, because they are passed
		// to RegisterLib as they stand.
		LuaScriptMgr.RegisterLib(L, "EquipExchangeItem", typeof(EquipExchangeItem), methods, fields, typeof(HotFixBridge));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipExchangeItem(System.IntPtr L)
	{
		// Calling New from Lua always fails with this message; instances must come from the C#
		// side. luaL_error raises a Lua error and does not return normally, so the return below
		// exists only because C# requires one.
		LuaDLL.luaL_error(L, "EquipExchangeItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value is pushed, which matches the returned count of 1.
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A missing or unknown target yields null here and
		// takes the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			// The Lua type of slot 1 picks the message: a table is reported as an unknown member,
			// and any other value as indexing nil.
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}
		
		// Reached only when obj is non-null, because luaL_error above does not return.
		LuaScriptMgr.Push<UISprite>(L, obj.icon);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index border on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UISprite>(L, obj.border);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinSprite on a nil value");
			}
		}
		
		// Every getter follows the same pattern and differs only in the field read and the type
		// passed to Push.
		LuaScriptMgr.Push<UISprite>(L, obj.coinSprite);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}
		
		// buyBtn and fangDaJing are GameObjects rather than UI widgets, so they are pushed with
		// the GameObject type.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.buyBtn);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fangDaJing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fangDaJing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fangDaJing on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.fangDaJing);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cost on a nil value");
			}
		}
		
		LuaScriptMgr.Push<UILabel>(L, obj.cost);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}
		
		// The setter resolves the target exactly as the getter does, but reads the new value from
		// stack slot 3; slot 2 is not read. The value is fetched as a UISprite before it is
		// assigned.
		obj.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_border(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index border on a nil value");
			}
		}
		
		obj.border = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinSprite on a nil value");
			}
		}
		
		obj.coinSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}
		
		// The same slot-3 rule applies to each setter, with the requested type matching the
		// field's declared type.
		obj.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fangDaJing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fangDaJing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fangDaJing on a nil value");
			}
		}
		
		obj.fangDaJing = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}
		
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeItem obj = (EquipExchangeItem)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cost on a nil value");
			}
		}
		
		obj.cost = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly four arguments are required: the item itself plus the three data objects passed
		// to EquipExchangeItem.Init.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Slot 1 is resolved as the Unity component receiving the call, using the class name given
		// here.
		EquipExchangeItem obj = (EquipExchangeItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipExchangeItem");
		// The three data arguments are read from slots 2 to 4, in the order EquipExchangeItem.Init
		// takes them.
		ShopGoodsPro arg0 = (ShopGoodsPro)LuaScriptMgr.GetNetObject(L, 2, typeof(ShopGoodsPro));
		EquipPro arg1 = (EquipPro)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipPro));
		ItemPro arg2 = (ItemPro)LuaScriptMgr.GetNetObject(L, 4, typeof(ItemPro));
		obj.Init(arg0,arg1,arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Any value that is not a UnityEngine.Object becomes null through the as cast before the
		// comparison.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator is used here, so a destroyed object compares equal to
		// null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
