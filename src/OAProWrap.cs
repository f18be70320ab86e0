/*
 * Exposes OAPro to Lua scripts by registering a library named "OAPro" whose methods and fields
 * call the static callbacks in this class. Register must run against a live Lua state before any
 * script touches OAPro; it pairs each Lua-visible name with a callback and passes both tables to
 * LuaScriptMgr.RegisterLib. Each field getter reads the target object from stack slot 1 and pushes
 * one value. Each setter reads the object from slot 1 and the new value from slot 3, and pushes
 * nothing. Instance members raise a Lua error when slot 1 holds no OAPro; the static
 * mFirstChargeOA pair never looks at slot 1, and method callbacks check their argument count
 * before converting arguments and calling into OAPro.
 */
using System;
using LuaInterface;

public class OAProWrap
{
	/// <summary>
	/// Empty constructor: every callback and the Register entry point are static, so no instance of
	/// the wrapper is needed.
	/// </summary>
	public OAProWrap()
	{}
	/// <summary>
	/// Cached once per process and handed out by GetClassType, so each call pushes the same Type
	/// object.
	/// </summary>
	private static Type classType = typeof(OAPro);
	
	/// <summary>
	/// Builds the method and field tables and registers them on the Lua state L. Scripts create
	/// objects through the "New" entry, which maps to _CreateOAPro rather than to a method of the
	/// same name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua name to a static callback below. GetKey and SetData expect the
		// object as a receiver, GetOpenTime and GetCloseTime take it as a plain argument, and New
		// and GetClassType need no object.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetOpenTime", GetOpenTime),
			new LuaMethod("GetCloseTime", GetCloseTime),
			new LuaMethod("New", _CreateOAPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each LuaField pairs a getter with a setter, called when a script reads or assigns
		// obj.name. mFirstChargeOA is static on OAPro but is listed with the instance fields, so
		// scripts reach it the same way.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tIndex", get_tIndex, set_tIndex),
			new LuaField("tSubIndex", get_tSubIndex, set_tSubIndex),
			new LuaField("tOASystem", get_tOASystem, set_tOASystem),
			new LuaField("tOpenUT", get_tOpenUT, set_tOpenUT),
			new LuaField("tOpenDay", get_tOpenDay, set_tOpenDay),
			new LuaField("tCloseUT", get_tCloseUT, set_tCloseUT),
			new LuaField("tCloseDay", get_tCloseDay, set_tCloseDay),
			new LuaField("tPanelShowAheadTime", get_tPanelShowAheadTime, set_tPanelShowAheadTime),
			new LuaField("tPanelShowDelayTime", get_tPanelShowDelayTime, set_tPanelShowDelayTime),
			new LuaField("tEntrancePanel", get_tEntrancePanel, set_tEntrancePanel),
			new LuaField("tPeriods", get_tPeriods, set_tPeriods),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("mOAValueVec", get_mOAValueVec, set_mOAValueVec),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tDayReset", get_tDayReset, set_tDayReset),
			new LuaField("tReceiveCount", get_tReceiveCount, set_tReceiveCount),
			new LuaField("tRewardVec", get_tRewardVec, set_tRewardVec),
			new LuaField("tDescConditionValue", get_tDescConditionValue, set_tDescConditionValue),
			new LuaField("tOapBackground", get_tOapBackground, set_tOapBackground),
			new LuaField("tIsDescOA", get_tIsDescOA, set_tIsDescOA),
			new LuaField("tSort", get_tSort, set_tSort),
			new LuaField("tSortSubIndex", get_tSortSubIndex, set_tSortSubIndex),
			new LuaField("tSpecialDec", get_tSpecialDec, set_tSpecialDec),
			new LuaField("tRewardSendType", get_tRewardSendType, set_tRewardSendType),
			new LuaField("mFirstChargeOA", get_mFirstChargeOA, set_mFirstChargeOA),
		};

