/*
 * Exposes the Unity component GoldPointManager to Lua through LuaInterface: Register builds a
 * method table and a field table and hands both to LuaScriptMgr.RegisterLib under the Lua name
 * "GoldPointManager". Each callback receives only the Lua state and reads its target from stack
 * slot 1. Getters push one value and return 1, setters read the new value from slot 3 and return
 * 0, and every accessor reaches the matching public C# field directly. Init forwards one argument
 * to the instance, New always raises a Lua error, and __eq compares two wrapped values as Unity
 * objects. The only state kept here is the static cached Type.
 */
using System;
using LuaInterface;

public class GoldPointManagerWrap
{
	/// <summary>
	/// Computed once when the class is first used and handed out by GetClassType, so Lua gets the
	/// same System.Type object on every call.
	/// </summary>
	private static Type classType = typeof(GoldPointManager);

    /// <summary>
    /// Must run against a live Lua state before any script indexes GoldPointManager. The strings in
    /// both tables are the names Lua code uses. Renaming one changes only the Lua-facing name, not
    /// the C# member it reaches.
    /// </summary>
    public static void Register(IntPtr L)
	{
		// "__eq" is a Lua metamethod name, so == between two wrapped values in Lua is routed to
		// Lua_Eq. The other entries are plain callable methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGoldPointManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua name with a getter and a setter. Lua names match the C# field
		// names exactly, including "closrBtn", so a misspelled name in Lua reaches no field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("useLimit", get_useLimit, set_useLimit),
			new LuaField("gemLab", get_gemLab, set_gemLab),
			new LuaField("coinLab", get_coinLab, set_coinLab),
			new LuaField("allGetLab", get_allGetLab, set_allGetLab),
			new LuaField("myOwnLab", get_myOwnLab, set_myOwnLab),
			new LuaField("closrBtn", get_closrBtn, set_closrBtn),
			new LuaField("closeSpr", get_closeSpr, set_closeSpr),
			new LuaField("signBtn", get_signBtn, set_signBtn),
			new LuaField("moreBtn", get_moreBtn, set_moreBtn),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("wrap", get_wrap, set_wrap),
			new LuaField("historyPanel", get_historyPanel, set_historyPanel),
			new LuaField("mShowgetPanel", get_mShowgetPanel, set_mShowgetPanel),
			new LuaField("mEnsurePanel", get_mEnsurePanel, set_mEnsurePanel),
			new LuaField("mEnsureTwa", get_mEnsureTwa, set_mEnsureTwa),
			new LuaField("mEnsureTwp", get_mEnsureTwp, set_mEnsureTwp),
			new LuaField("mEnsureTws", get_mEnsureTws, set_mEnsureTws),
			new LuaField("mCoinEffect", get_mCoinEffect, set_mCoinEffect),
		};

		// Besides the Lua name, the wrapped type and the two tables, typeof(HotFixBridge) is
		// passed as a further type argument. Its use lies inside LuaScriptMgr.
		LuaScriptMgr.RegisterLib(L, "GoldPointManager", typeof(GoldPointManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGoldPointManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "GoldPointManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type. The return value 1 tells Lua how many results are on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		// A null result is split by the Lua type of slot 1. A table means the name was looked up
		// on a Lua table, such as the class table, so it is reported as an unknown member.
		// Anything else, usually nil, gets the nil-index message.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useLimit on a nil value");
			}
		}

