/*
 * Exposes the HeroAdvancedManager component to Lua scripts through the LuaInterface binding layer.
 * Register hands the binder a table of callable methods and a table of named fields, and pairs
 * each field with a getter and a setter callback. Every callback receives only the Lua state
 * pointer and reads its arguments from the Lua stack by position. Getters and setters share one
 * guard: they resolve stack slot 1 to a HeroAdvancedManager and raise a Lua error when that gives
 * null, choosing the message by the Lua type found in the slot. Getters push one value and return
 * 1, while setters read the new value from slot 3 and return 0.
 */
using LuaInterface;

public class HeroAdvancedManagerWrap
{
	/// <summary>
	/// Builds the name-to-callback tables and registers them under the Lua name
	/// HeroAdvancedManager. Scripts reach every other static callback in this class only through
	/// these entries, so Register must run against a Lua state before any of them can be invoked.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The method table has six entries. Show, Init and SortGoods forward to the component, New
		// maps to a callback that only raises an error, and __eq is the standard Lua equality
		// metamethod name, so == between two wrapped values is routed to Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),
			new LuaMethod("SortGoods", SortGoods),
			new LuaMethod("New", _CreateHeroAdvancedManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// All 41 field entries supply both a getter and a setter, so each member is readable and
		// writable from Lua. The string is the key that Lua code uses. Renaming it here does not
		// rename the C# field that the callbacks touch, and it does not change the member name
		// hard-coded in their error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("starSpritesGrid", get_starSpritesGrid, set_starSpritesGrid),
			new LuaField("starSprites", get_starSprites, set_starSprites),
			new LuaField("starSpritesGridLeft", get_starSpritesGridLeft, set_starSpritesGridLeft),
			new LuaField("starSpritesLeft", get_starSpritesLeft, set_starSpritesLeft),
			new LuaField("nextIconSprite", get_nextIconSprite, set_nextIconSprite),
			new LuaField("nextIconBoundSprite", get_nextIconBoundSprite, set_nextIconBoundSprite),
			new LuaField("nextStarSpritesGrid", get_nextStarSpritesGrid, set_nextStarSpritesGrid),
			new LuaField("nextStarSprites", get_nextStarSprites, set_nextStarSprites),
			new LuaField("nextStarSpritesGridLeft", get_nextStarSpritesGridLeft, set_nextStarSpritesGridLeft),
			new LuaField("nextStarSpritesLeft", get_nextStarSpritesLeft, set_nextStarSpritesLeft),
			new LuaField("nextColorTipLab", get_nextColorTipLab, set_nextColorTipLab),
			new LuaField("needItem1Sprite", get_needItem1Sprite, set_needItem1Sprite),
			new LuaField("itemSpriteBound1", get_itemSpriteBound1, set_itemSpriteBound1),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("itemTips1", get_itemTips1, set_itemTips1),
			new LuaField("needItem2Sprite", get_needItem2Sprite, set_needItem2Sprite),
			new LuaField("itemSpriteBound2", get_itemSpriteBound2, set_itemSpriteBound2),
			new LuaField("middleLine", get_middleLine, set_middleLine),
			new LuaField("specialLab", get_specialLab, set_specialLab),
			new LuaField("itemTips2", get_itemTips2, set_itemTips2),
			new LuaField("needItem3Sprite", get_needItem3Sprite, set_needItem3Sprite),
			new LuaField("itemSpriteBound3", get_itemSpriteBound3, set_itemSpriteBound3),
			new LuaField("advancedStoneLab", get_advancedStoneLab, set_advancedStoneLab),
			new LuaField("itemTips3", get_itemTips3, set_itemTips3),
			new LuaField("trainingStageLab", get_trainingStageLab, set_trainingStageLab),
			new LuaField("trainingBtn", get_trainingBtn, set_trainingBtn),
			new LuaField("trainEffect", get_trainEffect, set_trainEffect),
			new LuaField("advancedBtn", get_advancedBtn, set_advancedBtn),
			new LuaField("advancedEffect", get_advancedEffect, set_advancedEffect),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("starNumLab", get_starNumLab, set_starNumLab),
			new LuaField("maxStarNumLab", get_maxStarNumLab, set_maxStarNumLab),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("attrItems", get_attrItems, set_attrItems),
			new LuaField("panelList", get_panelList, set_panelList),
			new LuaField("breakPre", get_breakPre, set_breakPre),
			new LuaField("wrap", get_wrap, set_wrap),
			new LuaField("breakScroll", get_breakScroll, set_breakScroll),
		};