		// Registration happens only here, so a name missing from either table is not visible to
		// Lua. The last argument passes object as the base type.
		LuaScriptMgr.RegisterLib(L, "OAPro", typeof(OAPro), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOAPro(IntPtr L)
	{
		// The number of values on the stack decides which OAPro constructor runs.
		int count = LuaDLL.lua_gettop(L);
		
		// OAPro.New() with no arguments uses the parameterless constructor.
		if (count == 0)
		{
			OAPro obj = new OAPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// OAPro.New(s) reads slot 1 as a string and passes it to the string constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			OAPro obj = new OAPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any other count, e.g. two arguments, ends here; luaL_error raises a Lua error, and the
		// return value only satisfies the method signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: OAPro.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type; the one pushed value is reported by returning 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIndex(IntPtr L)
	{
		// A field read puts the object in slot 1. GetLuaObject maps it to its managed object, and
		// the cast leaves null as null but throws InvalidCastException if slot 1 maps to an object
		// of another class.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		// Null means slot 1 held no OAPro. The message depends on its Lua type: a plain table
		// gives "unknown member name", any other value, such as nil, gives "attempt to index ...
		// on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				// In the Lua C API luaL_error does not return to its caller, so the read of
				// obj.tIndex below is not expected to run with obj null.
				LuaDLL.luaL_error(L, "unknown member name tIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIndex on a nil value");
			}
		}
		
		// Push turns the int field into a Lua number; returning 1 tells Lua that one result sits
		// on the stack.
		LuaScriptMgr.Push(L, obj.tIndex);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSubIndex(IntPtr L)
	{
		// Same lookup and null guard as get_tIndex, with messages naming tSubIndex.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSubIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSubIndex on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tSubIndex);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOASystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOASystem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOASystem on a nil value");
			}
		}
		
		// Pushed as a Lua number like the other int fields.
		LuaScriptMgr.Push(L, obj.tOASystem);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpenUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpenUT on a nil value");
			}
		}
		
		// Same guard pattern; only the field name in the messages and the pushed member differ
		// from get_tIndex.
		LuaScriptMgr.Push(L, obj.tOpenUT);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpenDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpenDay on a nil value");
			}
		}
		
		// Pushed as a Lua number; the value is read from the object as it is at this moment.
		LuaScriptMgr.Push(L, obj.tOpenDay);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCloseUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCloseUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCloseUT on a nil value");
			}
		}
		
		// Same guard; this field is set from Lua only through set_tCloseUT.
		LuaScriptMgr.Push(L, obj.tCloseUT);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCloseDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCloseDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCloseDay on a nil value");
			}
		}
		
		// Pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tCloseDay);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPanelShowAheadTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelShowAheadTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelShowAheadTime on a nil value");
			}
		}
		
		// Same guard and int push as the other numeric getters.
		LuaScriptMgr.Push(L, obj.tPanelShowAheadTime);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPanelShowDelayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelShowDelayTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelShowDelayTime on a nil value");
			}
		}
		
		// Pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tPanelShowDelayTime);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEntrancePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEntrancePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEntrancePanel on a nil value");
			}
		}
		
		// Same guard; the int value goes back as a Lua number.
		LuaScriptMgr.Push(L, obj.tEntrancePanel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPeriods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPeriods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPeriods on a nil value");
			}
		}
		
		// Pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tPeriods);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}
		
		// Push is given a string here, so Lua receives a string value rather than a number.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}
		
		// Pushed as a string, the same as tName.
		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOAValueVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOAValueVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOAValueVec on a nil value");
			}
		}
		
		// A list goes through PushObject, the call this file uses for managed objects, rather than
		// the Push used for numbers and strings.
		LuaScriptMgr.PushObject(L, obj.mOAValueVec);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}
		
		// Same guard; pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDayReset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayReset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayReset on a nil value");
			}
		}
		
		// Pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tDayReset);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tReceiveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tReceiveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tReceiveCount on a nil value");
			}
		}
		
		// Same guard; pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tReceiveCount);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardVec on a nil value");
			}
		}
		
		// Pushed through PushObject, as with mOAValueVec.
		LuaScriptMgr.PushObject(L, obj.tRewardVec);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDescConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDescConditionValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDescConditionValue on a nil value");
			}
		}
		
		// Pushed as a string.
		LuaScriptMgr.Push(L, obj.tDescConditionValue);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOapBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOapBackground");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOapBackground on a nil value");
			}
		}
		
		// Pushed as a string.
		LuaScriptMgr.Push(L, obj.tOapBackground);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsDescOA(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsDescOA");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsDescOA on a nil value");
			}
		}
		
		// Push is given a bool, the only such field in this class; set_tIsDescOA reads it back
		// with GetBoolean.
		LuaScriptMgr.Push(L, obj.tIsDescOA);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSort");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSort on a nil value");
			}
		}
		
		// Same guard; pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tSort);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSortSubIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSortSubIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSortSubIndex on a nil value");
			}
		}
		
		// Pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.tSortSubIndex);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpecialDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialDec on a nil value");
			}
		}
		
		// Pushed as a string.
		LuaScriptMgr.Push(L, obj.tSpecialDec);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardSendType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardSendType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardSendType on a nil value");
			}
		}
		
		// The generic Push overload is called with the enum type OARewardSendType rather than with
		// an int.
		LuaScriptMgr.Push<OARewardSendType>(L, obj.tRewardSendType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFirstChargeOA(IntPtr L)
	{
		// The field is static, so no object is read from slot 1 and no null guard is needed; every
		// access sees the one value stored on OAPro.
		LuaScriptMgr.PushObject(L, OAPro.mFirstChargeOA);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIndex(IntPtr L)
	{
		// Assignment obj.tIndex = v puts the object in slot 1, the field name in slot 2 and the
		// value in slot 3; the guard below matches the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIndex on a nil value");
			}
		}
		
		// The Lua number is a double and the cast truncates toward zero, so 3.9 stores 3 and -2.5
		// stores -2.
		obj.tIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		
		// Returning 0 tells Lua that nothing was pushed.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSubIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSubIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSubIndex on a nil value");
			}
		}
		
		// Same slot layout and guard as set_tIndex; the number in slot 3 is truncated to int.
		obj.tSubIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOASystem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOASystem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOASystem on a nil value");
			}
		}
		
		// Truncated to int, e.g. 7.0 stores 7.
		obj.tOASystem = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpenUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpenUT on a nil value");
			}
		}
		
		// Same guard; the value in slot 3 is cast to int.
		obj.tOpenUT = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpenDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpenDay on a nil value");
			}
		}
		
		// Truncated to int like the other numeric setters.
		obj.tOpenDay = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCloseUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCloseUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCloseUT on a nil value");
			}
		}
		
		// Same guard; slot 3 truncated to int.
		obj.tCloseUT = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCloseDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCloseDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCloseDay on a nil value");
			}
		}
		
		// Truncated to int.
		obj.tCloseDay = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPanelShowAheadTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelShowAheadTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelShowAheadTime on a nil value");
			}
		}
		
		// Same guard; slot 3 truncated to int.
		obj.tPanelShowAheadTime = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPanelShowDelayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelShowDelayTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelShowDelayTime on a nil value");
			}
		}
		
		// Truncated to int.
		obj.tPanelShowDelayTime = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEntrancePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEntrancePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEntrancePanel on a nil value");
			}
		}
		
		// Same guard; slot 3 truncated to int.
		obj.tEntrancePanel = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPeriods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPeriods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPeriods on a nil value");
			}
		}
		
		// Truncated to int.
		obj.tPeriods = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}
		
		// Slot 3 is read with GetString instead of GetNumber, since the field holds text.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}
		
		// Read as a string, the same as set_tName.
		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOAValueVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOAValueVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOAValueVec on a nil value");
			}
		}
		
		// GetNetObject is asked for List<OA_Value>, so slot 3 must hold that managed list; the
		// cast then stores that list on the object.
		obj.mOAValueVec = (System.Collections.Generic.List<OA_Value>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<OA_Value>));
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}
		
		// Same guard; slot 3 truncated to int.
		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDayReset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayReset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayReset on a nil value");
			}
		}
		
		// Truncated to int.
		obj.tDayReset = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tReceiveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tReceiveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tReceiveCount on a nil value");
			}
		}
		
		// Same guard; slot 3 truncated to int.
		obj.tReceiveCount = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardVec on a nil value");
			}
		}
		
		// Slot 3 must hold a managed List<RewardGoodPro>, requested by type the same way as in
		// set_mOAValueVec.
		obj.tRewardVec = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDescConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDescConditionValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDescConditionValue on a nil value");
			}
		}
		
		// Read as a string.
		obj.tDescConditionValue = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOapBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOapBackground");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOapBackground on a nil value");
			}
		}
		
		// Read as a string.
		obj.tOapBackground = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsDescOA(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsDescOA");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsDescOA on a nil value");
			}
		}
		
		// GetBoolean reads slot 3 for the one bool field.
		obj.tIsDescOA = LuaScriptMgr.GetBoolean(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSort(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSort");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSort on a nil value");
			}
		}
		
		// Same guard; slot 3 truncated to int.
		obj.tSort = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSortSubIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSortSubIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSortSubIndex on a nil value");
			}
		}
		
		// Truncated to int.
		obj.tSortSubIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSpecialDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecialDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecialDec on a nil value");
			}
		}
		
		// Read as a string.
		obj.tSpecialDec = LuaScriptMgr.GetString(L, 3);
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardSendType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OAPro obj = (OAPro)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardSendType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardSendType on a nil value");
			}
		}
		
		// The enum is fetched from slot 3 as a managed object of type OARewardSendType and then
		// unboxed by the cast.
		obj.tRewardSendType = (OARewardSendType)LuaScriptMgr.GetNetObject(L, 3, typeof(OARewardSendType));
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFirstChargeOA(IntPtr L)
	{
		// Slot 1 is not inspected because the field is static; the value still comes from slot 3,
		// so the stack layout matches the instance setters.
		OAPro.mFirstChargeOA = (OAPro)LuaScriptMgr.GetNetObject(L, 3, typeof(OAPro));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Called as obj:GetKey(), so exactly one value, the receiver, is on the stack;
		// GetNetObjectSelf reads it from slot 1, passing the type name "OAPro".
		LuaScriptMgr.CheckArgsCount(L, 1);
		OAPro obj = (OAPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "OAPro");
		object o1 = obj.GetKey();
		// GetKey returns object, so PushVarObject is used in place of a typed Push.
		LuaScriptMgr.PushVarObject(L, o1);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Called as obj:SetData(s): slot 1 holds the receiver and slot 2 the string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		OAPro obj = (OAPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "OAPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Returns 0 because SetData gives Lua no result.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpenTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetOpenTime is static on OAPro, so the object is an ordinary argument read with
		// GetNetObject; both OAPro.GetOpenTime(x) and x:GetOpenTime() leave it in slot 1.
		OAPro arg0 = (OAPro)LuaScriptMgr.GetNetObject(L, 1, typeof(OAPro));
		int o = OAPro.GetOpenTime(arg0);
		// The int result is pushed as a Lua number.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCloseTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same argument handling as GetOpenTime, calling the static OAPro.GetCloseTime.
		OAPro arg0 = (OAPro)LuaScriptMgr.GetNetObject(L, 1, typeof(OAPro));
		int o = OAPro.GetCloseTime(arg0);
		// The int result is pushed as a Lua number.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
