/*
 * Exposes a FollowerHeroManager component to Lua scripts through the LuaScriptMgr binding layer.
 * Register builds one table of callable methods and one table of named fields. Each field is wired
 * to a getter and a setter. The getter pushes the component's current reference onto the Lua
 * stack, and the setter reads a Unity object back from the stack and assigns it to the field.
 * Every callback takes the target instance from stack slot 1 and raises a Lua error when that slot
 * does not resolve to an instance. Register must run against a Lua state before script code can
 * reach any of these callbacks.
 */
using LuaInterface;

/// <summary>
/// A static binding class: every callback is static so it can be handed to the native Lua runtime
/// as a plain function.
/// </summary>
public class FollowerHeroManagerWrap
{
	public FollowerHeroManagerWrap()
	{
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(FollowerHeroManager);

	/// <summary>
	/// Builds the method and field tables and passes them, with the bound type, to
	/// LuaScriptMgr.RegisterLib under the name "FollowerHeroManager". The strings in both tables
	/// are the keys Lua code uses. Renaming one breaks scripts that use the old key, even if the C#
	/// member keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" is routed to a callback that always raises an error, so Lua code can use existing
		// instances but cannot construct one. "__eq" installs Lua_Eq as the equality metamethod.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("CreatHeroSpineSuccess", CreatHeroSpineSuccess),
			new LuaMethod("AddBoxColliderToOrderByBtn", AddBoxColliderToOrderByBtn),
			new LuaMethod("New", _CreateFollowerHeroManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Each entry pairs a Lua-visible name with a getter and a setter. The same name is
		// repeated in those callbacks' error messages, so a rename has to touch all three places.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("exitBtn", get_exitBtn, set_exitBtn),
			new LuaField("heroInformationWrap", get_heroInformationWrap, set_heroInformationWrap),
			new LuaField("heroSpritePre", get_heroSpritePre, set_heroSpritePre),
			new LuaField("giftGrid", get_giftGrid, set_giftGrid),
			new LuaField("giftPre", get_giftPre, set_giftPre),
			new LuaField("professionLable", get_professionLable, set_professionLable),
			new LuaField("environmentIcon", get_environmentIcon, set_environmentIcon),
			new LuaField("qualityLable", get_qualityLable, set_qualityLable),
			new LuaField("heroGiftGrid", get_heroGiftGrid, set_heroGiftGrid),
			new LuaField("heroGiftPre", get_heroGiftPre, set_heroGiftPre),
			new LuaField("orderByBtn", get_orderByBtn, set_orderByBtn),
			new LuaField("giftSelectLable", get_giftSelectLable, set_giftSelectLable),
			new LuaField("heroPosition", get_heroPosition, set_heroPosition),
			new LuaField("hero", get_hero, set_hero),
			new LuaField("heroNameLable", get_heroNameLable, set_heroNameLable),
			new LuaField("heroLvLable", get_heroLvLable, set_heroLvLable),
			new LuaField("heroGradeIcon", get_heroGradeIcon, set_heroGradeIcon),
			new LuaField("heroGradeTexture", get_heroGradeTexture, set_heroGradeTexture),
			new LuaField("selectAllGift", get_selectAllGift, set_selectAllGift)
		};
		LuaScriptMgr.RegisterLib(L, "FollowerHeroManager", typeof(FollowerHeroManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// This attribute marks a static method as a native callback, which ahead-of-time runtimes such
	/// as IL2CPP need before unmanaged Lua code can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFollowerHeroManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "FollowerHeroManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type as a single result; the returned 1 tells Lua how many values the
		// callback left on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All nineteen get_ callbacks follow one pattern: resolve the instance from slot 1, raise a
	/// Lua error if there is none, otherwise push the field and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_exitBtn(System.IntPtr L)
	{
		// Slot 1 holds the receiver of the field access, so for obj.exitBtn in Lua, slot 1 is obj.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		// Two messages separate the failure cases. A plain Lua table in slot 1 is reported as an
		// unknown member. Anything else, nil included, is reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}

		// Reached only with a non-null obj, because luaL_error above does not return. The generic
		// argument has to match the field's declared type. If that type changes in
		// FollowerHeroManager, update this Push and the typeof in set_exitBtn together.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.exitBtn);
		// One result: the field's value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroInformationWrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroInformationWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroInformationWrap on a nil value");
			}
		}

		// Pushed as a UIWrapContent, so Lua receives the component itself rather than its
		// GameObject.
		LuaScriptMgr.Push<UIWrapContent>(L, obj.heroInformationWrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSpritePre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpritePre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpritePre on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroSpritePre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftGrid on a nil value");
			}
		}

		// giftGrid and heroGiftGrid both go out as UIGrid.
		LuaScriptMgr.Push<UIGrid>(L, obj.giftGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftPre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftPre on a nil value");
			}
		}

