/*
 * Exposes ActivityItem objects to Lua scripts through LuaInterface. Register builds one table of
 * callable methods and one table of field accessors and passes both to LuaScriptMgr.RegisterLib
 * under the name ActivityItem. Every accessor resolves its target object from Lua stack slot 1 and
 * raises a Lua error when no object is found there. Getters push one value and return 1. Setters
 * read the new value from slot 3 and return 0. Lua cannot construct the type through New; Init
 * forwards a data object, a callback and a manager to ActivityItem.Init, turning a Lua function
 * into an Action<GameObject> when one is passed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ActivityItemWrap
{
	/// <summary>
	/// Set once by the static initializer and pushed unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(ActivityItem);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua scripts call. Lua_Eq is registered under __eq, the
		// metamethod name Lua looks up for the == operator.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(ActivityItemWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(ActivityItemWrap._CreateActivityItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(ActivityItemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(ActivityItemWrap.Lua_Eq))
		};
		// Each entry pairs a getter with a setter under one Lua-visible name. The boxClollider
		// spelling matches the ActivityItem member it reads, and changing the string changes the
		// name scripts must use.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("decLab", new LuaCSFunction(ActivityItemWrap.get_decLab), new LuaCSFunction(ActivityItemWrap.set_decLab)),
			new LuaField("timesLimitLab", new LuaCSFunction(ActivityItemWrap.get_timesLimitLab), new LuaCSFunction(ActivityItemWrap.set_timesLimitLab)),
			new LuaField("bkgTex", new LuaCSFunction(ActivityItemWrap.get_bkgTex), new LuaCSFunction(ActivityItemWrap.set_bkgTex)),
			new LuaField("nameSpr", new LuaCSFunction(ActivityItemWrap.get_nameSpr), new LuaCSFunction(ActivityItemWrap.set_nameSpr)),
			new LuaField("kuangSpr", new LuaCSFunction(ActivityItemWrap.get_kuangSpr), new LuaCSFunction(ActivityItemWrap.set_kuangSpr)),
			new LuaField("openDecLab", new LuaCSFunction(ActivityItemWrap.get_openDecLab), new LuaCSFunction(ActivityItemWrap.set_openDecLab)),
			new LuaField("uiButton", new LuaCSFunction(ActivityItemWrap.get_uiButton), new LuaCSFunction(ActivityItemWrap.set_uiButton)),
			new LuaField("boxClollider", new LuaCSFunction(ActivityItemWrap.get_boxClollider), new LuaCSFunction(ActivityItemWrap.set_boxClollider)),
			new LuaField("sortId", new LuaCSFunction(ActivityItemWrap.get_sortId), new LuaCSFunction(ActivityItemWrap.set_sortId)),
			new LuaField("seatId", new LuaCSFunction(ActivityItemWrap.get_seatId), new LuaCSFunction(ActivityItemWrap.set_seatId)),
			new LuaField("isOpenNow", new LuaCSFunction(ActivityItemWrap.get_isOpenNow), new LuaCSFunction(ActivityItemWrap.set_isOpenNow)),
			new LuaField("mSingle", new LuaCSFunction(ActivityItemWrap.get_mSingle), new LuaCSFunction(ActivityItemWrap.set_mSingle))
		};
		// The last argument is the parent type given to RegisterLib; ActivitygateData's
		// registration passes typeof(object) in this position.
		LuaScriptMgr.RegisterLib(L, "ActivityItem", typeof(ActivityItem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateActivityItem(IntPtr L)
	{
		// New always fails, so a Lua script cannot create an ActivityItem through this table and
		// has to receive an existing one.
		LuaDLL.luaL_error(L, "ActivityItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One value is pushed, so the function returns 1 to tell Lua how many results it left on
		// the stack.
		LuaScriptMgr.Push(L, ActivityItemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_decLab(IntPtr L)
	{
		// Slot 1 holds the receiver. If GetLuaObject returns a non-null object that is not an
		// ActivityItem, the cast throws InvalidCastException before the null check is reached.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		// A null receiver is reported in one of two ways. A plain Lua table in slot 1 is reported
		// as an unknown member; anything else, such as nil, gets the nil-index message.
		if (activityItem == null)
		{
			// Lua's luaL_error raises an error and does not return, so the field access below runs
			// only when a receiver was found.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
			}
		}
		// Pushes the UILabel field as its generic type. Every getter pushes exactly one value to
		// match its return of 1.
		LuaScriptMgr.Push<UILabel>(L, activityItem.decLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timesLimitLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timesLimitLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timesLimitLab on a nil value");
			}
		}
		// Uses the same receiver check as get_decLab; timesLimitLab is another UILabel.
		LuaScriptMgr.Push<UILabel>(L, activityItem.timesLimitLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bkgTex(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bkgTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bkgTex on a nil value");
			}
		}
		// bkgTex is pushed as a UITexture, the same type its setter requests from GetUnityObject.
		LuaScriptMgr.Push<UITexture>(L, activityItem.bkgTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameSpr on a nil value");
			}
		}
		// nameSpr and kuangSpr are both UISprite fields and follow the same path.
		LuaScriptMgr.Push<UISprite>(L, activityItem.nameSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kuangSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, activityItem.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_openDecLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openDecLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openDecLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, activityItem.openDecLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uiButton(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uiButton on a nil value");
			}
		}
		// The button component is pushed as UIButton.
		LuaScriptMgr.Push<UIButton>(L, activityItem.uiButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boxClollider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxClollider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxClollider on a nil value");
			}
		}
		// boxClollider is a BoxCollider, a UnityEngine type, whereas the other component fields
		// use UI widget types.
		LuaScriptMgr.Push<BoxCollider>(L, activityItem.boxClollider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sortId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sortId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sortId on a nil value");
			}
		}
		// sortId is an int field; Push hands it to Lua as a number.
		LuaScriptMgr.Push(L, activityItem.sortId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_seatId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name seatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index seatId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, activityItem.seatId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOpenNow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOpenNow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOpenNow on a nil value");
			}
		}
		// isOpenNow is pushed as a Lua boolean, matching the GetBoolean read in its setter.
		LuaScriptMgr.Push(L, activityItem.isOpenNow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSingle(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSingle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSingle on a nil value");
			}
		}
		// mSingle is pushed with PushObject rather than Push<T>, and its setter reads it back with
		// GetNetObject instead of GetUnityObject.
		LuaScriptMgr.PushObject(L, activityItem.mSingle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_decLab(IntPtr L)
	{
		// Setters use the same receiver check as the getters, so assigning on nil or on a plain
		// table fails with the same messages.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decLab on a nil value");
			}
		}
		// The new value comes from slot 3; no setter here reads slot 2. The explicit cast is
		// needed because GetUnityObject's result is not statically typed as UILabel.
		activityItem.decLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timesLimitLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timesLimitLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timesLimitLab on a nil value");
			}
		}
		activityItem.timesLimitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bkgTex(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bkgTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bkgTex on a nil value");
			}
		}
		// The same pattern applies with UITexture as the requested type, so the Lua value must
		// resolve to a UITexture.
		activityItem.bkgTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameSpr on a nil value");
			}
		}
		activityItem.nameSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_kuangSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}
		// kuangSpr is set exactly like nameSpr, with UISprite as the requested type.
		activityItem.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_openDecLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openDecLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openDecLab on a nil value");
			}
		}
		activityItem.openDecLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiButton(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uiButton on a nil value");
			}
		}
		// The button is requested as UIButton from slot 3.
		activityItem.uiButton = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boxClollider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxClollider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxClollider on a nil value");
			}
		}
		// The collider is requested as BoxCollider and stored under the boxClollider field.
		activityItem.boxClollider = (BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(BoxCollider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sortId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sortId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sortId on a nil value");
			}
		}
		// Lua numbers are doubles, and the (int) cast truncates toward zero. For example, 3.7
		// stores 3 and -2.5 stores -2.
		activityItem.sortId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_seatId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name seatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index seatId on a nil value");
			}
		}
		// seatId is truncated the same way as sortId; for example, 5.99 becomes 5.
		activityItem.seatId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOpenNow(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOpenNow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOpenNow on a nil value");
			}
		}
		// GetBoolean reads slot 3 as the new isOpenNow value.
		activityItem.isOpenNow = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSingle(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ActivityItem activityItem = (ActivityItem)obj;
		if (activityItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSingle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSingle on a nil value");
			}
		}
		// mSingle is fetched with GetNetObject, the same lookup Init uses for its
		// SingleActivityPro and delegate arguments.
		activityItem.mSingle = (SingleActivityPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SingleActivityPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Init takes four Lua values in this order: the ActivityItem itself, a SingleActivityPro,
		// a callback and a SingleActivityManager.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// The receiver comes from slot 1. The class name is passed to GetUnityObjectSelf alongside
		// the slot.
		ActivityItem activityItem = (ActivityItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ActivityItem");
		SingleActivityPro singleActivityPro = (SingleActivityPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SingleActivityPro));
		Action<GameObject> e;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		// Anything in slot 3 other than a Lua function is taken as an existing .NET
		// Action<GameObject>.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			e = (Action<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<GameObject>));
		}
		else
		{
			// The Lua function is wrapped in a C# delegate that captures both func and this call's
			// L, so ActivityItem can invoke it later with a GameObject.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			e = delegate(GameObject param0)
			{
				// BeginPCall records the stack top and the GameObject is pushed as the single
				// argument. PCall is then given oldTop and 1, matching the one pushed value, and
				// EndPCall restores the stack to oldTop.
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push<GameObject>(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}
		// The manager is read last, from slot 4, as a Unity object. All three values are then
		// handed to ActivityItem.Init.
		SingleActivityManager m = (SingleActivityManager)LuaScriptMgr.GetUnityObject(L, 4, typeof(SingleActivityManager));
		activityItem.Init(singleActivityPro, e, m);
		// Returns 0 because no results are pushed back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Both values are resolved with the as operator, so anything that is not a
		// UnityEngine.Object becomes null. Two such values therefore compare equal.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded == operator, which also treats a destroyed object as equal
		// to null.
		bool b = x == y;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
