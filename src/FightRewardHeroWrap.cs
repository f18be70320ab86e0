/*
 * Exposes FightRewardHero to Lua scripts. Register builds two tables: four callable functions, and
 * eleven members that each pair a getter with a setter. It hands both tables and the type to
 * LuaScriptMgr.RegisterLib under the Lua name "FightRewardHero". Every accessor follows one
 * pattern: it fetches the C# object behind stack slot 1, and if none is found it raises a Lua
 * error whose wording depends on that slot's Lua type. It then either pushes the member's current
 * value or assigns the value taken from slot 3. Construction from Lua is refused, equality goes
 * through UnityEngine.Object comparison, and GetClassType returns the cached classType.
 */
using System;
using LuaInterface;

public class FightRewardHeroWrap
{
	/// <summary>
	/// Binds every callback in this class to the Lua state L. The quoted strings are the names
	/// scripts use, so renaming a C# member changes nothing on the Lua side, while changing a
	/// string here changes what scripts must write.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is Lua's equality metamethod, so == between wrapped values reaches Lua_Eq; "New"
		// is the constructor entry that Lua_Eq's neighbour _CreateFightRewardHero answers.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(FightRewardHeroWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(FightRewardHeroWrap._CreateFightRewardHero)),
			new LuaMethod("GetClassType", new LuaCSFunction(FightRewardHeroWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(FightRewardHeroWrap.Lua_Eq))
		};
		// All eleven entries carry both a getter and a setter, so each member is readable and
		// writable from Lua; each Lua name matches the C# member spelling exactly, including
		// cardNameLable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("cardNameLable", new LuaCSFunction(FightRewardHeroWrap.get_cardNameLable), new LuaCSFunction(FightRewardHeroWrap.set_cardNameLable)),
			new LuaField("cardBGTex", new LuaCSFunction(FightRewardHeroWrap.get_cardBGTex), new LuaCSFunction(FightRewardHeroWrap.set_cardBGTex)),
			new LuaField("frameHero", new LuaCSFunction(FightRewardHeroWrap.get_frameHero), new LuaCSFunction(FightRewardHeroWrap.set_frameHero)),
			new LuaField("cardHeroTexture", new LuaCSFunction(FightRewardHeroWrap.get_cardHeroTexture), new LuaCSFunction(FightRewardHeroWrap.set_cardHeroTexture)),
			new LuaField("starGrid", new LuaCSFunction(FightRewardHeroWrap.get_starGrid), new LuaCSFunction(FightRewardHeroWrap.set_starGrid)),
			new LuaField("closePanelBtn", new LuaCSFunction(FightRewardHeroWrap.get_closePanelBtn), new LuaCSFunction(FightRewardHeroWrap.set_closePanelBtn)),
			new LuaField("professionTag", new LuaCSFunction(FightRewardHeroWrap.get_professionTag), new LuaCSFunction(FightRewardHeroWrap.set_professionTag)),
			new LuaField("professionFrame", new LuaCSFunction(FightRewardHeroWrap.get_professionFrame), new LuaCSFunction(FightRewardHeroWrap.set_professionFrame)),
			new LuaField("gradeSprite", new LuaCSFunction(FightRewardHeroWrap.get_gradeSprite), new LuaCSFunction(FightRewardHeroWrap.set_gradeSprite)),
			new LuaField("showHeroPanelAlpha", new LuaCSFunction(FightRewardHeroWrap.get_showHeroPanelAlpha), new LuaCSFunction(FightRewardHeroWrap.set_showHeroPanelAlpha)),
			new LuaField("heroCardScale", new LuaCSFunction(FightRewardHeroWrap.get_heroCardScale), new LuaCSFunction(FightRewardHeroWrap.set_heroCardScale))
		};
		// The Lua library name, the C# type, both tables and typeof(HotFixBridge) go to
		// RegisterLib together in this one call.
		LuaScriptMgr.RegisterLib(L, "FightRewardHero", typeof(FightRewardHero), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". Any Lua attempt to construct a FightRewardHero ends in a Lua error, so
	/// scripts can only work with instances they obtain some other way; returning 0 means no result
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightRewardHero(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FightRewardHero class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns the cached classType to Lua as a single result; returning 1 tells Lua how many
	/// values were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, FightRewardHeroWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for cardNameLable, with the instance at slot 1. The object is cast directly to
	/// FightRewardHero, so a wrapped object of some other C# type throws InvalidCastException
	/// instead of reaching the Lua errors below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cardNameLable(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		// A null here means slot 1 held no C# object. A plain Lua table gets the "unknown member
		// name" message, and any other value, such as nil, gets the "attempt to index ... on a nil
		// value" message, in the style of Lua's own errors.
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cardNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cardNameLable on a nil value");
			}
		}
		_ret = fightRewardHero.cardNameLable;
		// The field value is pushed with its declared type UILabel as the type argument, and 1 is
		// returned for that one value.
		LuaScriptMgr.Push<UILabel>(L, (UILabel)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_cardNameLable, for cardBGTex: slot 1 must wrap a FightRewardHero, and
	/// one UITexture value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cardBGTex(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cardBGTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cardBGTex on a nil value");
			}
		}
		_ret = fightRewardHero.cardBGTex;
		LuaScriptMgr.Push<UITexture>(L, (UITexture)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for frameHero, which is also pushed as a UITexture, so it shares cardBGTex's
	/// type but holds a separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameHero(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameHero on a nil value");
			}
		}
		_ret = fightRewardHero.frameHero;
		LuaScriptMgr.Push<UITexture>(L, (UITexture)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for cardHeroTexture, the third UITexture member; one value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cardHeroTexture(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cardHeroTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cardHeroTexture on a nil value");
			}
		}
		_ret = fightRewardHero.cardHeroTexture;
		LuaScriptMgr.Push<UITexture>(L, (UITexture)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for starGrid, pushed as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starGrid(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}
		_ret = fightRewardHero.starGrid;
		LuaScriptMgr.Push<UIGrid>(L, (UIGrid)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for closePanelBtn. It is pushed as a plain UnityEngine.GameObject rather than a
	/// component type, so Lua receives the object itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closePanelBtn(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closePanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closePanelBtn on a nil value");
			}
		}
		_ret = fightRewardHero.closePanelBtn;
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, (UnityEngine.GameObject)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for professionTag, pushed as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_professionTag(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionTag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionTag on a nil value");
			}
		}
		_ret = fightRewardHero.professionTag;
		LuaScriptMgr.Push<UISprite>(L, (UISprite)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for professionFrame, the second UISprite member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_professionFrame(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionFrame on a nil value");
			}
		}
		_ret = fightRewardHero.professionFrame;
		LuaScriptMgr.Push<UISprite>(L, (UISprite)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for gradeSprite, the third UISprite member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeSprite(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}
		_ret = fightRewardHero.gradeSprite;
		LuaScriptMgr.Push<UISprite>(L, (UISprite)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for showHeroPanelAlpha, pushed as a TweenAlpha component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showHeroPanelAlpha(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showHeroPanelAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showHeroPanelAlpha on a nil value");
			}
		}
		_ret = fightRewardHero.showHeroPanelAlpha;
		LuaScriptMgr.Push<TweenAlpha>(L, (TweenAlpha)_ret);
		return 1;
	}

	/// <summary>
	/// Same pattern for heroCardScale, pushed as a TweenScale component; this is the last of the
	/// eleven getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroCardScale(IntPtr L)
	{
		object _o = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)_o;
		object _ret;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroCardScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroCardScale on a nil value");
			}
		}
		_ret = fightRewardHero.heroCardScale;
		LuaScriptMgr.Push<TweenScale>(L, (TweenScale)_ret);
		return 1;
	}

	/// <summary>
	/// Setter for cardNameLable. The instance is at slot 1 and the new value at slot 3, and slot 2
	/// is never read. The null check and its two error messages match the getter's. The value is
	/// fetched through GetUnityObject with typeof(UILabel) and cast, and 0 is returned because
	/// nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cardNameLable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cardNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cardNameLable on a nil value");
			}
		}
		fightRewardHero.cardNameLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for cardBGTex; slot 3 is read as a UITexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cardBGTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cardBGTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cardBGTex on a nil value");
			}
		}
		fightRewardHero.cardBGTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for frameHero; slot 3 is read as a UITexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameHero(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameHero on a nil value");
			}
		}
		fightRewardHero.frameHero = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for cardHeroTexture; slot 3 is read as a UITexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cardHeroTexture(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cardHeroTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cardHeroTexture on a nil value");
			}
		}
		fightRewardHero.cardHeroTexture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for starGrid; slot 3 is read as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}
		fightRewardHero.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for closePanelBtn; slot 3 is read as a UnityEngine.GameObject rather
	/// than as a component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closePanelBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closePanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closePanelBtn on a nil value");
			}
		}
		fightRewardHero.closePanelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for professionTag; slot 3 is read as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_professionTag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionTag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionTag on a nil value");
			}
		}
		fightRewardHero.professionTag = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for professionFrame; slot 3 is read as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_professionFrame(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name professionFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index professionFrame on a nil value");
			}
		}
		fightRewardHero.professionFrame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for gradeSprite; slot 3 is read as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}
		fightRewardHero.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for showHeroPanelAlpha; slot 3 is read as a TweenAlpha.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showHeroPanelAlpha(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showHeroPanelAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showHeroPanelAlpha on a nil value");
			}
		}
		fightRewardHero.showHeroPanelAlpha = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	/// <summary>
	/// Same setter pattern for heroCardScale; slot 3 is read as a TweenScale. This is the last of
	/// the eleven setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroCardScale(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)luaObject;
		if (fightRewardHero == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroCardScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroCardScale on a nil value");
			}
		}
		fightRewardHero.heroCardScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Lua-callable Init. The argument count is checked against 1, the instance itself. A
	/// method-style call such as obj:Init() supplies it, while obj.Init() with no argument passes
	/// zero and fails the check. GetUnityObjectSelf then resolves slot 1 as the receiver, with
	/// "FightRewardHero" passed along. Finally the C# Init runs, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightRewardHero fightRewardHero = (FightRewardHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightRewardHero");
		fightRewardHero.Init();
		return 0;
	}

	/// <summary>
	/// Compares two arguments with UnityEngine.Object's == operator, which Unity overrides so that
	/// a destroyed object compares equal to null. Values that are not UnityEngine.Object become
	/// null through the as casts. For example, two such values compare true, while one of them
	/// against a live object compares false. The bool is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object objA = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object objB = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = objA == objB;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// A static field initializer, so it is set before any static method of this class runs.
	/// GetClassType reads it on each call instead of evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(FightRewardHero);
}
