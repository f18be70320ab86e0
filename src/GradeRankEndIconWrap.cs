/*
 * Exposes the GradeRankEndIcon component to Lua scripts through the LuaInterface binding layer.
 * Register gives LuaScriptMgr three callable entries and 28 field accessors, each made of a get_
 * and a set_ callback that Lua invokes with the component instance at stack slot 1. Getters push
 * one value and report one result. Setters read the new value from slot 3, store it on the
 * component and report none. Every accessor raises a Lua error when slot 1 does not resolve to an
 * instance, and the message depends on whether slot 1 was a Lua table; the only state kept here is
 * the cached Type returned by GetClassType.
 */
using System;
using LuaInterface;

/// <summary>
/// Every bridging member is static, so an instance of this class carries no state and is not needed
/// to register or call any callback.
/// </summary>
public class GradeRankEndIconWrap
{
	/// <summary>
	/// Empty on purpose: nothing in the binding is per-instance.
	/// </summary>
	public GradeRankEndIconWrap()
	{
	}

	/// <summary>
	/// Evaluated once, so GetClassType pushes the same Type object on every call instead of
	/// repeating typeof each time.
	/// </summary>
	private static Type classType = typeof(GradeRankEndIcon);

	/// <summary>
	/// Must run against a live Lua state before any script can refer to GradeRankEndIcon. It binds
	/// the script-side name to the C# type and attaches the method and field tables built below,
	/// passing HotFixBridge as the extra type argument that RegisterLib takes.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New always fails, GetClassType returns the cached Type, and __eq is registered as the
		// equality metamethod, so comparing two wrapped components with == in Lua is routed to
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGradeRankEndIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a script-visible name with its getter and setter. The string, the
		// member that the callbacks read, and the names inside their error messages must stay in
		// step, so renaming a component field means editing all four places. Array-typed fields
		// (the star and spine lists) use the array push and read helpers, the three curves use the
		// plain .NET object helpers, and the rest use the Unity object helpers.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("maskCloseBtn", get_maskCloseBtn, set_maskCloseBtn),
			new LuaField("parentScale", get_parentScale, set_parentScale),
			new LuaField("spinePrefabPaizi", get_spinePrefabPaizi, set_spinePrefabPaizi),
			new LuaField("spinePrefabxingxing", get_spinePrefabxingxing, set_spinePrefabxingxing),
			new LuaField("oneGrid", get_oneGrid, set_oneGrid),
			new LuaField("twoGrid", get_twoGrid, set_twoGrid),
			new LuaField("oneGridTweenPos", get_oneGridTweenPos, set_oneGridTweenPos),
			new LuaField("oneStarContain", get_oneStarContain, set_oneStarContain),
			new LuaField("oneStarSpr", get_oneStarSpr, set_oneStarSpr),
			new LuaField("oneStarScale", get_oneStarScale, set_oneStarScale),
			new LuaField("oneStarSprEffect", get_oneStarSprEffect, set_oneStarSprEffect),
			new LuaField("oneSpinePrefabxingxing", get_oneSpinePrefabxingxing, set_oneSpinePrefabxingxing),
			new LuaField("twoStarContain", get_twoStarContain, set_twoStarContain),
			new LuaField("twoStarSpr", get_twoStarSpr, set_twoStarSpr),
			new LuaField("twoStarScale", get_twoStarScale, set_twoStarScale),
			new LuaField("twoStarSprEffect", get_twoStarSprEffect, set_twoStarSprEffect),
			new LuaField("twoSpinePrefabxingxing", get_twoSpinePrefabxingxing, set_twoSpinePrefabxingxing),
			new LuaField("frameSpr", get_frameSpr, set_frameSpr),
			new LuaField("frameSprEffect", get_frameSprEffect, set_frameSprEffect),
			new LuaField("heroIconSpr", get_heroIconSpr, set_heroIconSpr),
			new LuaField("numLab", get_numLab, set_numLab),
			new LuaField("currGradeLab", get_currGradeLab, set_currGradeLab),
			new LuaField("ScaleBackCurve", get_ScaleBackCurve, set_ScaleBackCurve),
			new LuaField("ScaleTwoCurve", get_ScaleTwoCurve, set_ScaleTwoCurve),
			new LuaField("starCurve", get_starCurve, set_starCurve),
			new LuaField("rewardObj", get_rewardObj, set_rewardObj),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("rewardContain", get_rewardContain, set_rewardContain),
		};

		// The string passed here is the name that Lua code uses for the type, and it must stay
		// identical to the names scripts already use.
		LuaScriptMgr.RegisterLib(L, "GradeRankEndIcon", typeof(GradeRankEndIcon), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Lua-side New: the component cannot be built from script, so this raises a Lua error with a
	/// fixed message instead of creating an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGradeRankEndIcon(IntPtr L)
	{
		LuaDLL.luaL_error(L, "GradeRankEndIcon class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns the cached System.Type as its single result, which is why it reports 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for maskCloseBtn, a GameObject according to its setter. Slot 1 holds the object being
	/// indexed, and the null branch below is the only check made before the field is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maskCloseBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast: null stays null and falls into the error branch, but a C# object of
		// another type throws InvalidCastException here instead of reaching that branch.
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			// A table at slot 1 means a script-side object was indexed with a name this binding
			// does not resolve, so the message reports an unknown member. Any other type, nil for
			// example, gets the nil-index message.
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskCloseBtn on a nil value");
			}
		}

		// The single pushed value matches the return count of 1, so Lua receives exactly the
		// GameObject reference.
		LuaScriptMgr.Push(L, gradeRankEndIcon.maskCloseBtn);
		return 1;
	}

	/// <summary>
	/// Same lookup and error rules as get_maskCloseBtn. The field holds a TweenScale component and
	/// goes through the ordinary Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_parentScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.parentScale);
		return 1;
	}

	/// <summary>
	/// Reads a single GameObject. The next field, spinePrefabxingxing, is an array despite the
	/// similar name, and it is handled differently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spinePrefabPaizi(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePrefabPaizi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePrefabPaizi on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.spinePrefabPaizi);
		return 1;
	}

	/// <summary>
	/// spinePrefabxingxing holds a GameObject array, so the getter uses PushArray rather than Push,
	/// and the matching setter reads it back with GetArrayObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spinePrefabxingxing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePrefabxingxing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePrefabxingxing on a nil value");
			}
		}

		// PushArray leaves one value on the stack for the whole array, which keeps the result
		// count at 1.
		LuaScriptMgr.PushArray(L, gradeRankEndIcon.spinePrefabxingxing);
		return 1;
	}

	/// <summary>
	/// oneGrid and twoGrid are plain GameObject references. Each goes through the same null check
	/// followed by one Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.oneGrid);
		return 1;
	}

	/// <summary>
	/// Counterpart of get_oneGrid, with identical error handling and only the field name changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_twoGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.twoGrid);
		return 1;
	}

	/// <summary>
	/// Exposes the TweenPosition component stored in oneGridTweenPos. The field table registers no
	/// matching twoGrid tween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneGridTweenPos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneGridTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneGridTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.oneGridTweenPos);
		return 1;
	}

	/// <summary>
	/// First of the one* array group: oneStarContain, oneStarSpr, oneStarScale, oneStarSprEffect
	/// and oneSpinePrefabxingxing, all pushed with PushArray. This one is a TweenScale array
	/// according to its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneStarContain(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarContain on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.oneStarContain);
		return 1;
	}

	/// <summary>
	/// A UISprite array, pushed whole rather than element by element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneStarSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarSpr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.oneStarSpr);
		return 1;
	}

	/// <summary>
	/// Another TweenScale array. It is a separate field from oneStarContain even though the element
	/// type is the same, so the two names must not be swapped in the field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneStarScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarScale on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.oneStarScale);
		return 1;
	}

	/// <summary>
	/// An array of TweenAlpha components, pushed the same way as the other one* arrays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneStarSprEffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarSprEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarSprEffect on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.oneStarSprEffect);
		return 1;
	}

	/// <summary>
	/// A GameObject array with the same element type as spinePrefabxingxing, but stored in its own
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneSpinePrefabxingxing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneSpinePrefabxingxing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneSpinePrefabxingxing on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.oneSpinePrefabxingxing);
		return 1;
	}

	/// <summary>
	/// The two* getters mirror the one* group field for field, with the same element types in the
	/// same order: TweenScale, UISprite, TweenScale, TweenAlpha, GameObject. This one returns the
	/// TweenScale array twoStarContain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_twoStarContain(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarContain on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.twoStarContain);
		return 1;
	}

	/// <summary>
	/// A UISprite array, the two* match of oneStarSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_twoStarSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarSpr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.twoStarSpr);
		return 1;
	}

	/// <summary>
	/// A TweenScale array, kept apart from twoStarContain in the same way that oneStarScale is kept
	/// apart from oneStarContain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_twoStarScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarScale on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.twoStarScale);
		return 1;
	}

	/// <summary>
	/// A TweenAlpha array, pushed with PushArray like its one* match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_twoStarSprEffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarSprEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarSprEffect on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.twoStarSprEffect);
		return 1;
	}

	/// <summary>
	/// A GameObject array, the last of the two* group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_twoSpinePrefabxingxing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoSpinePrefabxingxing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoSpinePrefabxingxing on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, gradeRankEndIcon.twoSpinePrefabxingxing);
		return 1;
	}

	/// <summary>
	/// A single UISprite, pushed with Push rather than PushArray, unlike the star sprite arrays
	/// above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.frameSpr);
		return 1;
	}

	/// <summary>
	/// A single TweenAlpha component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameSprEffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSprEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSprEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.frameSprEffect);
		return 1;
	}

	/// <summary>
	/// A single UISprite reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroIconSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.heroIconSpr);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel component itself, not its text, so Lua code reads or writes the label
	/// through that component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.numLab);
		return 1;
	}

	/// <summary>
	/// Another UILabel, with the same handling as numLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currGradeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currGradeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currGradeLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.currGradeLab);
		return 1;
	}

	/// <summary>
	/// AnimationCurve is a plain .NET class rather than a UnityEngine.Object, so the three curve
	/// getters use PushObject instead of the Unity-aware Push overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScaleBackCurve(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ScaleBackCurve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ScaleBackCurve on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, gradeRankEndIcon.ScaleBackCurve);
		return 1;
	}

	/// <summary>
	/// A curve getter with the same PushObject path as ScaleBackCurve.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScaleTwoCurve(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ScaleTwoCurve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ScaleTwoCurve on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, gradeRankEndIcon.ScaleTwoCurve);
		return 1;
	}

	/// <summary>
	/// The third curve getter. It differs from the other two only in the field it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starCurve(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starCurve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starCurve on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, gradeRankEndIcon.starCurve);
		return 1;
	}

	/// <summary>
	/// A GameObject reference pushed through Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardObj(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.rewardObj);
		return 1;
	}

	/// <summary>
	/// Returns the UIGrid component stored in rewardGrid, which its setter types as UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.rewardGrid);
		return 1;
	}

	/// <summary>
	/// A GameObject reference and the last of the getters. From here on, the setters repeat the
	/// same instance check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardContain(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardContain on a nil value");
			}
		}

		LuaScriptMgr.Push(L, gradeRankEndIcon.rewardContain);
		return 1;
	}

	/// <summary>
	/// Setter for maskCloseBtn. Lua supplies the target at slot 1 and the new value at slot 3, and
	/// slot 2 is never read. The instance check and its messages are the same as in the getter, so
	/// a failed assignment and a failed read report alike.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maskCloseBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskCloseBtn on a nil value");
			}
		}

		// GetUnityObject is told the expected type, GameObject, and its result is cast to that
		// type before being stored. Returning 0 tells Lua that the call produced no values.
		gradeRankEndIcon.maskCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a TweenScale read from slot 3. Apart from the field name and the type, the shape is
	/// the same as set_maskCloseBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_parentScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentScale on a nil value");
			}
		}

		gradeRankEndIcon.parentScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Replaces the single GameObject in spinePrefabPaizi. It does not touch the
	/// spinePrefabxingxing array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spinePrefabPaizi(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePrefabPaizi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePrefabPaizi on a nil value");
			}
		}

		gradeRankEndIcon.spinePrefabPaizi = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a GameObject array through GetArrayObject. The whole array replaces the
	/// field, so a script must pass every element, not only the one it changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spinePrefabxingxing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spinePrefabxingxing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spinePrefabxingxing on a nil value");
			}
		}

		gradeRankEndIcon.spinePrefabxingxing = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// A GameObject read from slot 3 through GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneGrid on a nil value");
			}
		}

		gradeRankEndIcon.oneGrid = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// The same pattern as set_oneGrid, with the value stored in twoGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoGrid on a nil value");
			}
		}

		gradeRankEndIcon.twoGrid = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// The value must be a TweenPosition, the type handed to GetUnityObject and used in the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneGridTweenPos(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneGridTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneGridTweenPos on a nil value");
			}
		}

		gradeRankEndIcon.oneGridTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	/// <summary>
	/// Replaces the TweenScale array in oneStarContain wholesale from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneStarContain(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarContain on a nil value");
			}
		}

		gradeRankEndIcon.oneStarContain = LuaScriptMgr.GetArrayObject<TweenScale>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the UISprite array in oneStarSpr. The element type passed to GetArrayObject must
	/// match the field's array type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneStarSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarSpr on a nil value");
			}
		}

		gradeRankEndIcon.oneStarSpr = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// A TweenScale array, with the same element type as oneStarContain but stored in its own
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneStarScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarScale on a nil value");
			}
		}

		gradeRankEndIcon.oneStarScale = LuaScriptMgr.GetArrayObject<TweenScale>(L, 3);
		return 0;
	}

	/// <summary>
	/// A TweenAlpha array read through GetArrayObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneStarSprEffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneStarSprEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneStarSprEffect on a nil value");
			}
		}

		gradeRankEndIcon.oneStarSprEffect = LuaScriptMgr.GetArrayObject<TweenAlpha>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the GameObject array in oneSpinePrefabxingxing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneSpinePrefabxingxing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneSpinePrefabxingxing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneSpinePrefabxingxing on a nil value");
			}
		}

		gradeRankEndIcon.oneSpinePrefabxingxing = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// The two* setters mirror the one* setters, with the same element types. This one stores a
	/// TweenScale array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoStarContain(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarContain on a nil value");
			}
		}

		gradeRankEndIcon.twoStarContain = LuaScriptMgr.GetArrayObject<TweenScale>(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores a UISprite array in twoStarSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoStarSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarSpr on a nil value");
			}
		}

		gradeRankEndIcon.twoStarSpr = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores a TweenScale array in twoStarScale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoStarScale(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarScale on a nil value");
			}
		}

		gradeRankEndIcon.twoStarScale = LuaScriptMgr.GetArrayObject<TweenScale>(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores a TweenAlpha array in twoStarSprEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoStarSprEffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoStarSprEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoStarSprEffect on a nil value");
			}
		}

		gradeRankEndIcon.twoStarSprEffect = LuaScriptMgr.GetArrayObject<TweenAlpha>(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores a GameObject array in twoSpinePrefabxingxing, the last of the array fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_twoSpinePrefabxingxing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name twoSpinePrefabxingxing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index twoSpinePrefabxingxing on a nil value");
			}
		}

		gradeRankEndIcon.twoSpinePrefabxingxing = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// A single UISprite read through GetUnityObject, not an array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
			}
		}

		gradeRankEndIcon.frameSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// A single TweenAlpha component read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameSprEffect(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSprEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSprEffect on a nil value");
			}
		}

		gradeRankEndIcon.frameSprEffect = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	/// <summary>
	/// A single UISprite stored in heroIconSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroIconSpr(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSpr on a nil value");
			}
		}

		gradeRankEndIcon.heroIconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Replaces the UILabel reference itself. To change only the displayed text, a script would set
	/// it on the label rather than call this setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		gradeRankEndIcon.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// A UILabel, with the same handling as set_numLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currGradeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currGradeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currGradeLab on a nil value");
			}
		}

		gradeRankEndIcon.currGradeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Curves are read with GetNetObject, the reader for non-Unity objects, which matches
	/// PushObject in the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ScaleBackCurve(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ScaleBackCurve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ScaleBackCurve on a nil value");
			}
		}

		// The slot-3 value is cast to AnimationCurve and stored as it is.
		gradeRankEndIcon.ScaleBackCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.AnimationCurve));
		return 0;
	}

	/// <summary>
	/// The same GetNetObject path as set_ScaleBackCurve, with the value stored in ScaleTwoCurve.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ScaleTwoCurve(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ScaleTwoCurve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ScaleTwoCurve on a nil value");
			}
		}

		gradeRankEndIcon.ScaleTwoCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.AnimationCurve));
		return 0;
	}

	/// <summary>
	/// The last curve setter, storing into starCurve.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starCurve(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starCurve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starCurve on a nil value");
			}
		}

		gradeRankEndIcon.starCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.AnimationCurve));
		return 0;
	}

	/// <summary>
	/// A GameObject stored in rewardObj through GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardObj(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardObj on a nil value");
			}
		}

		gradeRankEndIcon.rewardObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Only a UIGrid is expected here, the type given to GetUnityObject and used in the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardGrid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		gradeRankEndIcon.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// A GameObject stored in rewardContain, the last field setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardContain(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		GradeRankEndIcon gradeRankEndIcon = (GradeRankEndIcon)obj;
		if (gradeRankEndIcon == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardContain on a nil value");
			}
		}

		gradeRankEndIcon.rewardContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// The __eq metamethod registered in Register. CheckArgsCount requires exactly two arguments
	/// before either operand is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
		// null. Two operands that both failed the as cast are both null and compare true. For live
		// objects, the result is true only when both refer to the same object.
		bool b = obj == obj2;
		// Pushes the comparison result as the single return value.
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
