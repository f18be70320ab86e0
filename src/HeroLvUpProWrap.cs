/*
 * Exposes HeroLvUpPro to Lua scripts: Register builds a method table and a field table of C#
 * callbacks and registers them with LuaScriptMgr under the name "HeroLvUpPro". Every callback
 * works on the Lua stack of the state L and returns how many values it pushed back. Instance field
 * getters and setters take the target object from stack slot 1, and setters take the new value
 * from slot 3. Static members (mMaxLv, MaxLv, GetNeedTotalExpToTargetLv) never read an instance.
 * All callbacks share only the cached classType and the HeroLvUpPro type's own static state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroLvUpProWrap
{
	public HeroLvUpProWrap()
	{
	}

	/// <summary>
	/// Computed once when the wrapper class is first used, and pushed unchanged by every
	/// GetClassType call.
	/// </summary>
	private static Type classType = typeof(HeroLvUpPro);

	/// <summary>
	/// Has to run on a Lua state before scripts there can use the HeroLvUpPro name, because the
	/// method and field tables built here are what that name resolves to.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The first string of each entry is the name Lua code sees. "New" is routed to
		// _CreateHeroLvUpPro rather than to a HeroLvUpPro method, so scripts construct objects
		// with HeroLvUpPro.New(...).
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetNeedTotalExpToTargetLv", GetNeedTotalExpToTargetLv),
			new LuaMethod("New", _CreateHeroLvUpPro),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs a Lua-visible field name with a getter and a setter callback. MaxLv
		// passes null as its setter, so Lua gets read access to it and no write callback.
		LuaField[] fields = new LuaField[]{
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tUpNeedExp", get_tUpNeedExp, set_tUpNeedExp),
			new LuaField("tStrengthLimit", get_tStrengthLimit, set_tStrengthLimit),
			new LuaField("tPointGoldNum", get_tPointGoldNum, set_tPointGoldNum),
			new LuaField("tPointGoldCostId", get_tPointGoldCostId, set_tPointGoldCostId),
			new LuaField("tArenaWinRewardId", get_tArenaWinRewardId, set_tArenaWinRewardId),
			new LuaField("tArenaFailRewardId", get_tArenaFailRewardId, set_tArenaFailRewardId),
			new LuaField("tLvUpAddStrength", get_tLvUpAddStrength, set_tLvUpAddStrength),
			new LuaField("tLvUpRewardId", get_tLvUpRewardId, set_tLvUpRewardId),
			new LuaField("tLeagueDonateCount_1", get_tLeagueDonateCount_1, set_tLeagueDonateCount_1),
			new LuaField("mMaxLv", get_mMaxLv, set_mMaxLv),
			new LuaField("tGoldPointGetNumChange", get_tGoldPointGetNumChange, set_tGoldPointGetNumChange),
			new LuaField("mGoldPointGetNumChangeDic", get_mGoldPointGetNumChangeDic, set_mGoldPointGetNumChangeDic),
			new LuaField("frontHeroLvUpPro", get_frontHeroLvUpPro, set_frontHeroLvUpPro),
			new LuaField("nextHeroLvUpPro", get_nextHeroLvUpPro, set_nextHeroLvUpPro),
			new LuaField("MaxLv", get_MaxLv, null),
		};

		// Registers the tables together with the C# type, and gives System.Object as the base type
		// for the registered library.
		LuaScriptMgr.RegisterLib(L, "HeroLvUpPro", typeof(HeroLvUpPro), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// Picks a constructor by the number of Lua arguments on the stack. With 0 arguments the
	/// parameterless constructor runs. With 1 argument, such as HeroLvUpPro.New("x"), slot 1 is
	/// read as a string and passed to the string constructor. Any other count raises a Lua error
	/// that names HeroLvUpPro.New. In both success branches the new object is pushed and 1 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroLvUpPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroLvUpPro obj = new HeroLvUpPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroLvUpPro obj = new HeroLvUpPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroLvUpPro.New");
		}

		// Only the error branch gets here, and it reports no pushed values.
		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type, so Lua code can pass it to C# APIs that expect a Type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pattern shared by every instance getter below. Slot 1 holds the object being indexed. If it
	/// does not yield a HeroLvUpPro, the Lua type of slot 1 picks the message. A table gets
	/// "unknown member name", and anything else, typically nil, gets "attempt to index ... on a nil
	/// value". Otherwise the field value is pushed and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a Lua table was indexed with this member name, rather than a
			// missing object, so the message names the member instead of blaming nil.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		// Push here is the value overload, so the number is copied onto the stack and does not
		// stay linked to obj.
		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUpNeedExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUpNeedExp");
			else
				LuaDLL.luaL_error(L, "attempt to index tUpNeedExp on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tUpNeedExp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrengthLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrengthLimit");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrengthLimit on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStrengthLimit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPointGoldNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPointGoldNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tPointGoldNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPointGoldNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPointGoldCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPointGoldCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tPointGoldCostId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPointGoldCostId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tArenaWinRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tArenaWinRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tArenaWinRewardId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tArenaWinRewardId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tArenaFailRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tArenaFailRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tArenaFailRewardId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tArenaFailRewardId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLvUpAddStrength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvUpAddStrength");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvUpAddStrength on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLvUpAddStrength);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLvUpRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvUpRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvUpRewardId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLvUpRewardId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLeagueDonateCount_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueDonateCount_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueDonateCount_1 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLeagueDonateCount_1);
		return 1;
	}

	/// <summary>
	/// mMaxLv is read from the HeroLvUpPro type itself, so no object check runs and slot 1 is
	/// ignored. Every instance and the class table return the same value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMaxLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroLvUpPro.mMaxLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGoldPointGetNumChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoldPointGetNumChange");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoldPointGetNumChange on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGoldPointGetNumChange);
		return 1;
	}

	/// <summary>
	/// Uses PushObject instead of the value Push, so Lua receives a handle to the Dictionary
	/// instance the object holds. Changes made through that handle act on the same dictionary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mGoldPointGetNumChangeDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGoldPointGetNumChangeDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mGoldPointGetNumChangeDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.mGoldPointGetNumChangeDic);
		return 1;
	}

	/// <summary>
	/// Returns the object stored in frontHeroLvUpPro as a Lua handle, so scripts can walk from one
	/// HeroLvUpPro to the one it references. This getter and get_nextHeroLvUpPro only read the
	/// stored references and link nothing themselves.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_frontHeroLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name frontHeroLvUpPro");
			else
				LuaDLL.luaL_error(L, "attempt to index frontHeroLvUpPro on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.frontHeroLvUpPro);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nextHeroLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextHeroLvUpPro");
			else
				LuaDLL.luaL_error(L, "attempt to index nextHeroLvUpPro on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.nextHeroLvUpPro);
		return 1;
	}

	/// <summary>
	/// Read-only static. Its value comes from HeroLvUpPro.MaxLv, and because Register gives it no
	/// setter, scripts cannot assign it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxLv(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroLvUpPro.MaxLv);
		return 1;
	}

	/// <summary>
	/// Pattern shared by every instance setter below, following the Lua assignment layout of
	/// object, key, value. Slot 1 is the target, slot 2 (the field name) is not read, and slot 3 is
	/// the new value. The same two-message error runs when slot 1 yields no object. Setters push
	/// nothing and return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		// Lua numbers arrive as double, and the int cast truncates toward zero. An assignment of
		// 12.9 stores 12, and -1.5 stores -1.
		obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUpNeedExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUpNeedExp");
			else
				LuaDLL.luaL_error(L, "attempt to index tUpNeedExp on a nil value");
		}

		obj.tUpNeedExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrengthLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrengthLimit");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrengthLimit on a nil value");
		}

		obj.tStrengthLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPointGoldNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPointGoldNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tPointGoldNum on a nil value");
		}

		obj.tPointGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPointGoldCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPointGoldCostId");
			else
				LuaDLL.luaL_error(L, "attempt to index tPointGoldCostId on a nil value");
		}

		obj.tPointGoldCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tArenaWinRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tArenaWinRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tArenaWinRewardId on a nil value");
		}

		obj.tArenaWinRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tArenaFailRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tArenaFailRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tArenaFailRewardId on a nil value");
		}

		obj.tArenaFailRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLvUpAddStrength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvUpAddStrength");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvUpAddStrength on a nil value");
		}

		obj.tLvUpAddStrength = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLvUpRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLvUpRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLvUpRewardId on a nil value");
		}

		obj.tLvUpRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLeagueDonateCount_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueDonateCount_1");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueDonateCount_1 on a nil value");
		}

		obj.tLeagueDonateCount_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMaxLv(IntPtr L)
	{
		// Writes the static field on the type, so the new value is seen through every instance and
		// through get_mMaxLv. No object check runs, and slot 1 is not read.
		HeroLvUpPro.mMaxLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGoldPointGetNumChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGoldPointGetNumChange");
			else
				LuaDLL.luaL_error(L, "attempt to index tGoldPointGetNumChange on a nil value");
		}

		// This field is a string, so the value comes from GetString instead of a number cast. The
		// text is stored as given.
		obj.tGoldPointGetNumChange = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mGoldPointGetNumChangeDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mGoldPointGetNumChangeDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mGoldPointGetNumChangeDic on a nil value");
		}

		// Replaces the whole Dictionary reference with the object in slot 3, converted by
		// GetNetObject to Dictionary<int,int>. Entries of the previous dictionary are not merged
		// or copied.
		obj.mGoldPointGetNumChangeDic = (Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int,int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_frontHeroLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name frontHeroLvUpPro");
			else
				LuaDLL.luaL_error(L, "attempt to index frontHeroLvUpPro on a nil value");
		}

		// Stores whatever HeroLvUpPro slot 3 resolves to as this object's front reference. Only
		// this one field changes. The other object's nextHeroLvUpPro is left as it was, so a
		// script that re-links must set both sides itself.
		obj.frontHeroLvUpPro = (HeroLvUpPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroLvUpPro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nextHeroLvUpPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextHeroLvUpPro");
			else
				LuaDLL.luaL_error(L, "attempt to index nextHeroLvUpPro on a nil value");
		}

		// Same rule as the front setter: only this object's nextHeroLvUpPro is changed.
		obj.nextHeroLvUpPro = (HeroLvUpPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroLvUpPro));
		return 0;
	}

	/// <summary>
	/// Instance method called from Lua as obj:SetData(text). Exactly 2 stack values are required,
	/// self in slot 1 and the string in slot 2, so a dot call that drops self fails the count
	/// check. GetNetObjectSelf gets the type name so its own check can name HeroLvUpPro. Nothing is
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroLvUpPro obj = (HeroLvUpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroLvUpPro");
		// Reads the argument with GetLuaString, where New reads its argument with GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self, via obj:GetKey().
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroLvUpPro obj = (HeroLvUpPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroLvUpPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject is used and the pushed Lua value follows the
		// runtime type of the key rather than one fixed overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static method, so it takes exactly one argument in slot 1 and no self. Lua calls it as
	/// HeroLvUpPro.GetNeedTotalExpToTargetLv(lv) with a dot, and a colon call would add a second
	/// stack value and fail the count check. The level is truncated to int like the setters, so
	/// 10.8 becomes 10, and the int result is pushed as the single return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNeedTotalExpToTargetLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int o = HeroLvUpPro.GetNeedTotalExpToTargetLv(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
