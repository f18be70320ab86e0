/*
 * Exposes the EquipExchangeLine component to Lua, following the same registration and accessor
 * pattern as the item wrapper. It provides one read/write field, label, plus an Init call that
 * takes a single string. Accessors resolve their target from stack slot 1 and raise a Lua error if
 * it cannot be found.
 */
using System;
using LuaInterface;

public class EquipExchangeLineWrap
{
	public EquipExchangeLineWrap() {}
	/// <summary>
	/// Type returned to Lua by GetClassType.
	/// </summary>
	static System.Type classType = typeof(EquipExchangeLine);

	public static void Register(System.IntPtr L)
	{
		var methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEquipExchangeLine),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// label is the only exposed field, and it has both a getter and a setter.
		var fields = new LuaField[]
		{
			new LuaField("label", get_label, set_label),
		};

		// Registered under the Lua name "EquipExchangeLine", using the same RegisterLib call shape
		// as the item wrapper.
		LuaScriptMgr.RegisterLib(L, "EquipExchangeLine", typeof(EquipExchangeLine), methods, fields, typeof(HotFixBridge));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipExchangeLine(System.IntPtr L)
	{
		// Scripts cannot construct this class, so New always raises a Lua error.
		LuaDLL.luaL_error(L, "EquipExchangeLine class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_label(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeLine obj = (EquipExchangeLine)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}
		
		// Runs only after obj has resolved, because the error branch above does not return.
		LuaScriptMgr.Push<UILabel>(L, obj.label);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipExchangeLine obj = (EquipExchangeLine)o;
		
		if (obj == null) 
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}
		
		// The new value is read from slot 3 and fetched as a UILabel before it is stored.
		obj.label = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Requires exactly two arguments: the line component and one string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipExchangeLine obj = (EquipExchangeLine)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipExchangeLine");
		// Slot 2 is read as a Lua string and forwarded unchanged to EquipExchangeLine.Init.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Init(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Equality goes through UnityEngine.Object's == operator, so a destroyed component
		// compares equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
