/*
 * Exposes the Unity component GlobalModule to Lua scripts through LuaInterface. Register builds
 * one array of method bindings and one of field accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name GlobalModule, with MonoBehaviour as its base type.
 * Each binding is a static callback that does four things: it reads its arguments from the Lua
 * stack, converts them to .NET values, calls the matching GlobalModule member, and pushes any
 * result. It then returns how many values it pushed. Instance-member getters and setters look for
 * the object in stack slot 1, and setters read the new value from slot 3; the static isPlaying and
 * Instance accessors never read slot 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Keeps no state of its own apart from the cached classType; every member is static and works only
/// on the Lua state passed to it.
/// </summary>
public class GlobalModuleWrap
{
	/// <summary>
	/// Must run against a Lua state before scripts there use GlobalModule. The strings in the two
	/// arrays are the names Lua code sees, so a callback left out of both arrays cannot be reached
	/// from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to one callback below. New and GetClassType act on
		// the class rather than an instance. __eq is the Lua metamethod key for ==, so comparing
		// two GlobalModule values in Lua goes through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LoadLevel", LoadLevel),
			new LuaMethod("ResetResources", ResetResources),
			new LuaMethod("SdkInitCallBack", SdkInitCallBack),
			new LuaMethod("ShowQuit", ShowQuit),
			new LuaMethod("EnsureQuitGame", EnsureQuitGame),
			new LuaMethod("ShowLoading", ShowLoading),
			new LuaMethod("ShowLocalLoading", ShowLocalLoading),
			new LuaMethod("CloseLocalLoading", CloseLocalLoading),
			new LuaMethod("CloseLoading", CloseLoading),
			new LuaMethod("ShowTips", ShowTips),
			new LuaMethod("ShowTipsOnTop", ShowTipsOnTop),
			new LuaMethod("ShowTextTips", ShowTextTips),
			new LuaMethod("SetNoBackUpPath", SetNoBackUpPath),
			new LuaMethod("IsRequestEnough", IsRequestEnough),
			new LuaMethod("SkipToGoldPointPanel", SkipToGoldPointPanel),
			new LuaMethod("IsGoldEnough", IsGoldEnough),
			new LuaMethod("PlayMovie", PlayMovie),
			new LuaMethod("ShowFunction", ShowFunction),
			new LuaMethod("CombineSameGood", CombineSameGood),
			new LuaMethod("ClearVisitorList", ClearVisitorList),
			new LuaMethod("GetServerAddr", GetServerAddr),
			new LuaMethod("ConnectLoginServer", ConnectLoginServer),
			new LuaMethod("ConnectSecneSvr", ConnectSecneSvr),
			new LuaMethod("RepeatConnect", RepeatConnect),
			new LuaMethod("RepeatConnectVoid", RepeatConnectVoid),
			new LuaMethod("RepeatConnectShow", RepeatConnectShow),
			new LuaMethod("New", _CreateGlobalModule),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter callback. Instance passes null as its setter, so
		// Lua can read the shared object but has no callback for assigning it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("currentScene", get_currentScene, set_currentScene),
			new LuaField("lastScene", get_lastScene, set_lastScene),
			new LuaField("isWaitingQuit", get_isWaitingQuit, set_isWaitingQuit),
			new LuaField("isInit", get_isInit, set_isInit),
			new LuaField("isEnterLobby", get_isEnterLobby, set_isEnterLobby),
			new LuaField("isCatchAtck", get_isCatchAtck, set_isCatchAtck),
			new LuaField("mIsCheckTableVesion", get_mIsCheckTableVesion, set_mIsCheckTableVesion),
			new LuaField("isPlaying", get_isPlaying, set_isPlaying),
			new LuaField("configAsset", get_configAsset, set_configAsset),
			new LuaField("timer", get_timer, set_timer),
			new LuaField("upLvAndVisitor", get_upLvAndVisitor, set_upLvAndVisitor),
			new LuaField("visitorObj", get_visitorObj, set_visitorObj),
			new LuaField("encrypt", get_encrypt, set_encrypt),
			new LuaField("Instance", get_Instance, null),
		};

		// The Lua name, the .NET type and MonoBehaviour as the base type are given together, so
		// the method and field tables are registered for GlobalModule only.
		LuaScriptMgr.RegisterLib(L, "GlobalModule", typeof(GlobalModule), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Backs GlobalModule.New, so Lua code cannot construct an instance and must work with an
	/// existing one, for example the object returned by the Instance field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGlobalModule(IntPtr L)
	{
		LuaDLL.luaL_error(L, "GlobalModule class does not have a constructor function");
		// luaL_error raises a Lua error, so a caller of New never receives a value; the 0 only
		// satisfies the callback's int return type.
		return 0;
	}

	/// <summary>
	/// Returns one value, the Type object stored in classType, for scripts that need the .NET type
	/// rather than an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Initialized once with the wrapper class and read by GetClassType on every call.
	/// </summary>
	static Type classType = typeof(GlobalModule);

	/// <summary>
	/// Getter pattern used by every instance field below: slot 1 holds the object being indexed,
	/// and the field's value is pushed back as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentScene(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		// No object in slot 1 means there is nothing to read from. luaL_error raises a Lua error
		// here, ending the call before obj is used below.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on the Lua type in slot 1. A table gets the unknown-member
			// message, and any other value, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentScene on a nil value");
			}
		}

		// Returning 1 tells Lua that exactly one result, the pushed value, is on the stack.
		LuaScriptMgr.Push(L, obj.currentScene);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastScene(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastScene on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lastScene);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isWaitingQuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isWaitingQuit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isWaitingQuit on a nil value");
			}
		}

		// Pushed as a Lua boolean through the bool overload of Push.
		LuaScriptMgr.Push(L, obj.isWaitingQuit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isInit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEnterLobby(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnterLobby");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEnterLobby on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isEnterLobby);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCatchAtck(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isCatchAtck");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isCatchAtck on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isCatchAtck);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsCheckTableVesion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsCheckTableVesion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsCheckTableVesion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIsCheckTableVesion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		// isPlaying is static, so no object is taken from slot 1. The call succeeds even when the
		// field is read through nil or the class table.
		LuaScriptMgr.Push(L, GlobalModule.isPlaying);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configAsset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name configAsset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index configAsset on a nil value");
			}
		}

		// Pushes the TextAsset reference stored on the object; a script sees whatever was last
		// assigned, including through set_configAsset.
		LuaScriptMgr.Push(L, obj.configAsset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timer on a nil value");
			}
		}

		// Pushes the delegate currently stored in timer, which may be a closure created by
		// set_timer around a Lua function.
		LuaScriptMgr.Push(L, obj.timer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upLvAndVisitor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upLvAndVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upLvAndVisitor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.upLvAndVisitor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitorObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorObj on a nil value");
			}
		}

		// Uses PushObject, the general object overload, rather than Push for the List of
		// GameObjects.
		LuaScriptMgr.PushObject(L, obj.visitorObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_encrypt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name encrypt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index encrypt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.encrypt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Static like isPlaying, so it reads nothing from the stack and returns the shared
		// instance as one value.
		LuaScriptMgr.Push(L, GlobalModule.Instance);
		return 1;
	}

	/// <summary>
	/// Setter pattern used by every instance field below. Lua passes object, key and value in that
	/// order, so the new value is in slot 3 and the key in slot 2 is not read. Setters push nothing
	/// and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentScene(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentScene on a nil value");
			}
		}

		// The value in slot 3 is read with GetString and assigned directly; no scene is loaded by
		// this assignment alone.
		obj.currentScene = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastScene(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastScene on a nil value");
			}
		}

		obj.lastScene = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isWaitingQuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isWaitingQuit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isWaitingQuit on a nil value");
			}
		}

		// GetBoolean converts slot 3 to the bool written into the field.
		obj.isWaitingQuit = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInit on a nil value");
			}
		}

		obj.isInit = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isEnterLobby(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnterLobby");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEnterLobby on a nil value");
			}
		}

		obj.isEnterLobby = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCatchAtck(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isCatchAtck");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isCatchAtck on a nil value");
			}
		}

		obj.isCatchAtck = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsCheckTableVesion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsCheckTableVesion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsCheckTableVesion on a nil value");
			}
		}

		obj.mIsCheckTableVesion = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPlaying(IntPtr L)
	{
		// Writes the static flag, so the change is seen through every reference to GlobalModule.
		// Slot 1 is never read here.
		GlobalModule.isPlaying = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configAsset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name configAsset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index configAsset on a nil value");
			}
		}

		// Requests a TextAsset from slot 3 through GetUnityObject and casts the result before
		// storing it.
		obj.configAsset = (UnityEngine.TextAsset)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.TextAsset));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timer on a nil value");
			}
		}

		// The stored delegate depends on the Lua type of the value. A Lua function is wrapped in a
		// new closure, and any other value is fetched from slot 3 as a System.Action.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 obj.timer = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// func is captured by the closure, so the Lua function stays referenced for as long as
			// timer holds it. Each invocation of timer calls it with no arguments.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.timer = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upLvAndVisitor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upLvAndVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upLvAndVisitor on a nil value");
			}
		}

		// Same bool conversion as the other flag setters; slot 3 is the only slot used besides the
		// object in slot 1.
		obj.upLvAndVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitorObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorObj on a nil value");
			}
		}

		// The value in slot 3 must already be a .NET List of GameObjects. GetNetObject fetches it
		// and the cast assigns that object to visitorObj.
		obj.visitorObj = (List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_encrypt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GlobalModule obj = (GlobalModule)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name encrypt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index encrypt on a nil value");
			}
		}

		// The string from slot 3 replaces encrypt as is.
		obj.encrypt = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevel(IntPtr L)
	{
		// The count includes self, so a colon call such as GlobalModule.Instance:LoadLevel(name)
		// supplies the required 2 values. A dot call without self supplies 1 and fails the check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LoadLevel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetResources(IntPtr L)
	{
		// Only self is expected; any extra argument fails the count check before ResetResources
		// runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.ResetResources();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SdkInitCallBack(IntPtr L)
	{
		// Like the other one-argument bindings, it validates self with GetUnityObjectSelf and
		// returns no values to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.SdkInitCallBack();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowQuit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.ShowQuit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnsureQuitGame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.EnsureQuitGame();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowLoading(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.ShowLoading();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowLocalLoading(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.ShowLocalLoading();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseLocalLoading(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.CloseLocalLoading();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseLoading(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.CloseLoading();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTips(IntPtr L)
	{
		// Overloads are chosen by argument count first, self included, then by CheckTypes from
		// slot 1 onward. The first branch whose test passes wins, so the order of the 3- and
		// 4-value branches decides which overload runs when a call could satisfy more than one
		// type list.
		int count = LuaDLL.lua_gettop(L);

		// With 2 values the only overload is ShowTips(string), and slot 2 is read without a prior
		// CheckTypes call.
		if (count == 2)
		{
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.ShowTips(arg0);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(GlobalModule), typeof(string), typeof(System.Action)))
		{
			// Three values whose third passes the System.Action check: a message plus a callback.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			// A Lua function is wrapped in a closure that calls it with no arguments when ShowTips
			// invokes the callback. Any other value in slot 3 is cast directly, so it must already
			// be a System.Action delegate.
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			obj.ShowTips(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(GlobalModule), typeof(string), typeof(LuaInterface.LuaTable)))
		{
			// Three values whose third is a Lua table: GetColor converts the table in slot 3 into
			// a UnityEngine.Color.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 3);
			obj.ShowTips(arg0, arg1);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(GlobalModule), typeof(string), typeof(System.Action<ArrayList>), typeof(ArrayList)))
		{
			// Four values matching a string, an Action taking an ArrayList, and an ArrayList: a
			// message, a callback that receives a list, and the list itself.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action<ArrayList> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action<ArrayList>)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					// Unlike the no-argument wrappers, this callback forwards its ArrayList to
					// Lua. BeginPCall records the stack top, PushObject adds the list, PCall runs
					// the function with 1 argument, and EndPCall uses the same top. The list is
					// pushed onto the L captured from this wrapper call.
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			// The list comes from slot 4 by a plain cast of the object GetLuaObject returns.
			ArrayList arg2 = (ArrayList)LuaScriptMgr.GetLuaObject(L, 4);
			obj.ShowTips(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(GlobalModule), typeof(string), typeof(string), typeof(System.Action)))
		{
			// Four values read as two strings followed by a callback in slot 4.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			System.Action arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Action)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.ShowTips(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(GlobalModule), typeof(string), typeof(System.Action), typeof(bool)))
		{
			// Four values read as a string, a callback and a bool.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			// lua_toboolean follows Lua truthiness: only nil and false give false, so a number
			// such as 0 gives true.
			bool arg2 = LuaDLL.lua_toboolean(L, 4);
			obj.ShowTips(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(GlobalModule), typeof(string), typeof(System.Action), typeof(System.Action)))
		{
			// Four values with two callbacks. Slots 3 and 4 are converted separately, so one can
			// be a Lua function and the other a .NET delegate.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			System.Action arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Action)LuaScriptMgr.GetLuaObject(L, 4);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = () =>
				{
					func.Call();
				};
			}

			obj.ShowTips(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 5)
		{
			// Five values are accepted without a type check and read as two strings, a bool and a
			// callback. A callback that is not a Lua function is fetched through GetNetObject as a
			// System.Action.
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			System.Action arg3 = null;
			LuaTypes funcType5 = LuaDLL.lua_type(L, 5);

			if (funcType5 != LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (System.Action)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
				arg3 = () =>
				{
					func.Call();
				};
			}

			obj.ShowTips(arg0, arg1, arg2, arg3);
			return 0;
		}

		// Reached when no branch matches, for example a call with only self (1 value) or with 6
		// values.
		LuaDLL.luaL_error(L, "invalid arguments to method: GlobalModule.ShowTips");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTipsOnTop(IntPtr L)
	{
		// Takes exactly 5 values: self, a message, a bool and two callbacks in slots 4 and 5. Each
		// slot holding a Lua function is wrapped in a no-argument closure; otherwise the slot is
		// fetched as a System.Action.
		LuaScriptMgr.CheckArgsCount(L, 5);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Action arg2 = null;
		LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (System.Action)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = () =>
			{
				func.Call();
			};
		}

		System.Action arg3 = null;
		LuaTypes funcType5 = LuaDLL.lua_type(L, 5);

		if (funcType5 != LuaTypes.LUA_TFUNCTION)
		{
			arg3 = (System.Action)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = () =>
			{
				func.Call();
			};
		}

		obj.ShowTipsOnTop(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTextTips(IntPtr L)
	{
		// Dispatch is by count alone. Two values call ShowTextTips(string), and 3 values read slot
		// 3 as a Color; no CheckTypes call guards either branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.ShowTextTips(arg0);
			return 0;
		}
		else if (count == 3)
		{
			GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 3);
			obj.ShowTextTips(arg0, arg1);
			return 0;
		}

		// Any count other than 2 or 3 ends here with a Lua error naming the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: GlobalModule.ShowTextTips");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNoBackUpPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Takes only self and pushes nothing back.
		obj.SetNoBackUpPath();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRequestEnough(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Slot 2 must hold an AttrType value, fetched as a .NET object. Slot 3 is a Lua number
		// that the int cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
		AttrType arg0 = (AttrType)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrType));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsRequestEnough(arg0,arg1);
		// The bool result is pushed, and 1 is returned so Lua receives it as the call's only
		// value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkipToGoldPointPanel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.SkipToGoldPointPanel();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGoldEnough(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// The amount is truncated like the AttrType count above, so 150.75 is checked as 150.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		bool o = obj.IsGoldEnough(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayMovie(IntPtr L)
	{
		// Four values: self, a string, a callback in slot 3 and a bool in slot 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Action arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// A Lua function in slot 3 is wrapped to be called with no arguments; otherwise slot 3 is
		// fetched as a System.Action.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();
			};
		}

		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.PlayMovie(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowFunction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		obj.ShowFunction();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CombineSameGood(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// The argument must already be a .NET List of RewardGoodPro fetched through GetNetObject.
		// The list CombineSameGood returns is pushed with PushObject as the single result.
		List<RewardGoodPro> arg0 = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<RewardGoodPro>));
		List<RewardGoodPro> o = obj.CombineSameGood(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearVisitorList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Takes only self and returns nothing to Lua.
		obj.ClearVisitorList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerAddr(IntPtr L)
	{
		// Two values: self and a callback. A Lua function in slot 2 is wrapped so GetServerAddr
		// can invoke it with no arguments.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		System.Action arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		obj.GetServerAddr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConnectLoginServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Returns the bool from ConnectLoginServer as the single Lua result.
		bool o = obj.ConnectLoginServer();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConnectSecneSvr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Same shape as ConnectLoginServer: only self is read, and one bool is pushed.
		bool o = obj.ConnectSecneSvr();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RepeatConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Pushes the bool result of RepeatConnect, so Lua gets one value.
		bool o = obj.RepeatConnect();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RepeatConnectVoid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Calls RepeatConnectVoid and pushes nothing, unlike RepeatConnect.
		obj.RepeatConnectVoid();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RepeatConnectShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GlobalModule obj = (GlobalModule)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GlobalModule");
		// Takes only self and returns no values.
		obj.RepeatConnectShow();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each operand is read as a UnityEngine.Object. A value of any other type becomes null
		// through the as cast, so two such values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's == operator, which also reports a destroyed object as equal to
		// null. The bool is pushed as the one result of the __eq call.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
