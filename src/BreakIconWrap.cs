/*
 * Exposes the BreakIcon component to Lua scripts through the LuaInterface binding layer. Register
 * hands LuaScriptMgr a table of callable methods and a table of getter/setter pairs under the Lua
 * name "BreakIcon". Each callback reads its arguments from the Lua stack of the state pointer it
 * is given, with slot 1 holding the BreakIcon instance, and returns how many values it pushed
 * back. The field accessors all follow one pattern: resolve the instance, raise a Lua error when
 * it is missing, then read or write one field.
 */
using System;
using LuaInterface;

public class BreakIconWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(BreakIcon);

	/// <summary>
	/// Must run against a Lua state before any script touches BreakIcon, since every method and
	/// field lookup below goes through the tables built here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string on each entry is the name Lua code uses, so renaming a string changes the
		// script-facing API even if the C# method keeps its name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateBreakIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each entry pairs a getter with a setter for one public field of BreakIcon; a field left
		// out of this list cannot be read or written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("tipLab", get_tipLab, set_tipLab),
			new LuaField("lightStar", get_lightStar, set_lightStar),
			new LuaField("backStar", get_backStar, set_backStar),
			new LuaField("needStarTip", get_needStarTip, set_needStarTip),
			new LuaField("descLab", get_descLab, set_descLab),
			new LuaField("foverMask", get_foverMask, set_foverMask),
			new LuaField("skillSpr", get_skillSpr, set_skillSpr),
			new LuaField("spAtlas", get_spAtlas, set_spAtlas),
			new LuaField("noAtlas", get_noAtlas, set_noAtlas),
		};

		// The last argument is passed through to RegisterLib unchanged; the binding layer decides
		// what it does with it.
		LuaScriptMgr.RegisterLib(L, "BreakIcon", typeof(BreakIcon), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New", so a Lua call to BreakIcon.New raises an error instead of creating an
	/// instance; instances have to come from the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBreakIcon(IntPtr L)
	{
		// luaL_error raises a Lua error, so the return below only satisfies the LuaCSFunction
		// signature.
		LuaDLL.luaL_error(L, "BreakIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value pushed, matching the returned count of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for nameLab: slot 1 is the object being indexed, and the field value becomes the
	/// single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		// A null here means slot 1 did not resolve to a BreakIcon, and the checks below pick the
		// message by what Lua actually passed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means the script indexed a plain table, so the member is
			// reported as unknown; anything else, such as nil, is reported as indexing a nil
			// value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// Reached only when obj resolved, because luaL_error above does not return to this point.
		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tipLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightStar on a nil value");
			}
		}

		// lightStar is an array, so PushArray is used instead of Push to hand the whole array to
		// Lua as a single value.
		LuaScriptMgr.PushArray(L, obj.lightStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backStar on a nil value");
			}
		}

		// Same array handling as lightStar; the matching setter reads the array back as UISprite
		// elements.
		LuaScriptMgr.PushArray(L, obj.backStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needStarTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needStarTip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needStarTip on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needStarTip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.descLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_foverMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name foverMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index foverMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.foverMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spAtlas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.noAtlas);
		return 1;
	}

	/// <summary>
	/// Setters share the getters' lookup and error messages but push nothing, so they return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// The new value is read from slot 3; slot 2 is never read by any setter here. The value is
		// fetched as a Unity object of type UILabel and cast.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipLab on a nil value");
			}
		}

		obj.tipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightStar on a nil value");
			}
		}

		// Reads a Lua-side array and converts it to a UISprite array, replacing the whole array
		// rather than updating single elements.
		obj.lightStar = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backStar on a nil value");
			}
		}

		obj.backStar = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needStarTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needStarTip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needStarTip on a nil value");
			}
		}

		obj.needStarTip = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		obj.descLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_foverMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name foverMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index foverMask on a nil value");
			}
		}

		// Unlike the label and sprite fields, foverMask holds a GameObject, so the lookup type
		// passed here differs.
		obj.foverMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSpr on a nil value");
			}
		}

		obj.skillSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}

		// spAtlas and noAtlas both take UIAtlas values, read the same way from slot 3.
		obj.spAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreakIcon obj = (BreakIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noAtlas on a nil value");
			}
		}

		obj.noAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Forwards a Lua call obj:Init(array, hero) to BreakIcon.Init and pushes no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly three stack values are required, counting the instance in slot 1, so the colon
		// call form with two arguments is expected.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Unlike the field accessors, this resolves self through GetUnityObjectSelf with the class
		// name, so a wrong or missing instance is reported by that helper rather than by the
		// messages used above.
		BreakIcon obj = (BreakIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreakIcon");
		// Slot 2 is converted to an object array with elements left untyped; the element types are
		// BreakIcon.Init's concern.
		object[] arg0 = LuaScriptMgr.GetArrayObject<object>(L, 2);
		// Slot 3 must convert to HeroData.
		HeroData arg1 = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Same three-slot layout as Init: instance, a BreakSkillDescPro, then a HeroData.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BreakIcon obj = (BreakIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreakIcon");
		BreakSkillDescPro arg0 = (BreakSkillDescPro)LuaScriptMgr.GetNetObject(L, 2, typeof(BreakSkillDescPro));
		HeroData arg1 = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		// The call returns nothing to Lua; any effect is on the component's own state.
		obj.SetData(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Registered as the __eq metamethod, so Lua's == on two BreakIcon values runs this instead of
	/// comparing the raw userdata.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast makes any value that is not a UnityEngine.Object null instead of throwing.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed component compares equal to null; for
		// example, comparing a destroyed BreakIcon with a value that did not resolve to a Unity
		// object gives true.
		bool o = lhs == rhs;
		// The comparison result is pushed as a Lua boolean, the single value the return count of 1
		// reports.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
