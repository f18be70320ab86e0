/*
 * Exposes ExchangeHeroIcon to Lua scripts through the LuaInterface binding layer. Register gives
 * the runtime two tables under the name ExchangeHeroIcon. One holds callable methods: SetData,
 * SetHeroNull, GetClassType, a New that only raises an error, and an __eq handler. The other holds
 * seventeen field accessors, each pairing a get_ and a set_ callback. Most callbacks read the
 * instance from Lua stack slot 1 and any value from a fixed later slot, then forward to or assign
 * on that C# object, returning how many values they pushed back. The only state kept between calls
 * is the cached class Type, and Register has to run on a Lua state before scripts there can reach
 * any of these members.
 */
using LuaInterface;

/// <summary>
/// Holds no instance state: every callback is static and receives the Lua state pointer as its only
/// parameter.
/// </summary>
public class ExchangeHeroIconWrap 
{
	public ExchangeHeroIconWrap() {}
	/// <summary>
	/// Cached once and handed out by GetClassType, so scripts get the same Type object on every
	/// call.
	/// </summary>
	private static System.Type classType = typeof(ExchangeHeroIcon);

	/// <summary>
	/// Each string in the two tables below is the exact name scripts write, and each maps to a
	/// static callback in this class.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Methods are reached with call syntax; __eq is a metamethod rather than a callable name,
		// and Lua routes == between two instances to Lua_Eq through it.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("SetHeroNull", SetHeroNull),
			new LuaMethod("New", _CreateExchangeHeroIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every member listed here has both a getter and a setter, so all of them are readable and
		// writable from Lua. Renaming a string breaks scripts that use the old name, while the C#
		// callback names can change freely.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("parent", get_parent, set_parent),
			new LuaField("StarContainer", get_StarContainer, set_StarContainer),
			new LuaField("xingxingContainer", get_xingxingContainer, set_xingxingContainer),
			new LuaField("iconBgSprite", get_iconBgSprite, set_iconBgSprite),
			new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
			new LuaField("colorSprite", get_colorSprite, set_colorSprite),
			new LuaField("heroBoundSprite", get_heroBoundSprite, set_heroBoundSprite),
			new LuaField("stateLab", get_stateLab, set_stateLab),
			new LuaField("heroBound", get_heroBound, set_heroBound),
			new LuaField("heroBg", get_heroBg, set_heroBg),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("forceLab", get_forceLab, set_forceLab),
			new LuaField("parentBack", get_parentBack, set_parentBack),
			new LuaField("spinePrefab", get_spinePrefab, set_spinePrefab),
			new LuaField("heroSpine", get_heroSpine, set_heroSpine),
			new LuaField("leftOrRight", get_leftOrRight, set_leftOrRight),
		};

