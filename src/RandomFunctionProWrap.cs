/*
 * Exposes the RandomFunctionPro class to Lua scripts through the LuaInterface binding layer.
 * Register passes a table of methods and a table of fields to LuaScriptMgr.RegisterLib, and each
 * entry points at one of the static callbacks below. Every callback follows the Lua C-function
 * convention: it reads its arguments from the Lua stack by index, pushes any results, and returns
 * how many it pushed. Field getters and setters find the target object in stack slot 1, and
 * setters take the new value from slot 3. Constructor, method and field callbacks share no state
 * apart from the cached class Type.
 */
using System;
using System.Text;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; Lua never sees an instance of the wrapper itself.
/// </summary>
public class RandomFunctionProWrap
{
	public  RandomFunctionProWrap()
	{	
	}
	
	/// <summary>
	/// Cached once per AppDomain and handed back to Lua unchanged by GetClassType.
	/// </summary>
	static Type classType = typeof(RandomFunctionPro);
	
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code calls; "New" is the only name that differs
		// from its C# callback.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateRandomFunctionPro),
			new LuaMethod("GetClassType", GetClassType),
			
        };

		// Each entry pairs a Lua-visible member name with a getter and a setter; renaming a field
		// on RandomFunctionPro means changing the string, both delegates and the member access
		// inside them together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tRandomID", get_tRandomID, set_tRandomID),
			new LuaField("tRandomType", get_tRandomType, set_tRandomType),
			new LuaField("tSingleWeight", get_tSingleWeight, set_tSingleWeight),
			new LuaField("tTotalWeight", get_tTotalWeight, set_tTotalWeight),
			new LuaField("tTimes", get_tTimes, set_tTimes),
			new LuaField("tRewardType", get_tRewardType, set_tRewardType),
			new LuaField("tRewardIndex", get_tRewardIndex, set_tRewardIndex),
			new LuaField("tIncludeRewardIndex", get_tIncludeRewardIndex, set_tIncludeRewardIndex),
			new LuaField("tExtraRewardIndex", get_tExtraRewardIndex, set_tExtraRewardIndex),
		};

		// Registers the library under the global name "RandomFunctionPro" with System.Object as
		// its base type, so the regs and fields arrays become its methods and fields.
		LuaScriptMgr.RegisterLib(L, "RandomFunctionPro", typeof(RandomFunctionPro), regs, fields, typeof(object));
	}
	/// <summary>
	/// Chooses an overload by argument count: 0 arguments call the parameterless constructor, 1
	/// argument calls the string constructor, and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRandomFunctionPro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RandomFunctionPro obj = new RandomFunctionPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With RandomFunctionPro.New("abc"), count is 1 and "abc" is read from slot 1 as the
			// name.
			string tRandomName = LuaScriptMgr.GetString(L, 1);
			RandomFunctionPro obj = new RandomFunctionPro(tRandomName);
			// One pushed value means New returns the new object to Lua as its single result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for 2 or more arguments; the message names the Lua-side method, not the C# one.
		LuaDLL.luaL_error(L, "invalid arguments to method: RandomFunctionPro.New");
		return 0;
	}
	
	/// <summary>
	/// Pushes the cached Type as a userdata so Lua code can pass it back to C# APIs that expect a
	/// System.Type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Getter for tRandomID; the other eight getters below repeat this pattern and differ only in
	/// the member they read and the name in their error text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRandomID(IntPtr L)
	{
		// Slot 1 holds the object being indexed; the explicit cast throws InvalidCastException if
		// it is some other C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		// A null object is reported in one of two ways: a Lua table in slot 1 is told the member
		// name is unknown, and any other value is treated as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandomID");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandomID on a nil value");
			}
		}
		
		// The field value is pushed as the single result of the field read.
		LuaScriptMgr.Push(L, obj.tRandomID);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRandomType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandomType");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandomType on a nil value");
			}
		}
		
		// Same checks as get_tRandomID; only the member read differs.
		LuaScriptMgr.Push(L, obj.tRandomType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSingleWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSingleWeight");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSingleWeight on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tSingleWeight);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTotalWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTotalWeight");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTotalWeight on a nil value");
			}
		}
		
		// tTotalWeight is read straight from the object; nothing here checks it against
		// tSingleWeight.
		LuaScriptMgr.Push(L, obj.tTotalWeight);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTimes");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTimes on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tTimes);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRewardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardType");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardType on a nil value");
			}
		}
		
		// Slot 1 is still the only argument used; any key passed to the getter is ignored.
		LuaScriptMgr.Push(L, obj.tRewardType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRewardIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardIndex");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardIndex on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tRewardIndex);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIncludeRewardIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIncludeRewardIndex");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIncludeRewardIndex on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tIncludeRewardIndex);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tExtraRewardIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExtraRewardIndex");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExtraRewardIndex on a nil value");
			}
		}
		
		// Last getter; it follows the same slot-1 lookup and error texts as the others.
		LuaScriptMgr.Push(L, obj.tExtraRewardIndex);
		return 1;
	}
	
	/// <summary>
	/// Setter for tRandomID; the other eight setters below share its structure and its null-object
	/// error handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRandomID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandomID");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandomID on a nil value");
			}
		}
		
		// Slot 2 is skipped and the new value is read from slot 3; a fractional Lua number such as
		// 2.9 becomes 2 through the Int32 cast.
		obj.tRandomID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Zero results are pushed, because an assignment gives Lua nothing back.
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRandomType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandomType");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandomType on a nil value");
			}
		}
		
		// Like tRandomID, tRandomType is stored as an Int32 with the same truncation.
		obj.tRandomType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSingleWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSingleWeight");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSingleWeight on a nil value");
			}
		}
		
		obj.tSingleWeight = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTotalWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTotalWeight");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTotalWeight on a nil value");
			}
		}
		
		// Stores tTotalWeight as given; this setter does not recompute or check any other weight
		// field.
		obj.tTotalWeight = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTimes");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTimes on a nil value");
			}
		}
		
		// tTimes takes the truncated slot-3 number with no range check, so zero or negative values
		// are stored as they are.
		obj.tTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRewardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardType");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardType on a nil value");
			}
		}
		
		obj.tRewardType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRewardIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardIndex");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardIndex on a nil value");
			}
		}
		
		obj.tRewardIndex = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIncludeRewardIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIncludeRewardIndex");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIncludeRewardIndex on a nil value");
			}
		}
		
		obj.tIncludeRewardIndex = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tExtraRewardIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomFunctionPro obj = (RandomFunctionPro)o;

		if (obj == null)
		{	
			LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExtraRewardIndex");		
			}	
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExtraRewardIndex on a nil value");
			}
		}
		
		// Last setter; it reads slot 3 and casts the value like the others.
		obj.tExtraRewardIndex = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Calls RandomFunctionPro.GetKey on the object in slot 1 and returns its result to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument, the object itself, is allowed, so Lua code must call this as
		// obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches slot 1 as the receiver and passes the type name so that a wrong
		// receiver produces a readable error.
		RandomFunctionPro obj = (RandomFunctionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomFunctionPro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey returns object, so the Lua value type follows
		// whatever runtime type comes back.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
	
	/// <summary>
	/// Passes a string from Lua to RandomFunctionPro.SetData; the call must use colon syntax, as in
	/// obj:SetData(text).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two stack values are required: the receiver in slot 1 and the data string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RandomFunctionPro obj = (RandomFunctionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomFunctionPro");
		string strData = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(strData);
		// Returns zero because SetData's effect shows only through the object's own state.
		return 0;
	}
}
