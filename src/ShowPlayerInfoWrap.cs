/// <summary>
/// Exposes a ShowPlayerInfo component to Lua scripts through LuaScriptMgr. Register builds a table
/// of callable methods and a table of named fields, each field pairing a getter with a setter, and
/// hands both to RegisterLib together with typeof(HotFixBridge). Every callback takes the raw Lua
/// state and reads its arguments from stack slots. Slot 1 always holds the instance. Getters push
/// one value and return 1, while setters read the new value from slot 3 and return 0. Lua cannot
/// create instances, because "New" only raises an error, so scripts work on components that already
/// exist.
/// </summary>
public class ShowPlayerInfoWrap
{
	/// <summary>
	/// The constructor does nothing. Register and every callback are static, so instances of this
	/// wrapper hold no state.
	/// </summary>
	public ShowPlayerInfoWrap()
	{
	}

	/// <summary>
	/// Cached once when the class is initialized, and returned unchanged by every GetClassType
	/// call.
	/// </summary>
	private static System.Type classType = typeof(ShowPlayerInfo);

	public static void Register(System.IntPtr L)
	{
		// Each entry maps the name Lua scripts call to a static callback. "New" is routed to an
		// error-raising stub, and "__eq" installs the Lua equality metamethod, so `a == b` in Lua
		// runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("CurrentPlayerInfo", new LuaInterface.LuaCSFunction(CurrentPlayerInfo)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateShowPlayerInfo)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};


		// Each LuaField pairs a Lua-visible member name with a getter and a setter. Lua scripts
		// must use these names exactly as spelled here, including soPalyerName and palyerCloseBtn,
		// because the lookup matches the names as written.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("soPalyerName", new LuaInterface.LuaCSFunction(get_soPalyerName), new LuaInterface.LuaCSFunction(set_soPalyerName)),
			new LuaField("soPlayerLV", new LuaInterface.LuaCSFunction(get_soPlayerLV), new LuaInterface.LuaCSFunction(set_soPlayerLV)),
			new LuaField("playerBattleEffect", new LuaInterface.LuaCSFunction(get_playerBattleEffect), new LuaInterface.LuaCSFunction(set_playerBattleEffect)),
			new LuaField("playerIcon", new LuaInterface.LuaCSFunction(get_playerIcon), new LuaInterface.LuaCSFunction(set_playerIcon)),
			new LuaField("playerBorderIcon", new LuaInterface.LuaCSFunction(get_playerBorderIcon), new LuaInterface.LuaCSFunction(set_playerBorderIcon)),
			new LuaField("heroAtlas", new LuaInterface.LuaCSFunction(get_heroAtlas), new LuaInterface.LuaCSFunction(set_heroAtlas)),
			new LuaField("lobbyShareAtlas", new LuaInterface.LuaCSFunction(get_lobbyShareAtlas), new LuaInterface.LuaCSFunction(set_lobbyShareAtlas)),
			new LuaField("heroIconAttar", new LuaInterface.LuaCSFunction(get_heroIconAttar), new LuaInterface.LuaCSFunction(set_heroIconAttar)),
			new LuaField("heroIconBorderAttar", new LuaInterface.LuaCSFunction(get_heroIconBorderAttar), new LuaInterface.LuaCSFunction(set_heroIconBorderAttar)),
			new LuaField("palyerCloseBtn", new LuaInterface.LuaCSFunction(get_palyerCloseBtn), new LuaInterface.LuaCSFunction(set_palyerCloseBtn)),
			new LuaField("blackMask", new LuaInterface.LuaCSFunction(get_blackMask), new LuaInterface.LuaCSFunction(set_blackMask)),
			new LuaField("heroLvAttr", new LuaInterface.LuaCSFunction(get_heroLvAttr), new LuaInterface.LuaCSFunction(set_heroLvAttr)),
			new LuaField("starGridAttr", new LuaInterface.LuaCSFunction(get_starGridAttr), new LuaInterface.LuaCSFunction(set_starGridAttr)),
		};

