/*
 * Exposes UserChatDataManager to Lua scripts through static callbacks on a Lua state handle.
 * Register gives the library a name and tables of methods and fields. Each field gets a getter and
 * a setter that read the target instance from stack slot 1. Each method wrapper checks the
 * argument count, unwraps self and its arguments from fixed slots, calls the matching instance
 * method and pushes no results. Apart from the cached Type, the wrapper keeps no state, so each
 * call works only on the values Lua passes in.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using System.IO;

/// <summary>
/// Static glue between a Lua state and UserChatDataManager instances; Lua code never holds an
/// instance of this wrapper class itself.
/// </summary>
public class UserChatDataManagerWrap
{
	/// <summary>
	/// Has no body because every callback and field below is static and does not depend on a
	/// wrapper instance.
	/// </summary>
	public UserChatDataManagerWrap()
	{
	}
	/// <summary>
	/// Cached once per type load so GetClassType can push the same Type object on every call
	/// without another typeof lookup.
	/// </summary>
	static Type classType = typeof(UserChatDataManager);
	/// <summary>
	/// Must run against a given Lua state before any script uses the UserChatDataManager library in
	/// that state, because the callbacks are reachable only through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with the static callback below; "New" is the
		// script-side constructor and maps to _CreateUserChatDataManager, not to a method of the
		// managed class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ChatMsgInit", ChatMsgInit),
			new LuaMethod("ChangeRecomment", ChangeRecomment),
			new LuaMethod("ChatMsgAddOne", ChatMsgAddOne),
			new LuaMethod("ChatMsgAddOneList", ChatMsgAddOneList),
			new LuaMethod("ChatLookGoodsInfo", ChatLookGoodsInfo),
			new LuaMethod("ChatLookUserInfo", ChatLookUserInfo),
			new LuaMethod("FriendInit", FriendInit),
			new LuaMethod("FriendChange", FriendChange),
			new LuaMethod("InitFriendChatMsgChange", InitFriendChatMsgChange),
			new LuaMethod("GetRecommendFriend", GetRecommendFriend),
			new LuaMethod("InitRecommendFriend", InitRecommendFriend),
			new LuaMethod("New", _CreateUserChatDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry names a field and pairs a getter with a setter, so Lua code can both read and
		// assign it; renaming a field in the managed class means updating both the string here and
		// the two callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mUserChatData", get_mUserChatData, set_mUserChatData),
			new LuaField("mUserChatDataMap", get_mUserChatDataMap, set_mUserChatDataMap),
			new LuaField("mGoodsInfo", get_mGoodsInfo, set_mGoodsInfo),
			new LuaField("mUserInfo", get_mUserInfo, set_mUserInfo),
			new LuaField("mUserChatDataDic", get_mUserChatDataDic, set_mUserChatDataDic),
			new LuaField("mLastChatUserList", get_mLastChatUserList, set_mLastChatUserList),
			new LuaField("mFriendChatUserList", get_mFriendChatUserList, set_mFriendChatUserList),
			new LuaField("mChatUserList", get_mChatUserList, set_mChatUserList),
			new LuaField("tNowChatFriendUserId", get_tNowChatFriendUserId, set_tNowChatFriendUserId),
			new LuaField("mRecommendFriendList", get_mRecommendFriendList, set_mRecommendFriendList),
			new LuaField("mFriendReqList", get_mFriendReqList, set_mFriendReqList),
		};

		// Registers the library under the class name with System.Object as the declared base type,
		// passing both the method and field tables in one call.
		LuaScriptMgr.RegisterLib(L, "UserChatDataManager", typeof(UserChatDataManager), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUserChatDataManager(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack for this call, which here is the
		// number of arguments Lua passed.
		int count = LuaDLL.lua_gettop(L);

		// With zero arguments the parameterless constructor runs and the new object is pushed as
		// the single result, hence the return of 1.
		if (count == 0)
		{
			UserChatDataManager obj = new UserChatDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other count raises a Lua error that names the method, so the script sees which
			// call was wrong.
			LuaDLL.luaL_error(L, "invalid arguments to method: UserChatDataManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserChatData(IntPtr L)
	{
		// Slot 1 holds the object whose field is read, matching Lua's obj.field access where obj
		// is the first value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null o passes this cast and is handled below; a non-null o of another type makes the
		// cast throw an InvalidCastException instead.
		UserChatDataManager obj = (UserChatDataManager)o;

		// A null result means slot 1 did not map to a managed object, and the Lua type decides
		// which message is raised.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 is reported as an unknown member, while nil or any other
			// value is reported as an index on nil.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserChatData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserChatData on a nil value");
			}
		}

		// PushObject is used for reference-type fields, so Lua receives the object itself rather
		// than a value converted to a Lua table.
		LuaScriptMgr.PushObject(L, obj.mUserChatData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserChatDataMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserChatDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserChatDataMap on a nil value");
			}
		}

		// The dictionary is handed over as one object keyed by ChannelTypeEnum, so Lua code works
		// through its members rather than through Lua table syntax.
		LuaScriptMgr.PushObject(L, obj.mUserChatDataMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGoodsInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGoodsInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGoodsInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mGoodsInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mUserInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserChatDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserChatDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserChatDataDic on a nil value");
			}
		}

		// Pushes the dictionary keyed by int as a single object, in the same way as the dictionary
		// keyed by ChannelTypeEnum.
		LuaScriptMgr.PushObject(L, obj.mUserChatDataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLastChatUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastChatUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastChatUserList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mLastChatUserList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFriendChatUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFriendChatUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFriendChatUserList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mFriendChatUserList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChatUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatUserList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mChatUserList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNowChatFriendUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowChatFriendUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowChatFriendUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNowChatFriendUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRecommendFriendList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRecommendFriendList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRecommendFriendList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mRecommendFriendList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFriendReqList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFriendReqList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFriendReqList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mFriendReqList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserChatData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserChatData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserChatData on a nil value");
			}
		}

		// Slot 3 holds the assigned value and slot 2 is not read; the result of GetNetObject is
		// cast to UserChatData, so the value must resolve to that managed type.
		obj.mUserChatData = (UserChatData)LuaScriptMgr.GetNetObject(L, 3, typeof(UserChatData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserChatDataMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserChatDataMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserChatDataMap on a nil value");
			}
		}

		// The requested type is the exact generic Dictionary type, so a value from Lua has to
		// resolve to that same managed dictionary for the cast to succeed.
		obj.mUserChatDataMap = (Dictionary<ChannelTypeEnum, List<UserChatData>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<ChannelTypeEnum, List<UserChatData>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGoodsInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGoodsInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGoodsInfo on a nil value");
			}
		}

		// GoodsInfo replaces the reference held by the manager; the previous GoodsInfo object is
		// no longer reachable through this field.
		obj.mGoodsInfo = (GoodsInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(GoodsInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserInfo on a nil value");
			}
		}

		obj.mUserInfo = (UserInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(UserInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserChatDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserChatDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserChatDataDic on a nil value");
			}
		}

		obj.mUserChatDataDic = (Dictionary<int, List<UserChatData>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, List<UserChatData>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLastChatUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLastChatUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLastChatUserList on a nil value");
			}
		}

		// All three ChatUser list setters take the same List<ChatUser> type, so any one of them
		// accepts a list obtained from another.
		obj.mLastChatUserList = (List<ChatUser>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ChatUser>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFriendChatUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFriendChatUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFriendChatUserList on a nil value");
			}
		}

		obj.mFriendChatUserList = (List<ChatUser>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ChatUser>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChatUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChatUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChatUserList on a nil value");
			}
		}

		obj.mChatUserList = (List<ChatUser>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ChatUser>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNowChatFriendUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowChatFriendUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowChatFriendUserId on a nil value");
			}
		}

		// The (int) cast truncates toward zero, so a fractional Lua number such as 3.9 is stored
		// as 3 and -3.9 as -3.
		obj.tNowChatFriendUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRecommendFriendList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRecommendFriendList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRecommendFriendList on a nil value");
			}
		}

		// The same List<RecommendFriend> type is accepted here and by set_mFriendReqList, so both
		// fields take lists of the same kind.
		obj.mRecommendFriendList = (List<RecommendFriend>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RecommendFriend>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFriendReqList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserChatDataManager obj = (UserChatDataManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFriendReqList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFriendReqList on a nil value");
			}
		}

		obj.mFriendReqList = (List<RecommendFriend>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RecommendFriend>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChatMsgInit(IntPtr L)
	{
		// The count includes self, so 2 means Lua must pass the manager plus exactly one argument,
		// as with mgr:ChatMsgInit(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 and is given the class name, so the error it raises for
		// a bad self can name the type.
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		// Slot 2 must hold a managed System.IO.BinaryReader; the wrapper hands the same reader to
		// the instance method and neither creates nor closes it.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChatMsgInit(arg0);
		// Returning 0 tells Lua no values were pushed, so the Lua call yields nothing, and any
		// effect shows only through the manager's fields.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeRecomment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeRecomment(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChatMsgAddOne(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The list comes from slot 3 and is passed by reference, so if the instance method changes
		// it, Lua code holding the same list sees the change.
		List<UserChatData> arg1 = (List<UserChatData>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UserChatData>));
		obj.ChatMsgAddOne(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChatMsgAddOneList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChatMsgAddOneList(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChatLookGoodsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChatLookGoodsInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChatLookUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChatLookUserInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FriendInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FriendInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FriendChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.FriendChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitFriendChatMsgChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// GetBoolean converts slot 3 to a C# bool before the call, so Lua must pass a value that
		// LuaScriptMgr can convert to bool.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.InitFriendChatMsgChange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRecommendFriend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GetRecommendFriend(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitRecommendFriend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UserChatDataManager obj = (UserChatDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserChatDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The list type matches mRecommendFriendList and mFriendReqList, so Lua can pass a list
		// obtained from either getter.
		List<RecommendFriend> arg1 = (List<RecommendFriend>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RecommendFriend>));
		obj.InitRecommendFriend(arg0, arg1);
		return 0;
	}
}
