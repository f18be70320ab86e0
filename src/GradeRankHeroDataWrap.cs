/*
 * Makes GradeRankHeroData visible to Lua under that name. It exposes two fields, lvLabel and the
 * heroStars sprite array, together with the CreatMyTeamAnimation method. Each callback unpacks its
 * arguments from the Lua stack by slot, calls the real member and returns the count of values
 * pushed. New is registered only to raise an error, so instances come from C#.
 */
using System;
using LuaInterface;

public class GradeRankHeroDataWrap {
	public static void Register(IntPtr L) {
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("CreatMyTeamAnimation", CreatMyTeamAnimation),
			new LuaMethod("New", _CreateGradeRankHeroData),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[] {
			new LuaField("lvLabel", get_lvLabel, set_lvLabel),
			new LuaField("heroStars", get_heroStars, set_heroStars),
		};

		// The name and method/field tables given here are what Lua scripts see. Each entry must
		// match a callback defined below.
		LuaScriptMgr.RegisterLib(L, "GradeRankHeroData", typeof(GradeRankHeroData), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGradeRankHeroData(IntPtr L) {
		// Always raises a Lua error, so scripts cannot create GradeRankHeroData themselves.
		LuaDLL.luaL_error(L, "GradeRankHeroData class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(GradeRankHeroData);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLabel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankHeroData obj = (GradeRankHeroData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.lvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroStars(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankHeroData obj = (GradeRankHeroData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroStars");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroStars on a nil value");
			}
		}

		// heroStars is an array, so PushArray is used instead of the single-object Push. Lua
		// receives the whole array as one value.
		LuaScriptMgr.PushArray(L, obj.heroStars);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLabel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankHeroData obj = (GradeRankHeroData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}

		obj.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroStars(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankHeroData obj = (GradeRankHeroData)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroStars");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroStars on a nil value");
			}
		}

		// Reads slot 3 as an array of UISprite and replaces the field's array as a whole, rather
		// than setting individual elements.
		obj.heroStars = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatMyTeamAnimation(IntPtr L) {
		// Seven stack values are required: the instance plus six method arguments in declared
		// order.
		LuaScriptMgr.CheckArgsCount(L, 7);
		GradeRankHeroData obj = (GradeRankHeroData)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeRankHeroData");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Lua number is cast to int, which truncates toward zero. For example, 2.7 becomes 2
		// and -2.7 becomes -2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		// Narrowed from the double returned by GetNumber to float.
		float arg4 = (float)LuaScriptMgr.GetNumber(L, 6);
		HeroData arg5 = (HeroData)LuaScriptMgr.GetNetObject(L, 7, typeof(HeroData));
		obj.CreatMyTeamAnimation(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		// As in the other wrapper, anything that is not a UnityEngine.Object becomes null here,
		// and Unity's equality operator decides the result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
