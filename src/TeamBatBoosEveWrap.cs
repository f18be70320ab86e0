/*
 * Exposes the TeamBatBoosEve component to Lua scripts. Register passes a table of callable methods
 * and a table of field accessors to LuaScriptMgr.RegisterLib, and each entry is a static callback
 * that works on the Lua stack of state L. Field getters and setters take the instance from stack
 * slot 1 and raise a Lua error when it is missing, then copy one field between the instance and
 * the stack. Method callbacks check the argument count, fetch the instance from slot 1 and forward
 * to the component method of the same name. The only state kept between calls is the cached class
 * Type; the callbacks are private, so Lua reaches them only through what Register hands over.
 */
using System;
using LuaInterface;

public class TeamBatBoosEveWrap
{
	/// <summary>
	/// Evaluated once when the wrapper type is initialised, so GetClassType pushes the same Type
	/// object on every call.
	/// </summary>
	static Type classType = typeof(TeamBatBoosEve);

	/// <summary>
	/// Builds the method and field tables and registers them against the component type; a Lua
	/// state sees none of the names below until this has run on it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each Lua-visible name maps to a callback in this class; "New" points at a callback that
		// only raises an error, and "__eq" is the Lua metamethod consulted when == compares two
		// values of this registered type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("BossPanelConTrol", BossPanelConTrol),
			new LuaMethod("Init", Init),
			new LuaMethod("BottingStart", BottingStart),
			new LuaMethod("BloodChange", BloodChange),
			new LuaMethod("New", _CreateTeamBatBoosEve),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter, so reading or assigning one of these names on
		// an instance from Lua runs the matching get_ or set_ callback below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mRewardItem", get_mRewardItem, set_mRewardItem),
			new LuaField("bossSlider", get_bossSlider, set_bossSlider),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("bossName", get_bossName, set_bossName),
			new LuaField("bossLab", get_bossLab, set_bossLab),
			new LuaField("changeLab", get_changeLab, set_changeLab),
			new LuaField("autoTimeLab", get_autoTimeLab, set_autoTimeLab),
			new LuaField("mDamageItem", get_mDamageItem, set_mDamageItem),
			new LuaField("challengeBtn", get_challengeBtn, set_challengeBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("spineObj", get_spineObj, set_spineObj),
			new LuaField("mScale", get_mScale, set_mScale),
			new LuaField("mPosi", get_mPosi, set_mPosi),
			new LuaField("autoTime", get_autoTime, set_autoTime),
		};

		// The Lua-side name, the component type, both tables and HotFixBridge as the further type
		// argument are all handed to RegisterLib in one call.
		LuaScriptMgr.RegisterLib(L, "TeamBatBoosEve", typeof(TeamBatBoosEve), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Scripts calling TeamBatBoosEve.New get a Lua error instead of an instance, so New never
	/// yields an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBatBoosEve(IntPtr L)
	{
		LuaDLL.luaL_error(L, "TeamBatBoosEve class does not have a constructor function");
		// luaL_error does not return normally in the Lua API, so this return only satisfies the C#
		// signature and is not reached.
		return 0;
	}

	/// <summary>
	/// Pushes one value, the cached Type, and returns 1 so Lua sees exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every get_ callback uses the same pattern: slot 1 holds the receiver, and if the cast result
	/// is null, the Lua type of slot 1 picks the error message. Because luaL_error leaves the
	/// function without returning, the field read at the end is reached only with a non-null
	/// instance. The return value 1 is the count of results pushed for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardItem(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table in slot 1 gets the unknown-member message; any other type, nil included,
			// gets the nil-index message. For example, a nil receiver reading bossSlider would
			// report an attempt to index bossSlider on a nil value.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		// Pushed with its static type RewardItem; the other Unity-typed getters follow the same
		// form with their own field types.
		LuaScriptMgr.Push<RewardItem>(L, o.mRewardItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossSlider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossSlider on a nil value");
			}
		}

		LuaScriptMgr.Push<UISlider>(L, o.bossSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, o.rewardGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossName on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.bossName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.bossLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.changeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoTimeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoTimeLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.autoTimeLab);
		return 1;
	}

	/// <summary>
	/// This field is a List&lt;BossDamageItem&gt; rather than one of the Unity object types the
	/// other getters push with Push&lt;T&gt;, so it goes through PushObject instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDamageItem(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDamageItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDamageItem on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.mDamageItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_challengeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.challengeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineObj(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.spineObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScale on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenScale>(L, o.mScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPosi(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPosi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPosi on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenPosition>(L, o.mPosi);
		return 1;
	}

	/// <summary>
	/// autoTime is an int and goes through the non-generic Push overload, so Lua receives a plain
	/// number rather than an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoTime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.autoTime);
		return 1;
	}

	/// <summary>
	/// Every set_ callback repeats the getters' receiver check and its error messages. It then
	/// reads the new value from stack slot 3, leaves slot 2 unread, and assigns the value straight
	/// to the field. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardItem(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		// The value is fetched as a RewardItem through GetUnityObject and cast to that type before
		// assignment; the other Unity-typed setters do the same with their own field types.
		o.mRewardItem = (RewardItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossSlider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossSlider on a nil value");
			}
		}

		o.bossSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		o.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossName on a nil value");
			}
		}

		o.bossName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossLab on a nil value");
			}
		}

		o.bossLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeLab on a nil value");
			}
		}

		o.changeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoTimeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoTimeLab on a nil value");
			}
		}

		o.autoTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// The list is read with GetNetObject, the path matching PushObject in the getter; the field is
	/// replaced by the list from Lua, and no items are merged into the previous list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDamageItem(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDamageItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDamageItem on a nil value");
			}
		}

		o.mDamageItem = (System.Collections.Generic.List<BossDamageItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<BossDamageItem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_challengeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengeBtn on a nil value");
			}
		}

		o.challengeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		o.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineObj(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineObj on a nil value");
			}
		}

		o.spineObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScale on a nil value");
			}
		}

		o.mScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPosi(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPosi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPosi on a nil value");
			}
		}

		o.mPosi = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	/// <summary>
	/// The Lua number in slot 3 is cast to int, which drops any fractional part toward zero, so 2.9
	/// is stored as 2 and -1.5 as -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoTime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoosEve o = (TeamBatBoosEve)obj;

		if (o == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoTime on a nil value");
			}
		}

		o.autoTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Expects exactly two stack values, the instance and one boolean, which is what a colon call
	/// such as obj:BossPanelConTrol(true) supplies. The receiver comes from slot 1 and the flag
	/// from slot 2 before the call is forwarded; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BossPanelConTrol(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBatBoosEve obj = (TeamBatBoosEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoosEve");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.BossPanelConTrol(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver, so the count check is against 1; it forwards to the component's
	/// Init and pushes no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatBoosEve obj = (TeamBatBoosEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoosEve");
		obj.Init();
		return 0;
	}

	/// <summary>
	/// Same one-value shape as Init: the receiver in slot 1 and no results returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BottingStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatBoosEve obj = (TeamBatBoosEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoosEve");
		obj.BottingStart();
		return 0;
	}

	/// <summary>
	/// Forwards with no parameters; the count check runs first, ahead of fetching the instance from
	/// slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BloodChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatBoosEve obj = (TeamBatBoosEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoosEve");
		obj.BloodChange();
		return 0;
	}

	/// <summary>
	/// Both operands go through an as cast to UnityEngine.Object, so Unity's overloaded == decides
	/// the result, and a destroyed object compares equal to null. An operand that is not a
	/// UnityEngine.Object becomes null, so two such operands compare as true. One boolean is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Two references to the same live component give true, and two distinct live components
		// give false.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
