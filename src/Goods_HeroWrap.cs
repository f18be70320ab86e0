/// <summary>
/// Exposes the Goods_Hero type to Lua scripts as a library named "Goods_Hero", with a zero-argument
/// New, the ToString and GetFromString methods, GetClassType, a __tostring hook, and four integer
/// fields that Lua can read and write. Register must run on a Lua state before any script uses the
/// name; it binds each Lua-visible name to one of the static callbacks below. Each callback
/// receives only the raw state pointer. It reads its arguments from the Lua stack by position,
/// pushes its results back, and returns how many values it pushed. Every field accessor first
/// checks the receiver, raising a Lua error when it is missing, then reads or assigns the field
/// directly on the C# object.
/// </summary>
public class Goods_HeroWrap
{
	public Goods_HeroWrap()
	{
	}

	/// <summary>
	/// Cached once and pushed unchanged by GetClassType, so Lua scripts get the same System.Type
	/// object on every call.
	/// </summary>
	private static System.Type classType = typeof(Goods_Hero);

	public static void Register(System.IntPtr L)
	{
		// Lua-callable names mapped to callbacks; "New" is the Lua-facing name for the constructor
		// wrapper, and "__tostring" makes Lua's tostring() on an instance route to Lua_ToString.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetFromString", GetFromString),
			new LuaMethod("New", _CreateGoods_Hero),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString)
		};

		// Each entry pairs a getter and a setter, so all four fields are both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("mHeroId", get_mHeroId, set_mHeroId),
			new LuaField("mStarLv", get_mStarLv, set_mStarLv),
			new LuaField("mColor", get_mColor, set_mColor),
			new LuaField("mGrade", get_mGrade, set_mGrade)
		};

		// typeof(object) is passed as the base type, so no other wrapped library is registered as
		// this type's parent here.
		LuaScriptMgr.RegisterLib(L, "Goods_Hero", typeof(Goods_Hero), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGoods_Hero(System.IntPtr L)
	{
		// The argument count decides the path: only an empty stack builds an object; any argument,
		// even nil, leads to the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Goods_Hero obj = new Goods_Hero();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Goods_Hero.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mHeroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		// A null receiver is reported in two ways: if slot 1 holds a Lua table, the name is
		// treated as an unknown member; otherwise the receiver is treated as nil. luaL_error
		// raises a Lua error, which is what keeps control from reaching the field access below.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mHeroId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mHeroId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mHeroId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mStarLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mStarLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mStarLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStarLv);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mColor");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mColor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mGrade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mGrade);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mHeroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mHeroId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mHeroId on a nil value");
			}
		}

		// The value is read from stack index 3 because the receiver sits at 1 and the field key at
		// 2. The double from Lua is cast to int, which truncates toward zero, so 2.9 is stored as
		// 2 and -2.9 as -2.
		obj.mHeroId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment pushes no results.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mStarLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mStarLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mStarLv on a nil value");
			}
		}

		obj.mStarLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mColor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mColor");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mColor on a nil value");
			}
		}

		obj.mColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mGrade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Hero obj = (Goods_Hero)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
			}
		}

		obj.mGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		// Unlike ToString below, this hook does not validate its argument. When slot 1 maps to no
		// C# object, it pushes a fixed label instead of raising an error.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: Goods_Hero");
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		// Exactly one argument, the instance itself, is accepted; GetNetObjectSelf fetches it from
		// slot 1 as a Goods_Hero.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Goods_Hero obj = (Goods_Hero)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Hero");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFromString(System.IntPtr L)
	{
		// Expects the instance in slot 1 and a string in slot 2. It pushes back the bool that
		// Goods_Hero.GetFromString returns, so a Lua caller can test the result directly.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Goods_Hero obj = (Goods_Hero)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Hero");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.GetFromString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
