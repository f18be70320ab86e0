/*
 * Exposes the FunctionControl component to Lua. Register installs a "FunctionControl" library
 * whose method table maps Lua names to static callbacks, and whose field table pairs each of nine
 * members with a getter and a setter. Every callback follows the Lua C-function contract: it reads
 * its arguments from the Lua stack through LuaScriptMgr and returns how many results it pushed.
 * The field callbacks take the target object from stack slot 1 and raise a Lua error when none is
 * found. The method callbacks check the argument count, fetch self and forward to the
 * FunctionControl method of the same name, while "New" always raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and a cached Type, so the public constructor creates no state and
/// nothing depends on building an instance.
/// </summary>
public class FunctionControlWrap
{
	public FunctionControlWrap()
	{
	}

	/// <summary>
	/// Resolved once when the class is first used and returned by GetClassType, so Lua receives the
	/// same Type object on every call.
	/// </summary>
	static Type classType = typeof(FunctionControl);

	/// <summary>
	/// Lua scripts can reach these members by name only after this has run on the state L.
	/// </summary>
	public static void Register(IntPtr L)
	{

        // Each entry binds a Lua-side name to one static callback; "__eq" is the name Lua uses for
        // its equality metamethod, which is why it appears beside the ordinary methods.
        LuaMethod[] regs = new LuaMethod[]
        {
		    new LuaMethod("AuditHide", AuditHide),
		    new LuaMethod("ClickUnable", ClickUnable),
		    new LuaMethod("IsBuildingNotOpen", IsBuildingNotOpen),
		    new LuaMethod("CheckState", CheckState),
		    new LuaMethod("CheckNewMark", CheckNewMark),
		    new LuaMethod("New", _CreateFunctionControl),
		    new LuaMethod("GetClassType", GetClassType),
		    new LuaMethod("__eq", Lua_Eq),
        };

        // Each name here must match the strings inside its getter and setter error messages (for
        // example "nameLabel" in get_nameLabel and set_nameLabel), so a rename has to touch all
        // three places.
        LuaField[] fields = new LuaField[]
        {
		    new LuaField("funEnum", get_funEnum, set_funEnum),
		    new LuaField("newMark", get_newMark, set_newMark),
		    new LuaField("disableMark", get_disableMark, set_disableMark),
		    new LuaField("subObj", get_subObj, set_subObj),
		    new LuaField("activity", get_activity, set_activity),
		    new LuaField("nameLabel", get_nameLabel, set_nameLabel),
		    new LuaField("isBuilding", get_isBuilding, set_isBuilding),
		    new LuaField("clickUnenable", get_clickUnenable, set_clickUnenable),
		    new LuaField("specialHide", get_specialHide, set_specialHide),
        };

		// The library name "FunctionControl" is the same string the method callbacks pass to
		// GetUnityObjectSelf when they fetch self.
		LuaScriptMgr.RegisterLib(L, "FunctionControl", typeof(FunctionControl), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFunctionControl(IntPtr L)
	{
        // Calling FunctionControl.New from Lua therefore always ends in this Lua error, and
        // instances have to be created on the C# side.
        LuaDLL.luaL_error(L, "FunctionControl class does not have a constructor function");
		// Zero results: nothing is pushed back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one result on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funEnum(IntPtr L)
	{
		// Slot 1 holds the object being indexed; if it is non-null but not a FunctionControl, the
		// cast below throws InvalidCastException instead of reaching the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		// With no object, the Lua type of slot 1 picks the message: a plain table means Lua asked
		// for a member this binding does not know, and anything else, such as nil, is reported as
		// indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name funEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index funEnum on a nil value");
		}

		// Pushes the current field value and returns 1, the count of results left for Lua.
		LuaScriptMgr.Push(L, obj.funEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name newMark");
			else
				LuaDLL.luaL_error(L, "attempt to index newMark on a nil value");
		}

		LuaScriptMgr.Push(L, obj.newMark);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name disableMark");
			else
				LuaDLL.luaL_error(L, "attempt to index disableMark on a nil value");
		}

		LuaScriptMgr.Push(L, obj.disableMark);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_subObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name subObj");
			else
				LuaDLL.luaL_error(L, "attempt to index subObj on a nil value");
		}

		LuaScriptMgr.Push(L, obj.subObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activity");
			else
				LuaDLL.luaL_error(L, "attempt to index activity on a nil value");
		}

		LuaScriptMgr.Push(L, obj.activity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}

		// nameLabel is pushed as the UILabel reference it holds, not as its GameObject.
		LuaScriptMgr.Push(L, obj.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isBuilding(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isBuilding");
			else
				LuaDLL.luaL_error(L, "attempt to index isBuilding on a nil value");
		}

		LuaScriptMgr.Push(L, obj.isBuilding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clickUnenable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name clickUnenable");
			else
				LuaDLL.luaL_error(L, "attempt to index clickUnenable on a nil value");
		}

		LuaScriptMgr.Push(L, obj.clickUnenable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialHide(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name specialHide");
			else
				LuaDLL.luaL_error(L, "attempt to index specialHide on a nil value");
		}

		LuaScriptMgr.Push(L, obj.specialHide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funEnum(IntPtr L)
	{
		// Setters use the same lookup and the same error rule as the getters, with slot 1 as the
		// target object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name funEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index funEnum on a nil value");
		}

		// The new value is read from slot 3, not slot 2, matching the (object, key, value) layout
		// of a Lua field assignment; GetNetObject is asked for a FunctionType and the result is
		// cast to that enum.
		obj.funEnum = (FunctionType)LuaScriptMgr.GetNetObject(L, 3, typeof(FunctionType));
		// An assignment pushes nothing, so the callback returns 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name newMark");
			else
				LuaDLL.luaL_error(L, "attempt to index newMark on a nil value");
		}

		// GameObject fields go through GetUnityObject rather than GetNetObject; newMark,
		// disableMark, subObj and activity all use this same call on slot 3.
		obj.newMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name disableMark");
			else
				LuaDLL.luaL_error(L, "attempt to index disableMark on a nil value");
		}

		obj.disableMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name subObj");
			else
				LuaDLL.luaL_error(L, "attempt to index subObj on a nil value");
		}

		obj.subObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activity");
			else
				LuaDLL.luaL_error(L, "attempt to index activity on a nil value");
		}

		obj.activity = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}

		// nameLabel is requested as typeof(UILabel) rather than GameObject and cast to UILabel.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isBuilding(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isBuilding");
			else
				LuaDLL.luaL_error(L, "attempt to index isBuilding on a nil value");
		}

		// The three flag fields read slot 3 through GetBoolean instead of a typed object lookup.
		obj.isBuilding = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clickUnenable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name clickUnenable");
			else
				LuaDLL.luaL_error(L, "attempt to index clickUnenable on a nil value");
		}

		obj.clickUnenable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialHide(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FunctionControl obj = (FunctionControl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name specialHide");
			else
				LuaDLL.luaL_error(L, "attempt to index specialHide on a nil value");
		}

		obj.specialHide = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AuditHide(IntPtr L)
	{
		// The expected count is 1, which is only self, as in a Lua colon call such as
		// obj:AuditHide() with no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf receives the name "FunctionControl" for its lookup of slot 1, and its
		// result is cast to FunctionControl before the call.
		FunctionControl obj = (FunctionControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FunctionControl");
		// AuditHide is void, so nothing is pushed and the callback returns 0; ClickUnable,
		// CheckState and CheckNewMark follow this same pattern.
		obj.AuditHide();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClickUnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FunctionControl obj = (FunctionControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FunctionControl");
		obj.ClickUnable();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBuildingNotOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FunctionControl obj = (FunctionControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FunctionControl");
		// IsBuildingNotOpen is the only forwarded method with a result: its bool is pushed and the
		// callback reports one result.
		bool o = obj.IsBuildingNotOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FunctionControl obj = (FunctionControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FunctionControl");
		obj.CheckState();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckNewMark(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FunctionControl obj = (FunctionControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FunctionControl");
		obj.CheckNewMark();
		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The equality metamethod receives its two operands in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used here, and it treats a destroyed object as
		// equal to null; because of the as casts, two operands that are both non-Unity values
		// become null and compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
