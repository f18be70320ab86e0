/*
 * Exposes the fields of a TurnTableScript component to Lua scripts as readable and writable
 * members, plus a class-type query and an equality metamethod. Register builds one table of named
 * callbacks and another of getter/setter pairs and hands both to LuaScriptMgr.RegisterLib, after
 * which Lua member access on a wrapped object runs the matching static function here. Every
 * accessor follows the same path: fetch the C# object behind Lua stack slot 1, raise a Lua error
 * if there is none, then push the field value or store the incoming value. The only state shared
 * between calls is the static classType field.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no instance data; every callback is static and receives the Lua state pointer, so one set
/// of functions serves every Lua-side TurnTableScript.
/// </summary>
public class TurnTableScriptWrap
{
	/// <summary>
	/// Nothing in the class reads instance state, so this constructor has no work to do; Lua never
	/// calls it, because "New" is bound to _CreateTurnTableScript instead.
	/// </summary>
	public TurnTableScriptWrap()
	{
	}

	/// <summary>
	/// Evaluated once by the static initializer, so each GetClassType call pushes the same Type
	/// object.
	/// </summary>
	private static Type classType = typeof(TurnTableScript);

	/// <summary>
	/// Must run against a Lua state before any script touches TurnTableScript members, since the
	/// Lua names only exist once RegisterLib has bound them to the callbacks below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Three named functions: "New" always errors, "GetClassType" returns the Type, and "__eq"
		// makes Lua's == on two wrapped objects call Lua_Eq.
		LuaMethod[] array = new LuaMethod[]{new LuaMethod("New", new LuaInterface.LuaCSFunction(TurnTableScriptWrap._CreateTurnTableScript)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.Lua_Eq))};
		// Twenty-two fields, each paired with a get_ and set_ callback; the string is the name Lua
		// code uses, so renaming a C# field means changing both the string here and the two
		// callbacks.
		LuaField[] array2 = new LuaField[]{new LuaField("rewardList", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_rewardList), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_rewardList)), new LuaField("checkBorder", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_checkBorder), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_checkBorder)), new LuaField("owenNum", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_owenNum), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_owenNum)), new LuaField("startBtn", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_startBtn), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_startBtn)), new LuaField("closeBtn", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_closeBtn), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_closeBtn)), new LuaField("showTipsPanel", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_showTipsPanel), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_showTipsPanel)), new LuaField("mScrollBar", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_mScrollBar), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_mScrollBar)), new LuaField("panelLab", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_panelLab), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_panelLab)), new LuaField("tweenHeight", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_tweenHeight), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_tweenHeight)), new LuaField("prefab", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_prefab), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_prefab)), new LuaField("mTable", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_mTable), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_mTable)), new LuaField("tempLab", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_tempLab), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_tempLab)), new LuaField("mScrollView", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_mScrollView), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_mScrollView)), new LuaField("rewardRecordBtn", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_rewardRecordBtn), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_rewardRecordBtn)), new LuaField("recordPanel", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_recordPanel), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_recordPanel)), new LuaField("recordPanelScrollView", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_recordPanelScrollView), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_recordPanelScrollView)), new LuaField("recordCloseBtn", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_recordCloseBtn), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_recordCloseBtn)), new LuaField("recordCloseArea", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_recordCloseArea), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_recordCloseArea)), new LuaField("recordPanelTable", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_recordPanelTable), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_recordPanelTable)), new LuaField("recordBar", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_recordBar), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_recordBar)), new LuaField("btnEffect", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_btnEffect), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_btnEffect)), new LuaField("addBtn", new LuaInterface.LuaCSFunction(TurnTableScriptWrap.get_addBtn), new LuaInterface.LuaCSFunction(TurnTableScriptWrap.set_addBtn))};
		// Publishes both arrays under the Lua name "TurnTableScript", tied to the TurnTableScript
		// type, with HotFixBridge passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "TurnTableScript", typeof(TurnTableScript), array, array2, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New" so that TurnTableScript.New() in Lua fails with a clear message instead of
	/// building an object; Lua code must obtain existing instances some other way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTurnTableScript(IntPtr L)
	{
		// luaL_error raises a Lua error and, under the Lua C API, never returns to this method.
		LuaDLL.luaL_error(L, "TurnTableScript class does not have a constructor function");
		// This return is not reached after the error; zero is what the callback signature requires
		// for "no results".
		return 0;
	}

	/// <summary>
	/// Lets Lua code get the System.Type for TurnTableScript, for example to pass to C# APIs that
	/// take a Type argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, TurnTableScriptWrap.classType);
		// The return value is the count of values left on the Lua stack for the caller, here the
		// single Type.
		return 1;
	}

	/// <summary>
	/// Reads rewardList as a Lua-visible array; this is the one getter that uses PushArray, which
	/// matches set_rewardList storing a UISprite array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardList(IntPtr L)
	{
		// Slot 1 holds the object being indexed, the "self" of the Lua expression obj.rewardList.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// Casting a null reference gives null, so a missing object reaches the check below rather
		// than failing here.
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		// A null target cannot be read, so this branch reports a Lua error before the field access
		// below.
		if (turnTableScript == null)
		{
			// The Lua type of slot 1 decides which message the script author sees.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				// A table in slot 1 means the name was looked up on a plain Lua table with no C#
				// object behind it, reported as an unknown member.
				LuaDLL.luaL_error(L, "unknown member name rewardList");
			}
			else
			{
				// Any other value, such as nil, is reported the way Lua reports indexing nil,
				// naming the member that was requested.
				LuaDLL.luaL_error(L, "attempt to index rewardList on a nil value");
			}
		}
		// Only reached with a non-null target, because luaL_error above does not return.
		LuaScriptMgr.PushArray(L, turnTableScript.rewardList);
		// One result: the pushed array.
		return 1;
	}

	/// <summary>
	/// Returns the checkBorder sprite via Push&lt;UISprite&gt;; the same null-target checks as
	/// get_rewardList run first, and set_checkBorder is its counterpart.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_checkBorder(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name checkBorder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index checkBorder on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, turnTableScript.checkBorder);
		return 1;
	}

	/// <summary>
	/// Returns the owenNum label, pushed as a UILabel; Lua sees the same object that set_owenNum
	/// last stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_owenNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name owenNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index owenNum on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, turnTableScript.owenNum);
		return 1;
	}

	/// <summary>
	/// Returns the startBtn GameObject; slot 1 must hold a TurnTableScript or a Lua error is raised
	/// with the member name startBtn.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.startBtn);
		return 1;
	}

	/// <summary>
	/// Returns the closeBtn GameObject; follows the same slot-1 lookup and two-way error split as
	/// every other getter here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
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
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.closeBtn);
		return 1;
	}

	/// <summary>
	/// Returns showTipsPanel as a UIPanel; its type matches the UIPanel cast in set_showTipsPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showTipsPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showTipsPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showTipsPanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, turnTableScript.showTipsPanel);
		return 1;
	}

	/// <summary>
	/// Returns the mScrollBar component, pushed as UIScrollBar; recordBar further down is a second
	/// field of the same type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mScrollBar(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollBar on a nil value");
			}
		}
		LuaScriptMgr.Push<UIScrollBar>(L, turnTableScript.mScrollBar);
		return 1;
	}

	/// <summary>
	/// Returns the panelLab label via Push&lt;UILabel&gt;, the same push used for owenNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_panelLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, turnTableScript.panelLab);
		return 1;
	}

	/// <summary>
	/// Returns the tweenHeight component, pushed with its own TweenHeight type rather than as a
	/// plain GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tweenHeight(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenHeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenHeight on a nil value");
			}
		}
		LuaScriptMgr.Push<TweenHeight>(L, turnTableScript.tweenHeight);
		return 1;
	}

	/// <summary>
	/// Returns the prefab GameObject; the getter only hands out the stored reference and creates
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.prefab);
		return 1;
	}

	/// <summary>
	/// Returns mTable pushed as a UITable; recordPanelTable is a separate field of the same type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTable on a nil value");
			}
		}
		LuaScriptMgr.Push<UITable>(L, turnTableScript.mTable);
		return 1;
	}

	/// <summary>
	/// Returns tempLab, a List&lt;UILabel&gt;; because a list is an ordinary .NET object rather
	/// than a Unity object, it goes through PushObject instead of Push&lt;T&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tempLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tempLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tempLab on a nil value");
			}
		}
		// PushObject is the counterpart of the GetNetObject call in set_tempLab, so the list
		// crosses into Lua as a general .NET object.
		LuaScriptMgr.PushObject(L, turnTableScript.tempLab);
		return 1;
	}

	/// <summary>
	/// Returns mScrollView pushed as UIScrollView; recordPanelScrollView is a separate field of the
	/// same type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mScrollView(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}
		LuaScriptMgr.Push<UIScrollView>(L, turnTableScript.mScrollView);
		return 1;
	}

	/// <summary>
	/// Returns the rewardRecordBtn GameObject through the usual null-target check and
	/// Push&lt;GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardRecordBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardRecordBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardRecordBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.rewardRecordBtn);
		return 1;
	}

	/// <summary>
	/// Returns recordPanel as a UIPanel, the second panel field beside showTipsPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recordPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordPanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, turnTableScript.recordPanel);
		return 1;
	}

	/// <summary>
	/// Returns recordPanelScrollView, pushed as UIScrollView like mScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recordPanelScrollView(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordPanelScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordPanelScrollView on a nil value");
			}
		}
		LuaScriptMgr.Push<UIScrollView>(L, turnTableScript.recordPanelScrollView);
		return 1;
	}

	/// <summary>
	/// Returns the recordCloseBtn GameObject; the error messages name recordCloseBtn so a failing
	/// script points at this field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recordCloseBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordCloseBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.recordCloseBtn);
		return 1;
	}

	/// <summary>
	/// Returns the recordCloseArea GameObject, handled exactly like the other GameObject fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recordCloseArea(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordCloseArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordCloseArea on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.recordCloseArea);
		return 1;
	}

	/// <summary>
	/// Returns recordPanelTable pushed as a UITable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recordPanelTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordPanelTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordPanelTable on a nil value");
			}
		}
		LuaScriptMgr.Push<UITable>(L, turnTableScript.recordPanelTable);
		return 1;
	}

	/// <summary>
	/// Returns recordBar pushed as a UIScrollBar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recordBar(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordBar on a nil value");
			}
		}
		LuaScriptMgr.Push<UIScrollBar>(L, turnTableScript.recordBar);
		return 1;
	}

	/// <summary>
	/// Returns the btnEffect GameObject via Push&lt;GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_btnEffect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.btnEffect);
		return 1;
	}

	/// <summary>
	/// Returns the addBtn GameObject; it is the last of the twenty-two field getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_addBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, turnTableScript.addBtn);
		return 1;
	}

	/// <summary>
	/// Handles Lua assignment obj.rewardList = value; like every setter it leaves nothing on the
	/// stack, so it returns zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardList(IntPtr L)
	{
		// Slot 1 is the object assigned into, as in the getters.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		// The same error split as the getters: table in slot 1 gives unknown member, anything else
		// gives the nil-index message.
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardList on a nil value");
			}
		}
		// Reads slot 3, the value of the Lua assignment (slot 2 holds the key);
		// GetArrayObject<UISprite> turns it into a UISprite array, replacing the whole array
		// rather than editing it in place.
		turnTableScript.rewardList = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		// Zero results, since an assignment produces no value in Lua.
		return 0;
	}

	/// <summary>
	/// Stores a new checkBorder; the value in slot 3 is fetched with GetUnityObject for the
	/// UISprite type and then cast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_checkBorder(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name checkBorder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index checkBorder on a nil value");
			}
		}
		// The cast to UISprite must agree with the Type passed to GetUnityObject; both name the
		// field's declared type.
		turnTableScript.checkBorder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a new owenNum label from slot 3, fetched as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_owenNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name owenNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index owenNum on a nil value");
			}
		}
		turnTableScript.owenNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a new startBtn from slot 3; GameObject fields use GetUnityObject with
	/// typeof(GameObject) and a matching cast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startBtn on a nil value");
			}
		}
		turnTableScript.startBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new closeBtn GameObject read from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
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
		turnTableScript.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new showTipsPanel, reading slot 3 as a UIPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showTipsPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showTipsPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showTipsPanel on a nil value");
			}
		}
		turnTableScript.showTipsPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Stores a new mScrollBar, reading slot 3 as a UIScrollBar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mScrollBar(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollBar on a nil value");
			}
		}
		turnTableScript.mScrollBar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
		return 0;
	}

	/// <summary>
	/// Stores a new panelLab, reading slot 3 as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_panelLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelLab on a nil value");
			}
		}
		turnTableScript.panelLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a new tweenHeight component, reading slot 3 as TweenHeight.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tweenHeight(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenHeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenHeight on a nil value");
			}
		}
		turnTableScript.tweenHeight = (TweenHeight)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenHeight));
		return 0;
	}

	/// <summary>
	/// Stores a new prefab GameObject from slot 3; the target is checked first so no field is
	/// written on a null object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		turnTableScript.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new mTable, reading slot 3 as a UITable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTable on a nil value");
			}
		}
		turnTableScript.mTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	/// <summary>
	/// Stores a new tempLab list; this is the only setter that uses GetNetObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tempLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tempLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tempLab on a nil value");
			}
		}
		// GetNetObject fetches slot 3 as a plain .NET List<UILabel>, because a list is not a
		// UnityEngine.Object and the GetUnityObject path used by the other setters does not apply.
		turnTableScript.tempLab = (List<UILabel>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UILabel>));
		return 0;
	}

	/// <summary>
	/// Stores a new mScrollView, reading slot 3 as a UIScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mScrollView(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}
		turnTableScript.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Stores a new rewardRecordBtn GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardRecordBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardRecordBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardRecordBtn on a nil value");
			}
		}
		turnTableScript.rewardRecordBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new recordPanel, reading slot 3 as a UIPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recordPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordPanel on a nil value");
			}
		}
		turnTableScript.recordPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Stores a new recordPanelScrollView, reading slot 3 as a UIScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recordPanelScrollView(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordPanelScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordPanelScrollView on a nil value");
			}
		}
		turnTableScript.recordPanelScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Stores a new recordCloseBtn GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recordCloseBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordCloseBtn on a nil value");
			}
		}
		turnTableScript.recordCloseBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new recordCloseArea GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recordCloseArea(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordCloseArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordCloseArea on a nil value");
			}
		}
		turnTableScript.recordCloseArea = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new recordPanelTable, reading slot 3 as a UITable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recordPanelTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordPanelTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordPanelTable on a nil value");
			}
		}
		turnTableScript.recordPanelTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	/// <summary>
	/// Stores a new recordBar, reading slot 3 as a UIScrollBar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recordBar(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recordBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recordBar on a nil value");
			}
		}
		turnTableScript.recordBar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
		return 0;
	}

	/// <summary>
	/// Stores a new btnEffect GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_btnEffect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		turnTableScript.btnEffect = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a new addBtn GameObject from slot 3; it is the last of the twenty-two setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_addBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TurnTableScript turnTableScript = (TurnTableScript)luaObject;
		if (turnTableScript == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
			}
		}
		turnTableScript.addBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Runs as the __eq metamethod, which Lua calls for a == b only when both operands are userdata
	/// or both tables and they are not already the same value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Checks the argument count before slots 1 and 2 are read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object object1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == for UnityEngine.Object, which compares the underlying engine
		// objects and treats a destroyed object as equal to null; for example, a destroyed object
		// compared with a non-Unity value (null after the cast) yields true.
		bool flag = object1 == object2;
		// The bool is pushed as Lua's result for ==, and the return of 1 reports that one value
		// was pushed.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
