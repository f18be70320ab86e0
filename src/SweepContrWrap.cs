/*
 * Exposes SweepContr to Lua scripts through the LuaInterface binding layer. Register builds a
 * table of callable functions and a table of field accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "SweepContr". Every entry is a static callback that
 * receives only the Lua state pointer and works on the Lua stack. Field getters and setters find
 * the instance in stack slot 1 and raise a Lua error when it holds no SweepContr. Show and IniData
 * forward a GateData argument to SweepContr, and __eq compares two Unity objects.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members and is never instantiated; each callback finds its target object on
/// the Lua stack on every call.
/// </summary>
public class SweepContrWrap
{
	/// <summary>
	/// Each LuaMethod pairs a Lua-visible name with a callback, and each LuaField pairs a name with
	/// a getter and a setter. Adding an exposed field therefore means writing both accessors and
	/// listing them in the fields table.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to a callback that only raises an error, so Lua cannot construct instances.
		// The "__eq" name follows Lua's equality metamethod convention.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("IniData", IniData),
			new LuaMethod("New", _CreateSweepContr),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// These names are the keys Lua code uses, and they match the C# field names exactly,
		// spelling included. The getter and the setter listed for a name must read and write the
		// same field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("currSweepTimeLab", get_currSweepTimeLab, set_currSweepTimeLab),
			new LuaField("sweepVoluameLab", get_sweepVoluameLab, set_sweepVoluameLab),
			new LuaField("costManualLab", get_costManualLab, set_costManualLab),
			new LuaField("sweepGateIdLab", get_sweepGateIdLab, set_sweepGateIdLab),
			new LuaField("sweepOneButton", get_sweepOneButton, set_sweepOneButton),
			new LuaField("reduceSweepTimeBtn", get_reduceSweepTimeBtn, set_reduceSweepTimeBtn),
			new LuaField("addSweepTimeBtn", get_addSweepTimeBtn, set_addSweepTimeBtn),
			new LuaField("closeSweepPanelBtn", get_closeSweepPanelBtn, set_closeSweepPanelBtn),
			new LuaField("maxAddTimeBtn", get_maxAddTimeBtn, set_maxAddTimeBtn),
			new LuaField("maskClose", get_maskClose, set_maskClose),
			new LuaField("popviewScale", get_popviewScale, set_popviewScale),
			new LuaField("panelList", get_panelList, set_panelList),
			new LuaField("mhander", get_mhander, set_mhander),
		};

		// Both tables are registered together with the wrapped type, which makes the names above
		// members of the SweepContr library in Lua.
		LuaScriptMgr.RegisterLib(L, "SweepContr", typeof(SweepContr), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks methods that native code calls back into, which AOT-compiled
	/// platforms such as iOS require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSweepContr(IntPtr L)
	{
		// luaL_error raises a Lua error carrying this message, so any SweepContr.New call from Lua
		// fails. The return 0 exists only to satisfy the C# signature.
		LuaDLL.luaL_error(L, "SweepContr class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object as the single return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Initialised once with the wrapper class and reused by every GetClassType call.
	/// </summary>
	static Type classType = typeof(SweepContr);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currSweepTimeLab(IntPtr L)
	{
		// Slot 1 holds the object the field is read from. GetLuaObject maps it back to its C#
		// object. The cast passes null through unchanged, but throws InvalidCastException for an
		// object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		// A null here means slot 1 held no mapped C# object, for example nil or a plain Lua table.
		// luaL_error raises a Lua error rather than returning normally, so the field read below is
		// skipped in that case.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 is. A Lua table gets "unknown member name", and
			// anything else, such as nil, gets "attempt to index ... on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currSweepTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currSweepTimeLab on a nil value");
			}
		}

		// The return value 1 tells Lua that exactly one result, the field's current value, was
		// pushed.
		LuaScriptMgr.Push(L, obj.currSweepTimeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepVoluameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepVoluameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepVoluameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sweepVoluameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costManualLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costManualLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costManualLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.costManualLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepGateIdLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepGateIdLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepGateIdLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sweepGateIdLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sweepOneButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepOneButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepOneButton on a nil value");
			}
		}

		// GameObject fields are pushed with Push just like the label fields above; only the field
		// read differs.
		LuaScriptMgr.Push(L, obj.sweepOneButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reduceSweepTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reduceSweepTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reduceSweepTimeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.reduceSweepTimeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addSweepTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addSweepTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addSweepTimeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addSweepTimeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSweepPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSweepPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSweepPanelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeSweepPanelBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxAddTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxAddTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxAddTimeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxAddTimeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskClose on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maskClose);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popviewScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
			}
		}

		// The TweenScale field is also returned through Push.
		LuaScriptMgr.Push(L, obj.popviewScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// panelList is an array, so PushArray hands the whole array to Lua instead of using Push.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mhander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
			}
		}

		// mhander is the only LuaHander field, and it is pushed with PushObject instead of Push.
		LuaScriptMgr.PushObject(L, obj.mhander);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currSweepTimeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currSweepTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currSweepTimeLab on a nil value");
			}
		}

		// Setters receive the instance in slot 1 and the new value in slot 3; slot 2 is not read.
		// GetUnityObject fetches slot 3 with UILabel as the expected type, and the result replaces
		// the field.
		obj.currSweepTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// Returning 0 tells Lua that nothing was pushed back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepVoluameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepVoluameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepVoluameLab on a nil value");
			}
		}

		obj.sweepVoluameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costManualLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costManualLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costManualLab on a nil value");
			}
		}

		obj.costManualLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepGateIdLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepGateIdLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepGateIdLab on a nil value");
			}
		}

		obj.sweepGateIdLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sweepOneButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sweepOneButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sweepOneButton on a nil value");
			}
		}

		// GameObject fields use the same slot-3 read, but pass UnityEngine.GameObject as the
		// expected type.
		obj.sweepOneButton = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reduceSweepTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reduceSweepTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reduceSweepTimeBtn on a nil value");
			}
		}

		obj.reduceSweepTimeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addSweepTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addSweepTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addSweepTimeBtn on a nil value");
			}
		}

		obj.addSweepTimeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeSweepPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSweepPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSweepPanelBtn on a nil value");
			}
		}

		obj.closeSweepPanelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxAddTimeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxAddTimeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxAddTimeBtn on a nil value");
			}
		}

		obj.maxAddTimeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskClose on a nil value");
			}
		}

		obj.maskClose = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popviewScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
			}
		}

		// The expected type passed for this field is TweenScale.
		obj.popviewScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// GetArrayObject reads slot 3 as an array of UIPanel. The array it returns replaces
		// panelList as a whole.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mhander(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepContr obj = (SweepContr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mhander");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
			}
		}

		// mhander is read with GetNetObject, the same call used for GateData arguments, rather
		// than GetUnityObject.
		obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// Show is static, so slot 1 is the GateData itself rather than an instance. The call
		// checks that exactly one argument was passed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GateData arg0 = (GateData)LuaScriptMgr.GetNetObject(L, 1, typeof(GateData));
		// Forwards to the static SweepContr.Show. Nothing is pushed, so Lua receives no results.
		SweepContr.Show(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IniData(IntPtr L)
	{
		// IniData is an instance method. Two arguments are expected: the instance in slot 1, as
		// passed by obj:IniData(data), and the GateData in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The receiver is fetched through GetUnityObjectSelf, the Unity-object path. The argument
		// in slot 2 instead goes through GetNetObject.
		SweepContr obj = (SweepContr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SweepContr");
		GateData arg0 = (GateData)LuaScriptMgr.GetNetObject(L, 2, typeof(GateData));
		obj.IniData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Both operands of the comparison arrive on the stack, so exactly two values are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` casts give null, rather than throwing, for any value that is not a
		// UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null. For example, two non-Unity values both become null and compare true. A
		// destroyed instance compared with a non-Unity value is also true.
		bool o = obj1 == obj2;
		// The bool is pushed as the single result that Lua reads as the outcome of the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
