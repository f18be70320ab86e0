/*
 * Exposes HeroMouldPro to Lua scripts through the LuaInterface bridge. Register builds a table of
 * callable methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "HeroMouldPro". Each static callback receives the Lua state pointer, reads
 * its arguments from the Lua stack, acts on a HeroMouldPro instance and returns how many values it
 * pushed back. Every getter and setter first checks that argument 1 resolves to an instance, and
 * raises a Lua error otherwise. Register must run on a state before scripts can call New or touch
 * the fields.
 */
using System;
using IO = System.IO;
using Collections = System.Collections;
using LuaInterface;
using UnityEngine.UI;

public class HeroMouldProWrap
{
	public HeroMouldProWrap() {}

	/// <summary>
	/// Cached once per type so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroMouldPro);

	public static void Register(IntPtr L)
	{
		// Lua-visible names map to the callbacks below; scripts construct through "New", which is
		// bound to _CreateHeroMouldPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroMouldPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter; the names match those used
		// in the callbacks' error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId ),
			new LuaField("tMould", get_tMould, set_tMould ),
			new LuaField("tSpeekAudio", get_tSpeekAudio, set_tSpeekAudio ),
			new LuaField("tDeadAudio", get_tDeadAudio, set_tDeadAudio ),
			new LuaField("tAttackAudio01", get_tAttackAudio01, set_tAttackAudio01 ),
			new LuaField("tAttackAudio02", get_tAttackAudio02, set_tAttackAudio02 ),
			new LuaField("tHeixiuAudio", get_tHeixiuAudio, set_tHeixiuAudio ),
			new LuaField("tSpAudio", get_tSpAudio, set_tSpAudio ),
		};

		// Passing typeof(object) as the last argument registers object as the base type of the
		// Lua-side class.
		LuaScriptMgr.RegisterLib(L, "HeroMouldPro", typeof(HeroMouldPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native LuaCSFunction callback so the Lua runtime
	/// can invoke it on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroMouldPro(IntPtr L)
	{
		// The stack height is the number of arguments, so New() takes the count-0 branch and
		// New("text") takes the count-1 branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroMouldPro obj = new HeroMouldPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string and passed to the one-string constructor.
			string str = LuaScriptMgr.GetString(L, 1);
			HeroMouldPro obj = new HeroMouldPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments match no constructor and raise a Lua error instead of pushing
			// a result.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroMouldPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the Type, is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Argument 1 is the value being indexed; it yields null when it does not wrap a
		// HeroMouldPro, for example a nil or a plain table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			// A plain Lua table gets an unknown-member message, while any other non-instance, such
			// as nil, gets a nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// tId is pushed with the typed Push overload, whereas the list fields use PushObject.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMould(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMould");
			else
				LuaDLL.luaL_error(L, "attempt to index tMould on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMould);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpeekAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSpeekAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tSpeekAudio on a nil value");
		}

		// tSpeekAudio is a List<int>, so it is pushed with PushObject rather than a typed Push
		// overload.
		LuaScriptMgr.PushObject(L, obj.tSpeekAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDeadAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDeadAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tDeadAudio on a nil value");
		}

		// tDeadAudio is an int, matching its setter's cast, so it takes the typed Push path like
		// tId.
		LuaScriptMgr.Push(L, obj.tDeadAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackAudio01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttackAudio01");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttackAudio01 on a nil value");
		}

		// Same object push as the other List<int> fields.
		LuaScriptMgr.PushObject(L, obj.tAttackAudio01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttackAudio02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttackAudio02");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttackAudio02 on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tAttackAudio02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeixiuAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeixiuAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeixiuAudio on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tHeixiuAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSpAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tSpAudio on a nil value");
		}

		// Last getter; the remaining list fields follow the same guard-then-push pattern.
		LuaScriptMgr.PushObject(L, obj.tSpAudio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// For an assignment the stack holds the instance at 1, the field name at 2 and the new
		// value at 3. GetNumber yields a double, and the int cast truncates toward zero, so 3.9
		// becomes 3 and -2.7 becomes -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMould(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMould");
			else
				LuaDLL.luaL_error(L, "attempt to index tMould on a nil value");
		}

		// tMould takes the assigned value as a string from stack slot 3.
		obj.tMould = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSpeekAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSpeekAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tSpeekAudio on a nil value");
		}

		// The value at slot 3 is fetched as a List<int> and cast before it replaces the stored
		// list.
		obj.tSpeekAudio = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDeadAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDeadAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tDeadAudio on a nil value");
		}

		// Same truncating double-to-int conversion as tId, so 7.5 stores 7.
		obj.tDeadAudio = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackAudio01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttackAudio01");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttackAudio01 on a nil value");
		}

		// Same List<int> fetch-and-cast as tSpeekAudio.
		obj.tAttackAudio01 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttackAudio02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttackAudio02");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttackAudio02 on a nil value");
		}

		// Same List<int> fetch-and-cast as tSpeekAudio.
		obj.tAttackAudio02 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeixiuAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeixiuAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeixiuAudio on a nil value");
		}

		// Same List<int> fetch-and-cast as tSpeekAudio.
		obj.tHeixiuAudio = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSpAudio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMouldPro obj = (HeroMouldPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSpAudio");
			else
				LuaDLL.luaL_error(L, "attempt to index tSpAudio on a nil value");
		}

		// Same List<int> fetch-and-cast as tSpeekAudio; returning 0 means the assignment pushes
		// nothing back to Lua.
		obj.tSpAudio = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// A colon call obj:GetKey() passes only the instance, so exactly one argument is required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type name is passed so the bridge can report which type was expected when argument 1
		// is not a HeroMouldPro.
		HeroMouldPro obj = (HeroMouldPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroMouldPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used to push it according to its runtime
		// type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are expected: the instance and the data string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroMouldPro obj = (HeroMouldPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroMouldPro");
		// The data string comes from slot 2, after the instance in slot 1.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData pushes nothing, so Lua receives no return values.
		return 0;
	}
}
