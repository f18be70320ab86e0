/*
 * Exposes the FightResultHero component to Lua scripts through the LuaInterface binding layer.
 * Register builds a table of method callbacks and a table of field getter and setter callbacks,
 * and hands both to LuaScriptMgr.RegisterLib under the Lua name "FightResultHero", so Register
 * must run on a Lua state before scripts can use that name. Every callback reads its inputs from
 * the Lua stack L, with the target object in slot 1, and returns how many results it pushed back.
 * Field callbacks read or write one public field of the component, while method callbacks check
 * the argument count, fetch the component and convert the remaining arguments before forwarding
 * the call.
 */
using LuaInterface;

public class FightResultHeroWrap
{
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so scripts receive the same Type object on
	/// every call.
	/// </summary>
	private static System.Type classType = typeof(FightResultHero);

	public static void Register(System.IntPtr L)
	{
		// The string in each entry is the name Lua code calls. "New" goes to a callback that only
		// raises an error, and "__eq" is the equality metamethod, so Lua's == between two of these
		// values runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitFightResultHero", InitFightResultHero),
			new LuaMethod("ResetFightResultHero", ResetFightResultHero),
			new LuaMethod("SetHeroSprite", SetHeroSprite),
			new LuaMethod("SetHeroLv", SetHeroLv),
			new LuaMethod("LvUpAniPlay", LvUpAniPlay),
			new LuaMethod("SetBarLong", SetBarLong),
			new LuaMethod("ShowFuntionOpenTip", ShowFuntionOpenTip),
			new LuaMethod("New", _CreateFightResultHero),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each entry pairs a getter with a setter, so reading or assigning that name on a
		// FightResultHero from Lua is routed to the matching callback below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroSprite", get_heroSprite, set_heroSprite),
			new LuaField("heroColorSpr", get_heroColorSpr, set_heroColorSpr),
			new LuaField("lvLabel", get_lvLabel, set_lvLabel),
			new LuaField("lvUpAni", get_lvUpAni, set_lvUpAni),
			new LuaField("mHpTween", get_mHpTween, set_mHpTween),
			new LuaField("barFront", get_barFront, set_barFront),
			new LuaField("heroData", get_heroData, set_heroData),
			new LuaField("heroLvUp", get_heroLvUp, set_heroLvUp),
			new LuaField("hpAnimation", get_hpAnimation, set_hpAnimation),
			new LuaField("isHeroLvUp", get_isHeroLvUp, set_isHeroLvUp),
			new LuaField("mHpSlider", get_mHpSlider, set_mHpSlider),
			new LuaField("deathObj", get_deathObj, set_deathObj),
		};

		// Registers the method and field tables together with the class type. The final type
		// argument is passed through to RegisterLib unchanged.
		LuaScriptMgr.RegisterLib(L, "FightResultHero", typeof(FightResultHero), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightResultHero(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so every Lua call to New fails with
		// this message and the following return 0 is only there to satisfy the C# signature.
		LuaDLL.luaL_error(L, "FightResultHero class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Returning 1 tells Lua that one value, the Type, is on the stack as the result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSprite(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps it back to the C# object, and
		// the cast gives null when nothing maps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		// On null, the message depends on the Lua type in slot 1: a table gets "unknown member
		// name", and anything else (nil included) gets "nil value". luaL_error does not return, so
		// the field read below only happens when obj is non-null.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSprite on a nil value");
			}
		}

		// Pushes the component reference as the single return value, so a Lua read of heroSprite
		// sees the current field.
		LuaScriptMgr.Push(L, obj.heroSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroColorSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColorSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColorSpr on a nil value");
			}
		}

		// Same guard as get_heroSprite. Only the field name in the messages and the field pushed
		// are different.
		LuaScriptMgr.Push(L, obj.heroColorSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}

