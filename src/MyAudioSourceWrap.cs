/*
 * Exposes MyAudioSource to Lua. Register builds a method table and one property field, then hands
 * them to LuaScriptMgr.RegisterLib under the name "MyAudioSource". Each callback reads its
 * arguments from the Lua stack L, calls the matching MyAudioSource member and returns the number
 * of values it pushed. Lua scripts cannot construct instances, because New raises an error.
 */
using System;
using LuaInterface;

public class MyAudioSourceWrap
{
	public MyAudioSourceWrap()
	{
	}

	/// <summary>
	/// Cached type that GetClassType pushes back to Lua.
	/// </summary>
	static System.Type classType = typeof(MyAudioSource);

	public static void Register(System.IntPtr L)
	{
		// Each entry maps a Lua-visible name to a callback. "__eq" becomes the metamethod behind
		// Lua's == for these objects.
		var reg = new[] {
		
		new LuaMethod("InitAudioSource", new LuaInterface.LuaCSFunction(_InitAudioSource)),
		new LuaMethod("DestroySlowly", new LuaInterface.LuaCSFunction(_DestroySlowly)),
		new LuaMethod("DestroyAudioSource", new LuaInterface.LuaCSFunction(_DestroyAudioSource)),
		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateMyAudioSource)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		
		};

		LuaField[] fields =
		{
			new LuaField("priotity", new LuaInterface.LuaCSFunction(get_priotity), new LuaInterface.LuaCSFunction(set_priotity)),
		};

		LuaScriptMgr.RegisterLib(L, "MyAudioSource", typeof(MyAudioSource), reg, fields, typeof(HotFixBridge));
	}
    //屏蔽LUA创建对象
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateMyAudioSource(System.IntPtr L)
    {
        // luaL_error raises a Lua error and does not return normally, so the return is never
        // reached in practice.
        LuaInterface.LuaDLL.luaL_error(L, "MyAudioSource class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_priotity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MyAudioSource obj = (MyAudioSource)o;

		// The table check separates a Lua table used as self (reported as an unknown member) from
		// nil or other non-object values. In both cases luaL_error stops the call before obj is
		// dereferenced.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priotity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priotity on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.priotity);
        return 1;
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_priotity(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MyAudioSource obj = (MyAudioSource)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name priotity");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index priotity on a nil value");
            }
        }
        // In a field setter the stack holds object, key and value, so index 3 is the assigned
        // value. The cast truncates toward zero, so 2.7 becomes 2.
        obj.priotity = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _InitAudioSource(System.IntPtr L)
    {
        // Requires exactly three arguments (self, an AudioClip and an AudioClipPro), and the count
        // is checked before any cast.
        LuaScriptMgr.CheckArgsCount(L, 3);
        MyAudioSource obj = (MyAudioSource)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MyAudioSource");
        UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.AudioClip));
        AudioClipPro arg1 = (AudioClipPro)LuaScriptMgr.GetNetObject(L, 3, typeof(AudioClipPro));
        obj.InitAudioSource(arg0,arg1);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _DestroySlowly(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MyAudioSource obj = (MyAudioSource)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MyAudioSource");
        obj.DestroySlowly();
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _DestroyAudioSource(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MyAudioSource obj = (MyAudioSource)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MyAudioSource");
        obj.DestroyAudioSource();
        return 0;
    }

    /// <summary>
    /// A function to determine if two Objects are the same (since userdata does not have a __eq function)
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // The `as` casts turn any non-UnityEngine.Object value into null, so two such values
        // compare equal. Unity's overloaded == decides the comparison otherwise.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