		// Publishes the method and field tables under the Lua name "ShowPlayerInfo", bound to the
		// ShowPlayerInfo type. The HotFixBridge type is passed as the last argument as it stands.
		LuaScriptMgr.RegisterLib(L, "ShowPlayerInfo", typeof(ShowPlayerInfo), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs Lua's "New". It raises a Lua error unconditionally with a message stating that the
	/// class has no constructor. Scripts therefore have to receive an existing component instead of
	/// creating one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateShowPlayerInfo(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "ShowPlayerInfo class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type onto the Lua stack. The return value 1 tells Lua that one result was
	/// pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback below. GetLuaObject resolves slot 1 to a
	/// managed object, and the direct cast to ShowPlayerInfo throws InvalidCastException if slot 1
	/// holds some other managed type. A null result leads to a Lua error whose message depends on
	/// what slot 1 actually is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_soPalyerName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			// The Lua type of slot 1 is inspected only to pick a clearer message. A plain Lua
			// table that reached this getter is reported as an unknown member, and any other
			// value, such as nil, is reported as indexing a nil value.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name soPalyerName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index soPalyerName on a nil value");
			}
		}

		// Pushes the label through the generic Push<UILabel>. Returning 1 makes this field read
		// produce exactly one Lua value.
		LuaScriptMgr.Push<UILabel>(L, obj.soPalyerName);
		return 1;
	}

	/// <summary>
	/// Same null check and message choice as get_soPalyerName. It returns the soPlayerLV label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_soPlayerLV(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name soPlayerLV");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index soPlayerLV on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.soPlayerLV);
		return 1;
	}

	/// <summary>
	/// Same pattern again. playerBattleEffect is also pushed as a UILabel, not as an effect object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerBattleEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerBattleEffect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.playerBattleEffect);
		return 1;
	}

	/// <summary>
	/// Pushes the playerIcon field typed as UISprite, using the same slot-1 check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerIcon on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.playerIcon);
		return 1;
	}

	/// <summary>
	/// Same pattern for the border sprite, also pushed as a UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerBorderIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerBorderIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerBorderIcon on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.playerBorderIcon);
		return 1;
	}

	/// <summary>
	/// Pushes an atlas reference through Push&lt;UIAtlas&gt;, after the usual slot-1 check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroAtlas(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroAtlas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push<UIAtlas>(L, obj.heroAtlas);
		return 1;
	}

	/// <summary>
	/// Same as get_heroAtlas, but for the lobbyShareAtlas field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lobbyShareAtlas(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lobbyShareAtlas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lobbyShareAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push<UIAtlas>(L, obj.lobbyShareAtlas);
		return 1;
	}

	/// <summary>
	/// heroIconAttar is a List&lt;GameObject&gt;. It is pushed with PushObject, so Lua receives the
	/// list as a single object. The array-typed fields below use PushArray instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroIconAttar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroIconAttar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroIconAttar on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.heroIconAttar);
		return 1;
	}

	/// <summary>
	/// heroIconBorderAttar is an array of UISprite, matching GetArrayObject&lt;UISprite&gt; in its
	/// setter, so it is pushed with PushArray.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroIconBorderAttar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroIconBorderAttar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroIconBorderAttar on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.heroIconBorderAttar);
		return 1;
	}

	/// <summary>
	/// Pushes the close-button GameObject after the usual slot-1 check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_palyerCloseBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name palyerCloseBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index palyerCloseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.palyerCloseBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the blackMask GameObject. The pattern is identical to get_palyerCloseBtn.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_blackMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.blackMask);
		return 1;
	}

	/// <summary>
	/// heroLvAttr is a UILabel array, so this getter uses PushArray like the other array fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroLvAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroLvAttr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroLvAttr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.heroLvAttr);
		return 1;
	}

	/// <summary>
	/// starGridAttr is a UIGrid array, pushed with PushArray after the slot-1 check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_starGridAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name starGridAttr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index starGridAttr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.starGridAttr);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback below. Slot 1 is resolved and checked exactly
	/// as in the getters, with the same two error messages. The new value is then read from slot 3
	/// and written straight onto the component. Returning 0 pushes nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_soPalyerName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name soPalyerName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index soPalyerName on a nil value");
			}
		}

		// GetUnityObject is asked for a UILabel at slot 3, and the result is cast before
		// assignment. The conversion rules for that slot belong to LuaScriptMgr.
		obj.soPalyerName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same as set_soPalyerName. It writes a UILabel taken from slot 3 into soPlayerLV.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_soPlayerLV(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name soPlayerLV");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index soPlayerLV on a nil value");
			}
		}

		obj.soPlayerLV = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes a UILabel from slot 3 into playerBattleEffect. The field type here matches the
	/// getter's Push&lt;UILabel&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerBattleEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerBattleEffect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerBattleEffect on a nil value");
			}
		}

		obj.playerBattleEffect = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UISprite and stores it in playerIcon.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerIcon on a nil value");
			}
		}

		obj.playerIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UISprite and stores it in playerBorderIcon.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerBorderIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name playerBorderIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index playerBorderIcon on a nil value");
			}
		}

		obj.playerBorderIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UIAtlas. Replacing the atlas reference affects only this field on this one
	/// component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroAtlas(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroAtlas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
			}
		}

		obj.heroAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a UIAtlas into lobbyShareAtlas, in the same way as set_heroAtlas.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lobbyShareAtlas(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lobbyShareAtlas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lobbyShareAtlas on a nil value");
			}
		}

		obj.lobbyShareAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Setter for the list field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroIconAttar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroIconAttar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroIconAttar on a nil value");
			}
		}

		// The list is not a Unity object, so it is fetched with GetNetObject and the full
		// List<GameObject> type. It is the only setter here that reads slot 3 this way.
		obj.heroIconAttar = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	/// <summary>
	/// Setter for the sprite array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroIconBorderAttar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroIconBorderAttar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroIconBorderAttar on a nil value");
			}
		}

		// GetArrayObject<UISprite> builds the UISprite array from slot 3, and that array becomes
		// the new field value.
		obj.heroIconBorderAttar = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a GameObject and stores it as the close button.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_palyerCloseBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name palyerCloseBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index palyerCloseBtn on a nil value");
			}
		}

		obj.palyerCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a GameObject and stores it in blackMask.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_blackMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		obj.blackMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Reads slot 3 through GetArrayObject&lt;UILabel&gt;, matching the PushArray used by
	/// get_heroLvAttr.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroLvAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroLvAttr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroLvAttr on a nil value");
			}
		}

		obj.heroLvAttr = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 through GetArrayObject&lt;UIGrid&gt; into starGridAttr.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_starGridAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name starGridAttr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index starGridAttr on a nil value");
			}
		}

		obj.starGridAttr = LuaScriptMgr.GetArrayObject<UIGrid>(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua calls this as `info:Init(user)`. Colon syntax places the component in slot 1 and the
	/// ChatUser in slot 2, so CheckArgsCount requires exactly 2 arguments. A call written with a
	/// dot and no self argument fails that count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf resolves the receiver in slot 1. It is given the class name
		// "ShowPlayerInfo", which it can use when the receiver is missing or of the wrong kind.
		ShowPlayerInfo obj = (ShowPlayerInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShowPlayerInfo");
		// ChatUser is read as a plain .NET object with GetNetObject, not as a Unity object, before
		// the work is forwarded to the component's own Init.
		ChatUser arg0 = (ChatUser)LuaScriptMgr.GetNetObject(L, 2, typeof(ChatUser));
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver, checked as exactly 1 argument. It forwards to CurrentPlayerInfo on
	/// the component and pushes no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CurrentPlayerInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ShowPlayerInfo obj = (ShowPlayerInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ShowPlayerInfo");
		obj.CurrentPlayerInfo();
		return 0;
	}

	/// <summary>
	/// Implements the "__eq" metamethod registered above. Both slots are converted with `as
	/// UnityEngine.Object`, so any value that is not a Unity object becomes null before the
	/// comparison.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The == here is UnityEngine.Object's overloaded operator, not plain reference equality.
		// For example, the same component passed on both sides gives true, and a destroyed Unity
		// object compares equal to null. The boolean is pushed as the single result.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
