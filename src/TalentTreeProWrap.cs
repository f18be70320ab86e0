/*
 * Exposes TalentTreePro to Lua scripts. Register builds a table of callable methods and a table of
 * named fields, each field paired with a getter and a setter callback, and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name TalentTreePro. Every callback receives only the Lua
 * state pointer, reads its arguments from the Lua stack, and returns how many values it pushed
 * back. All field getters and setters follow one pattern: fetch the instance at stack slot 1,
 * raise a Lua error if none is found, then copy a single member across. Register has to run
 * against a state before any script can use these names.
 */
using System;
using LuaInterface;

public class TalentTreeProWrap
{
	public TalentTreeProWrap()
	{
	}
	/// <summary>
	/// Cached Type returned by GetClassType, so every call hands scripts the same Type reference.
	/// </summary>
	private static Type classType = typeof(TalentTreePro);

	/// <summary>
	/// The callbacks listed here stay bound to the string names given, so renaming a string changes
	/// what scripts must write without touching any C# member.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Methods reachable as TalentTreePro.<name>. New maps to the argument-counting constructor
		// callback below, not directly to a C# constructor.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateTalentTreePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a script-visible member name with its getter and setter. The string is
		// what Lua code writes, and the same name appears in that getter's and setter's error
		// messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tCostId", get_tCostId, set_tCostId),
			new LuaField("tNeedUserLv", get_tNeedUserLv, set_tNeedUserLv),
			new LuaField("tLayer", get_tLayer, set_tLayer),
			new LuaField("tPos", get_tPos, set_tPos),
			new LuaField("tTalentId", get_tTalentId, set_tTalentId),
			new LuaField("tNeedPrePoint", get_tNeedPrePoint, set_tNeedPrePoint),
			new LuaField("tMaxPoint", get_tMaxPoint, set_tMaxPoint),
			new LuaField("tIfeffect", get_tIfeffect, set_tIfeffect),
			new LuaField("tResetCostId", get_tResetCostId, set_tResetCostId),
		};

		// Registration receives the Lua name, the managed Type and both tables together, with
		// object given as the base type.
		LuaScriptMgr.RegisterLib(L, "TalentTreePro", typeof(TalentTreePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor by how many arguments Lua passed. With zero it builds the default
	/// instance, with one it reads that argument as a string for the one-argument constructor, and
	/// any other count raises a Lua error. For example, TalentTreePro.New() and
	/// TalentTreePro.New("a") each return one object, while New("a", "b") fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTalentTreePro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TalentTreePro obj = new TalentTreePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The count check above guarantees that slot 1 holds the only argument.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			TalentTreePro obj = new TalentTreePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Under the Lua C API, luaL_error raises a Lua error and does not return normally, so
			// the return 0 below only gives the method a return path for the C# compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: TalentTreePro.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every field below. Slot 1 holds the value being indexed. When it
	/// yields no TalentTreePro, a plain Lua table is reported as an unknown member, and anything
	/// else as indexing nil. A different managed type in slot 1 makes the cast throw
	/// InvalidCastException instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Reached only with a non-null obj, since both error calls above leave the function. One
		// value is pushed, so 1 is returned.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
		}

		// Same pattern as get_tId, with the string member pushed instead of a number.
		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCostId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedUserLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedUserLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNeedUserLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLayer");
			else
				LuaDLL.luaL_error(L, "attempt to index tLayer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tPos on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalentId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalentId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tTalentId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedPrePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedPrePoint");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedPrePoint on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNeedPrePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMaxPoint");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxPoint on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMaxPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfeffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfeffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfeffect on a nil value");
		}

		// Only the member name in the messages and the pushed member differ from the other
		// getters.
		LuaScriptMgr.Push(L, obj.tIfeffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tResetCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tResetCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tResetCostId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tResetCostId);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every field below. The object is read from slot 1 and the new value
	/// from slot 3, and slot 2 is never read. Nothing is pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The Lua number is cast to int, which truncates toward zero: assigning 4.9 stores 4, and
		// assigning -1.5 stores -1.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
		}

		// Unlike the numeric setters, slot 3 is read with GetString and stored without any int
		// conversion.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
		}

		obj.tCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedUserLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedUserLv on a nil value");
		}

		obj.tNeedUserLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLayer");
			else
				LuaDLL.luaL_error(L, "attempt to index tLayer on a nil value");
		}

		// Truncated to int the same way as tId, so a layer of 2.7 is stored as 2.
		obj.tLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tPos on a nil value");
		}

		obj.tPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTalentId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTalentId on a nil value");
		}

		obj.tTalentId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedPrePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedPrePoint");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedPrePoint on a nil value");
		}

		obj.tNeedPrePoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMaxPoint");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxPoint on a nil value");
		}

		obj.tMaxPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfeffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfeffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfeffect on a nil value");
		}

		// Stored as an int like the other numeric fields, so 0.5 becomes 0 here.
		obj.tIfeffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tResetCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentTreePro obj = (TalentTreePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tResetCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tResetCostId on a nil value");
		}

		obj.tResetCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Requires exactly two stack values. CheckArgsCount enforces that count, GetNetObjectSelf
	/// fetches slot 1 as a TalentTreePro and is given the type name for its error message, and slot
	/// 2 is read with GetLuaString, a different call from the GetString that New uses.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TalentTreePro obj = (TalentTreePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentTreePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the instance. GetKey's result is typed System.Object, so it is pushed with
	/// PushVarObject rather than one of the typed Push overloads the field getters use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TalentTreePro obj = (TalentTreePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentTreePro");
		System.Object ret = obj.GetKey();
		LuaScriptMgr.PushVarObject(L,ret);
		return 1;
	}
}
