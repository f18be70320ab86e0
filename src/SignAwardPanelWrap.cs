/*
 * Exposes SignAwardPanel to Lua scripts. Register builds a table of four methods and five field
 * accessor pairs and passes them to LuaScriptMgr.RegisterLib under the name "SignAwardPanel", with
 * typeof(HotFixBridge) as the last argument. Each callback takes the Lua state L, reads its
 * arguments by stack index, and returns the number of values it pushed. Every field getter and
 * setter first resolves argument 1 to a SignAwardPanel and raises a Lua error if that gives null.
 * Lua cannot create panels; it can only reach existing ones, call Init on them, compare them and
 * ask for the wrapped type.
 */
using System;

public class SignAwardPanelWrap
{
	public SignAwardPanelWrap()
	{
	}
	/// <summary>
	/// Cached once per process and pushed unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(SignAwardPanel);
	/// <summary>
	/// Must run against a live state before any script indexes SignAwardPanel. The strings in regs
	/// and fields are the exact keys that Lua code uses.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is a Lua metamethod name, so a == b between two of these objects in Lua runs
		// Lua_Eq rather than a reference comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.Init)), 
			new LuaMethod("New", new LuaInterface.LuaCSFunction(SignAwardPanelWrap._CreateSignAwardPanel)), 
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.GetClassType)), 
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.Lua_Eq))
		};
		// A Lua read of a field runs its getter with the object at stack index 1. A Lua write runs
		// its setter, which takes the new value from index 3 and leaves index 2 unread.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("awardName", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.get_awardName), new LuaInterface.LuaCSFunction(SignAwardPanelWrap.set_awardName)), 
			new LuaField("awardSprite", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.get_awardSprite), new LuaInterface.LuaCSFunction(SignAwardPanelWrap.set_awardSprite)), 
			new LuaField("awardNum", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.get_awardNum), new LuaInterface.LuaCSFunction(SignAwardPanelWrap.set_awardNum)), 
			new LuaField("frameSprite", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.get_frameSprite), new LuaInterface.LuaCSFunction(SignAwardPanelWrap.set_frameSprite)), 
			new LuaField("closeBtn", new LuaInterface.LuaCSFunction(SignAwardPanelWrap.get_closeBtn), new LuaInterface.LuaCSFunction(SignAwardPanelWrap.set_closeBtn))
		};
		LuaScriptMgr.RegisterLib(L, "SignAwardPanel", typeof(SignAwardPanel), regs, fields, typeof(HotFixBridge));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSignAwardPanel(IntPtr L)
	{
		// luaL_error raises a Lua error, so calling New from Lua always fails; scripts must work
		// with panels that already exist.
		LuaInterface.LuaDLL.luaL_error(L, "SignAwardPanel class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SignAwardPanelWrap.classType);
		// Returning 1 tells Lua that one value, the Type object, was pushed.
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_awardName(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast: a non-null object of another type throws InvalidCastException here, so
		// the null branch below runs only when GetLuaObject returns null.
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			// The message depends on the raw Lua type of argument 1. For example, reading
			// awardName from a plain Lua table gives "unknown member name awardName", while
			// reading it from nil gives "attempt to index awardName on a nil value".
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardName on a nil value");
			}
		}
		// The field's current reference is pushed as a UILabel; a null field still goes to Push.
		LuaScriptMgr.Push<UILabel>(L, signAwardPanel.awardName);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_awardSprite(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, signAwardPanel.awardSprite);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_awardNum(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardNum on a nil value");
			}
		}
		// awardNum is a UILabel reference like awardName, not a numeric value, so Lua gets the
		// label component.
		LuaScriptMgr.Push<UILabel>(L, signAwardPanel.awardNum);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_frameSprite(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, signAwardPanel.frameSprite);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// closeBtn is pushed as a whole GameObject rather than as a component.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, signAwardPanel.closeBtn);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_awardName(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardName on a nil value");
			}
		}
		// The value at index 3 is converted by GetUnityObject with the expected type UILabel and
		// then cast, so Lua must pass a label object.
		signAwardPanel.awardName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// Returning 0 means a setter pushes nothing back to Lua.
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_awardSprite(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardSprite on a nil value");
			}
		}
		// Same pattern as set_awardName, with UISprite as the expected type.
		signAwardPanel.awardSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_awardNum(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awardNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awardNum on a nil value");
			}
		}
		signAwardPanel.awardNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_frameSprite(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameSprite on a nil value");
			}
		}
		signAwardPanel.frameSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		SignAwardPanel signAwardPanel = (SignAwardPanel)obj;
		if (signAwardPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// The new value must be a GameObject; a component on it is not converted to its owning
		// object here.
		signAwardPanel.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly three arguments are required: the panel, the reward and the SignManage, in that
		// order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The panel is read as "self" at index 1. The type name is passed so that errors can name
		// SignAwardPanel.
		SignAwardPanel signAwardPanel = (SignAwardPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignAwardPanel");
		// The reward is read with GetNetObject, unlike the Unity-object reads around it.
		RewardGoodPro reward = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		SignManage signManage = (SignManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(SignManage));
		// Forwards both arguments unchanged. Init pushes no result, so the callback returns 0.
		signAwardPanel.Init(reward, signManage);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null. For example,
		// comparing two plain Lua tables gives null == null, which is true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so this compares by Unity's rules. A destroyed object
		// compares equal to null, and two different live objects compare unequal.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
