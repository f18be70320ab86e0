/*
 * Exposes UserChatData to Lua scripts through the LuaInterface binding layer. Register gives the
 * runtime a constructor, a type query and a getter/setter pair for each of the fourteen listed
 * fields. Each pair of static callbacks reads the target object from Lua stack slot 1 and raises a
 * Lua error, with a message naming the field, when that slot yields no object. Otherwise a getter
 * pushes the field value and returns 1, and a setter reads the new value from slot 3 and returns
 * 0. Register must run on a Lua state before scripts there can use the name UserChatData.
 */
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Static wrapper with no instance state; the only shared data is the cached classType at the
/// bottom.
/// </summary>
public class UserChatDataWrap
{
	/// <summary>
	/// Builds the binding tables for one Lua state L. Each string literal is the name scripts use,
	/// and it is paired with its callbacks here by hand rather than taken from the C# member, so a
	/// rename must change both sides together.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Class-level functions: New builds an instance and GetClassType returns the C# type
		// object.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUserChatData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs the callback that runs when a script reads the named member with the
		// one that runs when it assigns it. A member must be listed here for these callbacks to
		// serve it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tMsgId", get_tMsgId, set_tMsgId),
			new LuaField("mChatChannel", get_mChatChannel, set_mChatChannel),
			new LuaField("mUserID", get_mUserID, set_mUserID),
			new LuaField("mUserName", get_mUserName, set_mUserName),
			new LuaField("mUserRoleHead", get_mUserRoleHead, set_mUserRoleHead),
			new LuaField("mStar", get_mStar, set_mStar),
			new LuaField("mStrChatMsg", get_mStrChatMsg, set_mStrChatMsg),
			new LuaField("tTime", get_tTime, set_tTime),
			new LuaField("mChatMsgType", get_mChatMsgType, set_mChatMsgType),
			new LuaField("mRewardGoodPro", get_mRewardGoodPro, set_mRewardGoodPro),
			new LuaField("mSysNotice", get_mSysNotice, set_mSysNotice),
			new LuaField("mChatNotice", get_mChatNotice, set_mChatNotice),
			new LuaField("mTitlePro", get_mTitlePro, set_mTitlePro),
			new LuaField("mValue", get_mValue, set_mValue),
		};

		// Registers the class under the script name UserChatData, binding the C# type, both
		// tables, and typeof(object) as the base type.
		LuaScriptMgr.RegisterLib(L, "UserChatData", typeof(UserChatData), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method through a delegate on
	/// ahead-of-time compiled platforms. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUserChatData(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here are the arguments Lua
		// passed. A script calling UserChatData.New() yields 0.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is bound. New() pushes a fresh default object and returns 1,
		// telling Lua that one result is on the stack. New(x) with any argument takes the error
		// branch instead.
		if (count == 0)
		{
			UserChatData obj = new UserChatData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UserChatData.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type from classType so scripts can get the C# type. The 1 is
		// the count of values pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMsgId(IntPtr L)
	{
		// During a field access, slot 1 holds the value being indexed. GetLuaObject maps it back
		// to its C# instance, and the cast assumes that instance is a UserChatData.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		// A null result is split by the Lua type in slot 1. A plain Lua table means the script
		// indexed a table that lacks this member. Anything else, such as nil, means there was no
		// object to index. Every getter and setter below repeats this check, changing only the
		// field name in the messages.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMsgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMsgId on a nil value");
			}
		}

		// tMsgId goes out through the Push overload picked by its C# type. Returning 1 leaves one
		// value for the script.
		LuaScriptMgr.Push(L, obj.tMsgId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChatChannel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatChannel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatChannel on a nil value");
			}
		}

		// The enum is pushed through the generic Push<ChannelTypeEnum>, so the overload is chosen
		// for this enum type. set_mChatChannel reads it back with GetNetObject and the same type.
		LuaScriptMgr.Push<ChannelTypeEnum>(L, obj.mChatChannel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserID on a nil value");
			}
		}

		// mUserID is pushed as a number. Its setter converts the Lua number back to int.
		LuaScriptMgr.Push(L, obj.mUserID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserName on a nil value");
			}
		}

		// mUserName is a string, like mUserRoleHead and mStrChatMsg. Each is read back in its
		// setter with GetString.
		LuaScriptMgr.Push(L, obj.mUserName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserRoleHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mUserRoleHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
			}
		}

		// mStar is pushed as a number, and set_mStar narrows it to int.
		LuaScriptMgr.Push(L, obj.mStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStrChatMsg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStrChatMsg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStrChatMsg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStrChatMsg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		// tTime is pushed as a number. Its setter narrows it to int, unlike tMsgId, which uses
		// long.
		LuaScriptMgr.Push(L, obj.tTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChatMsgType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatMsgType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatMsgType on a nil value");
			}
		}

		// ChatMsgType uses the same generic enum push as mChatChannel.
		LuaScriptMgr.Push<ChatMsgType>(L, obj.mChatMsgType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardGoodPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardGoodPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardGoodPro on a nil value");
			}
		}

		// Class-typed members use PushObject rather than Push. mSysNotice, mChatNotice and
		// mTitlePro follow the same pattern, and their setters recover the object with
		// GetNetObject and the matching type.
		LuaScriptMgr.PushObject(L, obj.mRewardGoodPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysNotice on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mSysNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChatNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatNotice on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mChatNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTitlePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTitlePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTitlePro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTitlePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mValue on a nil value");
			}
		}

		// mValue is pushed as an array with PushArray. set_mValue fills it from GetArrayString,
		// the matching reader.
		LuaScriptMgr.PushArray(L, obj.mValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMsgId(IntPtr L)
	{
		// In an assignment obj.tMsgId = v, slot 1 holds obj, slot 2 the key "tMsgId" and slot 3
		// the new value. That is why every setter reads slot 3 and ignores slot 2.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMsgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMsgId on a nil value");
			}
		}

		// The number is cast to long, dropping any fractional part: a script assigning 12.8 stores
		// 12. Returning 0 tells Lua that nothing was pushed.
		obj.tMsgId = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChatChannel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatChannel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatChannel on a nil value");
			}
		}

		// GetNetObject fetches slot 3, given the ChannelTypeEnum type, and the cast unboxes the
		// result into the enum field.
		obj.mChatChannel = (ChannelTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ChannelTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserID on a nil value");
			}
		}

		// The cast to int truncates toward zero, so 7.9 stores 7 and -3.5 stores -3.
		obj.mUserID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserName on a nil value");
			}
		}

		// GetString reads slot 3 as text and assigns it to mUserName.
		obj.mUserName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserRoleHead on a nil value");
			}
		}

		// mUserRoleHead is set from slot 3 as a string, in the same way as mUserName.
		obj.mUserRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
			}
		}

		// mStar goes through the same int truncation as mUserID, so 4.6 stores 4.
		obj.mStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStrChatMsg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStrChatMsg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStrChatMsg on a nil value");
			}
		}

		// The chat text in slot 3 is read with GetString, in the same way as the other string
		// members.
		obj.mStrChatMsg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTime on a nil value");
			}
		}

		// tTime is narrowed to int like mUserID, so only values that fit an int can be stored as
		// given.
		obj.tTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChatMsgType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatMsgType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatMsgType on a nil value");
			}
		}

		// Same enum path as set_mChatChannel: GetNetObject is given typeof(ChatMsgType) and the
		// result is unboxed.
		obj.mChatMsgType = (ChatMsgType)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatMsgType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardGoodPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardGoodPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardGoodPro on a nil value");
			}
		}

		// GetNetObject is passed typeof(RewardGoodPro) to fetch the slot-3 value, and the cast
		// requires that value to be a RewardGoodPro.
		obj.mRewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSysNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSysNotice on a nil value");
			}
		}

		// SysNotice is recovered the same way as RewardGoodPro, with its own type passed to
		// GetNetObject.
		obj.mSysNotice = (SysNotice)LuaScriptMgr.GetNetObject(L, 3, typeof(SysNotice));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChatNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatNotice on a nil value");
			}
		}

		// ChatNotice follows the same GetNetObject pattern, keyed by its own type.
		obj.mChatNotice = (ChatNotice)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatNotice));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTitlePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTitlePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTitlePro on a nil value");
			}
		}

		// TitlePro is fetched and cast the same way as the other class-typed members.
		obj.mTitlePro = (TitlePro)LuaScriptMgr.GetNetObject(L, 3, typeof(TitlePro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatData obj = (UserChatData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mValue on a nil value");
			}
		}

		// GetArrayString converts the Lua value in slot 3 into the array stored in mValue. It is
		// the counterpart of PushArray in get_mValue.
		obj.mValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Cached type that GetClassType pushes to scripts. As a static field initializer, it is set
	/// before any static callback here reads it.
	/// </summary>
	static Type classType = typeof(UserChatData);
}
