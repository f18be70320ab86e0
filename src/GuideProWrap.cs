/*
 * Exposes the GuidePro type to Lua scripts through LuaInterface. Register builds a method table
 * and a field table and hands both to LuaScriptMgr.RegisterLib under the Lua name "GuidePro", so
 * it must run before any script touches that name. Each callback takes the Lua state, reads its
 * arguments by stack slot, acts on a GuidePro instance, pushes any results and returns how many
 * values it pushed. The field getters and setters all read the target object from slot 1 and raise
 * a Lua error when it is not a GuidePro. The setters read the new value from slot 3: numbers
 * arrive as double and are truncated to Int32, while tGuidePanel is taken as a string.
 */
using System;
using LuaInterface;

public class GuideProWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua.
	/// </summary>
	static Type classType = typeof(GuidePro);

	/// <summary>
	/// The string in each LuaMethod and LuaField entry is the name Lua code uses, so renaming an
	/// entry breaks scripts that call it even though the C# callback is unchanged. Each LuaField
	/// pairs the getter run on read with the setter run on assignment.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to _CreateGuidePro, so Lua builds instances with GuidePro.New rather than
		// by calling the C# constructor directly.
		LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateGuidePro),
            new LuaMethod("GetClassType", GetClassType),
        };

		LuaField[] fields = new LuaField[]
        {
            new LuaField("tGuideId", get_tGuideId, set_tGuideId),
            new LuaField("tCustomFightId", get_tCustomFightId, set_tCustomFightId),
            new LuaField("tTriggerType", get_tTriggerType, set_tTriggerType),
            new LuaField("tTriggerValue", get_tTriggerValue, set_tTriggerValue),
            new LuaField("tTriggerSubValue", get_tTriggerSubValue, set_tTriggerSubValue),
            new LuaField("tTriggerCount", get_tTriggerCount, set_tTriggerCount),
            new LuaField("tNextGuideId", get_tNextGuideId, set_tNextGuideId),
            new LuaField("tIfGateWin", get_tIfGateWin, set_tIfGateWin),
            new LuaField("tGuidePanel", get_tGuidePanel, set_tGuidePanel),
            new LuaField("tGuideOrder", get_tGuideOrder, set_tGuideOrder),
            new LuaField("tCommGateId", get_tCommGateId, set_tCommGateId),
        };

		// typeof(object) is passed as the base type of the registered library, alongside the
		// method and field tables built above.
		LuaScriptMgr.RegisterLib(L, "GuidePro", typeof(GuidePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuidePro(IntPtr L)
	{
        // lua_gettop returns the number of values on the stack, which here is the number of
        // arguments Lua passed.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            GuidePro obj = new GuidePro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            string sKeys = LuaScriptMgr.GetString(L, 1);
            // The one-argument form reads slot 1 with GetString, so the value is handed to the
            // GuidePro string constructor as a string.
            GuidePro obj = new GuidePro(sKeys);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
		// luaL_error raises a Lua error back into the calling script. The return 0 after it gives
		// the method a value on every path.
		LuaDLL.luaL_error(L, "invalid arguments to method: GuidePro.New");
		return 0;
	}

	/// <summary>
	/// Push the type into Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type and reports one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGuideId(IntPtr L)
	{
		// Every getter and setter below follows the same steps shown here: take slot 1, cast it to
		// GuidePro, then check for null.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			// The Lua type of slot 1 chooses the message. A table gets "unknown member name", and
			// anything else, such as nil, gets "attempt to index ... on a nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGuideId on a nil value");
			}
		}

		// Pushes the current field value and reports one result to Lua.
		LuaScriptMgr.Push(L, target.tGuideId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCustomFightId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCustomFightId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCustomFightId on a nil value");
			}
		}

		// Same steps as get_tGuideId, with the field name used in both error messages.
		LuaScriptMgr.Push(L, target.tCustomFightId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTriggerType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tTriggerType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTriggerValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tTriggerValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTriggerSubValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerSubValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerSubValue on a nil value");
			}
		}

		// Pushes tTriggerSubValue; the checks above match the other getters.
		LuaScriptMgr.Push(L, target.tTriggerSubValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTriggerCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tTriggerCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNextGuideId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNextGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNextGuideId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tNextGuideId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfGateWin(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfGateWin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfGateWin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tIfGateWin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGuidePanel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGuidePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGuidePanel on a nil value");
			}
		}

		// tGuidePanel is pushed with the same Push call as the numeric fields.
		LuaScriptMgr.Push(L, target.tGuidePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGuideOrder(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGuideOrder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGuideOrder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tGuideOrder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCommGateId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommGateId on a nil value");
			}
		}

		// This is the last getter; it follows the same steps as get_tGuideId.
		LuaScriptMgr.Push(L, target.tCommGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGuideId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGuideId on a nil value");
			}
		}

		// Slot 3 holds the assigned value. GetNumber returns it as an object, so it is first
		// unboxed to double and then cast to Int32, which truncates toward zero. For example, 7.9
		// becomes 7 and -7.9 becomes -7.
		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		// Nothing is pushed, so the setter returns 0.
		target.tGuideId = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCustomFightId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCustomFightId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCustomFightId on a nil value");
			}
		}

		// Same double-to-Int32 truncation as set_tGuideId.
		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tCustomFightId = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTriggerType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerType on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tTriggerType = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTriggerValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerValue on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tTriggerValue = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTriggerSubValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerSubValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerSubValue on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tTriggerSubValue = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTriggerCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTriggerCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTriggerCount on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		// A fractional count from Lua, such as 2.5, is stored as 2.
		target.tTriggerCount = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNextGuideId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNextGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNextGuideId on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tNextGuideId = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfGateWin(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfGateWin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfGateWin on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tIfGateWin = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGuidePanel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGuidePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGuidePanel on a nil value");
			}
		}

		// Unlike the other setters, tGuidePanel is a string field, so slot 3 is read with
		// GetString and stored without numeric conversion.
		target.tGuidePanel = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGuideOrder(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGuideOrder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGuideOrder on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		target.tGuideOrder = (System.Int32)(double)arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCommGateId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		GuidePro target = (GuidePro)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommGateId on a nil value");
			}
		}

		object arg0 = LuaScriptMgr.GetNumber(L, 3);
		// This is the last numeric setter; it truncates like the others.
		target.tCommGateId = (System.Int32)(double)arg0;
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Requires exactly one argument, the instance itself, so a Lua call of the form
		// obj:GetKey() passes obj in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the GuidePro bound to slot 1; the "GuidePro" string names the
		// type expected there.
		GuidePro obj = (GuidePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuidePro");
		object o = obj.GetKey();
        // GetKey returns a value typed as object, so PushVarObject is used instead of a typed Push
        // overload.
        LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects the instance in slot 1 and one string in slot 2, as in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuidePro obj = (GuidePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuidePro");
		// Slot 2 is read as a Lua string and passed unchanged to GuidePro.SetData. The method
		// pushes nothing and returns 0.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
