/*
 * Makes FriendInviteLog objects usable from Lua. Register builds a table of callable methods and a
 * table of field accessors and passes both to LuaScriptMgr.RegisterLib under the name
 * FriendInviteLog. Each accessor is a Lua C callback that takes the target object from stack slot
 * 1 and raises a Lua error when no FriendInviteLog is there. It then either pushes the field value
 * and returns 1 result, or stores the value from slot 3 and returns 0 results. Register must run
 * against a Lua state before scripts can call New or touch these fields.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static callbacks; the only state is the cached Type, and the public constructor
/// does nothing.
/// </summary>
public class FriendInviteLogWrap {
	public FriendInviteLogWrap() {
	}

	/// <summary>
	/// Static, so one Type value is shared by every Lua state this wrapper is registered into;
	/// GetClassType pushes it unchanged.
	/// </summary>
	private static Type classType = typeof(FriendInviteLog);

	public static void Register(IntPtr L) {
		// Maps Lua-visible method names to callbacks: New builds an instance and GetClassType
		// returns the cached Type.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateFriendInviteLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter below, so adding a field to
		// FriendInviteLog for Lua use needs a new entry plus a getter and a setter here.
		LuaField[] fields = new LuaField[]{
			new LuaField("mBeInviteUserId", get_mBeInviteUserId, set_mBeInviteUserId),
			new LuaField("mBeInviteUserNickName", get_mBeInviteUserNickName, set_mBeInviteUserNickName),
			new LuaField("mBeInviteUserRoleHead", get_mBeInviteUserRoleHead, set_mBeInviteUserRoleHead),
			new LuaField("mBeInviteTimeStr", get_mBeInviteTimeStr, set_mBeInviteTimeStr),
			new LuaField("mBeInviteUserLv", get_mBeInviteUserLv, set_mBeInviteUserLv),
			new LuaField("mBeInviterRechargeNum", get_mBeInviterRechargeNum, set_mBeInviterRechargeNum),
		};

		// The final type argument is object here, whereas FriendInviteManagerWrap passes
		// HotFixBridge in the same position.
		LuaScriptMgr.RegisterLib(L, "FriendInviteLog", typeof(FriendInviteLog), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFriendInviteLog(IntPtr L) {
		// lua_gettop gives the number of values on the stack, which is the argument count of this
		// call; only the zero-argument form is accepted, so FriendInviteLog.New() succeeds and
		// FriendInviteLog.New(1) errors.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			FriendInviteLog obj = new FriendInviteLog();
			// Returning 1 tells Lua that one result, the new object, is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// In the Lua C API luaL_error raises the error instead of returning; the return 0 that
		// follows satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: FriendInviteLog.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L) {
		// Ignores any arguments and returns the cached Type as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBeInviteUserId(IntPtr L) {
		// Slot 1 holds the value being indexed; a non-null value of some other type fails this C#
		// cast with InvalidCastException before the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			// A null object is split by the Lua type of slot 1: a table is reported as lacking
			// this member, while anything else, such as nil, is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserId on a nil value");
			}
		}

		// Pushes the field value as the single result.
		LuaScriptMgr.Push(L, obj.mBeInviteUserId);
		return 1;
	}

	/// <summary>
	/// Same lookup and two-way error split as get_mBeInviteUserId; only the member name in the
	/// messages differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBeInviteUserNickName(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserNickName");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserNickName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBeInviteUserNickName);
		return 1;
	}

	/// <summary>
	/// Same pattern; the role head string is pushed as stored, including null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBeInviteUserRoleHead(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserRoleHead");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserRoleHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBeInviteUserRoleHead);
		return 1;
	}

	/// <summary>
	/// Same pattern; the time is held and returned as text, with no date handling here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBeInviteTimeStr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteTimeStr");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteTimeStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBeInviteTimeStr);
		return 1;
	}

	/// <summary>
	/// Same pattern for the integer level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBeInviteUserLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBeInviteUserLv);
		return 1;
	}

	/// <summary>
	/// Same pattern for the integer recharge count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBeInviterRechargeNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviterRechargeNum");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviterRechargeNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBeInviterRechargeNum);
		return 1;
	}

	/// <summary>
	/// Setters share the getters' slot-1 lookup and error messages, then read the new value from
	/// slot 3; slot 2 is never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBeInviteUserId(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserId on a nil value");
			}
		}

		// Lua numbers are floating point, so the int cast truncates toward zero: 3.7 is stored as
		// 3 and -3.7 as -3.
		obj.mBeInviteUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means no results go back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBeInviteUserNickName(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserNickName");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserNickName on a nil value");
			}
		}

		// The string from slot 3 is stored with no length or content check.
		obj.mBeInviteUserNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBeInviteUserRoleHead(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserRoleHead");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserRoleHead on a nil value");
			}
		}

		// Stored as given, like the nickname.
		obj.mBeInviteUserRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBeInviteTimeStr(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteTimeStr");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteTimeStr on a nil value");
			}
		}

		// Kept as text; nothing here parses or validates the time.
		obj.mBeInviteTimeStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBeInviteUserLv(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviteUserLv");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviteUserLv on a nil value");
			}
		}

		// Same truncating int conversion as set_mBeInviteUserId: 10.9 becomes 10.
		obj.mBeInviteUserLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBeInviterRechargeNum(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteLog obj = (FriendInviteLog)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mBeInviterRechargeNum");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mBeInviterRechargeNum on a nil value");
			}
		}

		// Same truncating int conversion, so a fractional amount such as 99.5 is stored as 99.
		obj.mBeInviterRechargeNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
