/*
 * Exposes the Unity component SpineController to Lua scripts: Register publishes a table of
 * callable methods and a table of field accessors under the Lua name "SpineController". Lua's
 * FightEffectBase is given as its base type. Every callback takes the Lua state, reads its
 * arguments from the Lua stack (the SpineController is in slot 1), forwards to the C# object and
 * returns how many values it pushed back. Field getters and setters share one guard that turns a
 * missing or nil receiver into a Lua error. Delegate fields also accept a plain Lua function,
 * which is wrapped so C# can invoke it later.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class SpineControllerWrap
{
	/// <summary>
	/// Cached so GetClassType can push the same Type object on every call without repeating the
	/// typeof lookup.
	/// </summary>
	private static Type classType = typeof(SpineController);

	/// <summary>
	/// Must run once per Lua state before scripts touch SpineController; the names given here are
	/// the exact keys Lua code uses, so renaming one breaks every script that calls it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to a function that always raises an error, so Lua cannot construct this
		// component directly; "__eq" makes Lua's == operator compare the underlying Unity objects
		// rather than their Lua wrappers.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitSpineController", InitSpineController),
			new LuaMethod("InitSpine", InitSpine),
			new LuaMethod("PlayAnimation", PlayAnimation),
			new LuaMethod("SkinOfPerson", SkinOfPerson),
			new LuaMethod("Suit", Suit),
			new LuaMethod("SetAlpha", SetAlpha),
			new LuaMethod("PlaySpAudio", PlaySpAudio),
			new LuaMethod("PlayAudio", PlayAudio),
			new LuaMethod("ChangeColor", ChangeColor),
			new LuaMethod("IsFightSpine", IsFightSpine),
			new LuaMethod("New", _CreateSpineController),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each field pairs a getter and a setter below; a field left out of this table is
		// invisible to Lua even if SpineController declares it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("skeletonAnimation", get_skeletonAnimation, set_skeletonAnimation),
			new LuaField("mBagEquipDataDic", get_mBagEquipDataDic, set_mBagEquipDataDic),
			new LuaField("mHeroWearEquipDic", get_mHeroWearEquipDic, set_mHeroWearEquipDic),
			new LuaField("AnimationStart", get_AnimationStart, set_AnimationStart),
			new LuaField("AnimationEnd", get_AnimationEnd, set_AnimationEnd),
			new LuaField("PlaySpeed", get_PlaySpeed, set_PlaySpeed),
			new LuaField("HeroData", get_HeroData, set_HeroData),
			new LuaField("HeroBasePro", get_HeroBasePro, set_HeroBasePro),
			new LuaField("EffectPro", get_EffectPro, set_EffectPro),
			new LuaField("SpineType", get_SpineType, set_SpineType),
			new LuaField("OrderInLayer", get_OrderInLayer, set_OrderInLayer),
			new LuaField("IsSelfHero", get_IsSelfHero, set_IsSelfHero)
		};

		// Passing FightEffectBase links this library to that base type's registration.
		LuaScriptMgr.RegisterLib(L, "SpineController", typeof(SpineController), regs, fields, typeof(FightEffectBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpineController(IntPtr L)
	{
		// luaL_error raises a Lua error rather than returning normally, so the return after it
		// exists only to satisfy the C# compiler.
		LuaDLL.luaL_error(L, "SpineController class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns one value, the System.Type of SpineController.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skeletonAnimation(IntPtr L)
	{
		// Slot 1 holds the object being indexed; if it maps to no C# object, or to one that is not
		// a SpineController, obj ends up null or the cast throws.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		// A null receiver is reported with a Lua-style message instead of a
		// NullReferenceException, which would otherwise escape through the native callback.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means Lua indexed a plain table or class table rather than an
			// instance, so the message names an unknown member; any other type, such as nil, gets
			// the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeletonAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeletonAnimation on a nil value");
			}
		}

		// Because luaL_error does not return, this dereference runs only when obj is non-null.
		LuaScriptMgr.Push(L, obj.skeletonAnimation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// PushObject is used for plain .NET objects such as this dictionary, so Lua receives a
		// reference to the same dictionary, not a Lua table copy.
		LuaScriptMgr.PushObject(L, obj.mBagEquipDataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimationStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimationStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AnimationStart on a nil value");
			}
		}

		// Pushes the delegate currently stored, which may be one built by set_AnimationStart
		// around a Lua function.
		LuaScriptMgr.Push(L, obj.AnimationStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimationEnd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimationEnd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AnimationEnd on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AnimationEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlaySpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlaySpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlaySpeed on a nil value");
			}
		}

		// The float is widened to a Lua number on the way out.
		LuaScriptMgr.Push(L, obj.PlaySpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.HeroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroBasePro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.HeroBasePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EffectPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EffectPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EffectPro on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.EffectPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpineType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SpineType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SpineType on a nil value");
			}
		}

		// Pushed with Push, unlike the data objects above, which use PushObject.
		LuaScriptMgr.Push(L, obj.SpineType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OrderInLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OrderInLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OrderInLayer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.OrderInLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSelfHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSelfHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSelfHero on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsSelfHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skeletonAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeletonAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeletonAnimation on a nil value");
			}
		}

		// The new value is read from slot 3; slot 2 is skipped by every setter here, and only
		// slots 1 and 3 are used.
		obj.skeletonAnimation = (SkeletonAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonAnimation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBagEquipDataDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// GetNetObject converts slot 3 to the requested .NET type before the cast; the cast throws
		// if the object is of another type.
		obj.mBagEquipDataDic = (Dictionary<int, EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroWearEquipDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		obj.mHeroWearEquipDic = (Dictionary<int, HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, HeroWearEquip>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AnimationStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimationStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AnimationStart on a nil value");
			}
		}

		// The value's Lua type decides how it becomes an Action<string>.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // A non-function value, such as an existing .NET delegate, is converted directly.
			 obj.AnimationStart = (Action<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<string>));
		}	
		else
		{
			// A Lua function is wrapped in a C# closure that captures both the function reference
			// and the state pointer L taken at assignment time.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.AnimationStart = (param0) =>
			{
				// BeginPCall records the stack top; Push adds the string argument; PCall(top, 1)
				// calls the function with that one argument; EndPCall(top) restores the stack, so
				// a callback fired from C# leaves no values behind.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AnimationEnd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimationEnd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AnimationEnd on a nil value");
			}
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Follows the same two paths as set_AnimationStart: non-function values are
			 // converted, Lua functions are wrapped.
			 obj.AnimationEnd = (Action<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<string>));
		}	
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Each call from C# pushes the animation string and calls the Lua function with it as
			// its single argument.
			obj.AnimationEnd = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlaySpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlaySpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlaySpeed on a nil value");
			}
		}

		// Lua numbers arrive as double and are narrowed to float here, so very precise values lose
		// digits.
		obj.PlaySpeed = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroData on a nil value");
			}
		}

		obj.HeroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroBasePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeroBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeroBasePro on a nil value");
			}
		}

		obj.HeroBasePro = (HeroBasePro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroBasePro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EffectPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EffectPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EffectPro on a nil value");
			}
		}

		obj.EffectPro = (SkillEffectPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillEffectPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SpineType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SpineType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SpineType on a nil value");
			}
		}

		// Slot 3 is fetched as a .NET object and cast, so it must already hold a SpineType value
		// rather than a raw Lua number.
		obj.SpineType = (SpineType)LuaScriptMgr.GetNetObject(L, 3, typeof(SpineType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrderInLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OrderInLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OrderInLayer on a nil value");
			}
		}

		// The cast truncates toward zero: 2.7 becomes 2 and -1.5 becomes -1.
		obj.OrderInLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSelfHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpineController obj = (SpineController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSelfHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSelfHero on a nil value");
			}
		}

		// Slot 3 is read with GetBoolean and the result is stored as the new flag.
		obj.IsSelfHero = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSpineController(IntPtr L)
	{
		// Only self is expected, so a call with any extra argument fails the count check before
		// the component is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is read as the SpineController that the method runs on; the same pattern starts
		// every method wrapper below.
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		obj.InitSpineController();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSpine(IntPtr L)
	{
		// The argument count, self included, is needed to choose between the two InitSpine
		// overloads.
		int count = LuaDLL.lua_gettop(L);

		// The checks run in order, so the SkillEffectPro overload wins whenever both checks would
		// accept the same argument.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(SpineController), typeof(SkillEffectPro)))
		{
				SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
				SkillEffectPro arg0 = (SkillEffectPro)LuaScriptMgr.GetLuaObject(L, 2);
				obj.InitSpine(arg0);
				return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(SpineController), typeof(HeroBasePro)))
		{
				SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
				HeroBasePro arg0 = (HeroBasePro)LuaScriptMgr.GetLuaObject(L, 2);
				obj.InitSpine(arg0);
				return 0;
		}

		// Reached when the count is not 2 or slot 2 matches neither overload; the error aborts the
		// call.
		LuaDLL.luaL_error(L, "invalid arguments to method: SpineController.InitSpine");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		// Four values: self, a boolean, an animation name string and a second boolean, passed in
		// that order to PlayAnimation.
		LuaScriptMgr.CheckArgsCount(L, 4);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.PlayAnimation(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkinOfPerson(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		obj.SkinOfPerson();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Suit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		// The single string argument in slot 2 is forwarded unchanged to Suit.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Suit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAlpha(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		// The number in slot 2 is narrowed from double to float before SetAlpha receives it.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetAlpha(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySpAudio(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		obj.PlaySpAudio();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAudio(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		obj.PlayAudio();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		// Slot 2 is converted to a UnityEngine.Color before ChangeColor runs.
		UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
		obj.ChangeColor(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFightSpine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpineController obj = (SpineController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpineController");
		// The method is called for self, and the wrapper returns 0, so no value is pushed back to
		// Lua.
		obj.IsFightSpine();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each side becomes null if it is not a UnityEngine.Object, so two non-Unity values
		// compare as equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used, so a destroyed object compares equal to null, and two
		// wrappers of one object compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
