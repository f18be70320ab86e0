/*
 * Exposes the ChatUser class to Lua scripts through LuaInterface. Register hands LuaScriptMgr a
 * constructor, a type accessor and one getter/setter pair per field under the library name
 * "ChatUser". Every accessor receives the Lua state, finds the ChatUser at stack slot 1 through
 * GetTarget, and then either pushes the field's value or reads a new value from slot 3. Getters
 * return 1 and setters return 0, the number of values each leaves on the Lua stack. Scripts can
 * reach none of these functions until Register has run.
 */
using System;
using LuaInterface;

public class ChatUserWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(ChatUser);

	/// <summary>
	/// Builds the method and field tables and registers them with LuaScriptMgr, so that the
	/// "ChatUser" library routes each member name to one of the static functions below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateChatUser),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs the name Lua scripts use with its getter and setter. Every name here
		// matches both the ChatUser member and the memberName string passed to GetTarget, so error
		// messages report the same name the script used.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tCreateTime", get_tCreateTime, set_tCreateTime),
			new LuaField("tLastChatTime", get_tLastChatTime, set_tLastChatTime),
			new LuaField("tNotOpenMsgNum", get_tNotOpenMsgNum, set_tNotOpenMsgNum),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tLoginTime", get_tLoginTime, set_tLoginTime),
			new LuaField("tHeadImg", get_tHeadImg, set_tHeadImg),
			new LuaField("tIsOnline", get_tIsOnline, set_tIsOnline),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("mHeroStarsPro", get_mHeroStarsPro, set_mHeroStarsPro),
			new LuaField("tLeagueId", get_tLeagueId, set_tLeagueId),
			new LuaField("tLeagueName", get_tLeagueName, set_tLeagueName),
			new LuaField("tIsSend", get_tIsSend, set_tIsSend),
			new LuaField("tGetRewardType", get_tGetRewardType, set_tGetRewardType),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
		};

		// The final argument gives object as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "ChatUser", typeof(ChatUser), methods, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateChatUser(IntPtr L)
	{
		// lua_gettop counts the arguments on the stack. Only a bare ChatUser.New() gives zero.
		// ChatUser:New() passes the library table as an argument, and ChatUser.New(5) passes a
		// number, so both give a count of 1 and fall through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ChatUser obj = new ChatUser();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Raises a Lua error naming the method. The following return 0 only completes the C#
		// signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: ChatUser.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by every accessor. Slot 1 holds the object being indexed for both reads and writes,
	/// and memberName exists only to build the error text.
	/// </summary>
	static ChatUser GetTarget(IntPtr L, string memberName)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A null from GetLuaObject passes the cast and is handled by the branch below.
		ChatUser target = (ChatUser)luaObject;

		if (target == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			// A plain Lua table at slot 1 means a script used a ChatUser member name on an
			// ordinary table, so the message reports an unknown member. Any other type, such as
			// nil, gives the message "attempt to index tUserId on a nil value" when reading
			// tUserId.
			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return target;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUserId(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tUserId");
		LuaScriptMgr.Push(L, target.tUserId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tType");
		// Enum fields go through the generic Push so that the FriendType value reaches Lua typed
		// as that enum.
		LuaScriptMgr.Push<FriendType>(L, target.tType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCreateTime(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tCreateTime");
		LuaScriptMgr.Push(L, target.tCreateTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLastChatTime(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLastChatTime");
		LuaScriptMgr.Push(L, target.tLastChatTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNotOpenMsgNum(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tNotOpenMsgNum");
		LuaScriptMgr.Push(L, target.tNotOpenMsgNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNickName(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tNickName");
		LuaScriptMgr.Push(L, target.tNickName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLoginTime(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLoginTime");
		LuaScriptMgr.Push(L, target.tLoginTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHeadImg(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tHeadImg");
		LuaScriptMgr.Push(L, target.tHeadImg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIsOnline(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tIsOnline");
		LuaScriptMgr.Push(L, target.tIsOnline);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLv");
		LuaScriptMgr.Push(L, target.tLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroStarsPro(IntPtr L)
	{
		ChatUser target = GetTarget(L, "mHeroStarsPro");
		// HeroStarsPro is pushed with PushObject rather than one of the Push overloads used for
		// numbers, strings and booleans.
		LuaScriptMgr.PushObject(L, target.mHeroStarsPro);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLeagueId(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLeagueId");
		LuaScriptMgr.Push(L, target.tLeagueId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLeagueName(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLeagueName");
		LuaScriptMgr.Push(L, target.tLeagueName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIsSend(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tIsSend");
		LuaScriptMgr.Push(L, target.tIsSend);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGetRewardType(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tGetRewardType");
		// The same generic enum push as tType, here for FriendGetRewardType.
		LuaScriptMgr.Push<FriendGetRewardType>(L, target.tGetRewardType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBattleEffect(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tBattleEffect");
		LuaScriptMgr.Push(L, target.tBattleEffect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUserId(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tUserId");
		// Setters take the new value from slot 3, after the object and the key. Lua numbers arrive
		// as doubles, and the (int) cast truncates toward zero, so 12.9 is stored as 12 and -3.7
		// as -3.
		target.tUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tType");
		// GetNetObject fetches slot 3 as a FriendType, and the result is then cast to the field's
		// type.
		target.tType = (FriendType)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendType));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCreateTime(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tCreateTime");
		target.tCreateTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLastChatTime(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLastChatTime");
		target.tLastChatTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNotOpenMsgNum(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tNotOpenMsgNum");
		target.tNotOpenMsgNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNickName(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tNickName");
		// Strings are read from slot 3 with GetString and assigned straight to the field.
		target.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLoginTime(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLoginTime");
		target.tLoginTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHeadImg(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tHeadImg");
		target.tHeadImg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIsOnline(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tIsOnline");
		// Booleans are read from slot 3 with GetBoolean.
		target.tIsOnline = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLv");
		target.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroStarsPro(IntPtr L)
	{
		ChatUser target = GetTarget(L, "mHeroStarsPro");
		// The same GetNetObject-and-cast pattern as tType, applied to the HeroStarsPro object.
		target.mHeroStarsPro = (HeroStarsPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroStarsPro));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLeagueId(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLeagueId");
		target.tLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLeagueName(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tLeagueName");
		target.tLeagueName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIsSend(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tIsSend");
		target.tIsSend = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGetRewardType(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tGetRewardType");
		// The same enum read as tType, here requesting FriendGetRewardType.
		target.tGetRewardType = (FriendGetRewardType)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendGetRewardType));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBattleEffect(IntPtr L)
	{
		ChatUser target = GetTarget(L, "tBattleEffect");
		// Truncates to an int in the same way as the other numeric setters, for example 99.5
		// becomes 99.
		target.tBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