		// giftPre and heroGiftPre are both pushed with the Gift type argument.
		LuaScriptMgr.Push<Gift>(L, obj.giftPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_professionLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionLable on a nil value");
			}
		}

		// The label fields (professionLable, qualityLable, giftSelectLable, heroNameLable,
		// heroLvLable) all go out as UILabel; their Lua keys keep the "Lable" spelling.
		LuaScriptMgr.Push<UILabel>(L, obj.professionLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_environmentIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name environmentIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index environmentIcon on a nil value");
			}
		}

		// environmentIcon and heroGradeIcon are both pushed as UISprite.
		LuaScriptMgr.Push<UISprite>(L, obj.environmentIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_qualityLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityLable on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.qualityLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGiftGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGiftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGiftGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.heroGiftGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGiftPre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGiftPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGiftPre on a nil value");
			}
		}

		LuaScriptMgr.Push<Gift>(L, obj.heroGiftPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_orderByBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name orderByBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index orderByBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.orderByBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftSelectLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectLable on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.giftSelectLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroPosition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPosition on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hero on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.hero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroNameLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroNameLable on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.heroNameLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroLvLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvLable on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.heroLvLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGradeIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeIcon on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.heroGradeIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGradeTexture(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeTexture on a nil value");
			}
		}

		// heroGradeTexture is the only field pushed as UITexture.
		LuaScriptMgr.Push<UITexture>(L, obj.heroGradeTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectAllGift(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectAllGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectAllGift on a nil value");
			}
		}

		// The last getter. selectAllGift goes out as a GameObject, like exitBtn, heroSpritePre,
		// orderByBtn, heroPosition and hero.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.selectAllGift);
		return 1;
	}

	/// <summary>
	/// All nineteen set_ callbacks follow one pattern: the same receiver lookup and error messages
	/// as the getters, then the new value is read from slot 3 and stored, with no results returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_exitBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}

		// Slot 3 holds the assigned value; slot 2 is never read. This matches the receiver, key,
		// value order in which Lua passes arguments to __newindex. The cast, the typeof argument
		// and the field's declared type have to name the same type.
		obj.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// An assignment leaves no values for Lua, so zero results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroInformationWrap(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroInformationWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroInformationWrap on a nil value");
			}
		}

		// Slot 3 must hold a UIWrapContent component, not the GameObject that carries it.
		obj.heroInformationWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSpritePre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpritePre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpritePre on a nil value");
			}
		}

		obj.heroSpritePre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftGrid on a nil value");
			}
		}

		// Read as a UIGrid, mirroring get_giftGrid.
		obj.giftGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftPre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftPre on a nil value");
			}
		}

		// The (Gift) cast relies on GetUnityObject returning a Gift or null for slot 3.
		obj.giftPre = (Gift)LuaScriptMgr.GetUnityObject(L, 3, typeof(Gift));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_professionLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionLable on a nil value");
			}
		}

		obj.professionLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_environmentIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name environmentIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index environmentIcon on a nil value");
			}
		}

		// Read as a UISprite, mirroring get_environmentIcon.
		obj.environmentIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_qualityLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityLable on a nil value");
			}
		}

		obj.qualityLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGiftGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGiftGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGiftGrid on a nil value");
			}
		}

		// Same UIGrid handling as set_giftGrid, applied to heroGiftGrid.
		obj.heroGiftGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGiftPre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGiftPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGiftPre on a nil value");
			}
		}

		// Same Gift handling as set_giftPre, applied to heroGiftPre.
		obj.heroGiftPre = (Gift)LuaScriptMgr.GetUnityObject(L, 3, typeof(Gift));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_orderByBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name orderByBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index orderByBtn on a nil value");
			}
		}

		obj.orderByBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftSelectLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectLable on a nil value");
			}
		}

		obj.giftSelectLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroPosition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPosition on a nil value");
			}
		}

		// heroPosition is assigned a GameObject, not a Transform or a position value.
		obj.heroPosition = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hero(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hero on a nil value");
			}
		}

		obj.hero = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroNameLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroNameLable on a nil value");
			}
		}

		obj.heroNameLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroLvLable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvLable on a nil value");
			}
		}

		obj.heroLvLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGradeIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeIcon on a nil value");
			}
		}

		obj.heroGradeIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGradeTexture(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGradeTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGradeTexture on a nil value");
			}
		}

		// The only setter that asks GetUnityObject for a UITexture.
		obj.heroGradeTexture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectAllGift(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectAllGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectAllGift on a nil value");
			}
		}

		// The final setter, GameObject-typed like set_exitBtn and set_hero.
		obj.selectAllGift = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// A method wrapper: it expects the instance and one GameObject, forwards them to
	/// FollowerHeroManager.CreatHeroSpineSuccess, and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatHeroSpineSuccess(System.IntPtr L)
	{
		// The count includes the receiver. obj:CreatHeroSpineSuccess(go) from Lua passes with 2
		// arguments, while a call that omits go fails the check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the field callbacks, this wrapper takes the receiver through GetUnityObjectSelf,
		// which is given the type name as a string rather than a Type.
		FollowerHeroManager obj = (FollowerHeroManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FollowerHeroManager");
		// Here the argument sits in slot 2, because a method call places its arguments directly
		// after the receiver instead of after a key.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatHeroSpineSuccess(arg0);
		// The wrapped method returns void, so no results are reported.
		return 0;
	}

	/// <summary>
	/// Wrapper for AddBoxColliderToOrderByBtn, which takes nothing besides the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBoxColliderToOrderByBtn(System.IntPtr L)
	{
		// A count of 1 means the receiver alone: obj:AddBoxColliderToOrderByBtn() passes, and a
		// call with an extra argument fails.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FollowerHeroManager obj = (FollowerHeroManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FollowerHeroManager");
		obj.AddBoxColliderToOrderByBtn();
		return 0;
	}

	/// <summary>
	/// The "__eq" metamethod: it compares two stack values as UnityEngine.Object and pushes a
	/// single boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as equal
		// to null. The same component in both slots gives true, and two slots that both resolve to
		// null also give true.
		bool o = arg0 == arg1;
		// The boolean is the single result that the returned 1 reports.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
