/*
 * Exposes the SignMessagePanel component to Lua scripts. Register builds a table of callable
 * methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the
 * name SignMessagePanel. Each accessor is a static callback that receives the Lua state and
 * fetches the panel from stack slot 1. It then either pushes a field value or assigns one taken
 * from the stack. Getters return 1 and setters return 0, which is the count of results left for
 * Lua. No instance state is kept, and Register must run before any Lua code uses these names.
 */
using System;
using LuaInterface;
using DG.Tweening;

public class SignMessagePanelWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(SignMessagePanel);

	/// <summary>
	/// Call once per Lua state before scripts use SignMessagePanel. The strings given here are the
	/// names scripts must use, so renaming an entry breaks existing scripts even if the C# member
	/// keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New is listed even though the panel cannot be built from Lua, so a script that calls it
		// gets an explicit error message. __eq lets Lua compare two wrapped panels by Unity object
		// identity.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSignMessagePanel),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter callbacks. The name
		// string and the callbacks must be kept in step by hand.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("awardIconSprite", get_awardIconSprite, set_awardIconSprite),
			new LuaField("awardNameLabel", get_awardNameLabel, set_awardNameLabel),
			new LuaField("awardNumLabel", get_awardNumLabel, set_awardNumLabel),
			new LuaField("descriptionLabel", get_descriptionLabel, set_descriptionLabel),
			new LuaField("awardFrame", get_awardFrame, set_awardFrame),
			new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
			new LuaField("popTweenScale", get_popTweenScale, set_popTweenScale),
		};

		// HotFixBridge is passed as the final type argument after the field table, where
		// SignProWrap passes object.
		LuaScriptMgr.RegisterLib(L, "SignMessagePanel", typeof(SignMessagePanel), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Always raises a Lua error, because the panel cannot be constructed from Lua. luaL_error does
	/// not return normally, so the return below is not reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSignMessagePanel(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SignMessagePanel class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns one result, the cached Type of SignMessagePanel.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Sets the pattern shared by every getter below. Slot 1 holds the panel. If the cast gives
	/// null, a Lua error is raised, and its wording depends on what slot 1 actually held.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		// luaL_error does not return normally, so the field read after this block is never reached
		// with a null panel.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means Lua indexed an ordinary table by this name, not a wrapped
			// panel. So the message reports an unknown member rather than a nil index.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// Pushed with PushArray rather than Push because closeBtns is an array. The matching
		// setter reads it back with GetArrayObject<GameObject>.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardIconSprite on a nil value");
			}
		}

		// Same shape as get_closeBtns, but a single component is pushed with Push. The remaining
		// getters repeat this with their own field.
		LuaScriptMgr.Push(L, obj.awardIconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.awardNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNumLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.awardNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_descriptionLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descriptionLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descriptionLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.descriptionLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardFrame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.awardFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gradeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popTweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popTweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popTweenScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.popTweenScale);
		return 1;
	}

	/// <summary>
	/// Sets the pattern shared by every setter below. Slot 1 is the panel and slot 3 is the new
	/// value; slot 2 is not read. Returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// Replaces the whole array with the one read from slot 3, rather than editing elements in
		// place.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardIconSprite on a nil value");
			}
		}

		// GetUnityObject is given the expected component type, and its result is cast to that
		// type. Each component-typed setter below does the same with its own type.
		obj.awardIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNameLabel on a nil value");
			}
		}

		obj.awardNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardNumLabel on a nil value");
			}
		}

		obj.awardNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_descriptionLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descriptionLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descriptionLabel on a nil value");
			}
		}

		obj.descriptionLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardFrame on a nil value");
			}
		}

		obj.awardFrame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popTweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignMessagePanel obj = (SignMessagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popTweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popTweenScale on a nil value");
			}
		}

		// Read as a TweenScale through GetUnityObject, the same way as the sprite and label
		// fields.
		obj.popTweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Forwards Lua's panel:Init(reward, manager) to SignMessagePanel.Init. Exactly three stack
	/// values are required, and the panel itself counts as the first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is the receiving panel, fetched by class name because Init is called on an
		// instance.
		SignMessagePanel obj = (SignMessagePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignMessagePanel");
		// RewardGoodPro is read with GetNetObject as a plain managed object. SignManage, on the
		// next line, is read with GetUnityObject as a Unity object.
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		SignManage arg1 = (SignManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(SignManage));
		obj.Init(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Backs Lua's == for wrapped panels by comparing both arguments as UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for anything that is not a UnityEngine.Object. So if neither
		// argument is one, both sides are null and the result is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, under which a destroyed object also compares
		// equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
