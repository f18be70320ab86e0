/*
 * Exposes the HeroGradeUpManager type to Lua: Register binds a table of Lua-callable methods and a
 * table of named fields, each field paired with one getter and one setter callback, under the
 * global name "HeroGradeUpManager". Every callback takes the raw Lua state pointer, reads its
 * arguments from fixed stack slots, and returns how many results it pushed. Field getters and
 * setters share one guard: slot 1 must resolve to a live HeroGradeUpManager, or a Lua error is
 * raised. Show and Init convert a Lua function argument into a System.Action before calling the C#
 * method. Construction from Lua is refused, so Lua scripts only work with instances they already
 * hold.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Stateless adapter: apart from the cached type, every member is static and all per-call data
/// arrives through the Lua stack.
/// </summary>
public class HeroGradeUpManagerWrap
{
	/// <summary>
	/// Nothing to set up, because Lua reaches only the static callbacks and never an instance of
	/// this wrapper.
	/// </summary>
	public HeroGradeUpManagerWrap()
	{
	}
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on each call instead of evaluating
	/// typeof every time.
	/// </summary>
	private static Type classType = typeof(HeroGradeUpManager);

	/// <summary>
	/// Bound to the Lua name "New". It raises an error on every call, so a Lua script cannot
	/// construct a HeroGradeUpManager through this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroGradeUpManager(IntPtr L)
	{
		// luaL_error raises a Lua error and, as the Lua C API defines it, does not return to the
		// caller in the normal way.
		LuaDLL.luaL_error(L, "HeroGradeUpManager class does not have a constructor function");
		// Zero results, matching the LuaCSFunction rule that the return value counts the values
		// pushed onto the stack.
		return 0;
	}

	/// <summary>
	/// Lua scripts can use the names below only after this has been called with the state they run
	/// in.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method names as Lua sees them. "__eq" is the Lua metamethod name, so the == operator on
		// two wrapped objects runs Lua_Eq.
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateHeroGradeUpManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry maps a Lua key to its read callback and its write callback. Renaming a string
		// here changes the key Lua code must use but leaves the C# field name unchanged.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroIconSprites", get_heroIconSprites, set_heroIconSprites),
			new LuaField("heroIconSpriteBg", get_heroIconSpriteBg, set_heroIconSpriteBg),
			new LuaField("heroGradeIconSprite", get_heroGradeIconSprite, set_heroGradeIconSprite),
			new LuaField("nextHeroGradeIconSprite", get_nextHeroGradeIconSprite, set_nextHeroGradeIconSprite),
			new LuaField("upAnimation", get_upAnimation, set_upAnimation),
			new LuaField("gradeExpBar", get_gradeExpBar, set_gradeExpBar),
			new LuaField("gradeExpLab", get_gradeExpLab, set_gradeExpLab),
			new LuaField("chipSprite", get_chipSprite, set_chipSprite),
			new LuaField("chipBgSprite", get_chipBgSprite, set_chipBgSprite),
			new LuaField("chipAddBtn", get_chipAddBtn, set_chipAddBtn),
			new LuaField("selfChipDescLab", get_selfChipDescLab, set_selfChipDescLab),
			new LuaField("needItemContainer", get_needItemContainer, set_needItemContainer),
			new LuaField("needItemSprite", get_needItemSprite, set_needItemSprite),
			new LuaField("needItemSpriteBg", get_needItemSpriteBg, set_needItemSpriteBg),
			new LuaField("needItemLab", get_needItemLab, set_needItemLab),
			new LuaField("needItemAddBtn", get_needItemAddBtn, set_needItemAddBtn),
			new LuaField("gradeUpBtn", get_gradeUpBtn, set_gradeUpBtn),
			new LuaField("btnEffect", get_btnEffect, set_btnEffect),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("leftContainer", get_leftContainer, set_leftContainer),
			new LuaField("rightContainer", get_rightContainer, set_rightContainer),
			new LuaField("closeBtnLeft", get_closeBtnLeft, set_closeBtnLeft),
			new LuaField("closeBtnRight", get_closeBtnRight, set_closeBtnRight),
			new LuaField("attrItems", get_attrItems, set_attrItems),
			new LuaField("panelList", get_panelList, set_panelList),
		};

		// Hands both tables and the wrapped Type to LuaScriptMgr, which installs them under the
		// name "HeroGradeUpManager". The HotFixBridge type is passed along as the last argument.
		LuaScriptMgr.RegisterLib(L, "HeroGradeUpManager", typeof(HeroGradeUpManager), members, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Gives Lua the System.Type of the wrapped class, which Lua code can then pass back into other
	/// bound C# calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One value pushed, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field read. Lua `mgr.heroIconSprites` arrives with the indexed object in slot 1, and the
	/// callback pushes the field's current value as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroIconSprites(IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject turns it into the C# object it
		// stands for, or null when no object is mapped.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null passes through the cast unchanged, so the check below sees it. A non-null object
		// of another type makes the cast throw instead.
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		// Reached when slot 1 maps to no HeroGradeUpManager, for example a nil value or a plain
		// Lua table.
		if (s == null)
		{
			// The raw Lua type chooses between the two messages below, so the script author sees
			// why the lookup failed.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table that maps to no C# object is treated as a lookup of a key it does not have.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSprites");
			}
			else
			{
				// Any other type, nil included, is reported as indexing a nil value, in the style
				// of Lua's own error text.
				LuaDLL.luaL_error(L, "attempt to index heroIconSprites on a nil value");
			}
		}

		// This field holds an array, so it goes out through PushArray rather than Push, the same
		// as heroIconSpriteBg, attrItems and panelList.
		LuaScriptMgr.PushArray(L, s.heroIconSprites);
		// Exactly one value is left on the stack for the Lua indexing expression.
		return 1;
	}

	/// <summary>
	/// Same guard and array push as heroIconSprites. Only the field read and the names in the
	/// messages differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroIconSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSpriteBg on a nil value");
			}
		}

		// Array field, so PushArray is used.
		LuaScriptMgr.PushArray(L, s.heroIconSpriteBg);
		return 1;
	}

	/// <summary>
	/// Single-object field. Push sends the one reference rather than an array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGradeIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeIconSprite on a nil value");
			}
		}

		// The value is read when Lua asks for it, so Lua always gets the reference the component
		// holds at that moment.
		LuaScriptMgr.Push(L, s.heroGradeIconSprite);
		return 1;
	}

	/// <summary>
	/// Reads the sprite reference for the next grade.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextHeroGradeIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextHeroGradeIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextHeroGradeIconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.nextHeroGradeIconSprite);
		return 1;
	}

	/// <summary>
	/// Reads the animation component. Its setter accepts only a UISpriteAnimation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_upAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upAnimation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.upAnimation);
		return 1;
	}

	/// <summary>
	/// Reads the slider reference. Its setter takes a UISlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeExpBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeExpBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeExpBar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.gradeExpBar);
		return 1;
	}

	/// <summary>
	/// Reads the label reference. Its setter takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeExpLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.gradeExpLab);
		return 1;
	}

	/// <summary>
	/// Reads the chip sprite reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chipSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.chipSprite);
		return 1;
	}

	/// <summary>
	/// Reads the chip background sprite reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chipBgSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipBgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipBgSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.chipBgSprite);
		return 1;
	}

	/// <summary>
	/// Reads a GameObject reference. The matching setter casts to GameObject, not to a component
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chipAddBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipAddBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipAddBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.chipAddBtn);
		return 1;
	}

	/// <summary>
	/// Reads the label reference behind selfChipDescLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selfChipDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfChipDescLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfChipDescLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.selfChipDescLab);
		return 1;
	}

	/// <summary>
	/// Reads the GameObject stored in needItemContainer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needItemContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemContainer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.needItemContainer);
		return 1;
	}

	/// <summary>
	/// Reads the sprite reference for the needed item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needItemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.needItemSprite);
		return 1;
	}

	/// <summary>
	/// Reads the background sprite reference for the needed item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needItemSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemSpriteBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.needItemSpriteBg);
		return 1;
	}

	/// <summary>
	/// Reads the label reference for the needed item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needItemLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.needItemLab);
		return 1;
	}

	/// <summary>
	/// Reads the GameObject stored in needItemAddBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needItemAddBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemAddBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemAddBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.needItemAddBtn);
		return 1;
	}

	/// <summary>
	/// Reads the GameObject stored in gradeUpBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.gradeUpBtn);
		return 1;
	}

	/// <summary>
	/// Reads the GameObject stored in btnEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.btnEffect);
		return 1;
	}

	/// <summary>
	/// Reads the UIGrid reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.grid);
		return 1;
	}

	/// <summary>
	/// Reads the GameObject stored in prefab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.prefab);
		return 1;
	}

	/// <summary>
	/// Reads the left-side container GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leftContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftContainer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.leftContainer);
		return 1;
	}

	/// <summary>
	/// Reads the right-side container GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rightContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightContainer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.rightContainer);
		return 1;
	}

	/// <summary>
	/// Reads the left close-button GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtnLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtnLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtnLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.closeBtnLeft);
		return 1;
	}

	/// <summary>
	/// Reads the right close-button GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtnRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtnRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtnRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, s.closeBtnRight);
		return 1;
	}

	/// <summary>
	/// Array field of HeroAttrItem, pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrItems(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, s.attrItems);
		return 1;
	}

	/// <summary>
	/// Array field of UIPanel, pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, s.panelList);
		return 1;
	}

	/// <summary>
	/// Field write. Lua `mgr.heroIconSprites = value` arrives in the usual __newindex order
	/// (object, key, value), so slot 1 is the instance and slot 3 is the new value. The same null
	/// guard runs before anything is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroIconSprites(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSprites on a nil value");
			}
		}

		// Slot 3 is converted into a UISprite array. The key in slot 2 is never read, because this
		// callback already stands for one field.
		s.heroIconSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		// Zero results, since an assignment in Lua produces no value.
		return 0;
	}

	/// <summary>
	/// Same layout as set_heroIconSprites. Slot 3 becomes the UISprite array for the background
	/// icons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroIconSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIconSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIconSpriteBg on a nil value");
			}
		}

		// Replaces the whole array reference. The elements of any earlier array are not changed.
		s.heroIconSpriteBg = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Single-object write. Slot 3 is fetched as a UISprite through GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGradeIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeIconSprite on a nil value");
			}
		}

		// GetUnityObject receives the expected type, and the result is cast to UISprite before it
		// is stored.
		s.heroGradeIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nextHeroGradeIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextHeroGradeIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextHeroGradeIconSprite on a nil value");
			}
		}

		// Stores the sprite for the next grade, using the same fetch-and-cast as the field above.
		s.nextHeroGradeIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_upAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upAnimation on a nil value");
			}
		}

		// Expects a UISpriteAnimation in slot 3.
		s.upAnimation = (UISpriteAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISpriteAnimation));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeExpBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeExpBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeExpBar on a nil value");
			}
		}

		// Expects a UISlider in slot 3.
		s.gradeExpBar = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeExpLab on a nil value");
			}
		}

		// Expects a UILabel in slot 3.
		s.gradeExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chipSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipSprite on a nil value");
			}
		}

		// Expects a UISprite in slot 3.
		s.chipSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chipBgSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipBgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipBgSprite on a nil value");
			}
		}

		// Expects a UISprite in slot 3 for the chip background.
		s.chipBgSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chipAddBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipAddBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipAddBtn on a nil value");
			}
		}

		// Expects a whole GameObject in slot 3, not one of its components.
		s.chipAddBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selfChipDescLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfChipDescLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfChipDescLab on a nil value");
			}
		}

		// Expects a UILabel in slot 3.
		s.selfChipDescLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needItemContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemContainer on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.needItemContainer = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needItemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemSprite on a nil value");
			}
		}

		// Expects a UISprite in slot 3.
		s.needItemSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needItemSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemSpriteBg on a nil value");
			}
		}

		// Expects a UISprite in slot 3.
		s.needItemSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needItemLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemLab on a nil value");
			}
		}

		// Expects a UILabel in slot 3.
		s.needItemLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needItemAddBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItemAddBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItemAddBtn on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.needItemAddBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtn on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.gradeUpBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.btnEffect = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		// Expects a UIGrid in slot 3.
		s.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leftContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftContainer on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.leftContainer = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rightContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightContainer on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.rightContainer = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtnLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtnLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtnLeft on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.closeBtnLeft = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtnRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtnRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtnRight on a nil value");
			}
		}

		// Expects a GameObject in slot 3.
		s.closeBtnRight = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrItems(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		// Slot 3 is converted into a HeroAttrItem array through GetArrayObject.
		s.attrItems = LuaScriptMgr.GetArrayObject<HeroAttrItem>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGradeUpManager s = (HeroGradeUpManager)o;
		if (s == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// Slot 3 is converted into a UIPanel array, and the new array replaces the stored
		// reference.
		s.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static call from Lua, HeroGradeUpManager.Show(hero, callback). It takes no instance, so slot
	/// 1 is the hero data, not self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		// The call must pass exactly two arguments, checked before any slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is read as the HeroData object a Lua script already holds.
		var arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		// Starts as null and is filled by one of the two branches below.
		System.Action arg1 = null;
		// The Lua type of slot 2 decides how the callback is converted.
		var type = LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is read as a .NET System.Action object, for example
		// one that came from C# earlier.
		if (type != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function cannot be cast to System.Action directly, so it is fetched as a
			// LuaFunction handle first.
			var func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The lambda captures func, which keeps the handle alive for as long as the Action is
			// referenced. Each call of the Action runs the Lua function with no arguments and
			// ignores anything it returns.
			arg1 = () => func.Call();
		}

		// Forwards both converted arguments to the static C# method.
		HeroGradeUpManager.Show(arg0, arg1);
		// Zero results are pushed back to Lua.
		return 0;
	}

	/// <summary>
	/// Instance call, mgr:Init(hero, callback). With colon syntax, Lua places the receiver in slot
	/// 1 and shifts the other arguments up by one compared with Show.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Three slots are required: self, the hero data and the callback.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is resolved as the receiving HeroGradeUpManager. The type name is passed so the
		// lookup can name the expected type.
		HeroGradeUpManager obj = (HeroGradeUpManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroGradeUpManager");
		// The hero data sits in slot 2 here, one slot later than in Show.
		var arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		System.Action arg1 = null;
		// Same choice between a Lua function and a .NET Action as in Show, but made on slot 3.
		var type = LuaDLL.lua_type(L, 3);

		if (type != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// A Lua function in slot 3 is wrapped exactly as in Show.
			var func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () => func.Call();
		}

		// Runs Init on the instance taken from slot 1.
		obj.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Backs Lua's == operator. For example, two Lua handles for the same component resolve to one
	/// reference and give true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast gives null for anything that is not a UnityEngine.Object, such as a
		// HeroData, so such a value compares like a null reference.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares equal
		// to null. A destroyed component compared with a non-Unity value therefore gives true, and
		// two live but different objects give false.
		bool o = arg0 == arg1;
		// The bool is pushed as the one result that Lua's == expects.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