		// Registers the library with the component type, the two tables as built above and the
		// HotFixBridge type as the final argument. A method or field left out of the arrays is
		// unreachable from Lua even though its callback exists below.
		LuaScriptMgr.RegisterLib(L, "HeroAdvancedManager", typeof(HeroAdvancedManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs the New entry. No instance can be constructed from Lua through this binding, so the
	/// callback does nothing but report that.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroAdvancedManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a script calling New gets
		// this message instead of a value.
		LuaDLL.luaL_error(L, "HeroAdvancedManager class does not have a constructor function");
		// Declares zero results, but it is only reached if the error call were to return.
		return 0;
	}

	/// <summary>
	/// Lets scripts obtain the wrapped System.Type without holding an instance, by pushing the
	/// cached classType as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// classType is the static field at the bottom of the class, initialised to
		// typeof(HeroAdvancedManager).
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for iconSprite, and the template every getter below follows: resolve slot 1, stop
	/// with a Lua error if it is null, push the field, and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps that Lua value to the C# object
		// it refers to.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast. A null value passes through to the guard, while a non-null object
		// of a different type throws InvalidCastException at this line instead.
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		// A null here covers both a nil receiver and a Lua value that maps to no C# object.
		// Reading obj.iconSprite would throw in either case, so a Lua error with a readable
		// message is raised first.
		if (obj == null)
		{
			// The raw Lua type of slot 1 picks the message: a table gets the unknown-member text,
			// and anything else, nil included, gets the nil-index text.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// The field's current value is pushed typed as UISprite. Because luaL_error does not
		// return, this line only runs when obj is non-null.
		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		// One value is left on the stack as the result of the field read.
		return 1;
	}

	/// <summary>
	/// Reads iconBoundSprite with the same resolve, guard and push steps as get_iconSprite. Only
	/// the field read and the member name in the two error strings differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconBoundSprite);
		return 1;
	}

