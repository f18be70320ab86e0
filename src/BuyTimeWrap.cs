/*
 * Exposes the BuyTime component to Lua under the name BuyTime. Register installs three things: a
 * constructor stub, a type query and an equality metamethod, plus getter and setter pairs for six
 * fields. Every accessor takes the BuyTime instance from Lua stack slot 1 and checks it for null.
 * A getter then pushes the field's value as one result, and a setter overwrites the field from
 * slot 3 and returns nothing. Register must run on a Lua state before scripts there can reach any
 * of these functions.
 */
using LuaInterface;

public class BuyTimeWrap
{
	public BuyTimeWrap()
	{
	}

	/// <summary>
	/// Held so GetClassType can hand Lua the reflected BuyTime type.
	/// </summary>
	private static System.Type classType = typeof(BuyTime);

	public static void Register(System.IntPtr L)
	{
		// These names are the keys Lua sees. __eq becomes the equality metamethod, so a == b in
		// Lua on these objects runs Lua_Eq.
		LuaMethod[] arrayLuaMethod1 = new LuaMethod[] {
							new LuaMethod("New", _CreateBuyTime),
							new LuaMethod("GetClassType", GetClassType),
							new LuaMethod("__eq", Lua_Eq)
					};
		// Each LuaField pairs a getter with a setter. A field left out of this list cannot be
		// reached from Lua even though its accessor methods still exist.
		LuaField[] arrayLuaField1 = new LuaField[] {
							new LuaField("gradeFightLab", get_gradeFightLab, set_gradeFightLab),
			new LuaField("canBuyTime", get_canBuyTime, set_canBuyTime),
			new LuaField("confirmBtn", get_confirmBtn, set_confirmBtn),
			new LuaField("quitBtn", get_quitBtn, set_quitBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeMask", get_closeMask, set_closeMask)
					};

		LuaScriptMgr.RegisterLib(L, "BuyTime", typeof(BuyTime), arrayLuaMethod1, arrayLuaField1, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks these statics as callable from native Lua code on ahead-of-time compiled
	/// platforms, where reverse-invoking managed methods needs it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBuyTime(System.IntPtr L)
	{
		// BuyTime instances cannot be created from Lua, so calling BuyTime.New raises a Lua error
		// with this message instead.
		LuaDLL.luaL_error(L, "BuyTime class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Per the Lua C function convention, the return value is the number of results left on the
		// stack. Getters return 1 and setters return 0.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_gradeFightLab(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject maps it back to its C# instance, and
		// the cast throws if that instance is not a BuyTime.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message. A table means the member was looked up on
			// something that is not a bound BuyTime, and anything else is reported as indexing
			// nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeFightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeFightLab on a nil value");
			}
		}

		// Pushes the current label reference as the single result.
		LuaScriptMgr.Push(L, obj.gradeFightLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canBuyTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canBuyTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canBuyTime on a nil value");
			}
		}

		// The setter stores a UILabel here despite the name, so Lua receives a label object rather
		// than a boolean.
		LuaScriptMgr.Push(L, obj.canBuyTime);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_confirmBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
			}
		}

		// confirmBtn, quitBtn, closeBtn and closeMask are all handled as GameObjects, as their
		// setters show.
		LuaScriptMgr.Push(L, obj.confirmBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_quitBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.quitBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeMask);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradeFightLab(System.IntPtr L)
	{
		// Setters reuse the getters' null check and messages, so an error reads the same whether
		// Lua was reading or writing the member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeFightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeFightLab on a nil value");
			}
		}

		// The new value is read from slot 3, after the object in slot 1 and the member name in
		// slot 2. GetUnityObject is asked for a UILabel, and the explicit cast throws if anything
		// else comes back.
		obj.gradeFightLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_canBuyTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canBuyTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canBuyTime on a nil value");
			}
		}

		// As with gradeFightLab, only a UILabel is accepted.
		obj.canBuyTime = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_confirmBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
			}
		}

		// Only the reference is replaced; the previously referenced GameObject is left as it was.
		obj.confirmBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_quitBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		obj.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyTime obj = (BuyTime)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}

		// Same slot layout as the other setters: object in 1, new value in 3.
		obj.closeMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Exactly two operands are required, matching the two values Lua passes to __eq.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null. If neither
		// operand maps to one, both a and b are null and the result is true.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to null
		// rather than being compared by reference alone.
		bool o = a == b;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
