/*
 * Exposes HeroAttrIncPro to Lua. Register builds one table of callable functions and one of
 * property accessors, then hands both to LuaScriptMgr.RegisterLib along with the Lua name and a
 * base type; this must run on a state before scripts can use the type. Each callback follows the
 * Lua C-function convention: it reads its arguments from the stack of L and returns how many
 * results it pushed. Instance callbacks take the receiver from slot 1, while the three reward
 * lookups are static and read their first argument from slot 1. Every getter and setter has the
 * same shape: fetch the object, raise a Lua error when it is missing, then read or write one
 * member.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroAttrIncProWrap
{
	public HeroAttrIncProWrap() {}

    /// <summary>
    /// Pushed by GetClassType so Lua code can get the System.Type of HeroAttrIncPro without a
    /// typeof call of its own.
    /// </summary>
    private static Type classType = typeof(HeroAttrIncPro);

    /// <summary>
    /// Each LuaMethod pairs a Lua-visible name with the static callback that runs when Lua calls
    /// that name. Each LuaField pairs a member name with a getter and a setter.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // "New" maps to _CreateHeroAttrIncPro and "GetClassType" maps to the cached type. Every
        // other name matches the callback of the same name.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetAttrTypeArr", GetAttrTypeArr),
            new LuaMethod("GetAttrValueArr", GetAttrValueArr),
            new LuaMethod("GetAttrValueArrLv", GetAttrValueArrLv),
            new LuaMethod("IsUseValue", IsUseValue),
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("GetValueDic", GetValueDic),
            new LuaMethod("GetValueDicByLv", GetValueDicByLv),
            new LuaMethod("GetFactorDic", GetFactorDic),
            new LuaMethod("GetFactorDicByLv", GetFactorDicByLv),
            new LuaMethod("GetFactorDicMillion", GetFactorDicMillion),
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetHeroAttrIncReward", GetHeroAttrIncReward),
            new LuaMethod("GetHeroAttrIncRewardArr", GetHeroAttrIncRewardArr),
            new LuaMethod("GetHeroAttrIncRewardArrStr", GetHeroAttrIncRewardArrStr),
            new LuaMethod("New", _CreateHeroAttrIncPro),
			new LuaMethod("GetClassType", GetClassType),
		};

        // Reading obj.tId in Lua runs get_tId, and assigning obj.tId = v runs set_tId. The same
        // holds for the other five members.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tHeroAttributeProProId", get_tHeroAttributeProProId, set_tHeroAttributeProProId),
			new LuaField("tIncValue", get_tIncValue, set_tIncValue),
			new LuaField("tIncRate", get_tIncRate, set_tIncRate),
			new LuaField("tGrowRate", get_tGrowRate, set_tGrowRate),
			new LuaField("mHeroAttrIncList", get_mHeroAttrIncList, set_mHeroAttrIncList),
		};

        // System.Object is passed as the base type, so HeroAttrIncPro is registered with no more
        // specific parent.
        LuaScriptMgr.RegisterLib(L, "HeroAttrIncPro", typeof(HeroAttrIncPro), regs, fields, typeof(System.Object));
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroAttrIncPro(IntPtr L)
	{
		// lua_gettop gives the number of values Lua passed, and that count alone selects the
		// constructor overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments, the parameterless constructor is used and the new instance is
			// pushed as the single result.
			HeroAttrIncPro obj = new HeroAttrIncPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, it is read as a string and passed to the constructor that takes a
			// string.
			string json = LuaScriptMgr.GetString(L, 1);
			HeroAttrIncPro obj = new HeroAttrIncPro(json);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other count, such as New(a, b), raises a Lua error instead of picking an overload.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroAttrIncPro.New");
		return 0;
	}

	/// <summary>
	/// Get the Type for 'HeroAttrIncPro'.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 holds the value being indexed. A null result goes to the check below. A non-null
		// object of a different type would make this cast throw.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message. A table means the member name was not
			// found on it. Anything else is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Returning 1 tells Lua that exactly one value, the pushed field, is the result.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroAttributeProProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroAttributeProProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroAttributeProProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tHeroAttributeProProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIncValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIncValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tIncValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIncValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIncRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIncRate");
			else
				LuaDLL.luaL_error(L, "attempt to index tIncRate on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tIncRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGrowRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGrowRate");
			else
				LuaDLL.luaL_error(L, "attempt to index tGrowRate on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tGrowRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroAttrIncList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroAttrIncList");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroAttrIncList on a nil value");
		}

		// The list goes through PushObject, unlike the scalar fields above, which use Push.
		LuaScriptMgr.PushObject(L, obj.mHeroAttrIncList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Setters read the new value from slot 3. Slot 1 is the object and slot 2, which is not
		// read, holds the key, matching Lua's (table, key, value) order for assignments. The (int)
		// cast truncates toward zero, so 7.9 from Lua is stored as 7. Setters return 0 because
		// they push nothing.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroAttributeProProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroAttributeProProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroAttributeProProId on a nil value");
		}

		// The object from slot 3 is unboxed as int and then converted, so the stored enum keeps
		// the same underlying number.
		obj.tHeroAttributeProProId = (HeroFightAttrEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroFightAttrEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIncValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIncValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tIncValue on a nil value");
		}

		obj.tIncValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIncRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIncRate");
			else
				LuaDLL.luaL_error(L, "attempt to index tIncRate on a nil value");
		}

		obj.tIncRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGrowRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGrowRate");
			else
				LuaDLL.luaL_error(L, "attempt to index tGrowRate on a nil value");
		}

		obj.tGrowRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroAttrIncList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroAttrIncList");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroAttrIncList on a nil value");
		}

		// If GetNetObject yields null, the cast keeps it, and mHeroAttrIncList becomes null.
		obj.mHeroAttrIncList = (List<HeroAttrInc>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<HeroAttrInc>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrTypeArr(IntPtr L)
	{
		// CheckArgsCount counts the receiver, so 1 means the call carries only the object, as with
		// obj:GetAttrTypeArr() in Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads the receiver from slot 1, with "HeroAttrIncPro" naming the
		// expected type.
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		int[] o = obj.GetAttrTypeArr();
		// The int array goes through PushArray, the path used for all three array results in this
		// file.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrValueArr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		int[] o = obj.GetAttrValueArr();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrValueArrLv(IntPtr L)
	{
		// Two slots are expected: the receiver and one number. That number is truncated to int and
		// passed as the only argument of GetAttrValueArrLv.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int[] o = obj.GetAttrValueArrLv(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsUseValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		// The bool array takes the same PushArray path as the int arrays.
		bool[] o = obj.IsUseValue();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		// The result is typed only as System.Object, so PushVarObject is used to push whatever
		// runtime value it holds.
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		// Dictionaries go through PushObject, unlike the arrays above, which use PushArray.
		Dictionary<int, int> o = obj.GetValueDic();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueDicByLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		// As in GetAttrValueArrLv, slot 2 is read as a number and truncated to int before the
		// call.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Dictionary<int, int> o = obj.GetValueDicByLv(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFactorDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		Dictionary<int, int> o = obj.GetFactorDic();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFactorDicByLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Dictionary<int, int> o = obj.GetFactorDicByLv(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFactorDicMillion(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		// Takes no argument beyond the receiver and pushes the returned dictionary the same way as
		// GetFactorDic.
		Dictionary<int, int> o = obj.GetFactorDicMillion();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroAttrIncPro obj = (HeroAttrIncPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroAttrIncPro");
		// The string comes from slot 2 through GetLuaString. The callback returns 0 because
		// SetData's result is void and nothing is pushed.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroAttrIncReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This method has no receiver, so its number comes from slot 1. Lua calls it with a dot,
		// as HeroAttrIncPro.GetHeroAttrIncReward(n). A colon call would add an extra slot and fail
		// CheckArgsCount.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = HeroAttrIncPro.GetHeroAttrIncReward(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroAttrIncRewardArr(IntPtr L)
	{
		// The argument count chooses between the two static overloads. GetHeroAttrIncRewardArr(5)
		// takes the one-parameter path, and GetHeroAttrIncRewardArr(5, 2) takes the two-parameter
		// path.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<string> o = HeroAttrIncPro.GetHeroAttrIncRewardArr(arg0);
			// Both overloads return a List<string>, which goes through PushObject and not
			// PushArray.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			List<string> o = HeroAttrIncPro.GetHeroAttrIncRewardArr(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Zero arguments, or three or more, end here with a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: HeroAttrIncPro.GetHeroAttrIncRewardArr");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroAttrIncRewardArrStr(IntPtr L)
	{
		// This is static like the other reward lookups: exactly two numbers, read from slots 1 and
		// 2, each truncated to int.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = HeroAttrIncPro.GetHeroAttrIncRewardArrStr(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