		// Pushes the UILabel held in lvLabel.
		LuaScriptMgr.Push(L, obj.lvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvUpAni(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvUpAni");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvUpAni on a nil value");
			}
		}

		// Pushes the sprite animation held in lvUpAni.
		LuaScriptMgr.Push(L, obj.lvUpAni);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHpTween(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHpTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHpTween on a nil value");
			}
		}

		// Pushes the TweenPosition held in mHpTween.
		LuaScriptMgr.Push(L, obj.mHpTween);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_barFront(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barFront");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barFront on a nil value");
			}
		}

		// Pushes the GameObject held in barFront.
		LuaScriptMgr.Push(L, obj.barFront);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}

		// Uses PushObject instead of Push. This matches set_heroData, which reads the value with
		// GetNetObject rather than GetUnityObject.
		LuaScriptMgr.PushObject(L, obj.heroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUp on a nil value");
			}
		}

		// Pushes the UISprite held in heroLvUp.
		LuaScriptMgr.Push(L, obj.heroLvUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hpAnimation(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpAnimation on a nil value");
			}
		}

		// Pushes the SpineController held in hpAnimation.
		LuaScriptMgr.Push(L, obj.hpAnimation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isHeroLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isHeroLvUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isHeroLvUp on a nil value");
			}
		}

		// Pushes the bool flag as a Lua boolean.
		LuaScriptMgr.Push(L, obj.isHeroLvUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHpSlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHpSlider on a nil value");
			}
		}

		// Pushes the UISlider held in mHpSlider.
		LuaScriptMgr.Push(L, obj.mHpSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deathObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deathObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deathObj on a nil value");
			}
		}

		// Pushes the GameObject held in deathObj.
		LuaScriptMgr.Push(L, obj.deathObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSprite(System.IntPtr L)
	{
		// Setter callbacks follow Lua's assignment layout: slot 1 is the target object, slot 2 the
		// field name, and slot 3 the new value. The null guard matches the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSprite on a nil value");
			}
		}

		// Reads slot 3 as a UISprite and stores it. Returning 0 pushes nothing, because an
		// assignment produces no Lua result.
		obj.heroSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroColorSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroColorSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroColorSpr on a nil value");
			}
		}

		// Stores the UISprite from slot 3 into heroColorSpr.
		obj.heroColorSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}

		// Stores the UILabel from slot 3 into lvLabel.
		obj.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvUpAni(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvUpAni");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvUpAni on a nil value");
			}
		}

		// Stores the UISpriteAnimation from slot 3 into lvUpAni.
		obj.lvUpAni = (UISpriteAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISpriteAnimation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHpTween(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHpTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHpTween on a nil value");
			}
		}

		// Stores the TweenPosition from slot 3 into mHpTween.
		obj.mHpTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_barFront(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name barFront");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index barFront on a nil value");
			}
		}

		// Stores the GameObject from slot 3 into barFront.
		obj.barFront = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}

		// heroData is read with GetNetObject, the general object conversion, unlike the component
		// fields that use GetUnityObject.
		obj.heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUp on a nil value");
			}
		}

		// Stores the UISprite from slot 3 into heroLvUp.
		obj.heroLvUp = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hpAnimation(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpAnimation on a nil value");
			}
		}

		// Stores the SpineController from slot 3 into hpAnimation.
		obj.hpAnimation = (SpineController)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpineController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isHeroLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isHeroLvUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isHeroLvUp on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a C# bool for the flag.
		obj.isHeroLvUp = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHpSlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHpSlider on a nil value");
			}
		}

		// Stores the UISlider from slot 3 into mHpSlider.
		obj.mHpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deathObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultHero obj = (FightResultHero)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deathObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deathObj on a nil value");
			}
		}

		// Stores the GameObject from slot 3 into deathObj.
		obj.deathObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitFightResultHero(System.IntPtr L)
	{
		// Expects exactly three values: the component (self), a HeroData and a callback.
		// CheckArgsCount is called first so that a wrong count is reported before any conversion
		// runs.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		System.Action<bool> arg1 = null;
		// The callback can arrive in two forms, so its Lua type is checked to pick a conversion.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			// When slot 3 is not a Lua function, it is taken as a .NET Action<bool> object already
			// held by the binding.
			arg1 = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<bool>));
		}
		else
		{
			// When slot 3 is a Lua function, it is wrapped in a C# closure. The closure keeps func
			// and L, so the Lua function can run later whenever the component invokes the
			// callback.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				// BeginPCall returns the stack top. The bool argument is pushed, PCall runs the
				// function with that one argument, and EndPCall restores the stack to the saved
				// top so repeated callbacks do not leave values behind.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Forwards the hero data and the callback to the component, and pushes no result.
		obj.InitFightResultHero(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetFightResultHero(System.IntPtr L)
	{
		// The argument count of 1 is only the self object. GetUnityObjectSelf fetches it, checked
		// against the "FightResultHero" name.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		obj.ResetFightResultHero();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeroSprite(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes only self, then forwards to the parameterless SetHeroSprite.
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		obj.SetHeroSprite();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeroLv(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		// Lua numbers arrive as doubles, and the int cast truncates toward zero: a Lua value of
		// 3.9 reaches SetHeroLv as 3, and -1.5 as -1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetHeroLv(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LvUpAniPlay(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		// Takes only self, then forwards to LvUpAniPlay.
		obj.LvUpAniPlay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBarLong(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		// Takes only self, then forwards to SetBarLong.
		obj.SetBarLong();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowFuntionOpenTip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultHero obj = (FightResultHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultHero");
		// Takes only self, then forwards to ShowFuntionOpenTip.
		obj.ShowFuntionOpenTip();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with as UnityEngine.Object, so any value that does not map
		// to a Unity object becomes null here.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
		// null. Two operands that both converted to null also give true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
