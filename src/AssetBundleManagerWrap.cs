/*
 * Exposes AssetBundleManager to Lua scripts. Register builds a table of method bindings and a
 * table of property getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under the Lua
 * name "AssetBundleManager". Each binding is a static callback with the same shape: it reads
 * arguments off the Lua stack by position, converts them to C# values, calls the manager and
 * pushes any result. Its return value is the number of values it pushed. Instance bindings expect
 * the manager object at stack index 1, while the static ones read their arguments from index 1
 * onward. Lua functions passed as callbacks are wrapped in C# delegates that call back into Lua
 * through the same state L.
 */
using System;
using UnityEngine;
using LuaInterface;
public class AssetBundleManagerWrap
{
	/// <summary>
	/// Cached type token, shared by Register (for the library metadata) and GetClassType (which
	/// pushes it to Lua).
	/// </summary>
	private static Type classType = typeof(AssetBundleManager);
	public static void Register(System.IntPtr L)
	{
        // Pairs each Lua-visible name with its callback. "New" is bound to a callback that always
        // raises an error, so scripts cannot construct the manager. "__eq" supplies the equality
        // metamethod.
        LuaMethod[] regs = new LuaMethod[]
		{
		new LuaMethod("GetGameObjectFromResource", _GetGameObjectFromResource),
		new LuaMethod("GetAssetBundleWithDependens", _GetAssetBundleWithDependens),
		new LuaMethod("GetGameObjectFromBundle", _GetGameObjectFromBundle),
		new LuaMethod("GetTexture", _GetTexture),
		new LuaMethod("GetText", _GetText),
		new LuaMethod("GetAudioClip", _GetAudioClip),
		new LuaMethod("DownloadCommonAsset", _DownloadCommonAsset),
		new LuaMethod("RemoveCache", _RemoveCache),
		new LuaMethod("CleanAll", _CleanAll),
		new LuaMethod("New", _CreateAssetBundleManager),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq",Lua_Eq),
		};

		// Each entry pairs a getter with a setter. Instance has a null setter, so it is registered
		// without a way to assign it from Lua.
		LuaField[] fields = new LuaField[]
		{
		new LuaField("commonBundle", _Getcommon_bundle,_Setcommon_bundle),
		new LuaField("cachedMaxSize", _Getcached_max_size,_Setcached_max_size),
		new LuaField("bundleCacheSize", _Getbundle_cache_size,_Setbundle_cache_size),
		new LuaField("manifest", _Getmanifest,_Setmanifest),
		new LuaField("isInDownloadCommonAsset", _Getis_in_download_common_asset,_Setis_in_download_common_asset),
		new LuaField("Instance", _GetInstance,null),
		};

		// Registration passes MonoBehaviour as the base type, so the Lua class is set up as
		// deriving from it.
		LuaScriptMgr.RegisterLib(L, "AssetBundleManager", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAssetBundleManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this code. The return 0 below is
		// never reached at run time.
		LuaDLL.luaL_error(L, "AssetBundleManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the Type object, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getcommon_bundle(IntPtr L)
	{
		// Instance getters take the object from stack index 1. When that object is null, the error
		// text depends on what was passed: a plain table gets "unknown member name", while
		// anything else gets the nil-index message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name commonBundle");
			else
				LuaDLL.luaL_error(L, "attempt to index commonBundle on a nil value");
		}
		// Reached only when obj is non-null, because both error branches above raise a Lua error
		// instead of returning.
		LuaScriptMgr.Push(L, obj.commonBundle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getcached_max_size(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cachedMaxSize");
			else
				LuaDLL.luaL_error(L, "attempt to index cachedMaxSize on a nil value");
		}
		LuaScriptMgr.Push(L, obj.cachedMaxSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getbundle_cache_size(IntPtr L)
	{
		// bundleCacheSize is static, so this getter reads no object and does no null check.
		LuaScriptMgr.Push(L, AssetBundleManager.bundleCacheSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getmanifest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name manifest");
			else
				LuaDLL.luaL_error(L, "attempt to index manifest on a nil value");
		}
		LuaScriptMgr.Push(L, obj.manifest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getis_in_download_common_asset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isInDownloadCommonAsset");
			else
				LuaDLL.luaL_error(L, "attempt to index isInDownloadCommonAsset on a nil value");
		}
		LuaScriptMgr.Push(L, obj.isInDownloadCommonAsset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetInstance(IntPtr L)
	{
		// Instance is read as a static member. Whatever it currently holds, including null, is
		// pushed.
		LuaScriptMgr.Push(L, AssetBundleManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setcommon_bundle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name commonBundle");
			else
				LuaDLL.luaL_error(L, "attempt to index commonBundle on a nil value");
		}
		// Setters take the new value from index 3, after the object (index 1) and the member key
		// (index 2). The value is fetched as an AssetBundle.
		obj.commonBundle = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AssetBundle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setcached_max_size(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cachedMaxSize");
			else
				LuaDLL.luaL_error(L, "attempt to index cachedMaxSize on a nil value");
		}
		// The Lua number arrives as a double, and the cast to long truncates toward zero, so 10.9
		// becomes 10 and -2.5 becomes -2.
		obj.cachedMaxSize = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setbundle_cache_size(IntPtr L)
	{
		// This is a static setter, so it does no object lookup. The value at index 3 is truncated
		// to long the same way as cachedMaxSize.
		AssetBundleManager.bundleCacheSize = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setmanifest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name manifest");
			else
				LuaDLL.luaL_error(L, "attempt to index manifest on a nil value");
		}
		// The value at index 3 is fetched as an AssetBundleManifest and stored on the instance.
		obj.manifest = (UnityEngine.AssetBundleManifest)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AssetBundleManifest));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setis_in_download_common_asset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AssetBundleManager obj = (AssetBundleManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isInDownloadCommonAsset");
			else
				LuaDLL.luaL_error(L, "attempt to index isInDownloadCommonAsset on a nil value");
		}
		// The flag is read from index 3 with GetBoolean.
		obj.isInDownloadCommonAsset = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetGameObjectFromResource(IntPtr L)
	{
		// The count of 7 includes self: mgr:GetGameObjectFromResource(a, b, onLoaded, onError,
		// flag1, flag2) puts the manager at index 1 and the six arguments at indices 2 to 7.
		LuaScriptMgr.CheckArgsCount(L, 7);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		System.Action<UnityEngine.GameObject> arg2 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

		// Any value that is not a Lua function is looked up as an existing .NET
		// Action<GameObject>. Only a real Lua function gets wrapped.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			// The wrapper holds onto func and L, so it can run later, when the manager invokes it.
			// BeginPCall gives the stack top that PCall and EndPCall use. PCall is told one
			// argument, matching the single Push of param0.
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Action<System.String> arg3 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

		// The error callback at index 5 is resolved the same way as the one at index 4, but typed
		// as Action<string>.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg3 = (System.Action<System.String>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action<System.String>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Boolean arg4 = LuaScriptMgr.GetBoolean(L, 6);
		System.Boolean arg5 = LuaScriptMgr.GetBoolean(L, 7);
		// Arguments are forwarded in stack order, index 2 through index 7. Nothing is pushed back,
		// so the binding returns 0.
		obj.GetGameObjectFromResource(arg0,arg1,arg2,arg3,arg4,arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetAssetBundleWithDependens(IntPtr L)
	{
		// Self plus a name and two flags.
		LuaScriptMgr.CheckArgsCount(L, 4);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 4);
		CustomBundle o = obj.GetAssetBundleWithDependens(arg0,arg1,arg2);
		// The CustomBundle result is pushed as a general object. The binding returns 1 for that
		// single value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetGameObjectFromBundle(IntPtr L)
	{
		// Self plus two strings and two callbacks. Unlike the resource variant, there are no
		// trailing flags.
		LuaScriptMgr.CheckArgsCount(L, 5);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		System.Action<UnityEngine.GameObject> arg2 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Action<System.String> arg3 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg3 = (System.Action<System.String>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action<System.String>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.GetGameObjectFromBundle(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetTexture(IntPtr L)
	{
		// Self, two strings, a Texture callback, an error callback and one flag at index 6.
		LuaScriptMgr.CheckArgsCount(L, 6);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		System.Action<UnityEngine.Texture> arg2 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (System.Action<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.Texture>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Action<System.String> arg3 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg3 = (System.Action<System.String>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action<System.String>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Boolean arg4 = LuaScriptMgr.GetBoolean(L, 6);
		obj.GetTexture(arg0,arg1,arg2,arg3,arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetText(IntPtr L)
	{
		// Self, two strings, a TextAsset callback and an error callback.
		LuaScriptMgr.CheckArgsCount(L, 5);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		System.Action<UnityEngine.TextAsset> arg2 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (System.Action<UnityEngine.TextAsset>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.TextAsset>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Action<System.String> arg3 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg3 = (System.Action<System.String>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action<System.String>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.GetText(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetAudioClip(IntPtr L)
	{
		// Same layout as GetText, but the success callback receives an AudioClip.
		LuaScriptMgr.CheckArgsCount(L, 5);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		System.Action<UnityEngine.AudioClip> arg2 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 4);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (System.Action<UnityEngine.AudioClip>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.AudioClip>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		System.Action<System.String> arg3 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 5);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg3 = (System.Action<System.String>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action<System.String>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.GetAudioClip(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _DownloadCommonAsset(IntPtr L)
	{
		// Takes only self. The call pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AssetBundleManager obj = (AssetBundleManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AssetBundleManager");
		obj.DownloadCommonAsset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _RemoveCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// RemoveCache is static and has no self argument, so its parameters start at index 1:
		// AssetBundleManager.RemoveCache(name, flag).
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
		AssetBundleManager.RemoveCache(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CleanAll(IntPtr L)
	{
		// Static and takes no arguments, so any argument passed to it fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		AssetBundleManager.CleanAll();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal. UnityEngine.Object's overloaded == also treats a destroyed object
		// as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;

		// Pushes one boolean result, so the binding returns 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