	/// <summary>
	/// Returns starSpritesGrid through Push&lt;UIGrid&gt;. The member name is embedded in both
	/// error strings, so a failed read in a script points back to this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSpritesGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSpritesGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSpritesGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.starSpritesGrid);
		return 1;
	}

	/// <summary>
	/// starSprites holds an array. It is sent with PushArray as one result instead of through
	/// Push&lt;T&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSprites(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		// PushArray sends the whole array as a single return value. set_starSprites reads it back
		// with GetArrayObject<UISprite>, so UISprite is the element type on both sides.
		LuaScriptMgr.PushArray(L, obj.starSprites);
		return 1;
	}

	/// <summary>
	/// Counterpart of get_starSpritesGrid for starSpritesGridLeft. It uses the same UIGrid push,
	/// the same null guard and one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSpritesGridLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSpritesGridLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSpritesGridLeft on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.starSpritesGridLeft);
		return 1;
	}

	/// <summary>
	/// Array getter for starSpritesLeft. Its setter accepts UISprite elements, which fixes the
	/// element type Lua code should supply when writing it back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starSpritesLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSpritesLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSpritesLeft on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.starSpritesLeft);
		return 1;
	}

	/// <summary>
	/// nextIconSprite is pushed with PushArray and written by its setter with
	/// GetArrayObject&lt;UISprite&gt;. Lua must therefore handle it as an array even though the
	/// name reads like a single sprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextIconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextIconSprite on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.nextIconSprite);
		return 1;
	}

	/// <summary>
	/// Like nextIconSprite, nextIconBoundSprite is an array. It goes out through PushArray and
	/// comes back through GetArrayObject&lt;UISprite&gt; in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextIconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextIconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextIconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.nextIconBoundSprite);
		return 1;
	}

	/// <summary>
	/// nextStarSpritesGrid is a single UIGrid, not an array, unlike the neighbouring next-prefixed
	/// sprite members. It is pushed with Push&lt;UIGrid&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextStarSpritesGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSpritesGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSpritesGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.nextStarSpritesGrid);
		return 1;
	}

	/// <summary>
	/// Array getter for nextStarSprites. The setter converts slot 3 into a UISprite array, so
	/// elements of another type would not round-trip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextStarSprites(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSprites on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.nextStarSprites);
		return 1;
	}

	/// <summary>
	/// Single-component getter for nextStarSpritesGridLeft. It mirrors get_nextStarSpritesGrid and
	/// returns one UIGrid value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextStarSpritesGridLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSpritesGridLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSpritesGridLeft on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.nextStarSpritesGridLeft);
		return 1;
	}

	/// <summary>
	/// nextStarSpritesLeft is exposed as an array through PushArray. Its setter expects UISprite
	/// elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextStarSpritesLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSpritesLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSpritesLeft on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.nextStarSpritesLeft);
		return 1;
	}

	/// <summary>
	/// nextColorTipLab is the one member whose setter reads UILabel elements, so it is the only
	/// label array here. Reads go through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextColorTipLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextColorTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextColorTipLab on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.nextColorTipLab);
		return 1;
	}

	/// <summary>
	/// needItem1Sprite opens the first of three parallel groups numbered 1 to 3. In each group,
	/// needItemNSprite and itemSpriteBoundN are UISprite values and itemTipsN is a GameObject, and
	/// every member has its own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needItem1Sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItem1Sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItem1Sprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.needItem1Sprite);
		return 1;
	}

	/// <summary>
	/// Group 1 bound sprite. It is read with Push&lt;UISprite&gt; after the usual slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSpriteBound1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSpriteBound1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSpriteBound1 on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.itemSpriteBound1);
		return 1;
	}

	/// <summary>
	/// lvLab is a UILabel. It is registered between the group 1 sprites and itemTips1 but has no
	/// group number of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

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

		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
		return 1;
	}

	/// <summary>
	/// itemTips1 is typed as UnityEngine.GameObject, so Lua receives the GameObject itself rather
	/// than a component on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemTips1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemTips1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemTips1 on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.itemTips1);
		return 1;
	}

	/// <summary>
	/// Group 2 item sprite. It uses the same guard and push steps as needItem1Sprite with the
	/// member name changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needItem2Sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItem2Sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItem2Sprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.needItem2Sprite);
		return 1;
	}

	/// <summary>
	/// Group 2 bound sprite, pushed as UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSpriteBound2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSpriteBound2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSpriteBound2 on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.itemSpriteBound2);
		return 1;
	}

	/// <summary>
	/// middleLine is exposed as a GameObject. Its setter converts slot 3 with
	/// typeof(UnityEngine.GameObject), so a component value assigned from Lua has to match that
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_middleLine(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name middleLine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index middleLine on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.middleLine);
		return 1;
	}

	/// <summary>
	/// specialLab is a single UILabel read with the standard guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.specialLab);
		return 1;
	}

	/// <summary>
	/// itemTips2 is the group 2 GameObject, handled exactly like itemTips1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemTips2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemTips2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemTips2 on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.itemTips2);
		return 1;
	}

	/// <summary>
	/// Group 3 item sprite, pushed as UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needItem3Sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItem3Sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItem3Sprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.needItem3Sprite);
		return 1;
	}

	/// <summary>
	/// Group 3 bound sprite, with the same pattern as itemSpriteBound1 and itemSpriteBound2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSpriteBound3(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSpriteBound3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSpriteBound3 on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.itemSpriteBound3);
		return 1;
	}

	/// <summary>
	/// advancedStoneLab is a UILabel. It is registered inside group 3, between itemSpriteBound3 and
	/// itemTips3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_advancedStoneLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name advancedStoneLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index advancedStoneLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.advancedStoneLab);
		return 1;
	}

	/// <summary>
	/// itemTips3 closes group 3 and is pushed as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemTips3(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemTips3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemTips3 on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.itemTips3);
		return 1;
	}

	/// <summary>
	/// trainingStageLab is a single UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trainingStageLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainingStageLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainingStageLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.trainingStageLab);
		return 1;
	}

	/// <summary>
	/// trainingBtn is exposed as a whole GameObject rather than a button component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trainingBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainingBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.trainingBtn);
		return 1;
	}

	/// <summary>
	/// trainEffect is also a GameObject, pushed with Push&lt;UnityEngine.GameObject&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trainEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainEffect on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.trainEffect);
		return 1;
	}

	/// <summary>
	/// advancedBtn is a GameObject with the same shape as trainingBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_advancedBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name advancedBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index advancedBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.advancedBtn);
		return 1;
	}

	/// <summary>
	/// advancedEffect is a GameObject getter that follows the standard template.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_advancedEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name advancedEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index advancedEffect on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.advancedEffect);
		return 1;
	}

	/// <summary>
	/// closeBtn is read as a GameObject. The guard messages name closeBtn so failures can be told
	/// apart from the other button getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// starNumLab is a single UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.starNumLab);
		return 1;
	}

	/// <summary>
	/// maxStarNumLab is a UILabel paired in naming with starNumLab. Each has independent getter and
	/// setter callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxStarNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxStarNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxStarNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.maxStarNumLab);
		return 1;
	}

	/// <summary>
	/// grid is a UIGrid, separate from the four star-related grids above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.grid);
		return 1;
	}

	/// <summary>
	/// prefab is exposed as a GameObject value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.prefab);
		return 1;
	}

	/// <summary>
	/// attrItems is an array whose setter reads HeroAttrItem elements. It is the only array here
	/// whose element type is not a UI widget from the sprite or label family.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrItems(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		// PushArray returns the whole attrItems array as one Lua value.
		LuaScriptMgr.PushArray(L, obj.attrItems);
		return 1;
	}

	/// <summary>
	/// panelList is pushed as an array. Its setter reads UIPanel elements from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	/// <summary>
	/// breakPre is a GameObject getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_breakPre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name breakPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index breakPre on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.breakPre);
		return 1;
	}

	/// <summary>
	/// wrap is pushed typed as UIWrapContent, the only member of that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		LuaScriptMgr.Push<UIWrapContent>(L, obj.wrap);
		return 1;
	}

	/// <summary>
	/// breakScroll is pushed typed as UIScrollView, the only member of that type and the last field
	/// in the registration order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_breakScroll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name breakScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index breakScroll on a nil value");
			}
		}

		LuaScriptMgr.Push<UIScrollView>(L, obj.breakScroll);
		return 1;
	}

	/// <summary>
	/// Setter for iconSprite, and the template for all setters. It runs the same slot-1 guard as
	/// the getters, so a nil or unresolved receiver raises the same two messages before anything is
	/// written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// The assigned value sits in slot 3, after the receiver in slot 1 and the member name in
		// slot 2, which setters never read. GetUnityObject converts it for typeof(UISprite), and
		// the cast gives the field its declared type.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Zero results, because a field assignment produces no value in Lua.
		return 0;
	}

	/// <summary>
	/// Writes iconBoundSprite from slot 3 as a UISprite, after the shared receiver guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid from slot 3 into starSpritesGrid. The typeof argument and the cast both name
	/// UIGrid and must stay in step with the field type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSpritesGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSpritesGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSpritesGrid on a nil value");
			}
		}

		obj.starSpritesGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Array setter: GetArrayObject&lt;UISprite&gt; turns the Lua value in slot 3 into a UISprite
	/// array, and that array replaces starSprites as a whole rather than being merged element by
	/// element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSprites(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}

		obj.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes starSpritesGridLeft from slot 3 as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSpritesGridLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSpritesGridLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSpritesGridLeft on a nil value");
			}
		}

		obj.starSpritesGridLeft = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Replaces the whole starSpritesLeft array with the UISprite array built from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starSpritesLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSpritesLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSpritesLeft on a nil value");
			}
		}

		obj.starSpritesLeft = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// nextIconSprite is assigned an array here, which matches the PushArray used by its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextIconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextIconSprite on a nil value");
			}
		}

		obj.nextIconSprite = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces nextIconBoundSprite with a UISprite array read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextIconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextIconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextIconBoundSprite on a nil value");
			}
		}

		obj.nextIconBoundSprite = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Single UIGrid assignment for nextStarSpritesGrid. It uses GetUnityObject, not an array
	/// conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextStarSpritesGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSpritesGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSpritesGrid on a nil value");
			}
		}

		obj.nextStarSpritesGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Builds a UISprite array from slot 3 and stores it in nextStarSprites.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextStarSprites(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSprites on a nil value");
			}
		}

		obj.nextStarSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes nextStarSpritesGridLeft as one UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextStarSpritesGridLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSpritesGridLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSpritesGridLeft on a nil value");
			}
		}

		obj.nextStarSpritesGridLeft = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Replaces nextStarSpritesLeft with a UISprite array from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextStarSpritesLeft(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextStarSpritesLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextStarSpritesLeft on a nil value");
			}
		}

		obj.nextStarSpritesLeft = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// This is the only setter that converts to a UILabel array. The type argument here decides
	/// what nextColorTipLab can hold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextColorTipLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextColorTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextColorTipLab on a nil value");
			}
		}

		obj.nextColorTipLab = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Group 1 item sprite setter, with the value converted for typeof(UISprite).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needItem1Sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItem1Sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItem1Sprite on a nil value");
			}
		}

		obj.needItem1Sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores the group 1 bound sprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSpriteBound1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSpriteBound1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSpriteBound1 on a nil value");
			}
		}

		obj.itemSpriteBound1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes lvLab as a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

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

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// itemTips1 is assigned a GameObject, so the conversion type is UnityEngine.GameObject rather
	/// than a component type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemTips1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemTips1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemTips1 on a nil value");
			}
		}

		obj.itemTips1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Group 2 item sprite setter, with the same conversion as needItem1Sprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needItem2Sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItem2Sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItem2Sprite on a nil value");
			}
		}

		obj.needItem2Sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores the group 2 bound sprite as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSpriteBound2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSpriteBound2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSpriteBound2 on a nil value");
			}
		}

		obj.itemSpriteBound2 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// middleLine receives a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_middleLine(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name middleLine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index middleLine on a nil value");
			}
		}

		obj.middleLine = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes specialLab as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialLab on a nil value");
			}
		}

		obj.specialLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// itemTips2 receives a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemTips2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemTips2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemTips2 on a nil value");
			}
		}

		obj.itemTips2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Group 3 item sprite setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needItem3Sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needItem3Sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needItem3Sprite on a nil value");
			}
		}

		obj.needItem3Sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores the group 3 bound sprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSpriteBound3(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSpriteBound3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSpriteBound3 on a nil value");
			}
		}

		obj.itemSpriteBound3 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes advancedStoneLab as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_advancedStoneLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name advancedStoneLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index advancedStoneLab on a nil value");
			}
		}

		obj.advancedStoneLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// itemTips3 receives a GameObject, completing the three tip slots.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemTips3(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemTips3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemTips3 on a nil value");
			}
		}

		obj.itemTips3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes trainingStageLab as a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trainingStageLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainingStageLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainingStageLab on a nil value");
			}
		}

		obj.trainingStageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// trainingBtn is replaced by the GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trainingBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainingBtn on a nil value");
			}
		}

		obj.trainingBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// trainEffect is replaced by the GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trainEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainEffect on a nil value");
			}
		}

		obj.trainEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// advancedBtn is assigned a GameObject, with the same conversion as trainingBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_advancedBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name advancedBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index advancedBtn on a nil value");
			}
		}

		obj.advancedBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// advancedEffect is assigned a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_advancedEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name advancedEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index advancedEffect on a nil value");
			}
		}

		obj.advancedEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// closeBtn is assigned a GameObject. The guard messages match the ones in get_closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes starNumLab as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNumLab on a nil value");
			}
		}

		obj.starNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes maxStarNumLab as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxStarNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxStarNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxStarNumLab on a nil value");
			}
		}

		obj.maxStarNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UIGrid from slot 3 into grid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// prefab is assigned a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Converts slot 3 into a HeroAttrItem array and replaces attrItems with it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrItems(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrItems on a nil value");
			}
		}

		obj.attrItems = LuaScriptMgr.GetArrayObject<HeroAttrItem>(L, 3);
		return 0;
	}

	/// <summary>
	/// Converts slot 3 into a UIPanel array for panelList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// breakPre is assigned a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_breakPre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name breakPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index breakPre on a nil value");
			}
		}

		obj.breakPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// wrap is assigned a value converted for typeof(UIWrapContent).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		obj.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// breakScroll is assigned a value converted for typeof(UIScrollView). It is the last field
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_breakScroll(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroAdvancedManager obj = (HeroAdvancedManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name breakScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index breakScroll on a nil value");
			}
		}

		obj.breakScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Static entry point: Lua calls HeroAdvancedManager.Show with one HeroData and no instance, so
	/// the data argument sits in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		// Exactly one argument is allowed. A call with any other count is rejected before any
		// conversion happens.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The HeroData argument is read with GetNetObject, unlike the component fields, which use
		// GetUnityObject.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		HeroAdvancedManager.Show(arg0);
		// Nothing is pushed back, so a Lua call to Show yields no values.
		return 0;
	}

	/// <summary>
	/// Instance method called as manager:Init(data). Lua's colon syntax places the receiver in slot
	/// 1 and the data in slot 2, which gives the two arguments checked below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf resolves slot 1 as the receiving component and passes the class name
		// along for its own reporting.
		HeroAdvancedManager obj = (HeroAdvancedManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAdvancedManager");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// No result is pushed after Init returns.
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Instance method called as manager:SortGoods(a, b). Slot 1 is the receiver and slots 2 and 3
	/// are the operands, three stack values in all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortGoods(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroAdvancedManager obj = (HeroAdvancedManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroAdvancedManager");
		// Both operands are converted with GetArrayObject<object>, so each must arrive as an array
		// value and its elements are handed over untyped.
		object[] arg0 = LuaScriptMgr.GetArrayObject<object>(L, 2);
		object[] arg1 = LuaScriptMgr.GetArrayObject<object>(L, 3);
		// The int that the component returns is pushed as the single Lua result.
		int o = obj.SortGoods(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The __eq metamethod for wrapped values. Lua invokes it with the two operands of == in slots
	/// 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator gives null for any value that is not a UnityEngine.Object, so this line
		// never throws a cast exception.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This is UnityEngine.Object's overloaded ==. If both operands became null under as, the
		// result is true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached type pushed by GetClassType. It is a static field initialised once with the class's
	/// other statics.
	/// </summary>
	static System.Type classType = typeof(HeroAdvancedManager);
}
