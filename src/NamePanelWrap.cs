/// <summary>
/// Exposes NamePanel to Lua scripts through LuaScriptMgr. Register builds one table of callable
/// methods and one of field getter/setter pairs, then hands both to RegisterLib under the Lua name
/// "NamePanel". Each callback reads its arguments from the Lua stack of state L, forwards them to
/// NamePanel, pushes any result and returns how many values it pushed. Instance accessors take the
/// panel from stack slot 1 and setters read the new value from slot 3, while isInLobby and setLayer
/// are static and ignore the receiver. Lua cannot construct a panel, so scripts must be handed one
/// from C#.
/// </summary>
public class NamePanelWrap
{
	/// <summary>
	/// Cached so GetClassType can push the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(NamePanel);

	public static void Register(System.IntPtr L)
	{
		// The strings here are the member names Lua scripts call, so renaming one changes the
		// script-facing API; "__eq" is installed as the Lua equality metamethod.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("CreateRole", new LuaInterface.LuaCSFunction(NamePanelWrap.CreateRole)),
			new LuaMethod("IsEastern", new LuaInterface.LuaCSFunction(NamePanelWrap.IsEastern)),
			new LuaMethod("InitInput", new LuaInterface.LuaCSFunction(NamePanelWrap.InitInput)),
			new LuaMethod("ClosePanel", new LuaInterface.LuaCSFunction(NamePanelWrap.ClosePanel)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(NamePanelWrap._CreateNamePanel)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(NamePanelWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(NamePanelWrap.Lua_Eq))
		};
		// Each entry pairs a member name with its getter and setter; Lua property reads and writes
		// on a panel are routed through these.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("isInLobby", new LuaInterface.LuaCSFunction(NamePanelWrap.get_isInLobby), new LuaInterface.LuaCSFunction(NamePanelWrap.set_isInLobby)),
			new LuaField("startBtn", new LuaInterface.LuaCSFunction(NamePanelWrap.get_startBtn), new LuaInterface.LuaCSFunction(NamePanelWrap.set_startBtn)),
			new LuaField("changeNameBtn", new LuaInterface.LuaCSFunction(NamePanelWrap.get_changeNameBtn), new LuaInterface.LuaCSFunction(NamePanelWrap.set_changeNameBtn)),
			new LuaField("userNameInput", new LuaInterface.LuaCSFunction(NamePanelWrap.get_userNameInput), new LuaInterface.LuaCSFunction(NamePanelWrap.set_userNameInput)),
			new LuaField("setLayer", new LuaInterface.LuaCSFunction(NamePanelWrap.get_setLayer), new LuaInterface.LuaCSFunction(NamePanelWrap.set_setLayer))
		};
		// Nothing in this table is reachable from Lua until this registration has run on the given
		// state L.
		LuaScriptMgr.RegisterLib(L, "NamePanel", typeof(NamePanel), array, array2, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNamePanel(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so the return below is never reached;
		// it only satisfies the C# signature.
		LuaInterface.LuaDLL.luaL_error(L, "NamePanel class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Returns one value: the System.Type of NamePanel.
		LuaScriptMgr.Push(L, NamePanelWrap.classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isInLobby(System.IntPtr L)
	{
		// isInLobby is static, so no receiver is read or checked; whatever sits in slot 1 is
		// ignored.
		LuaScriptMgr.Push(L, NamePanel.isInLobby);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startBtn(System.IntPtr L)
	{
		// When Lua evaluates panel.startBtn, the indexed object arrives in slot 1.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NamePanel namePanel = (NamePanel)luaObject;
		// NamePanel is a UnityEngine.Object, so Unity's overloaded equality applies: a panel whose native
		// object was destroyed compares equal to null here, not only a C# null reference.
		if (namePanel == null)
		{
			// The Lua type of slot 1 picks the message: a table means the member was looked up on
			// a plain Lua table, anything else is reported as indexing nil.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name startBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index startBtn on a nil value");
			}
		}
		// Reached with a valid panel only, because luaL_error above never returns.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, namePanel.startBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_changeNameBtn(System.IntPtr L)
	{
		// Same receiver check and error messages as get_startBtn, for changeNameBtn.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NamePanel namePanel = (NamePanel)luaObject;
		if (namePanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name changeNameBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index changeNameBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, namePanel.changeNameBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userNameInput(System.IntPtr L)
	{
		// Same receiver check as get_startBtn; the pushed value is typed as UIInput.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NamePanel namePanel = (NamePanel)luaObject;
		if (namePanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userNameInput");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userNameInput on a nil value");
			}
		}
		LuaScriptMgr.Push<UIInput>(L, namePanel.userNameInput);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_setLayer(System.IntPtr L)
	{
		// Static like isInLobby, so the receiver in slot 1 is ignored.
		LuaScriptMgr.Push(L, NamePanel.setLayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isInLobby(System.IntPtr L)
	{
		// A field write arrives as (object, key, value), so the new value is in slot 3.
		NamePanel.isInLobby = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NamePanel namePanel = (NamePanel)luaObject;
		if (namePanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name startBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index startBtn on a nil value");
			}
		}
		// The value in slot 3 is converted as a GameObject before it replaces startBtn on this
		// panel.
		namePanel.startBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_changeNameBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NamePanel namePanel = (NamePanel)luaObject;
		if (namePanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name changeNameBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index changeNameBtn on a nil value");
			}
		}
		// Same conversion as set_startBtn, for changeNameBtn.
		namePanel.changeNameBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userNameInput(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NamePanel namePanel = (NamePanel)luaObject;
		if (namePanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userNameInput");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userNameInput on a nil value");
			}
		}
		// Slot 3 is converted as a UIInput component, not a GameObject.
		namePanel.userNameInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_setLayer(System.IntPtr L)
	{
		// Writes the static flag; the receiver in slot 1 is not checked.
		NamePanel.setLayer = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRole(System.IntPtr L)
	{
		// CreateRole takes exactly three arguments: a string, a callback and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string luaString = LuaScriptMgr.GetLuaString(L, 1);
		System.Action value = null;
		LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
		// A non-function value in slot 2 is read as an existing .NET System.Action delegate.
		if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			value = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped in a closure, so each time NamePanel invokes the Action
			// the Lua function is called with no arguments.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			value = delegate()
			{
				func.Call();
			};
		}
		bool boolean = LuaScriptMgr.GetBoolean(L, 3);
		// Static call, so no panel instance is needed.
		NamePanel.CreateRole(luaString, value, boolean);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsEastern(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must hold a NamePanel, checked by GetUnityObjectSelf against that type name.
		NamePanel namePanel = (NamePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NamePanel");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		bool value = namePanel.IsEastern(luaString);
		// The boolean result is the single value returned to Lua.
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitInput(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same receiver check as IsEastern; slot 2 supplies the string passed to InitInput.
		NamePanel namePanel = (NamePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NamePanel");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		namePanel.InitInput(luaString);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClosePanel(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The only argument is the panel itself.
		NamePanel namePanel = (NamePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NamePanel");
		namePanel.ClosePanel();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for values that are not Unity objects, so two such arguments
		// both become null and compare equal.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == applies, so a destroyed panel compares equal to null.
		bool value = left == right;
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