		// HotFixBridge is passed as the final type argument, alongside ExchangeHeroIcon's own
		// type.
		LuaScriptMgr.RegisterLib(L, "ExchangeHeroIcon", typeof(ExchangeHeroIcon), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each callback for use as a native function pointer, which
	/// ahead-of-time compiled platforms need for delegates handed to the Lua C library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateExchangeHeroIcon(System.IntPtr L)
	{
		// luaL_error raises a Lua error at once, so New called from Lua always fails, and any
		// instance a script holds must have been pushed from C#. The return 0 is not reached
		// normally.
		LuaDLL.luaL_error(L, "ExchangeHeroIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type rather than evaluating typeof each time; returns 1 for the single
		// result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter, called with the instance in stack slot 1. It pushes the field's current value
	/// and returns 1, so Lua receives exactly one result. Every get_ below has this shape and
	/// differs only in the field read and the Push overload used.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parent(System.IntPtr L)
	{
		// A null result is handled by the guard below; casting null to ExchangeHeroIcon simply
		// yields null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		// luaL_error raises a Lua error and does not return normally, so the field access after
		// this block runs only when obj is non-null.
		if (obj == null)
		{
			// Only the type of slot 1 is inspected, and only to choose between the two messages.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table in slot 1 that carries no ExchangeHeroIcon is reported as an unknown member.
			// Nil and every other type get the nil-index message.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}
		}

		// Uses the generic Push with ExchengSoulMan, the field's declared type.
		LuaScriptMgr.Push<ExchengSoulMan>(L, obj.parent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarContainer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarContainer on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.StarContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xingxingContainer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xingxingContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xingxingContainer on a nil value");
			}
		}

		// xingxingContainer is an array, so PushArray hands it to Lua as a whole instead of as a
		// single object. set_xingxingContainer reads the same form back with
		// GetArrayObject<UISprite>.
		LuaScriptMgr.PushArray(L, obj.xingxingContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBgSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBgSprite on a nil value");
			}
		}

		// iconBgSprite is declared as UITexture, unlike the UISprite type of the other *Sprite
		// fields, so both its getter and its setter work with UITexture.
		LuaScriptMgr.Push<UITexture>(L, obj.iconBgSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.gradeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colorSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.colorSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.heroBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stateLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stateLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.stateLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBound(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBound on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.heroBound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBg on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forceLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name forceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index forceLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.forceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parentBack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentBack on a nil value");
			}
		}

		// parentBack holds an Action<HeroData> and is pushed as that delegate. A Lua function
		// stored through set_parentBack therefore comes back as the wrapping C# closure, not as
		// the original Lua function.
		LuaScriptMgr.Push<System.Action<HeroData>>(L, obj.parentBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spinePrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePrefab on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.spinePrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpine(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpine on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroSpine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftOrRight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftOrRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftOrRight on a nil value");
			}
		}

		// leftOrRight is an int and goes through the non-generic Push overload, so it arrives in
		// Lua as a number.
		LuaScriptMgr.Push(L, obj.leftOrRight);
		return 1;
	}

	/// <summary>
	/// Field setter, reached through assignment with the stack laid out as (instance, key, value).
	/// The new value is read from slot 3, the key in slot 2 is not read, and 0 is returned because
	/// nothing is pushed. Every set_ below keeps this slot layout and the same null guard as the
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}
		}

		// The value is fetched from slot 3 as a Unity object of type ExchengSoulMan. A direct call
		// that passes only (instance, value) would leave that slot empty.
		obj.parent = (ExchengSoulMan)LuaScriptMgr.GetUnityObject(L, 3, typeof(ExchengSoulMan));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StarContainer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarContainer on a nil value");
			}
		}

		obj.StarContainer = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xingxingContainer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name xingxingContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index xingxingContainer on a nil value");
			}
		}

		// Accepts the same array form that get_xingxingContainer pushes. The field's array
		// reference is replaced as a whole, not merged element by element.
		obj.xingxingContainer = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBgSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBgSprite on a nil value");
			}
		}

		// Fetched and cast as UITexture to match the field's declared type, the same type
		// get_iconBgSprite pushes.
		obj.iconBgSprite = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name colorSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index colorSprite on a nil value");
			}
		}

		obj.colorSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBoundSprite on a nil value");
			}
		}

		obj.heroBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stateLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stateLab on a nil value");
			}
		}

		obj.stateLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBound(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBound on a nil value");
			}
		}

		obj.heroBound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBg on a nil value");
			}
		}

		obj.heroBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forceLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name forceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index forceLab on a nil value");
			}
		}

		obj.forceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parentBack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentBack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentBack on a nil value");
			}
		}

		// parentBack accepts two kinds of value. A Lua function is wrapped in a C# delegate.
		// Anything else goes to GetNetObject to become an Action<HeroData>, for example a delegate
		// read earlier through get_parentBack.
		LuaTypes lt = LuaDLL.lua_type(L, 3);

		if (lt == LuaTypes.LUA_TFUNCTION)
		{
			 // ToLuaFunction gives a C# handle on the Lua function in slot 3. The closure below
			 // captures this handle together with L, so each later invocation runs against the Lua
			 // state that made this assignment.
			 LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			 // The delegate's single HeroData parameter is forwarded as the one argument of the
			 // Lua call.
			 obj.parentBack = (param0) =>
			 {
				// BeginPCall prepares the call and returns the stack top it started from. That top
				// is handed to both PCall and EndPCall so they work relative to the same starting
				// height.
				int top = func.BeginPCall();
				// The argument is pushed after BeginPCall, so it lands where PCall expects the
				// call's arguments.
				LuaScriptMgr.PushObject(L, param0);
				// The 1 is the argument count and matches the single push above; Action<HeroData>
				// returns nothing, so no results are read afterwards.
				func.PCall(top, 1);
				// EndPCall returns the stack to top. Without it, each firing of parentBack would
				// leave values behind on the Lua stack.
				func.EndPCall(top);
			 };
		}
		else
		{
			// The non-function path: GetNetObject supplies the C# object in slot 3, cast to
			// Action<HeroData>.
			obj.parentBack = (System.Action<HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<HeroData>));
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spinePrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePrefab on a nil value");
			}
		}

		// Like every GameObject field here, the value is read from slot 3 with GetUnityObject
		// under the GameObject type.
		obj.spinePrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpine(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpine on a nil value");
			}
		}

		obj.heroSpine = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for the only numeric field; the other setters take Unity objects, an array or a
	/// delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftOrRight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftOrRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftOrRight on a nil value");
			}
		}

		// GetNumber reads a Lua number, and the (int) cast truncates toward zero: 1.9 becomes 1
		// and -1.9 becomes -1. Fractional values set from Lua therefore lose their fraction.
		obj.leftOrRight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Method wrapper that takes self plus one HeroData and forwards them to
	/// ExchangeHeroIcon.SetData. It pushes nothing back, so the call yields no result in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// CheckArgsCount rejects any other argument count, so obj:SetData(data), where Lua's colon
		// supplies self, is the expected call shape.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads slot 1 as the receiver; the class name is passed along with it
		// for use in its error reporting.
		ExchangeHeroIcon obj = (ExchangeHeroIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ExchangeHeroIcon");
		// HeroData comes through GetNetObject, the path for plain C# objects, rather than
		// GetUnityObject, which the component fields use.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// Whatever SetData changes on the icon happens entirely on the C# side; nothing is
		// returned to Lua.
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only self, hence the count of 1 below. Calling it with any extra argument fails the
	/// count check before SetHeroNull runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeroNull(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ExchangeHeroIcon obj = (ExchangeHeroIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ExchangeHeroIcon");
		obj.SetHeroNull();
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod registered above, so == between two instances in Lua compares the
	/// underlying C# objects rather than their Lua-side wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Exactly two operands are expected, matching the two sides of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for anything that is not a UnityEngine.Object, so such a
		// value takes part in the comparison below as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This is UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// null. For example, two different icons that have both been destroyed compare true.
		bool o = obj1 == obj2;
		// Pushes the bool as the single result, hence return 1.
		LuaScriptMgr.Push(L, o);
		return 1;

	}
}
