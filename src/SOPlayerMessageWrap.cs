/*
 * Exposes the fields and two instance methods of the SOPlayerMessage component to Lua scripts
 * through the LuaInterface bridge. Register gives LuaScriptMgr.RegisterLib two tables under the
 * Lua name "SOPlayerMessage": one of callable functions, and one pairing a getter and a setter
 * callback for each exposed field. Every field callback finds its target object in Lua stack slot
 * 1 and raises a Lua error when that slot does not resolve to an object. Getters push the field
 * value and return 1; setters read the new value from slot 3 and return 0, as do the Init and
 * CurrentPlayerInfo forwarders. The "New" entry always raises an error, so Lua can only work with
 * SOPlayerMessage objects created on the C# side.
 */
using LuaInterface;

public class SOPlayerMessageWrap {
	/// <summary>
	/// Cached once per process and handed back to Lua unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(SOPlayerMessage);

	/// <summary>
	/// Must run against a live Lua state before any script refers to SOPlayerMessage, since the
	/// names in these tables only exist in Lua after RegisterLib has processed them.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// Each entry maps the name Lua code calls to the callback that services it; "__eq" is the
		// Lua metamethod name, so comparing two wrapped objects with == in Lua goes through
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("Init", Init),
			new LuaMethod("CurrentPlayerInfo", CurrentPlayerInfo),
			new LuaMethod("New", _CreateSOPlayerMessage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The Lua names are the C# member names character for character, and each accessor reads
		// or writes the member of the same name, so renaming a member of SOPlayerMessage means
		// changing the string here and both accessors together.
		LuaField[] fields = new LuaField[] {
			new LuaField("soPalyerName", get_soPalyerName, set_soPalyerName),
			new LuaField("soPlayerLV", get_soPlayerLV, set_soPlayerLV),
			new LuaField("contributeProgress", get_contributeProgress, set_contributeProgress),
			new LuaField("playerIcon", get_playerIcon, set_playerIcon),
			new LuaField("playerBorderIcon", get_playerBorderIcon, set_playerBorderIcon),
			new LuaField("heroAtlas", get_heroAtlas, set_heroAtlas),
			new LuaField("heroIconAttar", get_heroIconAttar, set_heroIconAttar),
			new LuaField("heroIconBorderAttar", get_heroIconBorderAttar, set_heroIconBorderAttar),
			new LuaField("promotionBtn", get_promotionBtn, set_promotionBtn),
			new LuaField("resignationBtn", get_resignationBtn, set_resignationBtn),
			new LuaField("palyerCloseBtn", get_palyerCloseBtn, set_palyerCloseBtn),
			new LuaField("friendBtn", get_friendBtn, set_friendBtn),
			new LuaField("blackMask", get_blackMask, set_blackMask),
			new LuaField("demoteBtn", get_demoteBtn, set_demoteBtn),
			new LuaField("league", get_league, set_league),
		};

		LuaScriptMgr.RegisterLib(L, "SOPlayerMessage", typeof(SOPlayerMessage), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSOPlayerMessage(System.IntPtr L) {
		// luaL_error raises a Lua error, so the return below only satisfies the C# signature; this
		// is what makes SOPlayerMessage.New() unusable from Lua.
		LuaDLL.luaL_error(L, "SOPlayerMessage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// One value is pushed, so the return count of 1 tells Lua there is exactly one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soPalyerName(System.IntPtr L) {
		// The explicit cast succeeds for null, but a non-null object of another type throws
		// InvalidCastException before the null check below can report anything.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		// A null result splits into two messages: a plain Lua table in slot 1 means the key is not
		// a member, anything else is reported as indexing nil. luaL_error raises, so control does
		// not reach the push with a null obj.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name soPalyerName");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index soPalyerName on a nil value");
			}
		}

		// Push is chosen by the static type of the field, so the Lua side receives a UILabel
		// userdata.
		LuaScriptMgr.Push(L, obj.soPalyerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soPlayerLV(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name soPlayerLV");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index soPlayerLV on a nil value");
			}
		}

		// Same guard as get_soPalyerName; only the member name in the messages and the pushed
		// field differ.
		LuaScriptMgr.Push(L, obj.soPlayerLV);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contributeProgress(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name contributeProgress");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index contributeProgress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.contributeProgress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerIcon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerIcon");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index playerIcon on a nil value");
			}
		}

		// playerIcon is a UISprite, pushed through the same typed Push path as the labels.
		LuaScriptMgr.Push(L, obj.playerIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerBorderIcon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerBorderIcon");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index playerBorderIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.playerBorderIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroAtlas(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroAtlas");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroAtlas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconAttar(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroIconAttar");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroIconAttar on a nil value");
			}
		}

		// heroIconAttar is a List of GameObject, not a Unity object, so it goes through the
		// generic PushObject rather than a typed Push overload.
		LuaScriptMgr.PushObject(L, obj.heroIconAttar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconBorderAttar(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroIconBorderAttar");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroIconBorderAttar on a nil value");
			}
		}

		// heroIconBorderAttar is a UISprite array (the setter builds it with
		// GetArrayObject<UISprite>), so PushArray hands Lua the array as a whole.
		LuaScriptMgr.PushArray(L, obj.heroIconBorderAttar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_promotionBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name promotionBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index promotionBtn on a nil value");
			}
		}

		// The button and mask members are GameObject references; getting one gives Lua the same
		// object the component holds.
		LuaScriptMgr.Push(L, obj.promotionBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resignationBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name resignationBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index resignationBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.resignationBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_palyerCloseBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name palyerCloseBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index palyerCloseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.palyerCloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name friendBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index friendBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.friendBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackMask(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.blackMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_demoteBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name demoteBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index demoteBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.demoteBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_league(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name league");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index league on a nil value");
			}
		}

		// League is a plain .NET object, so like heroIconAttar it goes through PushObject.
		LuaScriptMgr.PushObject(L, obj.league);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soPalyerName(System.IntPtr L) {
		// Setters resolve the target object from slot 1 exactly as the getters do, so a bad
		// receiver fails in the same ways before any assignment happens.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name soPalyerName");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index soPalyerName on a nil value");
			}
		}

		// The new value comes from slot 3, skipping slot 2, and is fetched as a Unity object of
		// the expected type; the return of 0 tells Lua nothing was pushed.
		obj.soPalyerName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soPlayerLV(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name soPlayerLV");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index soPlayerLV on a nil value");
			}
		}

		obj.soPlayerLV = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contributeProgress(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name contributeProgress");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index contributeProgress on a nil value");
			}
		}

		// Same pattern as set_soPalyerName; only the target member differs.
		obj.contributeProgress = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerIcon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerIcon");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index playerIcon on a nil value");
			}
		}

		// Converted with typeof(UISprite), matching the type this field's getter pushes.
		obj.playerIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerBorderIcon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerBorderIcon");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index playerBorderIcon on a nil value");
			}
		}

		obj.playerBorderIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroAtlas(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroAtlas");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
			}
		}

		// heroAtlas is read as a UIAtlas; its getter pushes it back through the typed Push path.
		obj.heroAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconAttar(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroIconAttar");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroIconAttar on a nil value");
			}
		}

		// A List is not a Unity object, so the value is read with GetNetObject and cast to the
		// exact generic list type.
		obj.heroIconAttar = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconBorderAttar(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name heroIconBorderAttar");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index heroIconBorderAttar on a nil value");
			}
		}

		// GetArrayObject<UISprite> builds the UISprite array from the Lua value in slot 3, the
		// counterpart of PushArray in the getter.
		obj.heroIconBorderAttar = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_promotionBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name promotionBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index promotionBtn on a nil value");
			}
		}

		// The five GameObject members (promotionBtn, resignationBtn, palyerCloseBtn, friendBtn,
		// demoteBtn) and blackMask all share this read of slot 3 as a GameObject.
		obj.promotionBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resignationBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name resignationBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index resignationBtn on a nil value");
			}
		}

		obj.resignationBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_palyerCloseBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name palyerCloseBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index palyerCloseBtn on a nil value");
			}
		}

		// Only the member name changes from set_resignationBtn; the conversion and return value
		// are the same.
		obj.palyerCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name friendBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index friendBtn on a nil value");
			}
		}

		obj.friendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackMask(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		// blackMask is a GameObject like the buttons, so it uses the same conversion.
		obj.blackMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_demoteBtn(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name demoteBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index demoteBtn on a nil value");
			}
		}

		obj.demoteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_league(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name league");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index league on a nil value");
			}
		}

		// League is read with GetNetObject like the list member, since it is not a Unity object.
		obj.league = (League)LuaScriptMgr.GetNetObject(L, 3, typeof(League));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L) {
		// Exactly three arguments are required: the object itself, a UserLeague and an
		// EnterPlayerMessType, so Lua calls it as obj:Init(data, type).
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf resolves slot 1 as the receiver; the type name string is passed along
		// for use in its error reporting.
		SOPlayerMessage obj = (SOPlayerMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SOPlayerMessage");
		UserLeague _data = (UserLeague)LuaScriptMgr.GetNetObject(L, 2, typeof(UserLeague));
		// The value comes back as object, is unboxed to int and then converted to
		// EnterPlayerMessType before being passed to Init.
		EnterPlayerMessType _type = (EnterPlayerMessType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(EnterPlayerMessType));
		// Init is forwarded unchanged and its work happens in SOPlayerMessage; the return of 0
		// means no results are passed back to Lua.
		obj.Init(_data, _type);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CurrentPlayerInfo(System.IntPtr L) {
		// Only the receiver is expected, so Lua calls it as obj:CurrentPlayerInfo() with no
		// further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SOPlayerMessage obj = (SOPlayerMessage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SOPlayerMessage");
		obj.CurrentPlayerInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object, so two such
		// values both become null and compare equal; for example comparing two numbers through
		// this metamethod returns true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object also compares equal to null here,
		// not just a missing one.
		bool o = obj == obj2;
		// The comparison result is pushed as a Lua boolean, and the return count of 1 reports that
		// single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
