/*
 * Lets Lua scripts use MarkEventScript objects that already exist on the C# side, under the global
 * name MarkEventScript. Register passes a table of callable methods and a table of getter/setter
 * pairs to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack, acts on
 * the C# object, pushes any result and returns how many values it pushed. Getters take the
 * instance from stack slot 1, and setters take the instance from slot 1 and the new value from
 * slot 3, which is the argument order of a Lua index and newindex call.
 */
using System;
using LuaInterface;

public class MarkEventScriptWrap
{
	public MarkEventScriptWrap()
	{
	}

	/// <summary>
	/// The Type object is cached once, and GetClassType pushes it on each call.
	/// </summary>
	private static Type classType = typeof(MarkEventScript);

	/// <summary>
	/// Run this once for each Lua state during binding setup. The strings in both tables become the
	/// keys Lua code uses, so renaming one here changes the API that scripts see.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("MoveToHero", MoveToHero),
			new LuaMethod("New", _CreateMarkEventScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("markSprite", get_markSprite, set_markSprite),
			new LuaField("markBound", get_markBound, set_markBound),
			new LuaField("markAttrSr", get_markAttrSr, set_markAttrSr),
			new LuaField("tweenScale", get_tweenScale, set_tweenScale),
		};

		LuaScriptMgr.RegisterLib(L, "MarkEventScript", typeof(MarkEventScript), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs New, and it always raises a Lua error. Lua scripts therefore cannot create this type
	/// and must get instances handed over from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkEventScript(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "MarkEventScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All four getters follow this pattern. Slot 1 holds the instance, and if it resolves to null
	/// the code picks an error: a Lua table in slot 1 means the name is not a member here, and
	/// anything else is reported as indexing nil. Otherwise the field value is pushed and one
	/// result is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markBound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markBound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markAttrSr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markAttrSr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markAttrSr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markAttrSr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tweenScale);
		return 1;
	}

	/// <summary>
	/// Setters use the same instance lookup and null checks as the getters. The new value sits in
	/// slot 3, because slot 2 holds the field name. Here the value is converted to a UISprite Unity
	/// object, and zero results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markSprite on a nil value");
			}
		}

		obj.markSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markBound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBound on a nil value");
			}
		}

		obj.markBound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markAttrSr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markAttrSr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markAttrSr on a nil value");
			}
		}

		obj.markAttrSr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// This setter differs from the three sprite setters only in converting slot 3 to TweenScale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEventScript obj = (MarkEventScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenScale on a nil value");
			}
		}

		obj.tweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Checks for two stack values: the instance and one number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkEventScript obj = (MarkEventScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkEventScript");
		// The (int) cast drops any fraction, so 2.7 passed from Lua arrives as 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToHero(IntPtr L)
	{
		// Only the instance is expected on the stack, because MoveToHero takes no further
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MarkEventScript obj = (MarkEventScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkEventScript");
		obj.MoveToHero();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for anything that is not a UnityEngine.Object, so comparing,
		// say, a number with a string gives true. Unity's == also treats a destroyed object as
		// equal to null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
