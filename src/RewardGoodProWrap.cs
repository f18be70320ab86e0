/*
 * Exposes the RewardGoodPro type to Lua scripts through the LuaInterface bridge. Register builds
 * two tables: a method table (Copy, CombineSameGoods, New, GetClassType) and a field table that
 * pairs each exposed member with a getter and, where allowed, a setter. It hands both tables to
 * LuaScriptMgr.RegisterLib under the Lua name "RewardGoodPro". Each callback reads its arguments
 * from the Lua stack of the state L, calls into RewardGoodPro, and returns how many values it
 * pushed back. Register must run on a state before any Lua code there can reach these members.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks, so the public constructor has no role in the binding.
/// </summary>
public class RewardGoodProWrap
{
	public RewardGoodProWrap()
	{
	}
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without another
	/// typeof lookup.
	/// </summary>
	private static Type classType = typeof(RewardGoodPro);
	/// <summary>
	/// Call this once per Lua state at startup. Lua code can use New, the fields and the methods
	/// only after this has run for that L.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code calls, and it does not have to match the
		// C# name. For example, Lua's RewardGoodPro.New is routed to _CreateRewardGoodPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Copy", Copy),
			new LuaMethod("CombineSameGoods", CombineSameGoods),
			new LuaMethod("New", _CreateRewardGoodPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// A null third argument registers the member without a setter, so Lua can read IconName
		// and BoundName but cannot assign them. Every other entry has both accessors.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mRewardId", get_mRewardId, set_mRewardId),
			new LuaField("mRewardProId", get_mRewardProId, set_mRewardProId),
			new LuaField("mRewardRandomValue", get_mRewardRandomValue, set_mRewardRandomValue),
			new LuaField("mRewardType", get_mRewardType, set_mRewardType),
			new LuaField("mRewardNum", get_mRewardNum, set_mRewardNum),
			new LuaField("mHeroStar", get_mHeroStar, set_mHeroStar),
			new LuaField("mHeroColor", get_mHeroColor, set_mHeroColor),
			new LuaField("mHeroGrade", get_mHeroGrade, set_mHeroGrade),
			new LuaField("mbShow", get_mbShow, set_mbShow),
			new LuaField("mbFix", get_mbFix, set_mbFix),
			new LuaField("mHeroExp", get_mHeroExp, set_mHeroExp),
			new LuaField("mChooseRewardId", get_mChooseRewardId, set_mChooseRewardId),
			new LuaField("mCard", get_mCard, set_mCard),
			new LuaField("tValue", get_tValue, set_tValue),
			new LuaField("IconName", get_IconName, null),
			new LuaField("BoundName", get_BoundName, null),
		};

		// Passing typeof(object) as the base type means no other wrapped type's members are
		// inherited into the Lua-side class.
		LuaScriptMgr.RegisterLib(L, "RewardGoodPro", typeof(RewardGoodPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardGoodPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RewardGoodPro obj = new RewardGoodPro();
			// The new object is left on the Lua stack, and returning 1 tells Lua that one result
			// was produced.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			int argID1 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Arguments are positional. Slot 1 must be the number and slot 2 the card, and
			// swapping them in Lua fails or yields a wrong value.
			ICard argICard2 = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
			RewardGoodPro obj = new RewardGoodPro(argID1,argICard2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 4)
		{
			// The (int) unboxing succeeds only when the boxed value is an int or an enum whose
			// underlying type is int, so a value of another type makes this cast throw.
			ObjectTypeEnum argType1 = (ObjectTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 1, typeof(ObjectTypeEnum));
			int argID2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int argStar3 = (int)LuaScriptMgr.GetNumber(L, 3);
			int argNum4 = (int)LuaScriptMgr.GetNumber(L, 4);
			RewardGoodPro obj = new RewardGoodPro(argType1,argID2,argStar3,argNum4);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally. The return 0 only satisfies
		// the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: RewardGoodPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Hands Lua the System.Type for RewardGoodPro, which Lua code can pass back to C# APIs
		// that take a Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardId(IntPtr L)
	{
		// Stack slot 1 holds the Lua value being indexed, and GetLuaObject maps it back to the C#
		// instance. Every getter and setter below repeats this lookup and the same null handling.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			// When no object is found, the Lua type decides the message: a plain table is reported
			// as lacking this member, and anything else is reported as indexing nil.
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardId on a nil value");
		}

		// Pushes the int as a Lua number, and the return value of 1 reports one result.
		LuaScriptMgr.Push(L, obj.mRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mRewardProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardRandomValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardRandomValue");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardRandomValue on a nil value");
		}

		// Reads the field's value at the time of access. Lua keeps no cached copy, so a later read
		// sees any change made from C#.
		LuaScriptMgr.Push(L, obj.mRewardRandomValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardType");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardType on a nil value");
		}

		// Enum fields use the generic Push so the value keeps its enum type when it reaches Lua,
		// rather than being flattened to a number.
		LuaScriptMgr.Push<ObjectTypeEnum>(L, obj.mRewardType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardNum");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mRewardNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroStar");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroStar on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroColor");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroColor on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroGrade on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mHeroGrade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mbShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbShow");
			else
				LuaDLL.luaL_error(L, "attempt to index mbShow on a nil value");
		}

		// Uses the same generic enum push as mRewardType, which applies to mbFix as well.
		LuaScriptMgr.Push<BoolEnum>(L, obj.mbShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mbFix(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbFix");
			else
				LuaDLL.luaL_error(L, "attempt to index mbFix on a nil value");
		}

		LuaScriptMgr.Push<BoolEnum>(L, obj.mbFix);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroExp on a nil value");
		}

		// Uses the enum push because mHeroExp is an ExpType rather than a plain number.
		LuaScriptMgr.Push<ExpType>(L, obj.mHeroExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChooseRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mChooseRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index mChooseRewardId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mChooseRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCard(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCard");
			else
				LuaDLL.luaL_error(L, "attempt to index mCard on a nil value");
		}

		// mCard is an ICard reference, so it is pushed as a wrapped object. Lua then works on the
		// same instance, not a snapshot.
		LuaScriptMgr.PushObject(L, obj.mCard);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IconName");
			else
				LuaDLL.luaL_error(L, "attempt to index IconName on a nil value");
		}

		// IconName is registered without a setter, so this getter is the only way Lua reaches it.
		LuaScriptMgr.Push(L, obj.IconName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BoundName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BoundName");
			else
				LuaDLL.luaL_error(L, "attempt to index BoundName on a nil value");
		}

		// Same read-only pattern as IconName.
		LuaScriptMgr.Push(L, obj.BoundName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardId(IntPtr L)
	{
		// Setters receive the same stack layout as getters, with the target object in slot 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardId on a nil value");
		}

		// The new value is read from slot 3, and slot 2 is skipped. Under Lua's usual assignment
		// order, slot 2 carries the key, which here is the field name. Setters push nothing, so
		// they return 0.
		obj.mRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardProId");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardProId on a nil value");
		}

		obj.mRewardProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardRandomValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardRandomValue");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardRandomValue on a nil value");
		}

		obj.mRewardRandomValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardType");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardType on a nil value");
		}

		// Slot 3 is unboxed as int before the enum cast, so the same rule applies as in the
		// four-argument constructor.
		obj.mRewardType = (ObjectTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(ObjectTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardNum");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardNum on a nil value");
		}

		obj.mRewardNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroStar");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroStar on a nil value");
		}

		obj.mHeroStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroColor");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroColor on a nil value");
		}

		obj.mHeroColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroGrade");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroGrade on a nil value");
		}

		obj.mHeroGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mbShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbShow");
			else
				LuaDLL.luaL_error(L, "attempt to index mbShow on a nil value");
		}

		// The (byte) unboxing succeeds only if the boxed value has byte as its underlying type. A
		// BoolEnum backed by any other type would throw here.
		obj.mbShow = (BoolEnum)(byte)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mbFix(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mbFix");
			else
				LuaDLL.luaL_error(L, "attempt to index mbFix on a nil value");
		}

		// Same byte unboxing as mbShow.
		obj.mbFix = (BoolEnum)(byte)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroExp");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroExp on a nil value");
		}

		// Unboxed through int, unlike the BoolEnum setters, which go through byte.
		obj.mHeroExp = (ExpType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(ExpType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChooseRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mChooseRewardId");
			else
				LuaDLL.luaL_error(L, "attempt to index mChooseRewardId on a nil value");
		}

		obj.mChooseRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCard(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCard");
			else
				LuaDLL.luaL_error(L, "attempt to index mCard on a nil value");
		}

		// Assigns the reference Lua supplies, so the RewardGoodPro and that caller share one ICard
		// instance afterwards.
		obj.mCard = (ICard)LuaScriptMgr.GetNetObject(L, 3, typeof(ICard));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardGoodPro obj = (RewardGoodPro)o;

		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
		}

		// Stores the number from slot 3 into tValue as an int, following the same pattern as the
		// other numeric setters.
		obj.tValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Copy(IntPtr L)
	{
		// Copy is an instance method called from Lua as obj:Copy(src), which gives exactly two
		// stack slots. Any other count is rejected before either slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 as the receiver. The type name string is passed so a
		// wrong receiver can be reported by name.
		RewardGoodPro obj = (RewardGoodPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardGoodPro");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		// Copies from arg0 into obj in place and returns nothing to Lua, so the callback returns
		// 0.
		obj.Copy(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CombineSameGoods(IntPtr L)
	{
		// CombineSameGoods is static in C#, so the list is the only argument and no receiver
		// occupies slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<RewardGoodPro> arg0 = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<RewardGoodPro>));
		// The merged list comes from RewardGoodPro.CombineSameGoods. The input list from Lua is
		// passed as is, and the returned list is pushed back as a single object, giving one
		// result.
		List<RewardGoodPro> o = RewardGoodPro.CombineSameGoods(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
