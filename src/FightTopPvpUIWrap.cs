/*
 * Exposes the FightTopPvpUI component to Lua scripts through LuaInterface callbacks. Register
 * binds two instance methods, a constructor stub, a type query and an equality operator, plus nine
 * fields, each with a getter and a setter. Getters and setters find the component in Lua stack
 * slot 1 and raise a Lua error when it is missing. Setters read the new value from slot 3 and cast
 * it to the field's UI type. Every callback returns the count of values it pushed back to Lua,
 * following the Lua C function convention.
 */
using System;
using LuaInterface;

public class FightTopPvpUIWrap
{
	/// <summary>
	/// Must run once per Lua state before any script uses FightTopPvpUI, because the callbacks
	/// below are reachable from Lua only through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-side name with a static callback, so renaming a string here
		// changes the name scripts must call while the C# method stays the same.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitUI", InitUI),
			new LuaMethod("ChangeBlood", ChangeBlood),
			new LuaMethod("New", _CreateFightTopPvpUI),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each field entry pairs a getter with a setter, so Lua can both read and assign every
		// listed member; a field left out of this list cannot be reached from Lua at all.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("leftHead", get_leftHead, set_leftHead),
			new LuaField("rightHead", get_rightHead, set_rightHead),
			new LuaField("leftNameLabel", get_leftNameLabel, set_leftNameLabel),
			new LuaField("rightNameLabel", get_rightNameLabel, set_rightNameLabel),
			new LuaField("leftLvLabel", get_leftLvLabel, set_leftLvLabel),
			new LuaField("rightLvLabel", get_rightLvLabel, set_rightLvLabel),
			new LuaField("timeLabel", get_timeLabel, set_timeLabel),
			new LuaField("leftBar", get_leftBar, set_leftBar),
			new LuaField("rightBar", get_rightBar, set_rightBar),
		};

		// The two tables are registered under the Lua name "FightTopPvpUI" for the C# type
		// FightTopPvpUI, with HotFixBridge passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "FightTopPvpUI", typeof(FightTopPvpUI), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightTopPvpUI(IntPtr L)
	{
		// Lua cannot construct this component: calling FightTopPvpUI.New raises a Lua error
		// instead of returning an instance.
		LuaDLL.luaL_error(L, "FightTopPvpUI class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call instead of evaluating
	/// typeof each time.
	/// </summary>
	static Type classType = typeof(FightTopPvpUI);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, the System.Type of FightTopPvpUI, so it returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftHead(IntPtr L)
	{
		// For a field read, Lua passes the indexed object in slot 1 and the key in slot 2; only
		// slot 1 is needed because the method already knows which field it serves.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			// The Lua type of slot 1 picks the error text: a table that did not resolve to the
			// component reports an unknown member, and any other value, such as nil, reports
			// indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftHead on a nil value");
			}
		}

		// Pushes the current sprite reference as one return value; the same pattern of looking up
		// slot 1, checking for null and pushing one field repeats in every getter below.
		LuaScriptMgr.Push(L, obj.leftHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightHead on a nil value");
			}
		}

		// Same read path as leftHead, here for the right-side sprite.
		LuaScriptMgr.Push(L, obj.rightHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftNameLabel on a nil value");
			}
		}

		// Pushes the label reference, so Lua receives a UILabel object rather than its text.
		LuaScriptMgr.Push(L, obj.leftNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightNameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftLvLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftLvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftLvLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftLvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightLvLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightLvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightLvLabel on a nil value");
			}
		}

		// Same lookup and null handling as the other getters, for the right-side level label.
		LuaScriptMgr.Push(L, obj.rightLvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLabel on a nil value");
			}
		}

		// Pushes the time label reference; Lua scripts set its content through the UILabel they
		// receive.
		LuaScriptMgr.Push(L, obj.timeLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftBar on a nil value");
			}
		}

		// Pushes the TweenBar component held in leftBar.
		LuaScriptMgr.Push(L, obj.leftBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightBar on a nil value");
			}
		}

		// Pushes the TweenBar component held in rightBar.
		LuaScriptMgr.Push(L, obj.rightBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftHead on a nil value");
			}
		}

		// For a field assignment, Lua passes the object, the key and the new value, so the value
		// sits in slot 3; the result is cast to UISprite before it is stored.
		obj.leftHead = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightHead on a nil value");
			}
		}

		// Same write path as leftHead: the value in slot 3 is read as a UISprite and stored on the
		// right side.
		obj.rightHead = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftNameLabel on a nil value");
			}
		}

		// Label setters read slot 3 as a UILabel, so scripts must pass a label component and not a
		// string.
		obj.leftNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightNameLabel on a nil value");
			}
		}

		obj.rightNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftLvLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftLvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftLvLabel on a nil value");
			}
		}

		// Stores a UILabel read from slot 3 into the left-side level label.
		obj.leftLvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightLvLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightLvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightLvLabel on a nil value");
			}
		}

		obj.rightLvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLabel on a nil value");
			}
		}

		// Replaces the stored time label reference; the label's text is not changed here.
		obj.timeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftBar on a nil value");
			}
		}

		// Bar setters read slot 3 as a TweenBar; setters push nothing and return 0.
		obj.leftBar = (TweenBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenBar));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightTopPvpUI obj = (FightTopPvpUI)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightBar on a nil value");
			}
		}

		// Same write path as leftBar, storing into the right-side bar.
		obj.rightBar = (TweenBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenBar));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUI(IntPtr L)
	{
		// The only expected argument is the component itself, as supplied by Lua colon syntax such
		// as ui:InitUI().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Reads the receiver from slot 1 as the FightTopPvpUI component, passing the type name
		// string with it, before the call is forwarded.
		FightTopPvpUI obj = (FightTopPvpUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopPvpUI");
		obj.InitUI();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeBlood(IntPtr L)
	{
		// Two arguments are expected: the receiver in slot 1 and one boolean in slot 2, for
		// example ui:ChangeBlood(true).
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightTopPvpUI obj = (FightTopPvpUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopPvpUI");
		// The boolean is read from slot 2 and forwarded unchanged to the component's ChangeBlood
		// method.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ChangeBlood(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing an exception.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object equality, under which a destroyed component compares equal to
		// null; the boolean result is pushed as the single return value of Lua's == operator.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
