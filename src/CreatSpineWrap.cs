/*
 * Exposes CreatSpine's two static creation methods to Lua, plus a New that builds an instance only
 * when called with no arguments. Both methods accept their callback either as a Lua function or as
 * a .NET Action delegate. A Lua function is wrapped in a C# Action that calls back into Lua with
 * the created GameObject.
 */
using System;
using LuaInterface;

/// <summary>
/// 生成动态spine模型
/// </summary>
public class CreatSpineWrap
{
	public CreatSpineWrap() {}

	private static System.Type classType = typeof(CreatSpine);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreatSpineModel", CreatSpineModel),
			new LuaMethod("CreatSpriteEffect", CreatSpriteEffect),
			new LuaMethod("New", _CreateCreatSpine),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "CreatSpine", typeof(CreatSpine), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCreatSpine(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty argument list; with any argument it raises an error instead of
		// constructing an instance.
		if (count == 0)
		{
			CreatSpine obj = new CreatSpine();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CreatSpine.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpineModel(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The enum arrives as a boxed object; it is unboxed as int and then converted to
		// SpineType.
		SpineType arg0 = (SpineType)(int)LuaScriptMgr.GetNetObject(L, 1, typeof(SpineType));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		Action<UnityEngine.GameObject> arg2 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// A value at index 3 that is not a Lua function is taken as an existing .NET Action
		// delegate.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg2 = (param0) =>
			{
				// The closure keeps func and L. BeginPCall records the stack top, the GameObject
				// is pushed as the single argument (hence PCall(top, 1)), and EndPCall restores
				// the stack.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		CreatSpine.CreatSpineModel(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpriteEffect(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Action<UnityEngine.GameObject> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// Handles the callback the same way as CreatSpineModel, but reads it from index 2.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		CreatSpine.CreatSpriteEffect(arg0, arg1);
		return 0;
	}
}
