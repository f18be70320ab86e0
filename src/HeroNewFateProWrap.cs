/*
 * Exposes the HeroNewFatePro type to Lua scripts by registering a constructor, two instance
 * methods, a type query and a getter/setter pair for each of sixteen members under the global
 * library name HeroNewFatePro. Register must run once against a Lua state before scripts can use
 * the type; it hands the method and field tables to LuaScriptMgr.RegisterLib, which routes later
 * Lua calls and member reads and writes into the static callbacks below. Every callback takes the
 * Lua state pointer, reads its arguments from the Lua stack, works on the C# object found at stack
 * index 1, and returns how many results it pushed back. No state is kept between calls except the
 * cached Type object.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroNewFateProWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the Type without calling typeof on every request.
	/// </summary>
	static Type classType = typeof(HeroNewFatePro);

	/// <summary>
	/// Needs a valid Lua state; the names given in the two tables are the exact member names Lua
	/// code must use, so renaming one here changes the script-visible API.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: "New" maps to the overload-dispatching constructor rather than to a
		// member of HeroNewFatePro itself.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroNewFatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a member name with its getter and setter, so every listed member is
		// both readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tFateId", get_tFateId, set_tFateId),
			new LuaField("tStrNeedHeroProId", get_tStrNeedHeroProId, set_tStrNeedHeroProId),
			new LuaField("tStrAttId", get_tStrAttId, set_tStrAttId),
			new LuaField("tStrAttValue", get_tStrAttValue, set_tStrAttValue),
			new LuaField("tStrAttFactor", get_tStrAttFactor, set_tStrAttFactor),
			new LuaField("tStrTargetId", get_tStrTargetId, set_tStrTargetId),
			new LuaField("tIfFightEffect", get_tIfFightEffect, set_tIfFightEffect),
			new LuaField("tShowWeight", get_tShowWeight, set_tShowWeight),
			new LuaField("tDec", get_tDec, set_tDec),
			new LuaField("tNeedStarStr", get_tNeedStarStr, set_tNeedStarStr),
			new LuaField("tNeedColorStr", get_tNeedColorStr, set_tNeedColorStr),
			new LuaField("tNeedGradeStr", get_tNeedGradeStr, set_tNeedGradeStr),
			new LuaField("needHeroIdList", get_needHeroIdList, set_needHeroIdList),
			new LuaField("mHeroFateInfoList", get_mHeroFateInfoList, set_mHeroFateInfoList),
			new LuaField("heroProIdKey", get_heroProIdKey, set_heroProIdKey),
			new LuaField("mFateNeedInfoList", get_mFateNeedInfoList, set_mFateNeedInfoList),
		};

		// typeof(object) is passed as the base type, so no other wrapped class is named as this
		// type's parent in the registration.
		LuaScriptMgr.RegisterLib(L, "HeroNewFatePro", typeof(HeroNewFatePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor entry for Lua: dispatches on the argument count, so HeroNewFatePro.New() builds
	/// a default instance and HeroNewFatePro.New(s) passes the string s to the one-argument
	/// constructor; either way it returns 1 for the single pushed object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroNewFatePro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here equals the number of
		// arguments Lua passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroNewFatePro obj = new HeroNewFatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With exactly one argument it is read as a string from index 1.
			string strData = LuaScriptMgr.GetString(L, 1);
			HeroNewFatePro obj = new HeroNewFatePro(strData);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments match no overload and raise a Lua error; the 0 return only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroNewFatePro.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type of HeroNewFatePro and reports one result; it reads no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tFateId. The same pattern is used by every getter below: fetch the object at
	/// stack index 1, raise a Lua error when it is null, otherwise push the member's value and
	/// return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFateId(IntPtr L)
	{
		// The cast succeeds for a HeroNewFatePro or null; a different non-null type would throw
		// InvalidCastException here rather than reach the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		// A null object means index 1 held no wrapped instance, so the member cannot be read.
		if (obj == null)
		{
			// The Lua type only decides which message is shown; both branches raise an error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at index 1 means the caller indexed a plain Lua table by this name, so the
			// error reports an unknown member instead of a nil access.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFateId");
			else
				LuaDLL.luaL_error(L, "attempt to index tFateId on a nil value");
		}

		// tFateId is pushed with the scalar Push overload.
		LuaScriptMgr.Push(L, obj.tFateId);
		return 1;
	}

	/// <summary>
	/// Getter for tStrNeedHeroProId, following the same null-check pattern as tFateId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrNeedHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrNeedHeroProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrNeedHeroProId on a nil value");
		}

		// Array members are pushed through PushArray, unlike the scalar members that use Push.
		LuaScriptMgr.PushArray(L, obj.tStrNeedHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrAttId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrAttId on a nil value");
		}

		// Same array push path as tStrNeedHeroProId.
		LuaScriptMgr.PushArray(L, obj.tStrAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrAttValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrAttValue on a nil value");
		}

		// Same array push path as the other tStr members.
		LuaScriptMgr.PushArray(L, obj.tStrAttValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrAttFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrAttFactor on a nil value");
		}

		// Same array push path as the other tStr members.
		LuaScriptMgr.PushArray(L, obj.tStrAttFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTargetId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrTargetId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrTargetId on a nil value");
		}

		// Same array push path as the other tStr members.
		LuaScriptMgr.PushArray(L, obj.tStrTargetId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfFightEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfFightEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfFightEffect on a nil value");
		}

		// Pushed through the scalar Push overload, matching the int cast its setter applies.
		LuaScriptMgr.Push(L, obj.tIfFightEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowWeight");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowWeight on a nil value");
		}

		// Pushed through the scalar Push overload, matching the int cast its setter applies.
		LuaScriptMgr.Push(L, obj.tShowWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDec");
			else
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
		}

		// Pushed through the scalar Push overload; its setter reads it back with GetString.
		LuaScriptMgr.Push(L, obj.tDec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedStarStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedStarStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedStarStr on a nil value");
		}

		// The three tNeed members are arrays and go through PushArray like the tStr members.
		LuaScriptMgr.PushArray(L, obj.tNeedStarStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedColorStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedColorStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedColorStr on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.tNeedColorStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedGradeStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedGradeStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedGradeStr on a nil value");
		}

		// Last of the array members read by the getters.
		LuaScriptMgr.PushArray(L, obj.tNeedGradeStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name needHeroIdList");
			else
				LuaDLL.luaL_error(L, "attempt to index needHeroIdList on a nil value");
		}

		// Lists are pushed with PushObject as C# objects, not through PushArray.
		LuaScriptMgr.PushObject(L, obj.needHeroIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroFateInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroFateInfoList");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroFateInfoList on a nil value");
		}

		// Pushed with PushObject like the other list members.
		LuaScriptMgr.PushObject(L, obj.mHeroFateInfoList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroProIdKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroProIdKey");
			else
				LuaDLL.luaL_error(L, "attempt to index heroProIdKey on a nil value");
		}

		// Pushed with the scalar Push overload; its setter reads it with GetString.
		LuaScriptMgr.Push(L, obj.heroProIdKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFateNeedInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFateNeedInfoList");
			else
				LuaDLL.luaL_error(L, "attempt to index mFateNeedInfoList on a nil value");
		}

		// Last list member, pushed with PushObject like needHeroIdList.
		LuaScriptMgr.PushObject(L, obj.mFateNeedInfoList);
		return 1;
	}

	/// <summary>
	/// Setter for tFateId. Every setter below uses the same pattern: object at stack index 1, new
	/// value at stack index 3, a Lua error on a null object, and a return of 0 because nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFateId");
			else
				LuaDLL.luaL_error(L, "attempt to index tFateId on a nil value");
		}

		// GetNumber yields a Lua number that the cast truncates toward zero, so assigning 7.9 from
		// Lua stores 7 and -2.5 stores -2.
		obj.tFateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrNeedHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrNeedHeroProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrNeedHeroProId on a nil value");
		}

		// The Lua value at index 3 is converted to a string array by GetArrayString before
		// assignment, replacing the whole array rather than editing elements.
		obj.tStrNeedHeroProId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrAttId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrAttId on a nil value");
		}

		obj.tStrAttId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrAttValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrAttValue on a nil value");
		}

		// Same whole-array replacement through GetArrayString as tStrNeedHeroProId.
		obj.tStrAttValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrAttFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrAttFactor on a nil value");
		}

		obj.tStrAttFactor = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTargetId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrTargetId");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrTargetId on a nil value");
		}

		obj.tStrTargetId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfFightEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIfFightEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tIfFightEffect on a nil value");
		}

		// Same truncating int cast as tFateId, so 1.0 and 1.9 both store 1.
		obj.tIfFightEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tShowWeight");
			else
				LuaDLL.luaL_error(L, "attempt to index tShowWeight on a nil value");
		}

		// Same truncating int cast as tFateId.
		obj.tShowWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDec");
			else
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
		}

		// Read as a single string, unlike the array-valued members.
		obj.tDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedStarStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedStarStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedStarStr on a nil value");
		}

		obj.tNeedStarStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedColorStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedColorStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedColorStr on a nil value");
		}

		// Same whole-array replacement through GetArrayString as the tStr setters.
		obj.tNeedColorStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedGradeStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNeedGradeStr");
			else
				LuaDLL.luaL_error(L, "attempt to index tNeedGradeStr on a nil value");
		}

		obj.tNeedGradeStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name needHeroIdList");
			else
				LuaDLL.luaL_error(L, "attempt to index needHeroIdList on a nil value");
		}

		// GetNetObject is asked for a List<string>, and the result is cast to that type before it
		// replaces the member.
		obj.needHeroIdList = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroFateInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroFateInfoList");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroFateInfoList on a nil value");
		}

		// Requests the value as List<HeroFateInfo> and casts it before assignment, like
		// needHeroIdList.
		obj.mHeroFateInfoList = (List<HeroFateInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<HeroFateInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroProIdKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroProIdKey");
			else
				LuaDLL.luaL_error(L, "attempt to index heroProIdKey on a nil value");
		}

		// Read as a single string with GetString, the same call used for tDec.
		obj.heroProIdKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFateNeedInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroNewFatePro obj = (HeroNewFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mFateNeedInfoList");
			else
				LuaDLL.luaL_error(L, "attempt to index mFateNeedInfoList on a nil value");
		}

		// Requests the value as List<HeroFateNeedInfo> and casts it before assignment.
		obj.mFateNeedInfoList = (List<HeroFateNeedInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<HeroFateNeedInfo>));
		return 0;
	}

	/// <summary>
	/// Lua binding for the instance method GetKey, called with the object as its only argument
	/// (obj:GetKey() in Lua); returns 1 for the one pushed result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one stack value, the object itself, is accepted.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the member getters, methods fetch the instance through GetNetObjectSelf with the
		// type name, not through GetLuaObject.
		HeroNewFatePro obj = (HeroNewFatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroNewFatePro");
		// The result is held as object, so PushVarObject receives it without a static type and
		// chooses how to push it.
		object ret = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, ret);
		return 1;
	}

	/// <summary>
	/// Lua binding for SetData, called as obj:SetData(s); it pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two stack values are required: the object at index 1 and the string argument at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroNewFatePro obj = (HeroNewFatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroNewFatePro");
		// Read with GetLuaString, a different call from the GetString used by the constructor and
		// the string setters.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string is passed straight to the instance; what SetData changes on the object is
		// decided by HeroNewFatePro itself.
		obj.SetData(arg0);
		return 0;
	}
}
