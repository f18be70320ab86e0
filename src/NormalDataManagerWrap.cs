/*
 * Exposes NormalDataManager to Lua. Register builds one table of method callbacks and one of field
 * accessors and hands both to LuaScriptMgr.RegisterLib under the name "NormalDataManager". Lua
 * code can reach none of the callbacks until Register has run on that state. Each callback is a
 * static function that reads its inputs from the Lua stack by position, acts on the
 * NormalDataManager found there, and returns how many values it pushed back. Field getters and
 * setters share one guard against a missing receiver. The method wrappers check the argument
 * count, fetch the receiver and a BinaryReader, and forward to the instance method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no per-instance state; every callback below is static and works only on what the Lua stack
/// holds at the time of the call.
/// </summary>
public class NormalDataManagerWrap
{
	public NormalDataManagerWrap() {}
	/// <summary>
	/// The Type object is cached once for the class and handed to Lua by GetClassType, so that
	/// callback needs no typeof on each call.
	/// </summary>
	private static System.Type classType = typeof(NormalDataManager);
	/// <summary>
	/// Must be called with the Lua state that scripts will run in. Only names listed in the two
	/// arrays below become visible to Lua, so a new NormalDataManager member stays hidden from
	/// scripts until it gets a wrapper and an entry here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback that serves it.
		// "New" is bound to _CreateNormalDataManager, so a script writes NormalDataManager.New()
		// to build an instance, and "GetClassType" returns the cached Type.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("ReadRewardId", ReadRewardId),
			new LuaMethod("ReadPlotId", ReadPlotId),
			new LuaMethod("ReadGuideId", ReadGuideId),
			new LuaMethod("ReadUserSwitchPack", ReadUserSwitchPack),
			new LuaMethod("InitUserSwitchData", InitUserSwitchData),
			new LuaMethod("ChangeUserSwitchData", ChangeUserSwitchData),
			new LuaMethod("ChangeSysNoticePack", ChangeSysNoticePack),
			new LuaMethod("SYS_TIME_NOTICE_SC_CHANGE", SYS_TIME_NOTICE_SC_CHANGE),
			new LuaMethod("ReadPushInfoPack", ReadPushInfoPack),
			new LuaMethod("ReadPushInfo", ReadPushInfo),
			new LuaMethod("PUSHINFO_SC_INIT", PUSHINFO_SC_INIT),
			new LuaMethod("PUSHINFO_SC_CHANGE", PUSHINFO_SC_CHANGE),
			new LuaMethod("APPS_FLAYERS_TRACKING", APPS_FLAYERS_TRACKING),
			new LuaMethod("GET_REWARD_LIST", GET_REWARD_LIST),
			new LuaMethod("ReadPopPanelPack", ReadPopPanelPack),
			new LuaMethod("POP_PANNEL_SINGLE_INIT", POP_PANNEL_SINGLE_INIT),
			new LuaMethod("POP_PANNEL_SINGLE_CHANGE", POP_PANNEL_SINGLE_CHANGE),
			new LuaMethod("New", _CreateNormalDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each of the twelve entries pairs a getter with a setter, so every listed field is both
		// readable and writable from Lua. The string name is the one scripts index with, and the
		// same text appears in the accessor error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("miRewardId", get_miRewardId, set_miRewardId),
			new LuaField("mPlotId", get_mPlotId, set_mPlotId),
			new LuaField("strName", get_strName, set_strName),
			new LuaField("mGuideId", get_mGuideId, set_mGuideId),
			new LuaField("mUserSwitchMap", get_mUserSwitchMap, set_mUserSwitchMap),
			new LuaField("mSysNotice", get_mSysNotice, set_mSysNotice),
			new LuaField("mTimeNotice", get_mTimeNotice, set_mTimeNotice),
			new LuaField("mPushInfoMap", get_mPushInfoMap, set_mPushInfoMap),
			new LuaField("mEventNameStr", get_mEventNameStr, set_mEventNameStr),
			new LuaField("mEventDescStr", get_mEventDescStr, set_mEventDescStr),
			new LuaField("mChooseRewardList", get_mChooseRewardList, set_mChooseRewardList),
			new LuaField("mPopPanelMap", get_mPopPanelMap, set_mPopPanelMap),
		};

		// Registers the library under "NormalDataManager", with typeof(object) passed as the base
		// type alongside the methods and fields.
		LuaScriptMgr.RegisterLib(L, "NormalDataManager", typeof(NormalDataManager), methods, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled Unity builds need before a static method can be passed to native Lua as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNormalDataManager(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments the script passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument form is accepted: New() builds an instance, while New(1) or any
		// other argument list falls through to the error branch.
		if (count == 0)
		{
			NormalDataManager obj = new NormalDataManager();
			// The fresh instance goes onto the stack, and the return value of 1 tells Lua that one
			// result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error in the calling script, carrying this message.
			LuaDLL.luaL_error(L, "invalid arguments to method: NormalDataManager.New");
		}

		// This path pushes nothing, so the return count is zero.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from classType and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_miRewardId(IntPtr L)
	{
		// Slot 1 holds the receiver, the object the script indexed. The cast below succeeds for
		// null, and throws InvalidCastException for a non-null object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		// A missing receiver is reported in one of two ways: a Lua table in slot 1 gets "unknown
		// member name", and any other value, such as nil, gets "attempt to index ... on a nil
		// value".
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name miRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index miRewardId on a nil value");
			}
		}

		// Integer fields go out through Push, and one result is reported to Lua.
		LuaScriptMgr.Push(L, obj.miRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPlotId(IntPtr L)
	{
		// Same receiver lookup and guard as get_miRewardId, here with mPlotId in the messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlotId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlotId on a nil value");
			}
		}

		// Pushes the integer plot field and reports one result.
		LuaScriptMgr.Push(L, obj.mPlotId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_strName(IntPtr L)
	{
		// Same guard pattern, naming strName in both error texts.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strName on a nil value");
			}
		}

		// The string field goes out through Push, just as the integer fields do.
		LuaScriptMgr.Push(L, obj.strName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGuideId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGuideId on a nil value");
			}
		}

		// Pushes the integer guide field and reports one result.
		LuaScriptMgr.Push(L, obj.mGuideId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserSwitchMap(IntPtr L)
	{
		// Guard as above. This getter hands back a collection rather than a scalar.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserSwitchMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserSwitchMap on a nil value");
			}
		}

		// Collections go out through PushObject instead of Push, here a Dictionary keyed by
		// SwitchTypeEnum with UserSwitch values.
		LuaScriptMgr.PushObject(L, obj.mUserSwitchMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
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

		// Pushes the Queue of SysNotice entries through PushObject.
		LuaScriptMgr.PushObject(L, obj.mSysNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTimeNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTimeNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTimeNotice on a nil value");
			}
		}

		// Pushes the Queue of strings through PushObject.
		LuaScriptMgr.PushObject(L, obj.mTimeNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPushInfoMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPushInfoMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPushInfoMap on a nil value");
			}
		}

		// Pushes the Dictionary from int to PushInfo through PushObject.
		LuaScriptMgr.PushObject(L, obj.mPushInfoMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mEventNameStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventNameStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventNameStr on a nil value");
			}
		}

		// Pushes the event name string through Push.
		LuaScriptMgr.Push(L, obj.mEventNameStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mEventDescStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventDescStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventDescStr on a nil value");
			}
		}

		// Pushes the event description string through Push.
		LuaScriptMgr.Push(L, obj.mEventDescStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mChooseRewardList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChooseRewardList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChooseRewardList on a nil value");
			}
		}

		// Pushes the List of RewardGoodPro through PushObject.
		LuaScriptMgr.PushObject(L, obj.mChooseRewardList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPopPanelMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPopPanelMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPopPanelMap on a nil value");
			}
		}

		// Pushes the Dictionary from int to PopPanel through PushObject, the last of the twelve
		// getters.
		LuaScriptMgr.PushObject(L, obj.mPopPanelMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_miRewardId(IntPtr L)
	{
		// Setters use the same receiver lookup and two-way error guard as the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name miRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index miRewardId on a nil value");
			}
		}

		// The new value is read from stack slot 3, skipping slot 2. The double from GetNumber is
		// truncated toward zero, so 3.9 stores 3 and -2.5 stores -2. Doubles outside the int range
		// give an unspecified result in an unchecked context. The setter pushes nothing and
		// returns 0.
		obj.miRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPlotId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPlotId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPlotId on a nil value");
			}
		}

		// Same slot-3 read and truncation as miRewardId: 7.0 stores 7.
		obj.mPlotId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_strName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strName on a nil value");
			}
		}

		// The string from slot 3 is stored as it is, with no conversion from a number.
		obj.strName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGuideId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGuideId on a nil value");
			}
		}

		// Slot-3 number truncated to int, so 12.5 stores 12.
		obj.mGuideId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserSwitchMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserSwitchMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserSwitchMap on a nil value");
			}
		}

		// GetNetObject fetches slot 3 and is given the expected Dictionary type. The explicit cast
		// then requires the result to be that exact generic type or null.
		obj.mUserSwitchMap = (System.Collections.Generic.Dictionary<SwitchTypeEnum, UserSwitch>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<SwitchTypeEnum, UserSwitch>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSysNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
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

		// Slot 3 must hold a Queue<SysNotice>; the cast rejects any other non-null object with
		// InvalidCastException.
		obj.mSysNotice = (System.Collections.Generic.Queue<SysNotice>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Queue<SysNotice>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTimeNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTimeNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTimeNotice on a nil value");
			}
		}

		// Same fetch and cast, for a Queue<string>.
		obj.mTimeNotice = (System.Collections.Generic.Queue<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Queue<string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPushInfoMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPushInfoMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPushInfoMap on a nil value");
			}
		}

		// Same fetch and cast, for a Dictionary<int, PushInfo>.
		obj.mPushInfoMap = (System.Collections.Generic.Dictionary<int, PushInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, PushInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mEventNameStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventNameStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventNameStr on a nil value");
			}
		}

		// Stores the slot-3 string as the event name.
		obj.mEventNameStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mEventDescStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventDescStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventDescStr on a nil value");
			}
		}

		// Stores the slot-3 string as the event description.
		obj.mEventDescStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mChooseRewardList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChooseRewardList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChooseRewardList on a nil value");
			}
		}

		// Same fetch and cast, for a List<RewardGoodPro>.
		obj.mChooseRewardList = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPopPanelMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NormalDataManager obj = (NormalDataManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPopPanelMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPopPanelMap on a nil value");
			}
		}

		// Same fetch and cast, for a Dictionary<int, PopPanel>, the last of the twelve setters.
		obj.mPopPanelMap = (System.Collections.Generic.Dictionary<int, PopPanel>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, PopPanel>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadRewardId(IntPtr L)
	{
		// The count includes the receiver. A script calling mgr:ReadRewardId(reader) uses colon
		// syntax, which puts mgr in slot 1 and reader in slot 2, for a total of 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Fetches the receiver from slot 1, with the class name passed alongside the slot.
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		// The reader comes from slot 2 and is cast to BinaryReader.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards to the instance method. The wrapper pushes nothing, so the script sees no
		// return value.
		obj.ReadRewardId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadPlotId(IntPtr L)
	{
		// Same two-slot layout as ReadRewardId: receiver, then reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadPlotId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadGuideId(IntPtr L)
	{
		// Same two-slot check: receiver and reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ReadGuideId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadUserSwitchPack(IntPtr L)
	{
		// Three slots here: receiver, reader, and a UserSwitch. mgr:ReadUserSwitchPack(reader, sw)
		// fills slots 1 to 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Slot 3 must hold a UserSwitch object (or null); it is passed on as the second argument.
		UserSwitch arg1 = (UserSwitch)LuaScriptMgr.GetNetObject(L, 3, typeof(UserSwitch));
		obj.ReadUserSwitchPack(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitUserSwitchData(IntPtr L)
	{
		// Three slots: receiver, reader, and the switch dictionary.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Slot 3 is fetched as a Dictionary<SwitchTypeEnum,UserSwitch> and passed to
		// InitUserSwitchData alongside the reader.
		System.Collections.Generic.Dictionary<SwitchTypeEnum,UserSwitch> arg1 = (System.Collections.Generic.Dictionary<SwitchTypeEnum,UserSwitch>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<SwitchTypeEnum,UserSwitch>));
		obj.InitUserSwitchData(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeUserSwitchData(IntPtr L)
	{
		// Two slots: receiver and reader, with nothing else read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeUserSwitchData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSysNoticePack(IntPtr L)
	{
		// Two slots, forwarded to ChangeSysNoticePack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeSysNoticePack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SYS_TIME_NOTICE_SC_CHANGE(IntPtr L)
	{
		// Two slots, forwarded to SYS_TIME_NOTICE_SC_CHANGE, which keeps its upper-case name on
		// the Lua side too.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.SYS_TIME_NOTICE_SC_CHANGE(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadPushInfoPack(IntPtr L)
	{
		// Three slots: receiver, reader, and a PushInfo in slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The PushInfo from slot 3 becomes the second argument of ReadPushInfoPack.
		PushInfo arg1 = (PushInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PushInfo));
		obj.ReadPushInfoPack(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadPushInfo(IntPtr L)
	{
		// Three slots: receiver, reader, and a boolean flag.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Slot 3 is read as a Lua boolean and passed to ReadPushInfo as its second argument.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ReadPushInfo(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PUSHINFO_SC_INIT(IntPtr L)
	{
		// Two slots, forwarded to PUSHINFO_SC_INIT.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.PUSHINFO_SC_INIT(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PUSHINFO_SC_CHANGE(IntPtr L)
	{
		// Two slots, forwarded to PUSHINFO_SC_CHANGE.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.PUSHINFO_SC_CHANGE(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int APPS_FLAYERS_TRACKING(IntPtr L)
	{
		// Two slots, forwarded to APPS_FLAYERS_TRACKING under the same name.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.APPS_FLAYERS_TRACKING(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GET_REWARD_LIST(IntPtr L)
	{
		// Two slots, forwarded to GET_REWARD_LIST.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GET_REWARD_LIST(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadPopPanelPack(IntPtr L)
	{
		// Three slots: receiver, reader, and a boolean, matching the ReadPushInfo layout.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Boolean from slot 3, passed to ReadPopPanelPack as its second argument.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ReadPopPanelPack(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int POP_PANNEL_SINGLE_INIT(IntPtr L)
	{
		// Two slots, forwarded to POP_PANNEL_SINGLE_INIT.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.POP_PANNEL_SINGLE_INIT(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int POP_PANNEL_SINGLE_CHANGE(IntPtr L)
	{
		// Two slots, forwarded to POP_PANNEL_SINGLE_CHANGE, the last method wrapper listed in
		// Register.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NormalDataManager obj = (NormalDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NormalDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader, then returns 0 because nothing was pushed for the script.
		obj.POP_PANNEL_SINGLE_CHANGE(arg0);
		return 0;
	}
}
