/*
 * Exposes EquipSthengthenManager to Lua scripts through the LuaInterface binding layer. Register
 * builds a method table and a field table and hands both to LuaScriptMgr.RegisterLib under the Lua
 * name "EquipSthengthenManager". Lua can then call Init and SthengthenSuccess, compare two values
 * with ==, and read or write twenty-one component and GameObject fields. Every callback reads its
 * target from Lua stack slot 1. Getters push one value and return 1, and setters read the new
 * value from slot 3 and return 0. Lua cannot create instances through this binding, because "New"
 * raises an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the Lua callbacks. It keeps no per-instance state, and its only field is the
/// cached Type that GetClassType returns.
/// </summary>
public class EquipSthengthenManagerWrap
{
	/// <summary>
	/// Has to run on a Lua state before any script there uses EquipSthengthenManager, since the
	/// name is registered only by the RegisterLib call at the end. Each LuaMethod and LuaField
	/// pairs a Lua-visible name with a static callback below, so renaming a C# member does not
	/// rename it in Lua unless the string here changes too.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method entries. "New" maps to a callback that always raises an error. "__eq" is a Lua
		// metamethod name, so Lua's == operator on these objects is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SthengthenSuccess", SthengthenSuccess),
			new LuaMethod("New", _CreateEquipSthengthenManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field entries. Each name gets a getter, used when Lua reads obj.name, and a setter, used
		// when Lua assigns obj.name. The Lua name string, the getter and the setter in one entry
		// must all refer to the same C# member, and the error texts inside each callback repeat
		// that name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("uispriteAnimation", get_uispriteAnimation, set_uispriteAnimation),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("suitLab", get_suitLab, set_suitLab),
			new LuaField("attrLab", get_attrLab, set_attrLab),
			new LuaField("sthengthenLab", get_sthengthenLab, set_sthengthenLab),
			new LuaField("curSthengthenLimitLab", get_curSthengthenLimitLab, set_curSthengthenLimitLab),
			new LuaField("curSthengthenLab", get_curSthengthenLab, set_curSthengthenLab),
			new LuaField("nextSthengthenLab", get_nextSthengthenLab, set_nextSthengthenLab),
			new LuaField("attrNameLab", get_attrNameLab, set_attrNameLab),
			new LuaField("curAttrLab", get_curAttrLab, set_curAttrLab),
			new LuaField("nextAttrLab", get_nextAttrLab, set_nextAttrLab),
			new LuaField("coinLab", get_coinLab, set_coinLab),
			new LuaField("allCoinLab", get_allCoinLab, set_allCoinLab),
			new LuaField("sthengthenBtn", get_sthengthenBtn, set_sthengthenBtn),
			new LuaField("oneKeySthengthenBtn", get_oneKeySthengthenBtn, set_oneKeySthengthenBtn),
			new LuaField("leftSthengBtnEffect", get_leftSthengBtnEffect, set_leftSthengBtnEffect),
			new LuaField("rightSthengBtnEffect", get_rightSthengBtnEffect, set_rightSthengBtnEffect),
			new LuaField("spineController", get_spineController, set_spineController),
			new LuaField("sthengthenCollider", get_sthengthenCollider, set_sthengthenCollider),
		};

		// Registers everything under the Lua name "EquipSthengthenManager". That exact string is
		// what Lua scripts use to reach this type, so changing it breaks every script that refers
		// to the old spelling.
		LuaScriptMgr.RegisterLib(L, "EquipSthengthenManager", typeof(EquipSthengthenManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Registered as "New" so that a Lua attempt to construct an instance fails with an explicit
	/// message. The MonoPInvokeCallback attribute on this and every other callback marks a static
	/// method that native code calls back into, which ahead-of-time compiled platforms need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipSthengthenManager(IntPtr L)
	{
		// Raises a Lua error on the calling state. The return 0 below only satisfies the C#
		// signature, because no value is pushed.
		LuaDLL.luaL_error(L, "EquipSthengthenManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Computed once when the wrapper type initialises, so GetClassType pushes the same Type object
	/// on every call.
	/// </summary>
	static Type classType = typeof(EquipSthengthenManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, not an instance. Returning 1 tells Lua that one result is
		// on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shows the pattern shared by all twenty-one getters. Slot 1 holds the object being indexed,
	/// the field value is pushed, and 1 is returned as the result count. For a non-null object of
	/// another type, the cast throws InvalidCastException before the null branch is reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Reads slot 1 as a C# object. The cast on the next line requires that object to be an
		// EquipSthengthenManager or null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		// Null means slot 1 did not resolve to an instance. A Lua table in slot 1 gets the
		// "unknown member name" text, and any other value gets the "on a nil value" text.
		// luaL_error raises a Lua error, which in standard Lua does not return to its caller, so
		// the obj dereference after this block runs only with a non-null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
		}

		// The type argument of Push must match the declared type of the field it reads. If a
		// field's type changes in EquipSthengthenManager, this argument and the typeof and cast in
		// the matching setter must change with it.
		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uispriteAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name uispriteAnimation");
			else
				LuaDLL.luaL_error(L, "attempt to index uispriteAnimation on a nil value");
		}

		// This is the only UISpriteAnimation field. Like the other getters, it pushes the field's
		// reference rather than a copy of the component's state, so Lua calls on the result act on
		// that component.
		LuaScriptMgr.Push<UISpriteAnimation>(L, obj.uispriteAnimation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		// This is the first of twelve UILabel getters, nameLab through allCoinLab. They differ
		// only in the field they read and the member name used in their error texts.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name suitLab");
			else
				LuaDLL.luaL_error(L, "attempt to index suitLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.suitLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrLab");
			else
				LuaDLL.luaL_error(L, "attempt to index attrLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.attrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sthengthenLab");
			else
				LuaDLL.luaL_error(L, "attempt to index sthengthenLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.sthengthenLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curSthengthenLimitLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curSthengthenLimitLab");
			else
				LuaDLL.luaL_error(L, "attempt to index curSthengthenLimitLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.curSthengthenLimitLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curSthengthenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curSthengthenLab");
			else
				LuaDLL.luaL_error(L, "attempt to index curSthengthenLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.curSthengthenLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextSthengthenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextSthengthenLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nextSthengthenLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nextSthengthenLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index attrNameLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.attrNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curAttrLab");
			else
				LuaDLL.luaL_error(L, "attempt to index curAttrLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.curAttrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextAttrLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nextAttrLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nextAttrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name coinLab");
			else
				LuaDLL.luaL_error(L, "attempt to index coinLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.coinLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allCoinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allCoinLab");
			else
				LuaDLL.luaL_error(L, "attempt to index allCoinLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.allCoinLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
		}

		// Five fields are pushed as UnityEngine.GameObject rather than as a component:
		// sthengthenBtn, oneKeySthengthenBtn, both button effects and sthengthenCollider. Lua
		// therefore receives the GameObject and has to look up any component on it itself.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sthengthenBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oneKeySthengthenBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name oneKeySthengthenBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index oneKeySthengthenBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.oneKeySthengthenBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftSthengBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name leftSthengBtnEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index leftSthengBtnEffect on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.leftSthengBtnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightSthengBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rightSthengBtnEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index rightSthengBtnEffect on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.rightSthengBtnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spineController");
			else
				LuaDLL.luaL_error(L, "attempt to index spineController on a nil value");
		}

		// Here the type argument is SpineController, the declared type of this one field. It has
		// to stay in step with the typeof and cast in set_spineController.
		LuaScriptMgr.Push<SpineController>(L, obj.spineController);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenCollider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sthengthenCollider");
			else
				LuaDLL.luaL_error(L, "attempt to index sthengthenCollider on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.sthengthenCollider);
		return 1;
	}

	/// <summary>
	/// Shows the pattern shared by all twenty-one setters. The target comes from slot 1 and the new
	/// value from slot 3, and slot 2 is never read. Returning 0 means no results are pushed back to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
		}

		// The typeof argument and the cast name the same type. If they ever disagreed, a value
		// that GetUnityObject accepted could still throw InvalidCastException at the cast. A null
		// result casts to null without error in C#.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uispriteAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name uispriteAnimation");
			else
				LuaDLL.luaL_error(L, "attempt to index uispriteAnimation on a nil value");
		}

		obj.uispriteAnimation = (UISpriteAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISpriteAnimation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		// The same null guard as in the getters runs first. Assigning a member on a nil value or
		// on a Lua table therefore reports the same messages as reading one.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name suitLab");
			else
				LuaDLL.luaL_error(L, "attempt to index suitLab on a nil value");
		}

		obj.suitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrLab");
			else
				LuaDLL.luaL_error(L, "attempt to index attrLab on a nil value");
		}

		obj.attrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sthengthenLab");
			else
				LuaDLL.luaL_error(L, "attempt to index sthengthenLab on a nil value");
		}

		obj.sthengthenLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curSthengthenLimitLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curSthengthenLimitLab");
			else
				LuaDLL.luaL_error(L, "attempt to index curSthengthenLimitLab on a nil value");
		}

		obj.curSthengthenLimitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curSthengthenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curSthengthenLab");
			else
				LuaDLL.luaL_error(L, "attempt to index curSthengthenLab on a nil value");
		}

		obj.curSthengthenLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextSthengthenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextSthengthenLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nextSthengthenLab on a nil value");
		}

		obj.nextSthengthenLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index attrNameLab on a nil value");
		}

		obj.attrNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name curAttrLab");
			else
				LuaDLL.luaL_error(L, "attempt to index curAttrLab on a nil value");
		}

		obj.curAttrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextAttrLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nextAttrLab on a nil value");
		}

		obj.nextAttrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name coinLab");
			else
				LuaDLL.luaL_error(L, "attempt to index coinLab on a nil value");
		}

		obj.coinLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allCoinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name allCoinLab");
			else
				LuaDLL.luaL_error(L, "attempt to index allCoinLab on a nil value");
		}

		obj.allCoinLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
		}

		// For the five GameObject fields, the value in slot 3 is requested as a GameObject, which
		// matches the type their getters push.
		obj.sthengthenBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oneKeySthengthenBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name oneKeySthengthenBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index oneKeySthengthenBtn on a nil value");
		}

		obj.oneKeySthengthenBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftSthengBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name leftSthengBtnEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index leftSthengBtnEffect on a nil value");
		}

		obj.leftSthengBtnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightSthengBtnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rightSthengBtnEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index rightSthengBtnEffect on a nil value");
		}

		obj.rightSthengBtnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name spineController");
			else
				LuaDLL.luaL_error(L, "attempt to index spineController on a nil value");
		}

		// Requests and casts to SpineController, mirroring the type that get_spineController
		// pushes.
		obj.spineController = (SpineController)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpineController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenCollider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSthengthenManager obj = (EquipSthengthenManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name sthengthenCollider");
			else
				LuaDLL.luaL_error(L, "attempt to index sthengthenCollider on a nil value");
		}

		obj.sthengthenCollider = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Binds the Init method. It expects exactly three stack values: the instance, an EquipData and
	/// a callback that takes an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Checks the argument count before any slot is read, so a call with too few or too many
		// values stops here.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Reads slot 1 as the receiver. The string "EquipSthengthenManager" names the expected
		// type for GetUnityObjectSelf's own checks.
		EquipSthengthenManager obj = (EquipSthengthenManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipSthengthenManager");
		// Slot 2 is fetched with GetNetObject as a plain .NET object of type EquipData, not with
		// the Unity-object path used for the receiver.
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		System.Action<int> arg1 = null;
		// The callback in slot 3 arrives in one of two ways. A Lua function is wrapped below in a
		// C# closure. Any other value is read as an Action<int> that is already a .NET object.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 // The non-function path passes the slot 3 value through GetNetObject with type
			 // Action<int> and casts it to that delegate type.
			 arg1 = (System.Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<int>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Wraps the Lua function so the manager can call it like any Action<int>. Each call
			// saves the stack top, pushes the integer, calls the function, and passes the saved
			// top to EndPCall. For example, arg1(3) pushes 3, and the Lua function receives 3 as
			// its only parameter. The closure captures both func and L, so later calls go back
			// into the Lua state that Init was called on.
			arg1 = (param0) =>
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				// The 1 is the argument count and matches the single Push above. Pushing more
				// values would require changing this number to the same count.
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}

		// Runs only after all three arguments have been read, so a failure while reading any of
		// them ends the call before the instance's Init runs.
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SthengthenSuccess(IntPtr L)
	{
		// Binds the SthengthenSuccess method. It expects three stack values: the instance, a
		// boolean and a callback with no parameters.
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipSthengthenManager obj = (EquipSthengthenManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipSthengthenManager");
		// Reads slot 2 as a boolean for the first parameter.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Action arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// Chooses the same way as Init does: a Lua function is wrapped, and any other value is
		// read as a .NET System.Action.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// A zero-argument callback needs no values pushed. func.Call() invokes the Lua
			// function with no arguments, and its results are not used by the Action.
			arg1 = () =>
			{
				func.Call();
			};
		}

		obj.SthengthenSuccess(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Handles Lua's == operator on two values, so exactly two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" conversion gives null for any value that is not a UnityEngine.Object. The
		// comparison below is therefore between two UnityEngine.Object references, either of which
		// may be null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded equality,
		// under which a destroyed object compares equal to null. For example, two references to
		// the same component give true, and two values that are not Unity objects both become null
		// and also give true.
		bool o = obj1 == obj2;
		// Pushes the boolean result and returns 1, so Lua receives exactly one value from the
		// comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
