/*
 * Exposes ChatItemMenuPanel to Lua scripts. Register builds one table of callable methods and one
 * of field accessors, then passes both, with typeof(HotFixBridge) as the last argument, to
 * LuaScriptMgr.RegisterLib under the name "ChatItemMenuPanel". Each callback reads its arguments
 * from the Lua stack at L, works on the panel, pushes any results and returns how many values it
 * pushed. All getters and setters share one shape: the panel sits in stack slot 1, and setters
 * take the new value from slot 3. The only shared state is the cached classType.
 */
using LuaInterface;

public class ChatItemMenuPanelWrap
{
	/// <summary>
	/// Computed once and pushed unchanged by every GetClassType call.
	/// </summary>
	static System.Type classType = typeof(ChatItemMenuPanel);

	public static void Register(System.IntPtr L)
	{
		// Each string is the name Lua sees. "__eq" is the Lua equality metamethod, so == between
		// two panels runs Lua_Eq. "New" is bound to a function that only raises an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Hide", Hide),
			new LuaMethod("New", _CreateChatItemMenuPanel),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter for one UnityEngine.GameObject field of the
		// panel, so all six fields can be both read and assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("friendBtn", get_friendBtn, set_friendBtn),
			new LuaField("privateChatBtn", get_privateChatBtn, set_privateChatBtn),
			new LuaField("maskBtn", get_maskBtn, set_maskBtn),
			new LuaField("mask", get_mask, set_mask),
			new LuaField("btnMenu", get_btnMenu, set_btnMenu),
			new LuaField("chatPanel", get_chatPanel, set_chatPanel),
		};

		LuaScriptMgr.RegisterLib(L, "ChatItemMenuPanel", typeof(ChatItemMenuPanel), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChatItemMenuPanel(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so Lua code can never build
		// a panel through New, and the return below is not reached.
		LuaDLL.luaL_error(L, "ChatItemMenuPanel class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// One value (the Type) is pushed, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendBtn(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed; a missing or non-panel value leaves obj null and
		// leads into the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 is: a Lua table gets "unknown member name", while
			// any other type, such as nil, gets "attempt to index … on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendBtn on a nil value");
			}
		}

		// Reached only with a non-null obj, because each luaL_error branch above leaves the
		// function. One value is pushed, so 1 is returned.
		LuaScriptMgr.Push(L, obj.friendBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_privateChatBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name privateChatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index privateChatBtn on a nil value");
			}
		}

		// Same lookup and error pattern as get_friendBtn, differing only in the field read.
		LuaScriptMgr.Push(L, obj.privateChatBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
			}
		}

		// Same pattern as get_friendBtn, applied to mask.
		LuaScriptMgr.Push(L, obj.mask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnMenu(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnMenu");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnMenu on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.btnMenu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatPanel on a nil value");
			}
		}

		// Same pattern as get_friendBtn, applied to chatPanel.
		LuaScriptMgr.Push(L, obj.chatPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendBtn on a nil value");
			}
		}

		// The new value is read from slot 3; slot 2 is skipped. GetUnityObject is asked for a
		// GameObject, and the result is cast to it. Nothing is pushed, so 0 is returned.
		obj.friendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_privateChatBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name privateChatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index privateChatBtn on a nil value");
			}
		}

		// Same as set_friendBtn, assigning privateChatBtn from slot 3.
		obj.privateChatBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskBtn on a nil value");
			}
		}

		obj.maskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
			}
		}

		// Same as set_friendBtn, assigning mask from slot 3.
		obj.mask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnMenu(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnMenu");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnMenu on a nil value");
			}
		}

		obj.btnMenu = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatPanel on a nil value");
			}
		}

		// Same as set_friendBtn, assigning chatPanel from slot 3.
		obj.chatPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		// Exactly three arguments are required: the panel, a UserChatData and a Vector3, in that
		// order. The panel in slot 1 is fetched with GetUnityObjectSelf, which is given the class
		// name, and the other two are fetched by type.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatItemMenuPanel");
		UserChatData arg0 = (UserChatData)LuaScriptMgr.GetNetObject(L, 2, typeof(UserChatData));
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		obj.Show(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(System.IntPtr L)
	{
		// Only the panel itself may be passed; any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ChatItemMenuPanel obj = (ChatItemMenuPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatItemMenuPanel");
		obj.Hide();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// `as` turns any value that is not a UnityEngine.Object into null. Both variables are
		// typed UnityEngine.Object, so == below uses Unity's overloaded operator. Two non-Unity
		// values therefore both become null and compare equal, pushing true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
