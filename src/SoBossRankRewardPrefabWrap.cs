/*
 * Exposes SoBossRankRewardPrefab to Lua in the same shape. Register hands a method table and three
 * field bindings to LuaScriptMgr.RegisterLib, with HotFixBridge as the base type. The getters and
 * setters for iconSpr, borderSpr and numLabel read the instance from slot 1 and raise a Lua error
 * when it resolves to null. Init converts three Lua arguments into the typed call on the instance,
 * New always errors, and __eq compares two wrapped Unity objects.
 */
using LuaInterface;

public class SoBossRankRewardPrefabWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes on every call.
	/// </summary>
	static System.Type classType = typeof(SoBossRankRewardPrefab);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSoBossRankRewardPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Binds two UISprite fields and one UILabel field. Each name also appears in its
		// accessors' error text.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSpr", get_iconSpr, set_iconSpr),
			new LuaField("borderSpr", get_borderSpr, set_borderSpr),
			new LuaField("numLabel", get_numLabel, set_numLabel),
		};

		// Registered with HotFixBridge as the base type, unlike SoBossRankPrefab.
		LuaScriptMgr.RegisterLib(L, "SoBossRankRewardPrefab", typeof(SoBossRankRewardPrefab), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Raises a Lua error on every call, so no instance can be constructed from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSoBossRankRewardPrefab(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "SoBossRankRewardPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Same getter check as the other wrapper. A table in slot 1 gives "unknown member", and
	/// anything else that resolves to null gives the nil-index message. Otherwise the sprite is
	/// pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name borderSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index borderSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.borderSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.numLabel);
		return 1;
	}

	/// <summary>
	/// Setters take the new value from slot 3 and convert it to the field's type before storing it.
	/// They return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpr on a nil value");
			}
		}

		obj.iconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name borderSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index borderSpr on a nil value");
			}
		}

		obj.borderSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLabel on a nil value");
			}
		}

		obj.numLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Takes exactly three arguments: the instance at slot 1, a RewardGoodPro read as a .NET object
	/// from slot 2, and a number from slot 3. Casting that number to int drops the fraction, so 2.9
	/// arrives as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SoBossRankRewardPrefab obj = (SoBossRankRewardPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SoBossRankRewardPrefab");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Same equality rule as the other wrapper: Unity's == on the two values, with non-Unity
	/// arguments turned into null by as.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
