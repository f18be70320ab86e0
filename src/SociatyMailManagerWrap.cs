/*
 * Exposes SociatyMailManager to Lua scripts. Register builds a table of methods and a table of
 * fields, each entry bound to a static callback, and passes both to LuaScriptMgr.RegisterLib under
 * the Lua name SociatyMailManager. Each callback reads its arguments from the Lua stack L and
 * returns how many values it pushed back. Every field getter and setter follows one pattern: get
 * the instance at stack slot 1, raise a Lua error if none comes back, then push the field or
 * assign it from slot 3. The only state kept here is the cached class type, and none of these
 * callbacks are reachable from Lua until Register has run.
 */
using LuaInterface;

public class SociatyMailManagerWrap {
	/// <summary>
	/// Stored once and handed to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(SociatyMailManager);

	public static void Register(System.IntPtr L) {
		// Maps Lua-visible names to callbacks. "__eq" is Lua's equality metamethod name, so Lua's
		// == between two of these objects can reach Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSociatyMailManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-side name with a getter and a setter. The string must match the
		// C# field that those two callbacks read and write.
		LuaField[] fields = new LuaField[]{
			new LuaField("stayTimesLab", get_stayTimesLab, set_stayTimesLab),
			new LuaField("sAbandonBtn", get_sAbandonBtn, set_sAbandonBtn),
			new LuaField("sendBtn", get_sendBtn, set_sendBtn),
			new LuaField("soMailCloseBtn", get_soMailCloseBtn, set_soMailCloseBtn),
			new LuaField("mailNameInput", get_mailNameInput, set_mailNameInput),
			new LuaField("mainConnectInput", get_mainConnectInput, set_mainConnectInput),
			new LuaField("settingPanel", get_settingPanel, set_settingPanel),
		};

		LuaScriptMgr.RegisterLib(L, "SociatyMailManager", typeof(SociatyMailManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyMailManager(System.IntPtr L) {
		// "New" always raises a Lua error, so Lua code cannot create an instance and must get one
		// from the C# side. luaL_error does not return normally in the Lua C API, so the return
		// below only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "SociatyMailManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stayTimesLab(System.IntPtr L) {
		// For a field read, slot 1 holds the object being indexed. The cast passes null through
		// but throws InvalidCastException for a non-null object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		// The two messages tell a table argument apart from anything else, such as nil. Because
		// luaL_error does not return, the push below runs only with a non-null obj.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name stayTimesLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index stayTimesLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stayTimesLab);
		// One value, the field, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sAbandonBtn(System.IntPtr L) {
		// This getter and the five after it repeat the same lookup and error path, differing only
		// in field name and message text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name sAbandonBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index sAbandonBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sAbandonBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sendBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name sendBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index sendBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sendBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soMailCloseBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name soMailCloseBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index soMailCloseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.soMailCloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mailNameInput(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mailNameInput");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mailNameInput on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mailNameInput);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainConnectInput(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mainConnectInput");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mainConnectInput on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainConnectInput);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settingPanel(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name settingPanel");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index settingPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.settingPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stayTimesLab(System.IntPtr L) {
		// Setters resolve the instance the same way as getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name stayTimesLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index stayTimesLab on a nil value");
			}
		}

		// For an assignment, slot 2 holds the key and slot 3 the new value. GetUnityObject
		// converts that value using typeof(UILabel). Returning 0 tells Lua that nothing was
		// pushed.
		obj.stayTimesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sAbandonBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name sAbandonBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index sAbandonBtn on a nil value");
			}
		}

		// GameObject-typed fields take the same path but pass typeof(GameObject) for the
		// conversion.
		obj.sAbandonBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sendBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name sendBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index sendBtn on a nil value");
			}
		}

		obj.sendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soMailCloseBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name soMailCloseBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index soMailCloseBtn on a nil value");
			}
		}

		obj.soMailCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mailNameInput(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mailNameInput");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mailNameInput on a nil value");
			}
		}

		// mailNameInput and mainConnectInput are UILabel fields like stayTimesLab, so they convert
		// with typeof(UILabel) rather than typeof(GameObject).
		obj.mailNameInput = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainConnectInput(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mainConnectInput");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mainConnectInput on a nil value");
			}
		}

		obj.mainConnectInput = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settingPanel(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMailManager obj = (SociatyMailManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name settingPanel");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index settingPanel on a nil value");
			}
		}

		// The last of the GameObject setters.
		obj.settingPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L) {
		// Init takes only self. Checking the argument count before reading slot 1 makes a wrong
		// call fail before obj.Init runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The class name string is passed along with slot 1 when fetching the instance.
		SociatyMailManager obj = (SociatyMailManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyMailManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used. It
		// compares instance identity, and Unity treats a destroyed object as equal to null.
		bool o = obj1 == obj2;
		// Pushes the single boolean result, matching the return of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
