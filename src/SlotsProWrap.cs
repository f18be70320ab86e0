/*
 * Exposes SlotsPro to Lua under the name SlotsPro. Register builds a table of method callbacks and
 * a table of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib. Each callback
 * reads its arguments from the Lua stack passed as L and returns how many results it pushed back.
 * Field accessors take the object from stack index 1, and the two instance methods check their
 * argument count before using it.
 */
using System;
using LuaInterface;

public class SlotsProWrap
{
	private static Type classType = typeof(SlotsPro);

	public static void Register(IntPtr L)
	{
		// These are the names Lua sees, each mapped to a static callback below; Lua's New reaches
		// _CreateSlotsPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(SlotsProWrap.GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(SlotsProWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(SlotsProWrap._CreateSlotsPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(SlotsProWrap.GetClassType))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(SlotsProWrap.get_tId), new LuaCSFunction(SlotsProWrap.set_tId)),
			new LuaField("tName", new LuaCSFunction(SlotsProWrap.get_tName), new LuaCSFunction(SlotsProWrap.set_tName))
		};
		LuaScriptMgr.RegisterLib(L, "SlotsPro", typeof(SlotsPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSlotsPro(IntPtr L)
	{
        // The argument count picks the constructor. SlotsPro.New() gives 0 and uses the
        // parameterless one, and SlotsPro.New("a") gives 1 and uses the string one; two or more
        // arguments fall through to the error.
        int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SlotsPro obj = new SlotsPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			SlotsPro obj = new SlotsPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SlotsPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		// If no object is found at index 1, a table there gets an unknown-member error and any
		// other value gets a nil-index error.
		SlotsPro obj = (SlotsPro)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tName(IntPtr L)
	{
		SlotsPro obj = (SlotsPro)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		SlotsPro obj = (SlotsPro)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}
		// The value is read from index 3 and index 2 is left unread. The number is cast to int,
		// which truncates toward zero, so 3.7 stores 3 and -2.5 stores -2; nothing is pushed, so 0
		// results.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tName(IntPtr L)
	{
		SlotsPro obj = (SlotsPro)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}
		// The setter follows the same stack layout as set_tId, with the string taken from index 3.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		// The only expected argument is the receiver at index 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SlotsPro obj = (SlotsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SlotsPro");
		object o = obj.GetKey();
		// The result is typed object, so it goes through PushVarObject rather than a typed Push.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Two arguments are expected, the receiver at 1 and the string at 2; nothing comes back,
		// so 0 results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SlotsPro obj = (SlotsPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SlotsPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
