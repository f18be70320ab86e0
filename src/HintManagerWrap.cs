/*
 * Exposes HintManager to Lua through LuaInterface. Register builds a table that pairs Lua-visible
 * names with static wrapper functions and field accessors, then registers them as the library
 * "HintManager". Each wrapper reads its inputs from the Lua stack, where slot 1 holds the
 * HintManager instance the call is made on. It checks the argument count, forwards to the matching
 * instance method, and returns how many values it pushed back to Lua. Register must run on a Lua
 * state before scripts there can call New, read Instance or invoke any of the checks.
 */
using System;
using LuaInterface;

public class HintManagerWrap
{
	public HintManagerWrap() {
	}
	/// <summary>
	/// Computed once and pushed by GetClassType, so Lua always gets the same Type object for
	/// HintManager.
	/// </summary>
	private static Type classType = typeof(HintManager);

	/// <summary>
	/// Each LuaMethod entry gives the exact string Lua scripts use to reach a wrapper, so renaming
	/// a string breaks existing scripts even though the C# side still compiles.
	/// </summary>
	public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("RefreshHint", new LuaCSFunction(RefreshHint)),
		new LuaMethod("TaskHintCheck", new LuaCSFunction(TaskHintCheck)),
		new LuaMethod("SociatyHintCheck", new LuaCSFunction(SociatyHintCheck)),
		new LuaMethod("OAHintCheck", new LuaCSFunction(OAHintCheck)),
		new LuaMethod("GenHintCheck", new LuaCSFunction(GenHintCheck)),
		new LuaMethod("WeekDayHintCheck", new LuaCSFunction(WeekDayHintCheck)),
		new LuaMethod("BoxHintCheck", new LuaCSFunction(BoxHintCheck)),
		new LuaMethod("SignHintCheck", new LuaCSFunction(SignHintCheck)),
		new LuaMethod("WorldBossCheck", new LuaCSFunction(WorldBossCheck)),
		new LuaMethod("FollowerExplotionTips", new LuaCSFunction(FollowerExplotionTips)),
		new LuaMethod("BreadroomHintCheck", new LuaCSFunction(BreadroomHintCheck)),
		new LuaMethod("BreadroomEmptyCheck", new LuaCSFunction(BreadroomEmptyCheck)),
		new LuaMethod("FriendHintCheck", new LuaCSFunction(FriendHintCheck)),
		new LuaMethod("ShopHintCheck", new LuaCSFunction(ShopHintCheck)),
		new LuaMethod("MineHintCheck", new LuaCSFunction(MineHintCheck)),
		new LuaMethod("GetHintType", new LuaCSFunction(GetHintType)),
		new LuaMethod("IniMailTipInfo", new LuaCSFunction(IniMailTipInfo)),
		new LuaMethod("HeroCheck", new LuaCSFunction(HeroCheck)),
		new LuaMethod("SmithySynthCheck", new LuaCSFunction(SmithySynthCheck)),
		new LuaMethod("FriendIniviteCheck", new LuaCSFunction(FriendIniviteCheck)),
		new LuaMethod("WallCheck", new LuaCSFunction(WallCheck)),
		new LuaMethod("VipRechargeCheck", new LuaCSFunction(VipRechargeCheck)),
		new LuaMethod("GateRewardBoxNum", new LuaCSFunction(GateRewardBoxNum)),
		new LuaMethod("New", _CreateHintManager),
		new LuaMethod("GetClassType", GetClassType),
	};

		// Each entry gives a getter and a setter for one member; Instance has a null setter, so
		// Lua can read it but has no accessor for assigning it.
		LuaField[] fields = new LuaField[] {
		new LuaField("onHintChange", get_onHintChange, set_onHintChange),
		new LuaField("lastGetRewardTime", get_lastGetRewardTime, set_lastGetRewardTime),
		new LuaField("Instance", get_Instance, null),
	};

		// The last argument sets object as the base type recorded for the HintManager library.
		LuaScriptMgr.RegisterLib(L, "HintManager", typeof(HintManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHintManager(IntPtr L) {
		// Counts everything on the Lua stack; any argument at all makes New raise an error instead
		// of constructing an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			// Creates a fresh HintManager, separate from the one returned by the Instance field.
			HintManager obj = new HintManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			LuaDLL.luaL_error(L, "invalid arguments to method: HintManager.New");
		}

		// Only reached if luaL_error returns; the wrapper then reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
		// Pushes the cached Type and reports one result.
		LuaScriptMgr.Push(L,classType);
		return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onHintChange(IntPtr L) {
		// Field accessors take the object from slot 1; the cast is applied to whatever
		// GetLuaObject returns.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HintManager obj = (HintManager)o;

		// When no instance is found, the error message depends on slot 1: a table means Lua asked
		// for a member name that is not mapped, and anything else means the member was read from
		// nil.
		if(obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if(t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name onHintChange");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index onHintChange on a nil value");
			}
		}
		// Pushes the delegate itself, so Lua receives the current Action, or nil if none is set.
		LuaScriptMgr.Push<Action>(L, obj.onHintChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastGetRewardTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HintManager obj = (HintManager)o;

		if(obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if(t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lastGetRewardTime");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lastGetRewardTime on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.lastGetRewardTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L) {
		// Reads the static Instance without consulting slot 1, so this works without an object on
		// the stack.
		LuaScriptMgr.PushObject(L, HintManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onHintChange(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HintManager obj = (HintManager)o;

		if(obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if(t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name onHintChange");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index onHintChange on a nil value");
			}
		}
        // Field setters read the assigned value from slot 3, after the object in slot 1 and the
        // key in slot 2.
        LuaTypes funcType = LuaDLL.lua_type(L, 3);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            // Any value that is not a Lua function is converted as a .NET Action, so a delegate
            // that came from C# can be assigned back unchanged.
            obj.onHintChange = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
        }
        else
        {
            // A plain Lua function cannot be stored as an Action directly, so it is kept as a
            // LuaFunction and wrapped.
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
            // The closure holds func for as long as onHintChange holds the delegate, and it calls
            // it with no arguments, matching Action's signature.
            obj.onHintChange = () => { func.Call(); };
        }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastGetRewardTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HintManager obj = (HintManager)o;

		if(obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if(t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lastGetRewardTime");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lastGetRewardTime on a nil value");
			}
		}
		// The Lua number is cast to Int32, which truncates toward zero: assigning 3.7 stores 3 and
		// assigning -2.5 stores -2.
		obj.lastGetRewardTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshHint(IntPtr L) {
		// Method wrappers require an exact count that includes self, so a count of 1 means the
		// call takes no real arguments. GetNetObjectSelf fetches self from slot 1, and the
		// "HintManager" string is passed along with it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.RefreshHint();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TaskHintCheck(IntPtr L) {
		// The same shape as RefreshHint: exactly one argument (self), a void call, and no results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.TaskHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SociatyHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.SociatyHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OAHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.OAHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GenHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.GenHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WeekDayHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.WeekDayHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BoxHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.BoxHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SignHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.SignHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WorldBossCheck(IntPtr L) {
		// Expects self plus one boolean in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		// Reads slot 2 through GetBoolean and passes the result as the method's only argument.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.WorldBossCheck(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FollowerExplotionTips(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.FollowerExplotionTips();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BreadroomHintCheck(IntPtr L) {
		// Like the other no-argument checks, this returns nothing to Lua; any outcome has to be
		// observed some other way.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.BreadroomHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BreadroomEmptyCheck(IntPtr L) {
		// Takes the same single self argument as BreadroomHintCheck; the two are registered
		// separately and called separately.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.BreadroomEmptyCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FriendHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.FriendHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShopHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.ShopHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MineHintCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.MineHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHintType(IntPtr L) {
		// Expects self plus a HintTypeEnum value in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		// The enum is fetched as a .NET object of type HintTypeEnum from slot 2.
		HintTypeEnum arg0 = (HintTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(HintTypeEnum));
		bool o = obj.GetHintType(arg0);
		// Pushes the boolean answer, and the wrapper reports one result; this is one of the few
		// wrappers here that hands a value back.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IniMailTipInfo(IntPtr L) {
		// Expects self plus a List<MailData> in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		// The list must already exist as a .NET List<MailData> object, such as one created on the
		// C# side; the argument is fetched by that type with GetNetObject.
		System.Collections.Generic.List<MailData> arg0 = (System.Collections.Generic.List<MailData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<MailData>));
		obj.IniMailTipInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HeroCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.HeroCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SmithySynthCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.SmithySynthCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FriendIniviteCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.FriendIniviteCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WallCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.WallCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VipRechargeCheck(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		obj.VipRechargeCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GateRewardBoxNum(IntPtr L) {
		// Takes only self, like the other checks.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HintManager obj = (HintManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "HintManager");
		// The wrapper pushes nothing, so Lua gets no results from this call and only the method's
		// side effects are visible.
		obj.GateRewardBoxNum();
		return 0;
	}
}
