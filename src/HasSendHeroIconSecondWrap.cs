/*
 * Exposes HasSendHeroIconSecond to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name HasSendHeroIconSecond. Each callback receives the Lua state pointer, reads
 * its arguments from the Lua stack, and returns how many results it pushed. The field getters and
 * setters share one pattern: take the target object from stack slot 1, raise a Lua error with a
 * readable message when it is not an instance, then copy the field to or from the stack. New
 * always raises an error, so Lua code cannot construct an instance through this binding.
 */
using System;
using LuaInterface;

public class HasSendHeroIconSecondWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua, so every call pushes the same Type
	/// instance.
	/// </summary>
	private static Type classType = typeof(HasSendHeroIconSecond);

	/// <summary>
	/// Must run against a Lua state before scripts can use the HasSendHeroIconSecond name; the
	/// strings in both arrays are the exact keys Lua code indexes.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The __eq entry uses Lua's metamethod name for the equality operator, which routes == on
		// two wrapped objects to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("InitHeroIcon", InitHeroIcon),
			new LuaMethod("New", _CreateHasSendHeroIconSecond),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds one field name to its getter and setter below; the Lua-side string and
		// the C# field name are identical here but are matched independently.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroIcon", get_heroIcon, set_heroIcon),
			new LuaField("isShow", get_isShow, set_isShow),
			new LuaField("mHeroInformation", get_mHeroInformation, set_mHeroInformation),
			new LuaField("heroColorIcon", get_heroColorIcon, set_heroColorIcon),
			new LuaField("heroGift1", get_heroGift1, set_heroGift1),
			new LuaField("heroGift2", get_heroGift2, set_heroGift2),
			new LuaField("heroGift3", get_heroGift3, set_heroGift3),
		};

		LuaScriptMgr.RegisterLib(L, "HasSendHeroIconSecond", typeof(HasSendHeroIconSecond), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback lets a static method be handed to native Lua as a C function pointer
	/// under ahead-of-time compilation; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHasSendHeroIconSecond(IntPtr L)
	{
		// luaL_error raises a Lua error and unwinds the call, so the return below only satisfies
		// the C# signature.
		LuaDLL.luaL_error(L, "HasSendHeroIconSecond class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns exactly one result, the cached C# Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIcon(IntPtr L)
	{
		// Slot 1 holds the object being indexed; GetLuaObject maps it back to the C# instance, and
		// the direct cast throws InvalidCastException if it is some other non-null C# type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		// A null result means slot 1 is not a wrapped instance: a table gets the unknown-member
		// message, and any other value gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIcon on a nil value");
			}
		}

		// Pushes the HasSentHero reference and reports one result to the indexing Lua expression.
		LuaScriptMgr.Push(L, obj.heroIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShow on a nil value");
			}
		}

		// The C# bool becomes a Lua boolean on the stack.
		LuaScriptMgr.Push(L, obj.isShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroInformation on a nil value");
			}
		}

		// PushObject is used rather than Push because HeroData travels as a plain .NET object
		// here, matching set_mHeroInformation, which reads it back with GetNetObject.
		LuaScriptMgr.PushObject(L, obj.mHeroInformation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroColorIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColorIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColorIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroColorIcon);
		return 1;
	}

	/// <summary>
	/// The three heroGift getters differ only in which UISprite field they push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGift1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGift1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGift1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGift1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGift2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGift2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGift2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGift2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGift3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGift3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGift3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGift3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIcon on a nil value");
			}
		}

		// The new value is taken from slot 3, after the object in slot 1 and the field key in slot
		// 2, and is requested as a HasSentHero; the setter pushes nothing, so it returns 0.
		obj.heroIcon = (HasSentHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(HasSentHero));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShow on a nil value");
			}
		}

		// GetBoolean converts the Lua value in slot 3 to the bool stored in the field.
		obj.isShow = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroInformation on a nil value");
			}
		}

		// HeroData is read with GetNetObject as a plain .NET object, the counterpart of the
		// PushObject call in get_mHeroInformation.
		obj.mHeroInformation = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroColorIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColorIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColorIcon on a nil value");
			}
		}

		// heroColorIcon and the three heroGift setters all read a UISprite from slot 3.
		obj.heroColorIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGift1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGift1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGift1 on a nil value");
			}
		}

		obj.heroGift1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGift2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGift2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGift2 on a nil value");
			}
		}

		obj.heroGift2 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGift3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGift3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGift3 on a nil value");
			}
		}

		obj.heroGift3 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Requires two stack values, the instance and a HeroData, so Lua must call obj:Init(data)
		// or pass the object explicitly as the first argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf resolves slot 1 as the receiver, identified by the class name.
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HasSendHeroIconSecond");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// Forwards to the component's own Init; nothing is pushed, so the Lua call yields no
		// value.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHeroIcon(IntPtr L)
	{
		// Same argument shape as Init, differing only in which instance method receives the
		// HeroData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HasSendHeroIconSecond obj = (HasSendHeroIconSecond)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HasSendHeroIconSecond");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.InitHeroIcon(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with as, so any value that is not a UnityEngine.Object becomes
		// null; the comparison below is UnityEngine.Object's overloaded operator, which also
		// treats a destroyed object as equal to null.
		UnityEngine.Object energyButton1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object energyButton2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = energyButton1 == energyButton2;
		// Pushes the single boolean that Lua's == expression evaluates to.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
