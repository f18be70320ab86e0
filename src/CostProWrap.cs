/*
 * Exposes the CostPro type to Lua scripts through the LuaInterface binding layer. Register builds
 * a table of callable methods and a table of getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name CostPro, so Register must run on a Lua state before
 * any script uses that name. Each callback receives the raw state pointer and reads its arguments
 * from fixed stack slots. Except for New and GetClassType, each callback acts on the CostPro
 * instance in slot 1 and returns how many values it pushed back. Getters push one member value,
 * and setters read the new value from slot 3 and push nothing.
 */
using System;
using LuaInterface;

public class CostProWrap
{
	public CostProWrap()
	{
	}

	/// <summary>
	/// Held in a static field so GetClassType pushes this one Type object rather than building
	/// anything per call.
	/// </summary>
	static System.Type classType = typeof(CostPro);

	/// <summary>
	/// Binds CostPro into the given Lua state. The string in each LuaMethod or LuaField entry is
	/// the name Lua code uses, and it need not match the C# callback name; for example, New maps to
	/// _CreateCostPro.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateCostPro),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs one CostPro member with its get_ and set_ callbacks below, so exposing
		// another member means adding an entry here as well as both callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tCostId", get_tCostId, set_tCostId),
			new LuaField("tResetType", get_tResetType, set_tResetType),
			new LuaField("tResetValue", get_tResetValue, set_tResetValue),
			new LuaField("tMaxCostCount", get_tMaxCostCount, set_tMaxCostCount),
			new LuaField("tVipAuthorityId", get_tVipAuthorityId, set_tVipAuthorityId),
			new LuaField("tCostType", get_tCostType, set_tCostType),
			new LuaField("tStartCost", get_tStartCost, set_tStartCost),
			new LuaField("tEndCost", get_tEndCost, set_tEndCost),
			new LuaField("mCostChangeVec", get_mCostChangeVec, set_mCostChangeVec),
		};

		// Registers the method and field tables built above under the Lua name CostPro, with
		// object as the base type.
		LuaScriptMgr.RegisterLib(L, "CostPro", typeof(CostPro), regs, fields, typeof(object));
	}

    /// <summary>
    /// Lua-side constructor that picks the overload purely from the number of values on the stack.
    /// For example, CostPro.New() gives a count of 0 and uses the parameterless constructor, while
    /// CostPro.New(s) gives a count of 1 and uses the string constructor. Two or more arguments
    /// raise a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCostPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CostPro obj = new CostPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument in slot 1 is read as a string and handed to CostPro's string
			// constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CostPro obj = new CostPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// In the Lua C API, luaL_error raises a Lua error and does not return normally, so the
			// return below only satisfies C#'s rule that every path of a non-void method returns a
			// value.
			LuaDLL.luaL_error(L, "invalid arguments to method: CostPro.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes the cached CostPro Type so that Lua code can get at the .NET type object itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter in this file follows the same pattern: fetch the object from slot 1, raise a
	/// Lua error if it is null, and otherwise push the member and return 1 for the single pushed
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            // The error text depends on what slot 1 holds. A Lua table gets the unknown-member
            // message, and anything else, such as nil, gets the nil-index message.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tCostId");
            else
                LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
        }

		// This line is reached only with a non-null object, because luaL_error above does not
		// return normally.
		LuaScriptMgr.Push(L, obj.tCostId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tResetType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tResetType");
            else
                LuaDLL.luaL_error(L, "attempt to index tResetType on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tResetType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tResetValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tResetValue");
            else
                LuaDLL.luaL_error(L, "attempt to index tResetValue on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tResetValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxCostCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tMaxCostCount");
            else
                LuaDLL.luaL_error(L, "attempt to index tMaxCostCount on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tMaxCostCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tVipAuthorityId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipAuthorityId");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipAuthorityId on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tVipAuthorityId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tCostType");
            else
                LuaDLL.luaL_error(L, "attempt to index tCostType on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tCostType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStartCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tStartCost");
            else
                LuaDLL.luaL_error(L, "attempt to index tStartCost on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tStartCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEndCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEndCost");
            else
                LuaDLL.luaL_error(L, "attempt to index tEndCost on a nil value");
        }

		LuaScriptMgr.Push(L, obj.tEndCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCostChangeVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mCostChangeVec");
            else
                LuaDLL.luaL_error(L, "attempt to index mCostChangeVec on a nil value");
        }

		// Unlike the scalar getters, which use Push, the list is pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.mCostChangeVec);
		return 1;
	}

	/// <summary>
	/// Setters share the getters' null check but take the new value from slot 3, leaving slot 2
	/// unread. They return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tCostId");
            else
                LuaDLL.luaL_error(L, "attempt to index tCostId on a nil value");
        }

		// The Lua number is cast to Int32, so if GetNumber yields a fractional value the part
		// after the point is dropped toward zero. For example, 2.7 stores 2 and -2.7 stores -2.
		obj.tCostId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tResetType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tResetType");
            else
                LuaDLL.luaL_error(L, "attempt to index tResetType on a nil value");
        }

		obj.tResetType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tResetValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tResetValue");
            else
                LuaDLL.luaL_error(L, "attempt to index tResetValue on a nil value");
        }

		obj.tResetValue = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxCostCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tMaxCostCount");
            else
                LuaDLL.luaL_error(L, "attempt to index tMaxCostCount on a nil value");
        }

		obj.tMaxCostCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tVipAuthorityId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tVipAuthorityId");
            else
                LuaDLL.luaL_error(L, "attempt to index tVipAuthorityId on a nil value");
        }

		// Enum-typed members are not read with GetNumber. GetNetObject fetches slot 3 as a
		// VipAuthorityType, and the cast unboxes it, so a non-null value of another type would
		// make the cast throw.
		obj.tVipAuthorityId = (VipAuthorityType)LuaScriptMgr.GetNetObject(L, 3, typeof(VipAuthorityType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tCostType");
            else
                LuaDLL.luaL_error(L, "attempt to index tCostType on a nil value");
        }

		// Takes the same enum path as tVipAuthorityId, here typed as CurrencyTypeEnum.
		obj.tCostType = (CurrencyTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(CurrencyTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStartCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tStartCost");
            else
                LuaDLL.luaL_error(L, "attempt to index tStartCost on a nil value");
        }

		obj.tStartCost = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEndCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tEndCost");
            else
                LuaDLL.luaL_error(L, "attempt to index tEndCost on a nil value");
        }

		obj.tEndCost = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCostChangeVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CostPro obj = (CostPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mCostChangeVec");
            else
                LuaDLL.luaL_error(L, "attempt to index mCostChangeVec on a nil value");
        }

		// Replaces the whole list reference with the object found in slot 3, read as a
		// List<CostChangeElement>. After this, the CostPro no longer refers to its previous list.
		obj.mCostChangeVec = (System.Collections.Generic.List<CostChangeElement>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CostChangeElement>));
		return 0;
	}

	/// <summary>
	/// Calls GetKey on the CostPro instance in slot 1 and returns its result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one stack value is allowed, the instance itself, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		CostPro obj = (CostPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CostPro");
		object o = obj.GetKey();
		// GetKey's result is typed as object, so it goes through PushVarObject rather than a typed
		// Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two stack values are required: the instance in slot 1 and the data string in slot 2, as
		// in obj:SetData(text).
		LuaScriptMgr.CheckArgsCount(L, 2);
		CostPro obj = (CostPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CostPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData pushes no result back to Lua.
		return 0;
	}
}
