/*
 * Exposes TipManager to Lua scripts through the LuaInterface binding. Register passes RegisterLib
 * two tables: a method table (Init, New, GetClassType, __eq) and a field table that pairs each
 * TipManager field with a getter and a setter callback. Every field accessor reads the TipManager
 * from stack slot 1. A getter pushes the field value as one result, and a setter assigns the field
 * from stack slot 3 and returns no results. Callback fields and Init's last three arguments accept
 * either a Lua function, which is wrapped in a parameterless Action, or a delegate object the
 * binding already holds. The only state kept here is the cached Type that GetClassType returns.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// All members that Lua reaches are static callbacks that work on the Lua state they are given, so
/// an instance of this class holds no data.
/// </summary>
public class TipManagerWrap
{
	public TipManagerWrap()
	{
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(TipManager);

	/// <summary>
	/// Must run against a Lua state before any script uses TipManager. The strings below are the
	/// names Lua code uses, so renaming a C# field does not change its Lua name unless the string
	/// changes too.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Init forwards to TipManager.Init, New always raises an error, GetClassType returns the
		// cached Type, and __eq compares Unity objects for Lua's == operator.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(TipManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(TipManagerWrap._CreateTipManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(TipManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(TipManagerWrap.Lua_Eq))
		};
		// Eighteen entries, each with both a getter and a setter, so every listed field can be
		// read and assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gridWrap", new LuaCSFunction(TipManagerWrap.get_gridWrap), new LuaCSFunction(TipManagerWrap.set_gridWrap)),
			new LuaField("mTowerDataTmp", new LuaCSFunction(TipManagerWrap.get_mTowerDataTmp), new LuaCSFunction(TipManagerWrap.set_mTowerDataTmp)),
			new LuaField("confirmBtnOnclik", new LuaCSFunction(TipManagerWrap.get_confirmBtnOnclik), new LuaCSFunction(TipManagerWrap.set_confirmBtnOnclik)),
			new LuaField("quitBtnOnclik", new LuaCSFunction(TipManagerWrap.get_quitBtnOnclik), new LuaCSFunction(TipManagerWrap.set_quitBtnOnclik)),
			new LuaField("getRewardBtnOnclik", new LuaCSFunction(TipManagerWrap.get_getRewardBtnOnclik), new LuaCSFunction(TipManagerWrap.set_getRewardBtnOnclik)),
			new LuaField("closeBtn", new LuaCSFunction(TipManagerWrap.get_closeBtn), new LuaCSFunction(TipManagerWrap.set_closeBtn)),
			new LuaField("closeMask", new LuaCSFunction(TipManagerWrap.get_closeMask), new LuaCSFunction(TipManagerWrap.set_closeMask)),
			new LuaField("rewardPro", new LuaCSFunction(TipManagerWrap.get_rewardPro), new LuaCSFunction(TipManagerWrap.set_rewardPro)),
			new LuaField("tipLabel", new LuaCSFunction(TipManagerWrap.get_tipLabel), new LuaCSFunction(TipManagerWrap.set_tipLabel)),
			new LuaField("secTipLabl", new LuaCSFunction(TipManagerWrap.get_secTipLabl), new LuaCSFunction(TipManagerWrap.set_secTipLabl)),
			new LuaField("rewardGrid", new LuaCSFunction(TipManagerWrap.get_rewardGrid), new LuaCSFunction(TipManagerWrap.set_rewardGrid)),
			new LuaField("rewardScroll", new LuaCSFunction(TipManagerWrap.get_rewardScroll), new LuaCSFunction(TipManagerWrap.set_rewardScroll)),
			new LuaField("rewardScrollPanel", new LuaCSFunction(TipManagerWrap.get_rewardScrollPanel), new LuaCSFunction(TipManagerWrap.set_rewardScrollPanel)),
			new LuaField("confirmBtn", new LuaCSFunction(TipManagerWrap.get_confirmBtn), new LuaCSFunction(TipManagerWrap.set_confirmBtn)),
			new LuaField("quitBtn", new LuaCSFunction(TipManagerWrap.get_quitBtn), new LuaCSFunction(TipManagerWrap.set_quitBtn)),
			new LuaField("getRewardBtn", new LuaCSFunction(TipManagerWrap.get_getRewardBtn), new LuaCSFunction(TipManagerWrap.set_getRewardBtn)),
			new LuaField("tipUseResetBtn", new LuaCSFunction(TipManagerWrap.get_tipUseResetBtn), new LuaCSFunction(TipManagerWrap.set_tipUseResetBtn)),
			new LuaField("costTipLab", new LuaCSFunction(TipManagerWrap.get_costTipLab), new LuaCSFunction(TipManagerWrap.set_costTipLab))
		};
		// Registers the tables under the name "TipManager". HotFixBridge is passed as the last
		// type argument of RegisterLib.
		LuaScriptMgr.RegisterLib(L, "TipManager", typeof(TipManager), array, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTipManager(IntPtr L)
	{
		// luaL_error raises the Lua error. The return after it only satisfies the C# signature.
		LuaDLL.luaL_error(L, "TipManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Leaves the cached Type on the stack and reports one result.
		LuaScriptMgr.Push(L, TipManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gridWrap(IntPtr L)
	{
		// GetLuaObject maps slot 1 back to its C# object. If that object is not a TipManager, the
		// cast throws InvalidCastException.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		// A null receiver covers both a nil value and a Lua table with no bound object. lua_type
		// picks the message: a table gets "unknown member name", anything else gets the nil-index
		// message.
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error here, so on this path the field access below is
				// not reached.
				LuaDLL.luaL_error(L, "unknown member name gridWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridWrap on a nil value");
			}
		}
		// Pushes the UIWrapContent through the typed generic Push. The return value 1 is the count
		// of values left for Lua.
		LuaScriptMgr.Push<UIWrapContent>(L, tipManager.gridWrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTowerDataTmp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTowerDataTmp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTowerDataTmp on a nil value");
			}
		}
		// Lua receives the list object stored in the field at this moment. Later assignments
		// through set_mTowerDataTmp replace the field, not this pushed value.
		LuaScriptMgr.PushObject(L, tipManager.mTowerDataTmp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_confirmBtnOnclik(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtnOnclik");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtnOnclik on a nil value");
			}
		}
		LuaScriptMgr.Push<Action>(L, tipManager.confirmBtnOnclik);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quitBtnOnclik(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtnOnclik");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtnOnclik on a nil value");
			}
		}
		LuaScriptMgr.Push<Action>(L, tipManager.quitBtnOnclik);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getRewardBtnOnclik(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardBtnOnclik");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardBtnOnclik on a nil value");
			}
		}
		LuaScriptMgr.Push<Action>(L, tipManager.getRewardBtnOnclik);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeMask(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.closeMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardPro(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardPro on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.rewardPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tipLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, tipManager.tipLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_secTipLabl(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name secTipLabl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index secTipLabl on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, tipManager.secTipLabl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, tipManager.rewardGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardScroll on a nil value");
			}
		}
		LuaScriptMgr.Push<UIScrollView>(L, tipManager.rewardScroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardScrollPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardScrollPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardScrollPanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, tipManager.rewardScrollPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_confirmBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.confirmBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quitBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.quitBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getRewardBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.getRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tipUseResetBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipUseResetBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipUseResetBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, tipManager.tipUseResetBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_costTipLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costTipLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, tipManager.costTipLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gridWrap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridWrap on a nil value");
			}
		}
		// GetUnityObject converts slot 3 toward the requested UIWrapContent type before the cast
		// assigns it. The return value 0 means the setter leaves no results for Lua.
		tipManager.gridWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTowerDataTmp(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTowerDataTmp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTowerDataTmp on a nil value");
			}
		}
		// Uses GetNetObject, not GetUnityObject, because a List is a plain .NET object rather than
		// a Unity object.
		tipManager.mTowerDataTmp = (List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_confirmBtnOnclik(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtnOnclik");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtnOnclik on a nil value");
			}
		}
		// The Lua type of slot 3 picks the conversion. A function is wrapped in a closure, and any
		// other value must already be an Action the binding can return.
		LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
		if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
		{
			tipManager.confirmBtnOnclik = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// The closure captures this LuaFunction reference. Each assignment builds a new
			// closure, so the field never keeps an earlier delegate.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			tipManager.confirmBtnOnclik = delegate
			{
				// Calls the Lua function with no arguments whenever TipManager invokes the Action.
				func.Call();
			};
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quitBtnOnclik(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtnOnclik");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtnOnclik on a nil value");
			}
		}
		LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
		if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
		{
			tipManager.quitBtnOnclik = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// The captured func keeps the Lua function reachable from C# for as long as the field
			// holds this closure.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			tipManager.quitBtnOnclik = delegate
			{
				func.Call();
			};
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_getRewardBtnOnclik(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardBtnOnclik");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardBtnOnclik on a nil value");
			}
		}
		LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
		if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
		{
			tipManager.getRewardBtnOnclik = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// Wraps the Lua function the same way as the other callback setters.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			tipManager.getRewardBtnOnclik = delegate
			{
				func.Call();
			};
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		tipManager.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeMask(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}
		tipManager.closeMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardPro(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardPro on a nil value");
			}
		}
		tipManager.rewardPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tipLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipLabel on a nil value");
			}
		}
		tipManager.tipLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_secTipLabl(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name secTipLabl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index secTipLabl on a nil value");
			}
		}
		tipManager.secTipLabl = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}
		tipManager.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardScroll on a nil value");
			}
		}
		tipManager.rewardScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardScrollPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardScrollPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardScrollPanel on a nil value");
			}
		}
		tipManager.rewardScrollPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_confirmBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
			}
		}
		tipManager.confirmBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quitBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}
		tipManager.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_getRewardBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
			}
		}
		tipManager.getRewardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tipUseResetBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipUseResetBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipUseResetBtn on a nil value");
			}
		}
		tipManager.tipUseResetBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_costTipLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TipManager tipManager = (TipManager)luaObject;
		if (tipManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costTipLab on a nil value");
			}
		}
		tipManager.costTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly eight values are required: the receiver in slot 1, then Init's seven arguments
		// in slots 2 to 8.
		LuaScriptMgr.CheckArgsCount(L, 8);
		// Reads the receiver from slot 1, passing the class name "TipManager" along with it.
		TipManager tipManager = (TipManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TipManager");
		// The enum arrives as a boxed object and is unboxed through int before the cast. For
		// example, a boxed 2 becomes the PracticTpwerTipType member whose value is 2. A boxed
		// value of another type makes the unbox throw InvalidCastException.
		PracticTpwerTipType tipType = (PracticTpwerTipType)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(PracticTpwerTipType)));
		// The reward list is taken as a .NET object, like mTowerDataTmp in its setter.
		List<RewardGoodPro> rewardData = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RewardGoodPro>));
		// Slots 4 and 5 are read as strings for itemId and heroId.
		string itemId = LuaScriptMgr.GetLuaString(L, 4);
		string heroId = LuaScriptMgr.GetLuaString(L, 5);
		Action action;
		// Slots 6, 7 and 8 each go through the same function-or-delegate choice as the callback
		// setters. Their order matches Init's last three parameters.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 6);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action)LuaScriptMgr.GetNetObject(L, 6, typeof(Action));
		}
		else
		{
			// Each wrapped slot gets its own captured LuaFunction, so the three callbacks stay
			// independent of one another.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
			action = delegate
			{
				func.Call();
			};
		}
		Action action2;
		LuaTypes luaTypes2 = LuaDLL.lua_type(L, 7);
		if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
		{
			action2 = (Action)LuaScriptMgr.GetNetObject(L, 7, typeof(Action));
		}
		else
		{
			// The second callback, from slot 7, is wrapped the same way.
			LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 7);
			action2 = delegate
			{
				func2.Call();
			};
		}
		Action action3;
		LuaTypes luaTypes3 = LuaDLL.lua_type(L, 8);
		if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
		{
			action3 = (Action)LuaScriptMgr.GetNetObject(L, 8, typeof(Action));
		}
		else
		{
			// The third callback, from slot 8, is wrapped the same way.
			LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 8);
			action3 = delegate
			{
				func3.Call();
			};
		}
		// All eight slots are converted before this call. A conversion failure in any slot stops
		// before TipManager.Init runs, so no partial initialisation happens here.
		tipManager.Init(tipType, rewardData, itemId, heroId, action, action2, action3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Requires both operands of the comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// `as` turns any value that is not a UnityEngine.Object into null. So two non-Unity
		// operands compare true, and a Unity object compared with a non-Unity value compares
		// false.
		UnityEngine.Object luaObject = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object luaObject2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, under which a destroyed object also
		// compares equal to null.
		bool flag = luaObject == luaObject2;
		// Pushes the boolean and reports one result.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
