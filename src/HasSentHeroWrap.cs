/*
 * Binds HasSentHero to Lua in the same way as the HasSendHeroIconSecond wrapper: Register
 * publishes New, GetClassType and the __eq handler, plus accessors for the hasSendHeroIcon and
 * mHeroInformation fields. Accessors take the instance from stack slot 1, and setters take the new
 * value from slot 3. Both raise a Lua error when slot 1 is not an instance, and New always errors,
 * so scripts cannot construct the component through this binding.
 */
using System;
using LuaInterface;

public class HasSentHeroWrap
{
	private static Type classType = typeof(HasSentHero);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateHasSentHero),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("hasSendHeroIcon", get_hasSendHeroIcon, set_hasSendHeroIcon),
			new LuaField("mHeroInformation", get_mHeroInformation, set_mHeroInformation),
		};

		LuaScriptMgr.RegisterLib(L, "HasSentHero", typeof(HasSentHero), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHasSentHero(IntPtr L)
	{
		// luaL_error unwinds the Lua call, so the return below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "HasSentHero class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasSendHeroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast throws InvalidCastException if slot 1 maps to some other non-null C#
		// type; a null result falls through to the error messages below.
		HasSentHero obj = (HasSentHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hasSendHeroIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSentHero obj = (HasSentHero)o;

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

		// Here mHeroInformation is a HeroInformation Unity object pushed with Push, unlike the
		// HeroData field of the same name in HasSendHeroIconSecond, which goes through PushObject.
		LuaScriptMgr.Push(L, obj.mHeroInformation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasSendHeroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSentHero obj = (HasSentHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasSendHeroIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasSendHeroIcon on a nil value");
			}
		}

		// Slot 3 carries the assigned value; slot 2, the key, is not read.
		obj.hasSendHeroIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HasSentHero obj = (HasSentHero)o;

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

		// Read with GetUnityObject as a HeroInformation, the type this field has in this class.
		obj.mHeroInformation = (HeroInformation)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroInformation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null through as, so two such values
		// compare equal here.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