		// Pushes the UILabel reference (the setter converts to UILabel). A null field reaches Lua
		// as whatever Push produces for null.
		LuaScriptMgr.Push(L, obj.useLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gemLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gemLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gemLab on a nil value");
			}
		}

		// Same lookup and error split as get_useLimit, pushing the gemLab UILabel.
		LuaScriptMgr.Push(L, obj.gemLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinLab on a nil value");
			}
		}

		// Pushes the coinLab UILabel.
		LuaScriptMgr.Push(L, obj.coinLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allGetLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allGetLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allGetLab on a nil value");
			}
		}

		// Pushes the allGetLab UILabel.
		LuaScriptMgr.Push(L, obj.allGetLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myOwnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myOwnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myOwnLab on a nil value");
			}
		}

		// Pushes the myOwnLab UILabel.
		LuaScriptMgr.Push(L, obj.myOwnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closrBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closrBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closrBtn on a nil value");
			}
		}

		// Pushes a GameObject, not a button component; set_closrBtn converts slot 3 to GameObject.
		LuaScriptMgr.Push(L, obj.closrBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

		// Pushes the closeSpr GameObject.
		LuaScriptMgr.Push(L, obj.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signBtn on a nil value");
			}
		}

		// Pushes the signBtn GameObject.
		LuaScriptMgr.Push(L, obj.signBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moreBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moreBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moreBtn on a nil value");
			}
		}

		// Pushes the moreBtn GameObject.
		LuaScriptMgr.Push(L, obj.moreBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// Pushes the prefab GameObject reference held by the component. Pushing does not
		// instantiate it.
		LuaScriptMgr.Push(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		// Pushes the UIWrapContent held in the field named wrap, not this wrapper class.
		LuaScriptMgr.Push(L, obj.wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_historyPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name historyPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index historyPanel on a nil value");
			}
		}

		// Pushes the historyPanel UIPanel.
		LuaScriptMgr.Push(L, obj.historyPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowgetPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowgetPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowgetPanel on a nil value");
			}
		}

		// Pushes the mShowgetPanel UIPanel.
		LuaScriptMgr.Push(L, obj.mShowgetPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnsurePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsurePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsurePanel on a nil value");
			}
		}

		// Pushes an EnsureManager component, the type set_mEnsurePanel converts to.
		LuaScriptMgr.Push(L, obj.mEnsurePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnsureTwa(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsureTwa");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsureTwa on a nil value");
			}
		}

		// Pushes the TweenAlpha component.
		LuaScriptMgr.Push(L, obj.mEnsureTwa);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnsureTwp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsureTwp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsureTwp on a nil value");
			}
		}

		// Pushes the TweenPosition component.
		LuaScriptMgr.Push(L, obj.mEnsureTwp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnsureTws(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsureTws");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsureTws on a nil value");
			}
		}

		// Pushes the TweenScale component.
		LuaScriptMgr.Push(L, obj.mEnsureTws);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCoinEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCoinEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCoinEffect on a nil value");
			}
		}

		// Pushes the CoinChangeEffect component. This is the last getter; the setters below mirror
		// the getters in the same order.
		LuaScriptMgr.Push(L, obj.mCoinEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		// Same null split as the getters: a table in slot 1 means an unknown member, otherwise it
		// is indexing nil.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useLimit on a nil value");
			}
		}

		// GetUnityObject converts slot 3 to the requested Unity type before the cast. Returning 0
		// leaves no results for Lua.
		obj.useLimit = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gemLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gemLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gemLab on a nil value");
			}
		}

		// Slot 3 is converted to UILabel.
		obj.gemLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinLab on a nil value");
			}
		}

		// Slot 3 is converted to UILabel.
		obj.coinLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allGetLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allGetLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allGetLab on a nil value");
			}
		}

		// Slot 3 is converted to UILabel.
		obj.allGetLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myOwnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myOwnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myOwnLab on a nil value");
			}
		}

		// Slot 3 is converted to UILabel.
		obj.myOwnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closrBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closrBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closrBtn on a nil value");
			}
		}

		// Assigns a whole GameObject, so Lua must pass the object itself, not one of its
		// components.
		obj.closrBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

		// Slot 3 is converted to GameObject.
		obj.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signBtn on a nil value");
			}
		}

		// Slot 3 is converted to GameObject.
		obj.signBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moreBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moreBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moreBtn on a nil value");
			}
		}

		// Slot 3 is converted to GameObject.
		obj.moreBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// Replaces only the reference held by this component. Earlier instances made from the old
		// prefab are not touched here.
		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		// Slot 3 is converted to UIWrapContent.
		obj.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_historyPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name historyPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index historyPanel on a nil value");
			}
		}

		// Slot 3 is converted to UIPanel.
		obj.historyPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowgetPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowgetPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowgetPanel on a nil value");
			}
		}

		// Slot 3 is converted to UIPanel.
		obj.mShowgetPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnsurePanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsurePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsurePanel on a nil value");
			}
		}

		// Slot 3 is converted to the EnsureManager component type.
		obj.mEnsurePanel = (EnsureManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EnsureManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnsureTwa(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsureTwa");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsureTwa on a nil value");
			}
		}

		// Slot 3 is converted to TweenAlpha.
		obj.mEnsureTwa = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnsureTwp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsureTwp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsureTwp on a nil value");
			}
		}

		// Slot 3 is converted to TweenPosition.
		obj.mEnsureTwp = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnsureTws(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEnsureTws");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEnsureTws on a nil value");
			}
		}

		// Slot 3 is converted to TweenScale.
		obj.mEnsureTws = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCoinEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldPointManager obj = (GoldPointManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCoinEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCoinEffect on a nil value");
			}
		}

		// Slot 3 is converted to CoinChangeEffect. Like the other setters, nothing else on the
		// component is refreshed after the assignment.
		obj.mCoinEffect = (CoinChangeEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(CoinChangeEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf resolves slot 1 as the instance, with "GoldPointManager" as the type
		// name it is given.
		GoldPointManager obj = (GoldPointManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GoldPointManager");
		// AttrType is read through GetNetObject rather than GetUnityObject, so it is fetched as a
		// plain .NET object and then cast.
		AttrType arg0 = (AttrType)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrType));
		// All behaviour lives in GoldPointManager.Init. The wrapper pushes nothing back, hence the
		// return value 0.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Uses as rather than a cast, so a value that is not a UnityEngine.Object becomes null
		// instead of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so two references to the same object compare
		// true. If neither slot holds a Unity object, both sides are null and the result is true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
