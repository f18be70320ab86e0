/*
 * Exposes the GuidePanel component to Lua scripts through the LuaInterface binding layer. Register
 * builds two tables and hands both to LuaScriptMgr.RegisterLib under the Lua name "GuidePanel".
 * The first table holds callable methods plus the "New" and "__eq" entries; the second pairs a
 * getter and a setter for each exposed member. Every callback follows the Lua C-function
 * convention: it reads its arguments from the Lua stack behind L and returns how many values it
 * pushed back. Accessors find the panel instance in stack slot 1, and setters take the new value
 * from slot 3. Method wrappers check the argument count, resolve self, convert the remaining
 * arguments and forward the call to the instance.
 */
using LuaInterface;
using System;
using UnityEngine;

public class GuidePanelWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua, so the typeof lookup happens once per class
	/// load rather than per call.
	/// </summary>
	private static Type classType = typeof(GuidePanel);

	public static void Register(IntPtr L)
	{
		// Names on the left are what Lua scripts call. "New" is bound to a function that only
		// raises an error, and "__eq" becomes the metamethod Lua uses when two panel values are
		// compared with ==.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(GuidePanelWrap.Init)),
			new LuaMethod("Show", new LuaCSFunction(GuidePanelWrap.Show)),
			new LuaMethod("ClosePanel", new LuaCSFunction(GuidePanelWrap.ClosePanel)),
			new LuaMethod("DelayCallFun", new LuaCSFunction(GuidePanelWrap.DelayCallFun)),
			new LuaMethod("New", new LuaCSFunction(GuidePanelWrap._CreateGuidePanel)),
			new LuaMethod("GetClassType", new LuaCSFunction(GuidePanelWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(GuidePanelWrap.Lua_Eq))
		};
		// Each entry binds one member name to its getter and setter, so a script can both read and
		// assign it.
		LuaField[] fs = new LuaField[]
		{
			new LuaField("guideObj", new LuaCSFunction(GuidePanelWrap.get_guideObj), new LuaCSFunction(GuidePanelWrap.set_guideObj)),
			new LuaField("targetPosObj", new LuaCSFunction(GuidePanelWrap.get_targetPosObj), new LuaCSFunction(GuidePanelWrap.set_targetPosObj)),
			new LuaField("finger", new LuaCSFunction(GuidePanelWrap.get_finger), new LuaCSFunction(GuidePanelWrap.set_finger)),
			new LuaField("skipBtn", new LuaCSFunction(GuidePanelWrap.get_skipBtn), new LuaCSFunction(GuidePanelWrap.set_skipBtn)),
			new LuaField("skipAllBtn", new LuaCSFunction(GuidePanelWrap.get_skipAllBtn), new LuaCSFunction(GuidePanelWrap.set_skipAllBtn)),
			new LuaField("InfoObj", new LuaCSFunction(GuidePanelWrap.get_InfoObj), new LuaCSFunction(GuidePanelWrap.set_InfoObj)),
			new LuaField("Bg", new LuaCSFunction(GuidePanelWrap.get_Bg), new LuaCSFunction(GuidePanelWrap.set_Bg)),
			new LuaField("InfoLabel", new LuaCSFunction(GuidePanelWrap.get_InfoLabel), new LuaCSFunction(GuidePanelWrap.set_InfoLabel)),
			new LuaField("InfoAni", new LuaCSFunction(GuidePanelWrap.get_InfoAni), new LuaCSFunction(GuidePanelWrap.set_InfoAni))
		};
		// Both tables are registered under the single library name "GuidePanel", which is also the
		// name Init and the other method wrappers pass when resolving self.
		LuaScriptMgr.RegisterLib(L, "GuidePanel", typeof(GuidePanel), reg, fs, typeof(HotFixBridge));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGuidePanel(IntPtr L)
	{
		// Lua cannot create a panel; any instance a script holds has to be pushed to it from the
		// C# side.
		LuaDLL.luaL_error(L, "GuidePanel class does not have a constructor function");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Hands Lua the System.Type object of GuidePanel and reports one result.
		LuaScriptMgr.Push(L, GuidePanelWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_guideObj(IntPtr L)
	{
		object obj = null;
		// Slot 1 holds the receiver of the member access; GetLuaObject maps it back to the C#
		// object it wraps.
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		// A null receiver gets one of two error messages depending on what slot 1 really holds.
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A Lua table in slot 1 is taken to mean the script asked for a name the table lacks,
			// so that case is worded as an unknown member rather than indexing nil.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name guideObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index guideObj on a nil value");
			}
		}
		// The GameObject is pushed as a single return value; the count of 1 tells Lua how many
		// results to take.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.guideObj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_targetPosObj(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name targetPosObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index targetPosObj on a nil value");
			}
		}
		// Same receiver check as get_guideObj; only the member name in the messages and the field
		// read differ.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.targetPosObj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_finger(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name finger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index finger on a nil value");
			}
		}
		// Same pattern as get_guideObj, returning the finger GameObject.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.finger);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skipBtn(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skipBtn on a nil value");
			}
		}
		// Same pattern, returning the skipBtn GameObject.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.skipBtn);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skipAllBtn(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skipAllBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skipAllBtn on a nil value");
			}
		}
		// Same pattern, returning the skipAllBtn GameObject.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.skipAllBtn);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InfoObj(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InfoObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InfoObj on a nil value");
			}
		}
		// Same pattern, returning the InfoObj GameObject.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.InfoObj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Bg(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Bg on a nil value");
			}
		}
		// Same pattern, returning the Bg GameObject.
		LuaScriptMgr.Push<GameObject>(L, guidePanel.Bg);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InfoLabel(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InfoLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InfoLabel on a nil value");
			}
		}
		// Unlike the GameObject getters, this one pushes a UILabel component.
		LuaScriptMgr.Push<UILabel>(L, guidePanel.InfoLabel);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InfoAni(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InfoAni");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InfoAni on a nil value");
			}
		}
		// Pushes a SkeletonAnimation component instead of a GameObject.
		LuaScriptMgr.Push<SkeletonAnimation>(L, guidePanel.InfoAni);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_guideObj(IntPtr L)
	{
		object obj = null;
		// Setters resolve the receiver from slot 1 exactly as the getters do.
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name guideObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index guideObj on a nil value");
			}
		}
		// The value comes from slot 3, so slot 2, between the receiver and the value, is never
		// read here. It is fetched as a GameObject, and the setter returns 0 because assignment
		// yields no Lua value.
		guidePanel.guideObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_targetPosObj(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name targetPosObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index targetPosObj on a nil value");
			}
		}
		// Same as set_guideObj but writes targetPosObj.
		guidePanel.targetPosObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_finger(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name finger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index finger on a nil value");
			}
		}
		// Same as set_guideObj but writes finger.
		guidePanel.finger = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skipBtn(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skipBtn on a nil value");
			}
		}
		// Same as set_guideObj but writes skipBtn.
		guidePanel.skipBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skipAllBtn(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skipAllBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skipAllBtn on a nil value");
			}
		}
		// Same as set_guideObj but writes skipAllBtn.
		guidePanel.skipAllBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InfoObj(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InfoObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InfoObj on a nil value");
			}
		}
		// Same as set_guideObj but writes InfoObj.
		guidePanel.InfoObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Bg(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Bg on a nil value");
			}
		}
		// Same as set_guideObj but writes Bg.
		guidePanel.Bg = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InfoLabel(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InfoLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InfoLabel on a nil value");
			}
		}
		// The requested type here is UILabel, matching the field's component type rather than
		// GameObject.
		guidePanel.InfoLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InfoAni(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);
		GuidePanel guidePanel = (GuidePanel)obj;
		if (guidePanel == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InfoAni");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InfoAni on a nil value");
			}
		}
		// Fetched as a SkeletonAnimation so the explicit cast matches the field type.
		guidePanel.InfoAni = (SkeletonAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonAnimation));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly two arguments are expected: the panel itself, as with a colon call, and the
		// callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Resolves self as a Unity object; the class name is passed in for the binding's own type
		// checking and messages.
		GuidePanel guidePanel = (GuidePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GuidePanel");
		Action callback = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// Anything that is not a Lua function is treated as an existing .NET Action and converted
		// as such.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			callback = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// A Lua function is wrapped in a parameterless Action closure. The closure keeps the
			// LuaFunction reference, so each later invocation from C# calls back into that same
			// Lua function.
			callback = delegate()
			{
				func.Call();
			};
		}
		// The panel receives a plain Action either way and cannot tell which kind of callable the
		// script supplied.
		guidePanel.Init(callback);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		// Two arguments: the panel and a GuideSubPro object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuidePanel guidePanel = (GuidePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GuidePanel");
		// The second argument has to be a wrapped .NET GuideSubPro; it is fetched via GetNetObject
		// because it is not treated as a Unity object.
		GuideSubPro obj = (GuideSubPro)LuaScriptMgr.GetNetObject(L, 2, typeof(GuideSubPro));
		guidePanel.Show(obj);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClosePanel(IntPtr L)
	{
		// Only self is passed; the call takes no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GuidePanel guidePanel = (GuidePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GuidePanel");
		guidePanel.ClosePanel();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelayCallFun(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuidePanel guidePanel = (GuidePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GuidePanel");
		Action delayFun = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// Argument handling mirrors Init: a Lua function gets wrapped, and anything else is read
		// as an Action.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			delayFun = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			delayFun = delegate()
			{
				func.Call();
			};
		}
		// Passes the resulting delegate to the panel and returns no values to Lua.
		guidePanel.DelayCallFun(delayFun);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast yields null for any value that is not a UnityEngine.Object. As a result, two
		// such values both become null and compare as equal, for example two plain tables giving
		// true.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, not plain reference equality of the C#
		// wrappers.
		bool o = x == y;
		// Pushes the comparison as a Lua boolean, the single result __eq must produce.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
