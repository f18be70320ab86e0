/// <summary>
/// Exposes GradeEnemyHeroData to Lua under the name "GradeEnemyHeroData", with HotFixBridge
/// registered as its parent type. Lua gets two Init overloads chosen by argument count,
/// GetClassType, an __eq hook, and read/write fields holding UISprite, UILabel and UISprite-array
/// references. Instances are Unity objects fetched with GetUnityObjectSelf, so Lua cannot create
/// them: New always raises an error. Register must run before scripts use the name. Each callback
/// reads its arguments from the Lua stack by position and returns how many values it pushed.
/// </summary>
public class GradeEnemyHeroDataWrap
{
	public GradeEnemyHeroDataWrap()
	{
	}

	private static System.Type classType = typeof(GradeEnemyHeroData);

	public static void Register(System.IntPtr L)
	{
		// There is no ToString or __tostring entry here. Equality is exposed instead, through
		// "__eq".
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGradeEnemyHeroData),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("frameSpr", get_frameSpr, set_frameSpr),
			new LuaField("heroSpr", get_heroSpr, set_heroSpr),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("stars", get_stars, set_stars)
		};

		// Unlike the goods wrappers, the base type is HotFixBridge rather than object; the parent
		// type is passed to RegisterLib.
		LuaScriptMgr.RegisterLib(L, "GradeEnemyHeroData", typeof(GradeEnemyHeroData), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGradeEnemyHeroData(System.IntPtr L)
	{
		// Creating an instance from Lua is always rejected with an error; scripts must obtain an
		// existing GradeEnemyHeroData from C#.
		LuaInterface.LuaDLL.luaL_error(L, "GradeEnemyHeroData class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_frameSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.frameSpr);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroSpr);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stars(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stars");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index stars on a nil value");
			}
		}

		// The field is an array, so it is pushed with PushArray instead of Push; scripts receive
		// the UISprite[] through the array path.
		LuaScriptMgr.PushArray(L, obj.stars);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_frameSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
			}
		}

		// The new value at index 3 is fetched as a Unity object of type UISprite and then cast, so
		// it is assigned into a UISprite field.
		obj.frameSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroSpr on a nil value");
			}
		}

		obj.heroSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stars(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GradeEnemyHeroData obj = (GradeEnemyHeroData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stars");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index stars on a nil value");
			}
		}

		// The Lua value at index 3 is converted into a UISprite[] by GetArrayObject, which
		// replaces the whole array rather than editing individual elements.
		obj.stars = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Two stack values means the receiver plus one HeroData, which calls the one-argument
		// Init.
		if (count == 2)
		{
			GradeEnemyHeroData obj = (GradeEnemyHeroData)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeEnemyHeroData");
			HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
			obj.Init(arg0);
			return 0;
		}
		else if (count == 5)
		{
			GradeEnemyHeroData obj = (GradeEnemyHeroData)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeEnemyHeroData");
			ArenaHero arg0 = (ArenaHero)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaHero));
			ArenaShowData arg1 = (ArenaShowData)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaShowData));
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			// Any other argument count, such as 3 or 4, raises an error instead of trying a nearer
			// overload.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GradeEnemyHeroData.Init");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Both operands are converted with 'as UnityEngine.Object', so a value that is not a Unity
		// object becomes null. The comparison uses Unity's overloaded ==, which also counts a
		// destroyed object as equal to null. Two non-Unity operands therefore compare equal,
		// because null == null.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
