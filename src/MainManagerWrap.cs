/*
 * Exposes MainManager to Lua. Register publishes five instance methods, a constructor stub, a type
 * query and an equality operator, plus a getter and a setter for each of the eighteen public
 * fields, under the name MainManager. Every getter and setter follows one pattern: read the
 * instance from stack slot 1, raise a Lua error if it resolves to null, then push the field or
 * store the value taken from slot 3. The method wrappers check an argument count that includes the
 * instance itself, fetch the typed arguments and forward the call to MainManager.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MainManagerWrap
{
	/// <summary>
	/// Builds the method and field tables for one Lua state and hands them to LuaScriptMgr. The
	/// names in these tables are the exact keys Lua code uses.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// 'New' maps to a stub that always errors. '__eq' becomes the metamethod Lua calls for ==
		// on two MainManager values.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("AppearUI", AppearUI),
			new LuaMethod("DisappearUI", DisappearUI),
			new LuaMethod("ShowHomeButton", ShowHomeButton),
			new LuaMethod("BackToCountry", BackToCountry),
			new LuaMethod("BackToFight", BackToFight),
			new LuaMethod("New", _CreateMainManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each entry pairs the Lua-visible name with a getter that pushes one value and a setter
		// that stores one. uiTweens is the only array-valued field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("goFightBtn", get_goFightBtn, set_goFightBtn),
			new LuaField("goCountryBtn", get_goCountryBtn, set_goCountryBtn),
			new LuaField("countryTween", get_countryTween, set_countryTween),
			new LuaField("fightTween", get_fightTween, set_fightTween),
			new LuaField("headBtn", get_headBtn, set_headBtn),
			new LuaField("returnBtn", get_returnBtn, set_returnBtn),
			new LuaField("arrowEff1", get_arrowEff1, set_arrowEff1),
			new LuaField("arrowEff2", get_arrowEff2, set_arrowEff2),
			new LuaField("chatShowBtn", get_chatShowBtn, set_chatShowBtn),
			new LuaField("chatTween", get_chatTween, set_chatTween),
			new LuaField("tweenRotation", get_tweenRotation, set_tweenRotation),
			new LuaField("returnPanel", get_returnPanel, set_returnPanel),
			new LuaField("uiTweens", get_uiTweens, set_uiTweens),
			new LuaField("suojin", get_suojin, set_suojin),
			new LuaField("indentBtn", get_indentBtn, set_indentBtn),
			new LuaField("indentTween", get_indentTween, set_indentTween),
			new LuaField("topGrid", get_topGrid, set_topGrid),
			new LuaField("leftGrid", get_leftGrid, set_leftGrid),
		};

		// HotFixBridge is passed as the extra type argument of the registered library, next to the
		// MainManager type itself.
		LuaScriptMgr.RegisterLib(L, "MainManager", typeof(MainManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// A MonoBehaviour cannot be created with new; it has to be added to a GameObject. So this
	/// entry only raises a Lua error and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMainManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MainManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the cached typeof(MainManager) held in classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ function below. If slot 1 resolves to no MainManager, a
	/// table gets an unknown-member error and any other value gets a nil-index error. Otherwise the
	/// field is pushed and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goFightBtn(IntPtr L)
	{
		// GetLuaObject maps the Lua value back to its C# object. The direct cast throws if that
		// object is some other non-null type, rather than yielding null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			// lua_type reports the raw Lua type of slot 1, so the message can tell a plain table
			// apart from nil or another value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goFightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goFightBtn);
		return 1;
	}

	/// <summary>
	/// Same null handling as get_goFightBtn. The member name in the two messages is the only part
	/// that changes from getter to getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goCountryBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goCountryBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goCountryBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goCountryBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the TweenPosition whose from and to AppearUI and BackToCountry overwrite, and whose
	/// local x BackToFight tests against -364.6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countryTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countryTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countryTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.countryTween);
		return 1;
	}

	/// <summary>
	/// Pushes the fight TweenPosition. BackToCountry compares its local x with -379.9 before
	/// resetting it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fightTween);
		return 1;
	}

	/// <summary>
	/// headBtn is exposed with the same getter and setter pair as the other GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name headBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index headBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.headBtn);
		return 1;
	}

	/// <summary>
	/// AppearUI re-enables the BoxCollider on this object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_returnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name returnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index returnBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.returnBtn);
		return 1;
	}

	/// <summary>
	/// ShowHomeButton(true) activates arrowEff1 and BackToFight deactivates it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arrowEff1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arrowEff1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arrowEff1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.arrowEff1);
		return 1;
	}

	/// <summary>
	/// BackToCountry deactivates arrowEff2 on every call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arrowEff2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arrowEff2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arrowEff2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.arrowEff2);
		return 1;
	}

	/// <summary>
	/// AppearUI activates this object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatShowBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatShowBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatShowBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.chatShowBtn);
		return 1;
	}

	/// <summary>
	/// chatTween is a TweenScale, pushed the same way as the TweenPosition and TweenRotation
	/// fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.chatTween);
		return 1;
	}

	/// <summary>
	/// BackToCountry rewinds this rotation tween on every call. BackToFight plays it forward when
	/// its position check passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenRotation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tweenRotation);
		return 1;
	}

	/// <summary>
	/// AppearUI sets this panel's alpha to 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_returnPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name returnPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index returnPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.returnPanel);
		return 1;
	}

	/// <summary>
	/// Uses PushArray rather than Push because the field is an array. DisappearUI iterates these
	/// entries and skips null slots.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiTweens(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiTweens");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uiTweens on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.uiTweens);
		return 1;
	}

	/// <summary>
	/// DisappearUI activates suojin and AppearUI deactivates it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suojin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suojin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suojin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.suojin);
		return 1;
	}

	/// <summary>
	/// AppearUI and DisappearUI toggle both the UIButton and the BoxCollider found on this object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indentBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indentBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indentBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.indentBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indentTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indentTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indentTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.indentTween);
		return 1;
	}

	/// <summary>
	/// AppearUI sets enabled on this UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.topGrid);
		return 1;
	}

	/// <summary>
	/// AppearUI sets enabled on this UIGrid as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftGrid);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ function below. The stack holds the object, the key and
	/// the new value, so the value is read from slot 3. The setter returns 0 because it pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goFightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goFightBtn on a nil value");
			}
		}

		// The typeof argument tells GetUnityObject which Unity type to fetch. The cast then stores
		// the result in the field.
		obj.goFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goCountryBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goCountryBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goCountryBtn on a nil value");
			}
		}

		obj.goCountryBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// The setter stores only the reference. The from and to that AppearUI or BackToCountry wrote
	/// stay on the old component, and later calls act on the new one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countryTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countryTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countryTween on a nil value");
			}
		}

		obj.countryTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	/// <summary>
	/// BackToCountry reads the new component's local x on its next call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightTween on a nil value");
			}
		}

		obj.fightTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name headBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index headBtn on a nil value");
			}
		}

		obj.headBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_returnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name returnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index returnBtn on a nil value");
			}
		}

		obj.returnBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Replacing arrowEff1 changes which object ShowHomeButton shows and BackToFight hides.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arrowEff1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arrowEff1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arrowEff1 on a nil value");
			}
		}

		obj.arrowEff1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Replacing arrowEff2 changes which object BackToCountry hides.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arrowEff2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arrowEff2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arrowEff2 on a nil value");
			}
		}

		obj.arrowEff2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatShowBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatShowBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatShowBtn on a nil value");
			}
		}

		obj.chatShowBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Expects a TweenScale. The cast throws if GetUnityObject hands back a non-null object of
	/// another type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatTween on a nil value");
			}
		}

		obj.chatTween = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Replacing this component changes which rotation BackToCountry resets and BackToFight plays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenRotation on a nil value");
			}
		}

		obj.tweenRotation = (TweenRotation)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenRotation));
		return 0;
	}

	/// <summary>
	/// The replacement panel is the one whose alpha AppearUI sets to 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_returnPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name returnPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index returnPanel on a nil value");
			}
		}

		obj.returnPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// GetArrayObject builds a TweenPosition array from the Lua value in slot 3, and that array
	/// becomes the one DisappearUI loops over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uiTweens(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiTweens");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uiTweens on a nil value");
			}
		}

		obj.uiTweens = LuaScriptMgr.GetArrayObject<TweenPosition>(L, 3);
		return 0;
	}

	/// <summary>
	/// DisappearUI and AppearUI call SetActive on whatever object is stored here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suojin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suojin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suojin on a nil value");
			}
		}

		obj.suojin = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// A replacement needs UIButton and BoxCollider components, because AppearUI and DisappearUI
	/// set enabled on both through GetComponent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indentBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indentBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indentBtn on a nil value");
			}
		}

		obj.indentBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indentTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indentTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indentTween on a nil value");
			}
		}

		obj.indentTween = (TweenRotation)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenRotation));
		return 0;
	}

	/// <summary>
	/// The stored grid is the one AppearUI enables.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topGrid on a nil value");
			}
		}

		obj.topGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same as set_topGrid, for the second grid AppearUI enables.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainManager obj = (MainManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftGrid on a nil value");
			}
		}

		obj.leftGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// A count of 1 is the instance alone, as passed by colon syntax. GetUnityObjectSelf resolves
	/// it and uses the class name given for its messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AppearUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainManager obj = (MainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainManager");
		obj.AppearUI();
		return 0;
	}

	/// <summary>
	/// Same shape as the AppearUI wrapper; only the forwarded method differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisappearUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainManager obj = (MainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainManager");
		obj.DisappearUI();
		return 0;
	}

	/// <summary>
	/// Takes two arguments: the instance in slot 1 and the flag in slot 2, read with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowHomeButton(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainManager obj = (MainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainManager");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowHomeButton(arg0);
		return 0;
	}

	/// <summary>
	/// Slot 2 must hold a GameObject. MainManager deactivates it after the position check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackToCountry(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainManager obj = (MainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.BackToCountry(arg0);
		return 0;
	}

	/// <summary>
	/// Mirrors the BackToCountry wrapper. The GameObject from slot 2 is deactivated by BackToFight,
	/// along with arrowEff1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BackToFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainManager obj = (MainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.BackToFight(arg0);
		return 0;
	}

	/// <summary>
	/// Both operands are read as UnityEngine.Object, so == uses Unity's overloaded equality, under
	/// which a destroyed object equals null. Any operand that is not a UnityEngine.Object becomes
	/// null through as, so two such values compare equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		// Pushes the boolean as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Set once when the wrapper type is initialised and returned by GetClassType.
	/// </summary>
	static Type classType = typeof(MainManager);
}
