/*
 * Exposes HeroPrefabOfCombine to Lua. Register builds one table of methods and one table of
 * getter/setter pairs and passes both to LuaScriptMgr.RegisterLib under the name
 * HeroPrefabOfCombine. Each callback takes the Lua state, reads its arguments from fixed stack
 * slots and returns how many results it pushed. All getters and setters follow one pattern: take
 * the object from slot 1, raise a Lua error if it is missing, then read or replace one UI
 * reference. InitClear and InitHero check the argument count before forwarding to the instance,
 * __eq compares two Unity objects, and New always raises an error, so Lua cannot construct this
 * type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class HeroPrefabOfCombineWrap
{
    /// <summary>
    /// GetClassType pushes this cached Type, so every call returns the same Type instance without
    /// evaluating typeof again.
    /// </summary>
    private static Type classType = typeof(HeroPrefabOfCombine);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with its static callback; "New" and the
		// "__eq" metamethod are registered in the same list as the ordinary methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitClear", InitClear),
			new LuaMethod("InitHero", InitHero),
			new LuaMethod("New", _CreateHeroPrefabOfCombine),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// A Lua read of one of these names goes to the first callback and an assignment goes to
		// the second; every field listed has both, so all of them are writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tipsLab", get_tipsLab, set_tipsLab),
			new LuaField("mHeroSpr", get_mHeroSpr, set_mHeroSpr),
			new LuaField("kuangSpr", get_kuangSpr, set_kuangSpr),
			new LuaField("abcsSpr", get_abcsSpr, set_abcsSpr),
			new LuaField("heroTypeSpr", get_heroTypeSpr, set_heroTypeSpr),
			new LuaField("heroTypeKSpr", get_heroTypeKSpr, set_heroTypeKSpr),
			new LuaField("heroName", get_heroName, set_heroName),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("starGrid", get_starGrid, set_starGrid),
			new LuaField("progress", get_progress, set_progress),
			new LuaField("progressLab", get_progressLab, set_progressLab),
		};

		// Changing the string changes the name Lua scripts use for this type; HotFixBridge is
		// passed as the last type argument.
		LuaScriptMgr.RegisterLib(L, "HeroPrefabOfCombine", typeof(HeroPrefabOfCombine), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time compiled
	/// platforms; every callback in this class carries it and has the LuaCSFunction shape of taking
	/// the state and returning a result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroPrefabOfCombine(IntPtr L)
	{
		// luaL_error raises a Lua error and does not come back here, so the return below is never
		// reached and Lua gets no instance from New.
		LuaDLL.luaL_error(L, "HeroPrefabOfCombine class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value, the cached Type, is pushed, hence the result count of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsLab(IntPtr L)
	{
		// Slot 1 is the object being indexed; the cast leaves null when no object was found and
		// throws InvalidCastException if the slot holds a C# object of another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			// The Lua type of slot 1 only chooses the error text: a table is reported as lacking
			// the member, anything else as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		// Because luaL_error does not return, this line runs only with a non-null obj, and the
		// current tipsLab reference is pushed as the single result.
		LuaScriptMgr.Push(L, obj.tipsLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroSpr on a nil value");
			}
		}

		// Same guard as get_tipsLab; pushes mHeroSpr, which set_mHeroSpr fills with a UISprite.
		LuaScriptMgr.Push(L, obj.mHeroSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		// Pushes kuangSpr, a UISprite reference in the setter.
		LuaScriptMgr.Push(L, obj.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_abcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}

		// Pushes abcsSpr, set as a UISprite.
		LuaScriptMgr.Push(L, obj.abcsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTypeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeSpr on a nil value");
			}
		}

		// Pushes heroTypeSpr, set as a UISprite.
		LuaScriptMgr.Push(L, obj.heroTypeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTypeKSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeKSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeKSpr on a nil value");
			}
		}

		// Pushes heroTypeKSpr, set as a UISprite.
		LuaScriptMgr.Push(L, obj.heroTypeKSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}

		// Pushes heroName, which set_heroName fills with a UILabel.
		LuaScriptMgr.Push(L, obj.heroName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// Pushes lvLab, set as a UILabel.
		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// Pushes starGrid, set as a UIGrid.
		LuaScriptMgr.Push(L, obj.starGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_progress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progress on a nil value");
			}
		}

		// Pushes progress, set as a UISlider.
		LuaScriptMgr.Push(L, obj.progress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_progressLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progressLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progressLab on a nil value");
			}
		}

		// Pushes progressLab, set as a UILabel.
		LuaScriptMgr.Push(L, obj.progressLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		// The new value comes from slot 3 and slot 2 is not read; it is fetched as a GameObject
		// and replaces tipsLab. Nothing is pushed, so the count is 0.
		obj.tipsLab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroSpr on a nil value");
			}
		}

		// Same guard as set_tipsLab; slot 3 is fetched as a UISprite.
		obj.mHeroSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		// Slot 3 is fetched as a UISprite for kuangSpr.
		obj.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_abcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}

		// Slot 3 is fetched as a UISprite for abcsSpr.
		obj.abcsSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTypeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeSpr on a nil value");
			}
		}

		// Slot 3 is fetched as a UISprite for heroTypeSpr.
		obj.heroTypeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTypeKSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeKSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeKSpr on a nil value");
			}
		}

		// Slot 3 is fetched as a UISprite for heroTypeKSpr.
		obj.heroTypeKSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}

		// Slot 3 is fetched as a UILabel for heroName.
		obj.heroName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// Slot 3 is fetched as a UILabel for lvLab.
		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// Slot 3 is fetched as a UIGrid for starGrid.
		obj.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_progress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progress on a nil value");
			}
		}

		// Slot 3 is fetched as a UISlider for progress.
		obj.progress = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_progressLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progressLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progressLab on a nil value");
			}
		}

		// Slot 3 is fetched as a UILabel for progressLab.
		obj.progressLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitClear(IntPtr L)
	{
		// Exactly two stack values are required before anything is read: the receiver of the colon
		// call and the atlas.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the getters, the instance comes from GetUnityObjectSelf, which is given the type
		// name as well as the slot.
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfCombine");
		UIAtlas arg0 = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIAtlas));
		// InitClear returns nothing to Lua, so the callback reports 0 results.
		obj.InitClear(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// Four slots are required: the instance, then the three InitHero arguments in order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeroPrefabOfCombine obj = (HeroPrefabOfCombine)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfCombine");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// The Lua number is cast to int, which drops any fraction toward zero, so 2.9 arrives as
		// 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Slot 4 is read as a .NET object of AttributeType and cast, the same way HeroData is read
		// from slot 2.
		AttributeType arg2 = (AttributeType)LuaScriptMgr.GetNetObject(L, 4, typeof(AttributeType));
		obj.InitHero(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts turn any value that is not a UnityEngine.Object into null. Such a value
        // then compares equal to nil or to another non-Unity value.
        UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // The UnityEngine.Object equality operator is used here, so a destroyed object also
        // compares equal to null.
        bool o = lhs == rhs;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
