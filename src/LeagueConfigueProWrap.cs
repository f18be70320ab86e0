/*
 * Exposes LeagueConfiguePro to Lua as a library named "LeagueConfiguePro". Scripts get a
 * constructor taking zero or one string, three field accessors and two instance methods, GetKey
 * and SetData. The field callbacks share one pattern: read the object from slot 1, raise a Lua
 * error if it is missing, then push one value or store the value from slot 3. The method callbacks
 * instead demand an exact argument count and fetch self through GetNetObjectSelf. Register wires
 * all of these into the state.
 */
using System;
using System.Text;
using LuaInterface;

public class LeagueConfigueProWrap
{
	public LeagueConfigueProWrap ()
	{
		
	}

	/// <summary>
	/// Cached once and pushed by GetClassType on each call.
	/// </summary>
	static Type classType = typeof(LeagueConfiguePro);

	public static void Register (IntPtr L)		
	{
		// GetKey and SetData are instance methods, called with the object as first argument, for
		// example obj:GetKey().
		LuaMethod[] regs = new LuaMethod[]
		{
						new LuaMethod("GetKey", GetKey),
						new LuaMethod("SetData", SetData),
						new LuaMethod ("New", _CreateLeagueConfiguePro),
						new LuaMethod ("GetClassType", GetClassType)				
		};

		LuaField[] fields = new LuaField[]
		{
						new LuaField("tLeagueId", get_tLeagueId, set_tLeagueId),
						new LuaField("tStrLeagueValue", get_tStrLeagueValue, set_tStrLeagueValue),
						new LuaField("tStrDesc", get_tStrDesc, set_tStrDesc),
		};

		LuaScriptMgr.RegisterLib(L, "LeagueConfiguePro", typeof(LeagueConfiguePro), regs,fields,typeof(object));	
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLeagueConfiguePro (IntPtr L)
	{
		// Zero arguments use the default constructor. One argument is read as a string key, so
		// LeagueConfiguePro.New("k") builds new LeagueConfiguePro("k"). Two or more arguments
		// reach the error.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			LeagueConfiguePro req = new LeagueConfiguePro();
			LuaScriptMgr.PushObject(L, req);
			return 1;			
		}		
		
		if (count == 1)
		{
			System.String key = LuaScriptMgr.GetString(L, 1);
			
			LeagueConfiguePro req = new LeagueConfiguePro(key);
			LuaScriptMgr.PushObject(L, req);
			return 1;
		}
		
		
		LuaDLL.luaL_error(L, "invalid arguments to method: LeagueConfiguePro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType (IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLeagueId(IntPtr L)
	{
		// Same null handling as the LeagueBoss accessors: slot 1 must hold the instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
		}	
		
		// The LeagueConEnum value is pushed through the generic Push overload with that enum as
		// its type argument.
		LuaScriptMgr.Push<LeagueConEnum>(L, obj.tLeagueId);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrLeagueValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueValue on a nil value");
		}	
		
		LuaScriptMgr.Push(L, obj.tStrLeagueValue);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
		}	
		
		LuaScriptMgr.Push(L, obj.tStrDesc);
		
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
		}	
		// The (int) cast unboxes, so the boxed value must be an int or an int-based enum, or the
		// cast throws InvalidCastException.
		obj.tLeagueId = (LeagueConEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueConEnum));
		
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrLeagueValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueValue on a nil value");
		}	
		
		// The string from slot 3 replaces the stored value outright.
		obj.tStrLeagueValue = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
		}	
		
		obj.tStrDesc = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one stack argument, the instance itself, is accepted; obj:GetKey() satisfies
		// this and any extra argument fails the check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LeagueConfiguePro obj = (LeagueConfiguePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueConfiguePro");
		System.Object o = obj.GetKey();
		// GetKey's result is held as System.Object, so the variant push is used rather than a
		// typed Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}	

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required: self in slot 1 and the data string in slot 2, as in
		// obj:SetData("text"). Return 0 because nothing is pushed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueConfiguePro obj = (LeagueConfiguePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueConfiguePro");
		// Unlike the field setters, this reads slot 2, because a method call carries no
		// member-name slot before its arguments.
		System.String str = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(str);
		return 0;
	}

	
}
