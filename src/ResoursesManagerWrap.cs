/*
 * Publishes the static texture helpers of ResoursesManager to Lua, registered under MonoBehaviour
 * with no fields. Each callback checks the argument count, converts the Lua values to a UITexture,
 * a path string, a TexSubPath and flags, and then calls the static method. GetTex also accepts,
 * for each of its two callbacks, either a Lua function or an existing C# delegate. It adapts Lua
 * functions into Action delegates that call back into the same Lua state.
 */
using System;
using LuaInterface;

public class ResoursesManagerWrap
{
	public ResoursesManagerWrap()
	{
	}

	private static Type classType = typeof(ResoursesManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("SetHeroTex", new LuaCSFunction(ResoursesManagerWrap.SetHeroTex)),
			new LuaMethod("SetHeroBoundTex", new LuaCSFunction(ResoursesManagerWrap.SetHeroBoundTex)),
			new LuaMethod("SetHeroGroundTex", new LuaCSFunction(ResoursesManagerWrap.SetHeroGroundTex)),
			new LuaMethod("SetTex", new LuaCSFunction(ResoursesManagerWrap.SetTex)),
			new LuaMethod("GetTex", new LuaCSFunction(ResoursesManagerWrap.GetTex)),
			new LuaMethod("New", new LuaCSFunction(ResoursesManagerWrap._CreateResoursesManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(ResoursesManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(ResoursesManagerWrap.Lua_Eq))
		};
		// An empty field array is still passed, so the Lua table exposes only the methods listed
		// above.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "ResoursesManager", typeof(ResoursesManager), array, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResoursesManager(IntPtr L)
	{
		// As with ResetFightTime, scripts cannot create this MonoBehaviour; New only raises a Lua
		// error.
		LuaDLL.luaL_error(L, "ResoursesManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResoursesManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeroTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must hold the target UITexture and slot 2 the path. The three SetHero callbacks
		// differ only in which static method they forward to.
		UITexture arg_icon = (UITexture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UITexture));
		string arg_path = LuaScriptMgr.GetLuaString(L, 2);
		ResoursesManager.SetHeroTex(arg_icon, arg_path);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeroBoundTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UITexture arg_icon = (UITexture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UITexture));
		string arg_path = LuaScriptMgr.GetLuaString(L, 2);
		ResoursesManager.SetHeroBoundTex(arg_icon, arg_path);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeroGroundTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UITexture arg_icon = (UITexture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UITexture));
		string arg_path = LuaScriptMgr.GetLuaString(L, 2);
		ResoursesManager.SetHeroGroundTex(arg_icon, arg_path);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		UITexture arg_icon = (UITexture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UITexture));
		// GetNetObject returns the boxed enum value. Unboxing it as int and casting back yields
		// TexSubPath, so slot 2 must hold a TexSubPath or an int.
		TexSubPath arg_subPath = (TexSubPath)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(TexSubPath)));
		string arg_path = LuaScriptMgr.GetLuaString(L, 3);
		bool arg_resize = LuaScriptMgr.GetBoolean(L, 4);
		bool arg_adjust = LuaScriptMgr.GetBoolean(L, 5);
		ResoursesManager.SetTex(arg_icon, arg_subPath, arg_path, arg_resize, arg_adjust);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		TexSubPath arg_subPath = (TexSubPath)((int)LuaScriptMgr.GetNetObject(L, 1, typeof(TexSubPath)));
		string arg_path = LuaScriptMgr.GetLuaString(L, 2);
		Action<UnityEngine.Texture> action = null;
		// If slot 3 is not a Lua function, it is taken as an Action<Texture> already living on the
		// C# side. The as cast leaves action null if the object is some other type.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.Texture>)) as Action<UnityEngine.Texture>);
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure captures L and the LuaFunction. Whenever ResoursesManager invokes it,
			// the texture is pushed onto that state and the Lua function runs as a protected call
			// with one argument.
			action = delegate(UnityEngine.Texture param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.Push<UnityEngine.Texture>(L, param0);
				func.PCall(num, 1);
				func.EndPCall(num);
			};
		}
		Action<string> action2 = null;
		// Slot 4 follows the same rule, wrapping a Lua function into an Action<string> that passes
		// its string as the single argument.
		LuaTypes luaTypes2 = LuaDLL.lua_type(L, 4);
		if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
		{
			action2 = (LuaScriptMgr.GetNetObject(L, 4, typeof(Action<string>)) as Action<string>);
		}
		else
		{
			LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 4);
			action2 = delegate(string param0)
			{
				int num = func2.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func2.PCall(num, 1);
				func2.EndPCall(num);
			};
		}
		// Either delegate may be null here if its slot held neither a function nor a delegate of
		// the matching type.
		ResoursesManager.GetTex(arg_subPath, arg_path, action, action2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// This is the same Unity equality as ResetFightTime's __eq: non-Unity arguments become
		// null, and destroyed objects compare equal to null.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool flag = x == y;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
