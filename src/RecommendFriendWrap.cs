/*
 * Exposes RecommendFriend objects to Lua scripts through LuaInterface. Register builds two method
 * entries (a constructor and a type query) and eleven field entries, each pairing a getter with a
 * setter callback, and passes them to LuaScriptMgr.RegisterLib. Every accessor resolves the target
 * object from Lua stack slot 1 and raises a Lua error if it does not resolve. A getter then pushes
 * the field value and returns 1. A setter reads the new value from slot 3, stores it on the object
 * and returns 0. Register must run on a Lua state before scripts can call New or use these fields.
 */
using System;
using LuaInterface;

public class RecommendFriendWrap {
    public RecommendFriendWrap() {
    }
    /// <summary>
    /// Captured once and handed back by GetClassType, so Lua code can get the System.Type of
    /// RecommendFriend without reflection.
    /// </summary>
    private static Type classType = typeof(RecommendFriend);

    public static void Register(IntPtr L) {
       
		// Lua-visible method names, each mapped to a static callback below that uses the
		// LuaCSFunction signature.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateRecommendFriend),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each string is the member name scripts use. Its getter and setter must handle the same
		// field, or reads and writes from Lua would reach different data.
		LuaField[] fields = new LuaField[]{
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tStrRoleHead", get_tStrRoleHead, set_tStrRoleHead),
			new LuaField("tMaxBattleEffect", get_tMaxBattleEffect, set_tMaxBattleEffect),
			new LuaField("tVipLv", get_tVipLv, set_tVipLv),
			new LuaField("mHeroStarsPro", get_mHeroStarsPro, set_mHeroStarsPro),
			new LuaField("tIsOnline", get_tIsOnline, set_tIsOnline),
			new LuaField("tLoginTime", get_tLoginTime, set_tLoginTime),
			new LuaField("tReqTime", get_tReqTime, set_tReqTime),
			new LuaField("tIsReq", get_tIsReq, set_tIsReq),
		};

		// Registers the table under the global name "RecommendFriend", with System.Object as the
		// base type, so the regs and fields above become reachable from scripts.
		LuaScriptMgr.RegisterLib(L, "RecommendFriend", typeof(RecommendFriend), regs, fields, typeof(System.Object));
				}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRecommendFriend(IntPtr L) {
		// The number of values on the Lua stack is the argument count of the New call.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted. RecommendFriend.New() builds an instance, while
		// RecommendFriend.New(5) gives a count of 1 and falls through to the error below.
		if (count == 0) {
			RecommendFriend obj = new RecommendFriend();
			// The new instance goes onto the stack, and returning 1 tells Lua there is one result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error carrying this message. The return 0 after it only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: RecommendFriend.New");
		return 0;
	}
	
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L) {
        // Pushes the cached Type object; the 1 is the single result count.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserId(IntPtr L) {
		// Slot 1 holds the value being indexed; GetLuaObject maps it back to the C# object it
		// stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// If slot 1 maps to a C# object of another type, this cast throws InvalidCastException
		// before the null check is reached.
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			// The Lua type of slot 1 picks the message: a plain table gets "unknown member name",
			// anything else (such as nil) gets "attempt to index ... on a nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
		}
		// Pushes the current field value as the one result of the read.
		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNickName(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			else
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
		}
		// Same pattern as the getter above: validate slot 1, push the field, report one result.
		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}
		// Returns the stored level value unchanged to Lua.
		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrRoleHead(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tStrRoleHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxBattleEffect(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
		}
		// Pushes the stored value; no Lua-side conversion is applied here.
		LuaScriptMgr.Push(L, obj.tMaxBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tVipLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tVipLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tVipLv on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tVipLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroStarsPro(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name mHeroStarsPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroStarsPro on a nil value");
		}
		// Uses PushObject rather than Push, because this field holds a HeroStarsPro reference, as
		// the setter shows, rather than a number, string or boolean.
		LuaScriptMgr.PushObject(L, obj.mHeroStarsPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsOnline(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tIsOnline");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsOnline on a nil value");
		}
		// The boolean field goes to Lua as a Lua boolean through the matching Push overload.
		LuaScriptMgr.Push(L, obj.tIsOnline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLoginTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tLoginTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tLoginTime on a nil value");
		}
		// Reads the field straight from the resolved object, so a later set_tLoginTime call is
		// visible on the next read.
		LuaScriptMgr.Push(L, obj.tLoginTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tReqTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tReqTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tReqTime on a nil value");
		}
		// Pushes the stored request time; returning 1 yields exactly one value to the indexing
		// expression.
		LuaScriptMgr.Push(L, obj.tReqTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsReq(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tIsReq");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsReq on a nil value");
		}
		// Last getter. Like the others, it relies on the error branch above to stop execution when
		// obj is null.
		LuaScriptMgr.Push(L, obj.tIsReq);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
		}
		// Slot 3 holds the assigned value, and slot 2, left unread, holds the key. The Int32 cast
		// drops any fraction, so assigning 3.9 from Lua stores 3.
		obj.tUserId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Setters return 0 because an assignment yields no values to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNickName(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			else
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
		}
		// The string in slot 3 is stored as tNickName.
		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}
		// The number goes through the same Int32 truncation, so 12.5 becomes 12.
		obj.tLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrRoleHead(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
		}
		// Stores whatever string GetString reads from slot 3 as the new tStrRoleHead.
		obj.tStrRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxBattleEffect(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
		}
		// A negative fractional value truncates toward zero, so -2.7 is stored as -2.
		obj.tMaxBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tVipLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tVipLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tVipLv on a nil value");
		}
		// Same slot-3 numeric read and Int32 cast as the other integer setters.
		obj.tVipLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroStarsPro(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name mHeroStarsPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroStarsPro on a nil value");
		}
		// GetNetObject reads slot 3 and is told HeroStarsPro is the expected type. The result is
		// then cast and stored as the field's reference.
		obj.mHeroStarsPro = (HeroStarsPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroStarsPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsOnline(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tIsOnline");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsOnline on a nil value");
		}
		// GetBoolean reads slot 3 and the result is stored directly in the flag.
		obj.tIsOnline = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLoginTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tLoginTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tLoginTime on a nil value");
		}
		// The login time is stored as Int32, so a value with a fraction loses it here.
		obj.tLoginTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tReqTime(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tReqTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tReqTime on a nil value");
		}
		// The request time gets the same truncating Int32 conversion from slot 3.
		obj.tReqTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsReq(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RecommendFriend obj = (RecommendFriend)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name tIsReq");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsReq on a nil value");
		}
		// Last setter. It stores the boolean from slot 3 and returns no values, matching every
		// other setter.
		obj.tIsReq = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
