/*
 * Exposes the TeamBatHero component to Lua scripts through the LuaInterface binding layer.
 * Register hands LuaScriptMgr two tables: the callable methods, and the fields with their paired
 * getter and setter callbacks. Each callback reads its arguments from the Lua stack, where the
 * object sits at slot 1, and forwards the call to the C# object. It returns how many values it
 * pushed back for Lua. Lua can't construct instances, so every object Lua touches must already
 * exist on the C# side.
 */
using System;
using LuaInterface;

public class TeamBatHeroWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so no lookup is repeated per call.
	/// </summary>
	private static Type classType = typeof(TeamBatHero);

	/// <summary>
	/// Must run against a live Lua state before any script touches TeamBatHero, since the names
	/// below only resolve after RegisterLib binds them under that global name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			 new LuaMethod("ClearHero", ClearHero),
			 new LuaMethod("InitHero", InitHero),
			 new LuaMethod("New", _CreateTeamBatHero),
			 new LuaMethod("GetClassType", GetClassType),
			 new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with the getter and setter used when a script reads
		// or assigns that member.
		LuaField[] fields = new LuaField[]
		{
			 new LuaField("mHpSlider", get_mHpSlider, set_mHpSlider),
			 new LuaField("heroSpr", get_heroSpr, set_heroSpr),
			 new LuaField("kuangSpr", get_kuangSpr, set_kuangSpr),
			 new LuaField("abcsSpr", get_abcsSpr, set_abcsSpr),
			 new LuaField("mStar", get_mStar, set_mStar),
			 new LuaField("lvLab", get_lvLab, set_lvLab),
			 new LuaField("loseObj", get_loseObj, set_loseObj),
			 new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
		};

		LuaScriptMgr.RegisterLib(L, "TeamBatHero", typeof(TeamBatHero), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBatHero(IntPtr L)
	{
		// luaL_error raises a Lua error, so "TeamBatHero.New()" in a script fails here instead of
		// building an object.
		LuaDLL.luaL_error(L, "TeamBatHero class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHpSlider(IntPtr L)
	{
		// Slot 1 holds the value being indexed; the cast yields null when the Lua value maps to no
		// object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			// The error text is chosen by what Lua actually passed. A plain Lua table gets
			// "unknown member name", and anything else, such as nil, gets the "nil value" message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHpSlider on a nil value");
			}
		}

		// Pushes the field's current value and returns 1, meaning one result is left on the Lua
		// stack.
		LuaScriptMgr.Push(L, obj.mHpSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
			}
		}

		// Same null handling and single-result pattern as get_mHpSlider, for heroSpr.
		LuaScriptMgr.Push(L, obj.heroSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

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

		// Same single-result pattern, for kuangSpr.
		LuaScriptMgr.Push(L, obj.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_abcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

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

		// Same single-result pattern, for abcsSpr.
		LuaScriptMgr.Push(L, obj.abcsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
			}
		}

		// Same single-result pattern, for mStar.
		LuaScriptMgr.Push(L, obj.mStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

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

		// Same single-result pattern, for lvLab.
		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loseObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name loseObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index loseObj on a nil value");
			}
		}

		// Same single-result pattern, for loseObj.
		LuaScriptMgr.Push(L, obj.loseObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
			}
		}

		// Same single-result pattern, for lobbyShare.
		LuaScriptMgr.Push(L, obj.lobbyShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHpSlider(IntPtr L)
	{
		// Setters check slot 1 exactly as the getters do, then read the new value from slot 3;
		// slot 2 is never read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHpSlider on a nil value");
			}
		}

		// GetUnityObject is asked for a UISlider, so the assigned value is fetched as that
		// component type before being stored. Returning 0 leaves nothing on the Lua stack.
		obj.mHpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
			}
		}

		// heroSpr is fetched and stored as a UISprite.
		obj.heroSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kuangSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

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

		// kuangSpr is also fetched as a UISprite.
		obj.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_abcsSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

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

		// abcsSpr is fetched as a UISprite too.
		obj.abcsSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
			}
		}

		// mStar is fetched as a UIGrid rather than a sprite.
		obj.mStar = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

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

		// lvLab is fetched as a UILabel.
		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loseObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name loseObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index loseObj on a nil value");
			}
		}

		// loseObj is fetched as a plain GameObject, not a component.
		obj.loseObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatHero obj = (TeamBatHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
			}
		}

		// lobbyShare is fetched as a UIAtlas.
		obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearHero(IntPtr L)
	{
		// Only the object itself is expected, as in "hero:ClearHero()", so exactly one stack value
		// is required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatHero obj = (TeamBatHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatHero");
		obj.ClearHero();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// Expects self, a HeroData, a callback, a troop type and an integer, in that order, at
		// slots 1 to 5.
		LuaScriptMgr.CheckArgsCount(L, 5);
		TeamBatHero obj = (TeamBatHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatHero");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		System.Action<HeroData> arg1 = null;
		// The callback may come in two forms. A Lua function is wrapped in a C# closure, and any
		// other value is read as an existing Action<HeroData> delegate.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action<HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<HeroData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure holds on to the state pointer L and the LuaFunction. BeginPCall saves
			// the stack top, the HeroData is pushed as the single argument, and PCall runs with
			// that 1 argument. EndPCall then restores the saved top, so repeated callbacks leave
			// the stack balanced.
			arg1 = (param0) =>
			{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
		}

		// The boxed enum is unboxed as int and then converted back to TroopTypeEnum.
		TroopTypeEnum arg2 = (TroopTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 4, typeof(TroopTypeEnum));
		// GetNumber yields a double, and the int cast truncates toward zero, so 3.9 becomes 3 and
		// -1.5 becomes -1.
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.InitHero(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Serves as the __eq metamethod, so it always receives the two operands being compared.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not Unity objects become null through "as". Two such values therefore
		// compare equal, because null == null is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == operator, which compares object identity and treats a
		// destroyed object as equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
