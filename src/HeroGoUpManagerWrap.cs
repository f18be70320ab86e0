/*
 * Exposes HeroGoUpManager to Lua scripts through a LuaScriptMgr binding: Register hands Lua a
 * table of callable methods and a table of named fields, each field backed by a static getter and
 * setter pair below. Every callback receives the raw Lua state pointer, reads its arguments by
 * stack slot, and returns how many values it pushed back. Field accessors all resolve the target
 * instance from slot 1 first and raise a Lua error when it is missing, so Lua code must call them
 * on a live HeroGoUpManager userdata. Show is static and needs no instance, while
 * CreatHeroSpineSuccess and the field accessors act on one.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Holds no state of its own beyond the cached type; all members are static callbacks that
    /// Register must install before any Lua code can reach them.
    /// </summary>
    public class HeroGoUpManagerWrap
    {
		/// <summary>
		/// Cached once so GetClassType can push the same Type object on every call instead of
		/// evaluating typeof each time.
		/// </summary>
		private static Type classType = typeof(HeroGoUpManager);

        /// <summary>
        /// Must run against a Lua state before scripts touch the global "HeroGoUpManager"; it
        /// builds both lookup arrays and passes them to RegisterLib in one call.
        /// </summary>
        public static void Register(IntPtr L)
        {
			// Lua-visible method names map to the static callbacks here; "New" is wired to a
			// function that only raises an error, and "__eq" installs Lua_Eq as the equality
			// metamethod.
			LuaMethod[] regs = new LuaMethod[]
            {
				new LuaMethod("Show", Show),
				new LuaMethod("CreatHeroSpineSuccess", CreatHeroSpineSuccess),
				new LuaMethod("New", _CreateHeroGoUpManager),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			// Each entry pairs a Lua-side member name with a getter and a setter; the name string,
			// the getter's error text and the field accessed must stay in step when a field is
			// added or renamed.
			LuaField[] fields = new LuaField[]
            {
				new LuaField("awakeGradeUpContainer", get_awakeGradeUpContainer, set_awakeGradeUpContainer),
				new LuaField("nameLab", get_nameLab, set_nameLab),
				new LuaField("lvLab", get_lvLab, set_lvLab),
				new LuaField("attrItems", get_attrItems, set_attrItems),
				new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
				new LuaField("gradeSpriteTweenScale", get_gradeSpriteTweenScale, set_gradeSpriteTweenScale),
				new LuaField("starContainer", get_starContainer, set_starContainer),
				new LuaField("starMapAttrGrid", get_starMapAttrGrid, set_starMapAttrGrid),
				new LuaField("starMapAttrPrefab", get_starMapAttrPrefab, set_starMapAttrPrefab),
				new LuaField("iconSprite", get_iconSprite, set_iconSprite),
				new LuaField("iconSpriteBg", get_iconSpriteBg, set_iconSpriteBg),
				new LuaField("starGrid", get_starGrid, set_starGrid),
				new LuaField("starSprites", get_starSprites, set_starSprites),
				new LuaField("nextIconSprite", get_nextIconSprite, set_nextIconSprite),
				new LuaField("nextIconSpriteBg", get_nextIconSpriteBg, set_nextIconSpriteBg),
				new LuaField("nextStarGrid", get_nextStarGrid, set_nextStarGrid),
				new LuaField("nextStarSprites", get_nextStarSprites, set_nextStarSprites),
				new LuaField("nextIconSpriteTweenScale", get_nextIconSpriteTweenScale, set_nextIconSpriteTweenScale),
				new LuaField("advancedContainer", get_advancedContainer, set_advancedContainer),
				new LuaField("advancedAttrItems", get_advancedAttrItems, set_advancedAttrItems),
				new LuaField("spSkillSprite", get_spSkillSprite, set_spSkillSprite),
				new LuaField("spNameLab", get_spNameLab, set_spNameLab),
				new LuaField("spUpTipslab", get_spUpTipslab, set_spUpTipslab),
				new LuaField("spAtlas", get_spAtlas, set_spAtlas),
				new LuaField("noAtlas", get_noAtlas, set_noAtlas),
				new LuaField("advancedStarGrid", get_advancedStarGrid, set_advancedStarGrid),
				new LuaField("advancedStarSprites", get_advancedStarSprites, set_advancedStarSprites),
				new LuaField("starScales", get_starScales, set_starScales),
				new LuaField("skillIconScale", get_skillIconScale, set_skillIconScale),
				new LuaField("skillIconSprite", get_skillIconSprite, set_skillIconSprite),
				new LuaField("starAnimationSprites", get_starAnimationSprites, set_starAnimationSprites),
				new LuaField("starTipObj", get_starTipObj, set_starTipObj),
				new LuaField("gradeTipObj", get_gradeTipObj, set_gradeTipObj),
				new LuaField("markTipObj", get_markTipObj, set_markTipObj),
				new LuaField("closeBtn", get_closeBtn, set_closeBtn),
				new LuaField("heroSpineBg", get_heroSpineBg, set_heroSpineBg),
				new LuaField("heroSpineBtn", get_heroSpineBtn, set_heroSpineBtn),
				new LuaField("panelList", get_panelList, set_panelList),
			};

            // Registers the library under the name "HeroGoUpManager" with the managed type, the
            // method table, the field table and the HotFixBridge type as the final argument.
            LuaScriptMgr.RegisterLib(L, "HeroGoUpManager", typeof(HeroGoUpManager), regs, fields, typeof(HotFixBridge));
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute marks static methods that native Lua calls back into,
        /// which AOT platforms need to marshal them as function pointers; every callback in this
        /// class carries it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateHeroGoUpManager(IntPtr L)
        {
			// Any Lua call to HeroGoUpManager.New lands here and fails with this message, so
			// instances can only come from the managed side.
			LuaDLL.luaL_error(L, "HeroGoUpManager class does not have a constructor function");
			// luaL_error raises a Lua error and does not return normally in the Lua C API, so this
			// return is a formality for the compiler.
			return 0;
        }

		/// <summary>
		/// Pushes exactly one value, the cached System.Type, letting Lua code compare or pass the
		/// managed type.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		/// <summary>
		/// Getter for awakeGradeUpContainer: slot 1 holds the object being indexed; on success one
		/// value is pushed and the count 1 tells Lua one result is returned.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_awakeGradeUpContainer(IntPtr L)
		{
			// Resolves the userdata in slot 1 to its managed object; a Lua nil or a plain table
			// gives null here.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A direct cast means a non-null value of another managed type throws
			// InvalidCastException here, before the null check below runs.
			HeroGoUpManager obj = (HeroGoUpManager)o;

			// Null means slot 1 was not a HeroGoUpManager, so the type of that raw Lua value
			// chooses which message the script sees.
			if (obj == null)
			{
				// Queries the raw Lua type of slot 1 directly, independent of the managed lookup
				// that just returned null.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 means a Lua object was indexed by a name it lacks, so the
				// error reads as an unknown member; any other type, such as nil, reads as indexing
				// a nil value.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name awakeGradeUpContainer");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index awakeGradeUpContainer on a nil value");
				}
			}
		
			// Reached with a non-null obj only, because luaL_error above raises instead of
			// returning; the field value goes to Lua as a single pushed object.
			LuaScriptMgr.Push(L, obj.awakeGradeUpContainer);
			// One result pushed, so one result returned; getters always report 1 after a
			// successful read.
			return 1;
		}

		/// <summary>
		/// Getter for nameLab, the UILabel field; same slot-1 lookup and two-way error choice as
		/// the getter above, then one pushed value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_nameLab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.Push(L, obj.nameLab);
			return 1;
		}

		/// <summary>
		/// Getter for lvLab, a UILabel field; errors name lvLab so a failing script shows which
		/// member it touched.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_lvLab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.Push(L, obj.lvLab);
			return 1;
		}

		/// <summary>
		/// Getter for attrItems, an array field of HeroAttrItem; unlike the scalar getters it
		/// pushes through PushArray so Lua receives the array form.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_attrItems(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			// PushArray rather than Push because attrItems is an array; the matching setter reads
			// it back with GetArrayObject.
			LuaScriptMgr.PushArray(L, obj.attrItems);
			return 1;
		}

		/// <summary>
		/// Getter for gradeSprite, a UISprite field; a nil or table receiver raises the usual error
		/// before any push.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_gradeSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name gradeSprite");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.gradeSprite);
			return 1;
		}

		/// <summary>
		/// Getter for gradeSpriteTweenScale, a TweenScale component reference; returns one value
		/// after the instance check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_gradeSpriteTweenScale(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name gradeSpriteTweenScale");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index gradeSpriteTweenScale on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.gradeSpriteTweenScale);
			return 1;
		}

		/// <summary>
		/// Getter for starContainer, a GameObject field; same receiver check, then Push of the
		/// object reference.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starContainer(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starContainer");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starContainer on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.starContainer);
			return 1;
		}

		/// <summary>
		/// Getter for starMapAttrGrid, a UIGrid field; the error strings name starMapAttrGrid for
		/// both failure branches.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starMapAttrGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starMapAttrGrid");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starMapAttrGrid on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.starMapAttrGrid);
			return 1;
		}

		/// <summary>
		/// Getter for starMapAttrPrefab, a GameObject field; pushes the stored reference as one
		/// result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starMapAttrPrefab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starMapAttrPrefab");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starMapAttrPrefab on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.starMapAttrPrefab);
			return 1;
		}

		/// <summary>
		/// Getter for iconSprite, a UISprite field; instance resolved from slot 1 exactly as in the
		/// other field getters.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_iconSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.Push(L, obj.iconSprite);
			return 1;
		}

		/// <summary>
		/// Getter for iconSpriteBg, a UISprite field; a table receiver reports an unknown member,
		/// anything else a nil index.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_iconSpriteBg(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.iconSpriteBg);
			return 1;
		}

		/// <summary>
		/// Getter for starGrid, a UIGrid field; one pushed value, return count 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.Push(L, obj.starGrid);
			return 1;
		}

		/// <summary>
		/// Getter for starSprites, a UISprite array; pushed with PushArray, matching
		/// GetArrayObject&lt;UISprite&gt; in its setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.PushArray(L, obj.starSprites);
			return 1;
		}

		/// <summary>
		/// Getter for nextIconSprite, a UISprite field; same lookup and error pattern, one result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_nextIconSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.Push(L, obj.nextIconSprite);
			return 1;
		}

		/// <summary>
		/// Getter for nextIconSpriteBg, a UISprite field; the receiver must be a live
		/// HeroGoUpManager or a Lua error is raised.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_nextIconSpriteBg(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextIconSpriteBg");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextIconSpriteBg on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.nextIconSpriteBg);
			return 1;
		}

		/// <summary>
		/// Getter for nextStarGrid, a UIGrid field; pushes the grid reference after the null check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_nextStarGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextStarGrid");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextStarGrid on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.nextStarGrid);
			return 1;
		}

		/// <summary>
		/// Getter for nextStarSprites, a UISprite array; uses PushArray like the other array-typed
		/// fields.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_nextStarSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Getter for nextIconSpriteTweenScale, a TweenScale field; one value pushed on success.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_nextIconSpriteTweenScale(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextIconSpriteTweenScale");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextIconSpriteTweenScale on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.nextIconSpriteTweenScale);
			return 1;
		}

		/// <summary>
		/// Getter for advancedContainer, a GameObject field; slot 1 decides between the two error
		/// texts when it is not an instance.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_advancedContainer(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedContainer");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedContainer on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.advancedContainer);
			return 1;
		}

		/// <summary>
		/// Getter for advancedAttrItems, a HeroAttrItem array; pushed through PushArray, read back
		/// by GetArrayObject&lt;HeroAttrItem&gt;.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_advancedAttrItems(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedAttrItems");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedAttrItems on a nil value");
				}
			}
		
			LuaScriptMgr.PushArray(L, obj.advancedAttrItems);
			return 1;
		}

		/// <summary>
		/// Getter for spSkillSprite, a UISprite field; one pushed value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_spSkillSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name spSkillSprite");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index spSkillSprite on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.spSkillSprite);
			return 1;
		}

		/// <summary>
		/// Getter for spNameLab, a UILabel field; standard receiver check then Push.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_spNameLab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name spNameLab");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index spNameLab on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.spNameLab);
			return 1;
		}

		/// <summary>
		/// Getter for spUpTipslab, a UILabel field; the Lua-side name keeps its exact spelling and
		/// casing, and lookups must match it.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_spUpTipslab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name spUpTipslab");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index spUpTipslab on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.spUpTipslab);
			return 1;
		}

		/// <summary>
		/// Getter for spAtlas, a UIAtlas field; pushed as a single object reference.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_spAtlas(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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

		/// <summary>
		/// Getter for noAtlas, a UIAtlas field; same pattern as spAtlas above.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_noAtlas(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Getter for advancedStarGrid, a UIGrid field; errors on a nil or table receiver.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_advancedStarGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedStarGrid");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedStarGrid on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.advancedStarGrid);
			return 1;
		}

		/// <summary>
		/// Getter for advancedStarSprites, a UISprite array; PushArray keeps array semantics on the
		/// Lua side.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_advancedStarSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedStarSprites");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedStarSprites on a nil value");
				}
			}
		
			LuaScriptMgr.PushArray(L, obj.advancedStarSprites);
			return 1;
		}

		/// <summary>
		/// Getter for starScales, an array of TweenScale; pushed with PushArray, unlike the single
		/// TweenScale fields.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starScales(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starScales");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starScales on a nil value");
				}
			}
		
			LuaScriptMgr.PushArray(L, obj.starScales);
			return 1;
		}

		/// <summary>
		/// Getter for skillIconScale, a single TweenScale; uses Push, not PushArray.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_skillIconScale(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name skillIconScale");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index skillIconScale on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.skillIconScale);
			return 1;
		}

		/// <summary>
		/// Getter for skillIconSprite, a UISprite field; one value returned after the receiver
		/// check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_skillIconSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name skillIconSprite");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index skillIconSprite on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.skillIconSprite);
			return 1;
		}

		/// <summary>
		/// Getter for starAnimationSprites, an array of UISpriteAnimation; pushed with PushArray.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starAnimationSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starAnimationSprites");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starAnimationSprites on a nil value");
				}
			}
		
			LuaScriptMgr.PushArray(L, obj.starAnimationSprites);
			return 1;
		}

		/// <summary>
		/// Getter for starTipObj, a GameObject field; standard lookup, error choice and single
		/// push.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_starTipObj(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starTipObj");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starTipObj on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.starTipObj);
			return 1;
		}

		/// <summary>
		/// Getter for gradeTipObj, a GameObject field; same flow as starTipObj.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_gradeTipObj(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name gradeTipObj");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index gradeTipObj on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.gradeTipObj);
			return 1;
		}

		/// <summary>
		/// Getter for markTipObj, a GameObject field; one pushed result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_markTipObj(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name markTipObj");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index markTipObj on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.markTipObj);
			return 1;
		}

		/// <summary>
		/// Getter for closeBtn, held as a GameObject rather than a button component, as its
		/// setter's cast shows.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_closeBtn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		
			LuaScriptMgr.Push(L, obj.closeBtn);
			return 1;
		}

		/// <summary>
		/// Getter for heroSpineBg, a GameObject field; raises a Lua error for a receiver that is
		/// not an instance.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_heroSpineBg(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heroSpineBg");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index heroSpineBg on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.heroSpineBg);
			return 1;
		}

		/// <summary>
		/// Getter for heroSpineBtn, a GameObject field; pushed as one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_heroSpineBtn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heroSpineBtn");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index heroSpineBtn on a nil value");
				}
			}
		
			LuaScriptMgr.Push(L, obj.heroSpineBtn);
			return 1;
		}

		/// <summary>
		/// Getter for panelList, a UIPanel array and the last field in the table; pushed through
		/// PushArray.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_panelList(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for awakeGradeUpContainer: slot 1 is the target object and slot 3 the assigned
		/// value, the (object, key, value) layout of a Lua field assignment; returns 0 because
		/// nothing is pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_awakeGradeUpContainer(IntPtr L)
		{
			// Same receiver resolution as the getters, so a bad receiver raises the identical
			// messages whether reading or writing.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name awakeGradeUpContainer");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index awakeGradeUpContainer on a nil value");
				}
			}

			// GetUnityObject reads slot 3 as a GameObject; the cast result is stored straight into
			// the field with no further checks in this wrapper.
			obj.awakeGradeUpContainer = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			// Zero results: an assignment returns nothing to Lua.
			return 0;
		}

		/// <summary>
		/// Setter for nameLab; reads slot 3 as a UILabel and stores it on the resolved instance.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_nameLab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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

			obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}

		/// <summary>
		/// Setter for lvLab; value in slot 3 read as UILabel, no value returned.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_lvLab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for attrItems; GetArrayObject&lt;HeroAttrItem&gt; turns the Lua value in slot 3
		/// into a managed array, which replaces the field outright.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_attrItems(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for gradeSprite; slot 3 read as UISprite after the instance check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_gradeSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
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

		/// <summary>
		/// Setter for gradeSpriteTweenScale; slot 3 read as a TweenScale component.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_gradeSpriteTweenScale(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name gradeSpriteTweenScale");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index gradeSpriteTweenScale on a nil value");
				}
			}

			obj.gradeSpriteTweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
			return 0;
		}

		/// <summary>
		/// Setter for starContainer; slot 3 read as GameObject and assigned.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starContainer(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starContainer");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starContainer on a nil value");
				}
			}

			obj.starContainer = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for starMapAttrGrid; slot 3 read as UIGrid.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starMapAttrGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starMapAttrGrid");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starMapAttrGrid on a nil value");
				}
			}

			obj.starMapAttrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
			return 0;
		}

		/// <summary>
		/// Setter for starMapAttrPrefab; slot 3 read as GameObject, same as the container fields.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starMapAttrPrefab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starMapAttrPrefab");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starMapAttrPrefab on a nil value");
				}
			}

			obj.starMapAttrPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for iconSprite; slot 3 read as UISprite, returns 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_iconSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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

			obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}

		/// <summary>
		/// Setter for iconSpriteBg; slot 3 read as UISprite.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_iconSpriteBg(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
				}
			}

			obj.iconSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}

		/// <summary>
		/// Setter for starGrid; slot 3 read as UIGrid.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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

			obj.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
			return 0;
		}

		/// <summary>
		/// Setter for starSprites; slot 3 converted with GetArrayObject&lt;UISprite&gt;, replacing
		/// the whole array.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for nextIconSprite; slot 3 read as UISprite.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_nextIconSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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

			obj.nextIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}

		/// <summary>
		/// Setter for nextIconSpriteBg; slot 3 read as UISprite.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_nextIconSpriteBg(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextIconSpriteBg");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextIconSpriteBg on a nil value");
				}
			}

			obj.nextIconSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}

		/// <summary>
		/// Setter for nextStarGrid; slot 3 read as UIGrid.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_nextStarGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextStarGrid");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextStarGrid on a nil value");
				}
			}

			obj.nextStarGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
			return 0;
		}

		/// <summary>
		/// Setter for nextStarSprites; slot 3 converted to a UISprite array.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_nextStarSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for nextIconSpriteTweenScale; slot 3 read as TweenScale.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_nextIconSpriteTweenScale(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextIconSpriteTweenScale");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextIconSpriteTweenScale on a nil value");
				}
			}

			obj.nextIconSpriteTweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
			return 0;
		}

		/// <summary>
		/// Setter for advancedContainer; slot 3 read as GameObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_advancedContainer(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedContainer");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedContainer on a nil value");
				}
			}

			obj.advancedContainer = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for advancedAttrItems; slot 3 converted to a HeroAttrItem array.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_advancedAttrItems(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedAttrItems");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedAttrItems on a nil value");
				}
			}

			obj.advancedAttrItems = LuaScriptMgr.GetArrayObject<HeroAttrItem>(L, 3);
			return 0;
		}

		/// <summary>
		/// Setter for spSkillSprite; slot 3 read as UISprite.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_spSkillSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name spSkillSprite");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index spSkillSprite on a nil value");
				}
			}

			obj.spSkillSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}

		/// <summary>
		/// Setter for spNameLab; slot 3 read as UILabel.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_spNameLab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name spNameLab");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index spNameLab on a nil value");
				}
			}

			obj.spNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}

		/// <summary>
		/// Setter for spUpTipslab; slot 3 read as UILabel.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_spUpTipslab(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name spUpTipslab");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index spUpTipslab on a nil value");
				}
			}

			obj.spUpTipslab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}

		/// <summary>
		/// Setter for spAtlas; slot 3 read as UIAtlas.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_spAtlas(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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

			obj.spAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
			return 0;
		}

		/// <summary>
		/// Setter for noAtlas; slot 3 read as UIAtlas, same conversion as spAtlas.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_noAtlas(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for advancedStarGrid; slot 3 read as UIGrid.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_advancedStarGrid(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedStarGrid");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedStarGrid on a nil value");
				}
			}

			obj.advancedStarGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
			return 0;
		}

		/// <summary>
		/// Setter for advancedStarSprites; slot 3 converted to a UISprite array.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_advancedStarSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name advancedStarSprites");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index advancedStarSprites on a nil value");
				}
			}

			obj.advancedStarSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
			return 0;
		}

		/// <summary>
		/// Setter for starScales; slot 3 converted with GetArrayObject&lt;TweenScale&gt;, the array
		/// counterpart of the single TweenScale setters.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starScales(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starScales");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starScales on a nil value");
				}
			}

			obj.starScales = LuaScriptMgr.GetArrayObject<TweenScale>(L, 3);
			return 0;
		}

		/// <summary>
		/// Setter for skillIconScale; slot 3 read as one TweenScale via GetUnityObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_skillIconScale(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name skillIconScale");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index skillIconScale on a nil value");
				}
			}

			obj.skillIconScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
			return 0;
		}

		/// <summary>
		/// Setter for skillIconSprite; slot 3 read as UISprite.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_skillIconSprite(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name skillIconSprite");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index skillIconSprite on a nil value");
				}
			}

			obj.skillIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}

		/// <summary>
		/// Setter for starAnimationSprites; slot 3 converted to a UISpriteAnimation array.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starAnimationSprites(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starAnimationSprites");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starAnimationSprites on a nil value");
				}
			}

			obj.starAnimationSprites = LuaScriptMgr.GetArrayObject<UISpriteAnimation>(L, 3);
			return 0;
		}

		/// <summary>
		/// Setter for starTipObj; slot 3 read as GameObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_starTipObj(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name starTipObj");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index starTipObj on a nil value");
				}
			}

			obj.starTipObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for gradeTipObj; slot 3 read as GameObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_gradeTipObj(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name gradeTipObj");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index gradeTipObj on a nil value");
				}
			}

			obj.gradeTipObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for markTipObj; slot 3 read as GameObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_markTipObj(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name markTipObj");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index markTipObj on a nil value");
				}
			}

			obj.markTipObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for closeBtn; slot 3 read as GameObject, matching what its getter returns.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_closeBtn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Setter for heroSpineBg; slot 3 read as GameObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_heroSpineBg(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heroSpineBg");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index heroSpineBg on a nil value");
				}
			}

			obj.heroSpineBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for heroSpineBtn; slot 3 read as GameObject.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_heroSpineBtn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heroSpineBtn");
				}

				else
				{
					LuaDLL.luaL_error(L, "attempt to index heroSpineBtn on a nil value");
				}
			}

			obj.heroSpineBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}

		/// <summary>
		/// Setter for panelList; slot 3 converted to a UIPanel array, replacing the field.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_panelList(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			HeroGoUpManager obj = (HeroGoUpManager)o;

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
		/// Lua entry for the static HeroGoUpManager.Show; called without an instance, so slot 1 is
		/// the first real argument rather than a receiver.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Show(IntPtr L)
		{
			// Requires exactly three arguments; a call such as Show(a, b) fails here before any
			// conversion.
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Slots 1 and 2 are both read as HeroData through GetNetObject, the plain managed
			// object path rather than the Unity object path.
			HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
			HeroData arg1 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
			// HeroGoUpType comes back as an object and is cast, so slot 3 must hold a boxed
			// HeroGoUpType value.
			HeroGoUpType arg2 = (HeroGoUpType)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroGoUpType));
			// Arguments are passed in stack order: slot 1, slot 2, then the type from slot 3.
			HeroGoUpManager.Show(arg0, arg1, arg2);
			// Show returns nothing to Lua, so zero results are reported.
			return 0;
		}

		/// <summary>
		/// Instance method binding; a Lua colon call puts the instance in slot 1 and the GameObject
		/// in slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreatHeroSpineSuccess(IntPtr L)
		{
			// Two slots counted: the receiver plus one argument, so obj:CreatHeroSpineSuccess(go)
			// passes the check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetUnityObjectSelf resolves the receiver, using the class name string for its own
			// lookup and error reporting.
			HeroGoUpManager obj = (HeroGoUpManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroGoUpManager");
			// Slot 2 read as a GameObject and passed unchanged to the instance method.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.CreatHeroSpineSuccess(arg0);
			return 0;
		}

		/// <summary>
		/// Equality metamethod registered as "__eq"; it compares the two operands as Unity objects
		/// and pushes one boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			// Lua passes both operands of == to __eq, so exactly two are expected.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as cast turns any operand that is not a UnityEngine.Object into null instead of
			// throwing.
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// With both sides typed as UnityEngine.Object, Unity's overloaded == applies, so a
			// destroyed object compares equal to null; two operands that are both not Unity
			// objects become null and null, giving true.
			bool o = arg0 == arg1;
			// The comparison result goes back as a Lua boolean.
			LuaScriptMgr.Push(L, o);
			// One result, the boolean just pushed.
			return 1;
		}
	}
