/*
 * Exposes SociatyLobbyManager objects to Lua scripts. Register builds four callable entries and
 * thirty-six field accessors, then hands them to LuaScriptMgr.RegisterLib under the Lua name
 * "SociatyLobbyManager", so Lua code sees these names only once Register has run. Each field has a
 * get_ and a set_ callback. A getter reads the wrapped object from stack slot 1 and pushes one
 * field. A setter reads the object from slot 1 and the new value from slot 3, casts it to
 * UISprite, UILabel, UISlider or GameObject, and assigns it. Every accessor raises a Lua error
 * when slot 1 yields no object.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state: every member is static, and the only stored value is the classType
/// field at the bottom that GetClassType pushes.
/// </summary>
public class SociatyLobbyManagerWrap
{
	/// <summary>
	/// Registers the binding on the Lua state L. It pairs each Lua-visible name with the static
	/// callback that serves it, then passes both tables and the target type to RegisterLib in one
	/// call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: "Init" forwards to the instance method, "New" always fails,
		// "GetClassType" returns the Type object, and "__eq" is the equality metamethod that Lua
		// uses for == between two wrapped values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSociatyLobbyManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry joins a Lua field name to its getter and setter. The string is the name Lua
		// code indexes and must match the C# member that the callbacks touch; for example, Lua
		// reading obj.levelSlider runs get_levelSlider. A name missing here can't be read or
		// written from Lua even though the callbacks exist.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("icon", get_icon, set_icon),
			new LuaField("iconbg", get_iconbg, set_iconbg),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("memberNumLabel", get_memberNumLabel, set_memberNumLabel),
			new LuaField("levelLabel", get_levelLabel, set_levelLabel),
			new LuaField("rankLabel", get_rankLabel, set_rankLabel),
			new LuaField("scoreLabel", get_scoreLabel, set_scoreLabel),
			new LuaField("fightRankLabel", get_fightRankLabel, set_fightRankLabel),
			new LuaField("contributeLabel", get_contributeLabel, set_contributeLabel),
			new LuaField("currentContributeLabel", get_currentContributeLabel, set_currentContributeLabel),
			new LuaField("noticeContentLabel", get_noticeContentLabel, set_noticeContentLabel),
			new LuaField("fightCdLabel", get_fightCdLabel, set_fightCdLabel),
			new LuaField("bossCdLabel", get_bossCdLabel, set_bossCdLabel),
			new LuaField("levelLabProgress", get_levelLabProgress, set_levelLabProgress),
			new LuaField("rankLabProgress", get_rankLabProgress, set_rankLabProgress),
			new LuaField("memberProgress", get_memberProgress, set_memberProgress),
			new LuaField("selfSociatyNameVS", get_selfSociatyNameVS, set_selfSociatyNameVS),
			new LuaField("EnemySociatyNameVS", get_EnemySociatyNameVS, set_EnemySociatyNameVS),
			new LuaField("noFightSociatyBg", get_noFightSociatyBg, set_noFightSociatyBg),
			new LuaField("noFightSociatyLab", get_noFightSociatyLab, set_noFightSociatyLab),
			new LuaField("memberSlider", get_memberSlider, set_memberSlider),
			new LuaField("levelSlider", get_levelSlider, set_levelSlider),
			new LuaField("settingBtn", get_settingBtn, set_settingBtn),
			new LuaField("logBtn", get_logBtn, set_logBtn),
			new LuaField("donateBtn", get_donateBtn, set_donateBtn),
			new LuaField("tecBtn", get_tecBtn, set_tecBtn),
			new LuaField("fightBtn", get_fightBtn, set_fightBtn),
			new LuaField("bossBtn", get_bossBtn, set_bossBtn),
			new LuaField("shopBtn", get_shopBtn, set_shopBtn),
			new LuaField("settingPrefab", get_settingPrefab, set_settingPrefab),
			new LuaField("logPrefab", get_logPrefab, set_logPrefab),
			new LuaField("selfSociatyMark", get_selfSociatyMark, set_selfSociatyMark),
			new LuaField("pkSociatyMark", get_pkSociatyMark, set_pkSociatyMark),
			new LuaField("selfSociatyBg", get_selfSociatyBg, set_selfSociatyBg),
			new LuaField("pkSociatyBg", get_pkSociatyBg, set_pkSociatyBg),
			new LuaField("sociatyMarkPanel", get_sociatyMarkPanel, set_sociatyMarkPanel),
		};

		// The Lua library name, the C# type, both tables and typeof(HotFixBridge) go to
		// RegisterLib together; the last argument is passed on as it stands.
		LuaScriptMgr.RegisterLib(L, "SociatyLobbyManager", typeof(SociatyLobbyManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". It raises a Lua error at once and pushes nothing, so a Lua script can't
	/// build a SociatyLobbyManager and must get an existing instance from the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyLobbyManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SociatyLobbyManager class does not have a constructor function");
		return 0;
	}

	// Get static object type
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// classType is a static field, and C# runs its initializer before any static member is
		// used, so the pushed Type is already set on the first call.
		LuaScriptMgr.Push(L, classType);
		
		// One value, the Type, is left on the stack for the caller.
		return 1;
	}

	/// <summary>
	/// Getter for icon; all thirty-six getters follow this same shape. Slot 1 holds the object
	/// being indexed. The result is one pushed value, the field's current content, which set_icon
	/// stores as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		// GetLuaObject turns the Lua value in slot 1 back into the C# object it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// An explicit cast: a null reference stays null, while an object of another type throws
		// InvalidCastException before the null check runs.
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		// A null here means slot 1 held no SociatyLobbyManager, so the code picks an error message
		// from the raw Lua type of that slot.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// When slot 1 is a plain Lua table rather than a wrapped object, for example a lookup
			// on a table value, the message reports an unknown member name.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				// Any other non-object in slot 1, such as nil, gets the nil-index message; both
				// messages name the field so the failing Lua line can be found.
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// The field's current value is pushed as it stands. A field that holds no object reaches
		// Lua through the same Push call.
		LuaScriptMgr.Push(L, obj.icon);

		// Tells Lua that exactly one return value was pushed.
		return 1;
	}

	/// <summary>
	/// Getter for iconbg, the second UISprite field. It uses the same slot-1 lookup and error
	/// branches as get_icon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconbg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconbg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconbg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconbg);

		return 1;
	}

	/// <summary>
	/// Getter for nameLabel, the first of the UILabel fields. It pushes the label component, not
	/// its text, so Lua code changes the text through the returned object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLabel);

		return 1;
	}

	/// <summary>
	/// Getter for memberNumLabel. It pushes the stored UILabel reference after the usual slot-1
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memberNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberNumLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.memberNumLabel);

		return 1;
	}

	/// <summary>
	/// Getter for levelLabel. The error text names levelLabel, so a failing read points at this
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.levelLabel);

		return 1;
	}

	/// <summary>
	/// Getter for rankLabel. Like the other getters, it returns 1 because it pushes one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankLabel);

		return 1;
	}

	/// <summary>
	/// Getter for scoreLabel. Reads slot 1 only; any later stack values are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scoreLabel);

		return 1;
	}

	/// <summary>
	/// Getter for fightRankLabel, a UILabel field that set_fightRankLabel assigns from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightRankLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightRankLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightRankLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fightRankLabel);

		return 1;
	}

	/// <summary>
	/// Getter for contributeLabel. It has the same null handling as the getters above: a table in
	/// slot 1 reports an unknown member, anything else reports a nil index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contributeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name contributeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index contributeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.contributeLabel);

		return 1;
	}

	/// <summary>
	/// Getter for currentContributeLabel, a separate UILabel from contributeLabel. Each has its own
	/// pair of callbacks and its own entry in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentContributeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentContributeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentContributeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentContributeLabel);

		return 1;
	}

	/// <summary>
	/// Getter for noticeContentLabel. It pushes the label reference unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticeContentLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeContentLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeContentLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.noticeContentLabel);

		return 1;
	}

	/// <summary>
	/// Getter for fightCdLabel, one of two UILabel fields ending in CdLabel. Each reads its own
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightCdLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightCdLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightCdLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fightCdLabel);

		return 1;
	}

	/// <summary>
	/// Getter for bossCdLabel. It is paired with set_bossCdLabel in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossCdLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossCdLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossCdLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossCdLabel);

		return 1;
	}

	/// <summary>
	/// Getter for levelLabProgress. Despite the name, set_levelLabProgress stores a UILabel here,
	/// not a slider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelLabProgress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabProgress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.levelLabProgress);

		return 1;
	}

	/// <summary>
	/// Getter for rankLabProgress, likewise a UILabel according to its setter's cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankLabProgress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLabProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLabProgress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankLabProgress);

		return 1;
	}

	/// <summary>
	/// Getter for memberProgress, a UILabel field distinct from the UISlider memberSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memberProgress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberProgress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.memberProgress);

		return 1;
	}

	/// <summary>
	/// Getter for selfSociatyNameVS, a UILabel field whose getter and setter use the exact string
	/// "selfSociatyNameVS".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfSociatyNameVS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfSociatyNameVS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfSociatyNameVS on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selfSociatyNameVS);

		return 1;
	}

	/// <summary>
	/// Getter for EnemySociatyNameVS. The Lua name keeps the capital E, so Lua code must write
	/// EnemySociatyNameVS exactly; a lowercase spelling matches no entry in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnemySociatyNameVS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemySociatyNameVS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemySociatyNameVS on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.EnemySociatyNameVS);

		return 1;
	}

	/// <summary>
	/// Getter for noFightSociatyBg. This field holds a GameObject rather than a widget, per its
	/// setter's cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noFightSociatyBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noFightSociatyBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noFightSociatyBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.noFightSociatyBg);

		return 1;
	}

	/// <summary>
	/// Getter for noFightSociatyLab. Unlike noFightSociatyBg, its setter stores a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noFightSociatyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noFightSociatyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noFightSociatyLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.noFightSociatyLab);

		return 1;
	}

	/// <summary>
	/// Getter for memberSlider, the first of two UISlider fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memberSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.memberSlider);

		return 1;
	}

	/// <summary>
	/// Getter for levelSlider, the second UISlider field. It uses the same one-value push as the
	/// rest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.levelSlider);

		return 1;
	}

	/// <summary>
	/// Getter for settingBtn. This and the six other fields ending in Btn are stored as GameObject
	/// by their setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.settingBtn);

		return 1;
	}

	/// <summary>
	/// Getter for logBtn, a GameObject field. It pushes the stored reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name logBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index logBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.logBtn);

		return 1;
	}

	/// <summary>
	/// Getter for donateBtn. The slot-1 checks match get_icon, with donateBtn in both messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_donateBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name donateBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index donateBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.donateBtn);

		return 1;
	}

	/// <summary>
	/// Getter for tecBtn, a GameObject field set through set_tecBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tecBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tecBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tecBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tecBtn);

		return 1;
	}

	/// <summary>
	/// Getter for fightBtn, a GameObject field separate from the fightCdLabel and fightRankLabel
	/// labels.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fightBtn);

		return 1;
	}

	/// <summary>
	/// Getter for bossBtn, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bossBtn);

		return 1;
	}

	/// <summary>
	/// Getter for shopBtn, the last of the Btn fields in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shopBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shopBtn);

		return 1;
	}

	/// <summary>
	/// Getter for settingPrefab. The setter types this field as GameObject, like the buttons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settingPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.settingPrefab);

		return 1;
	}

	/// <summary>
	/// Getter for logPrefab, also a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name logPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index logPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.logPrefab);

		return 1;
	}

	/// <summary>
	/// Getter for selfSociatyMark, a GameObject field. Its pk counterpart follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfSociatyMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfSociatyMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfSociatyMark on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selfSociatyMark);

		return 1;
	}

	/// <summary>
	/// Getter for pkSociatyMark. Same shape, its own field and error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pkSociatyMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pkSociatyMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pkSociatyMark on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pkSociatyMark);

		return 1;
	}

	/// <summary>
	/// Getter for selfSociatyBg. Unlike noFightSociatyBg, this background is stored as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfSociatyBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfSociatyBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfSociatyBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selfSociatyBg);

		return 1;
	}

	/// <summary>
	/// Getter for pkSociatyBg, the UISprite counterpart of selfSociatyBg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pkSociatyBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pkSociatyBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pkSociatyBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.pkSociatyBg);

		return 1;
	}

	/// <summary>
	/// Getter for sociatyMarkPanel, the last field. set_sociatyMarkPanel stores it as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sociatyMarkPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyMarkPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyMarkPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sociatyMarkPanel);

		return 1;
	}

	/// <summary>
	/// Setter for icon; all thirty-six setters follow this shape. In Lua, lobby.icon = s leaves the
	/// stack as object, key, value. Slot 1 is read for the target, slot 2 (the key) is skipped, and
	/// slot 3 supplies the value. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		// The target must be a wrapped SociatyLobbyManager, as in the getters; the cast below
		// fails the same way for another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		// The checks and messages match the getter for this field, so a failed write and a failed
		// read report the same text.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// Slot 3 is fetched with UISprite as the expected type and then cast. If the object that
		// comes back is of some other type, the explicit cast throws InvalidCastException instead
		// of storing it.
		obj.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Zero results: an assignment in Lua produces no value.
		return 0;
	}

	/// <summary>
	/// Setter for iconbg. It reads slot 3 as a UISprite, the same type as icon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconbg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconbg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconbg on a nil value");
			}
		}

		// The UISprite cast sets which values Lua may store in iconbg.
		obj.iconbg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for nameLabel. It starts the run of UILabel setters that reads slot 3 with
	/// typeof(UILabel).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// Stores the label reference itself. Changing text on it later does not pass through this
		// setter.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for memberNumLabel. It assigns a UILabel from slot 3 after the slot-1 check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memberNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberNumLabel on a nil value");
			}
		}

		obj.memberNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for levelLabel, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}

		obj.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for rankLabel, a UILabel. Its error text matches get_rankLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLabel on a nil value");
			}
		}

		obj.rankLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for scoreLabel. The value comes from slot 3 and is cast to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
			}
		}

		obj.scoreLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for fightRankLabel, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightRankLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightRankLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightRankLabel on a nil value");
			}
		}

		obj.fightRankLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for contributeLabel. It writes only contributeLabel; currentContributeLabel has its
	/// own setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contributeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name contributeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index contributeLabel on a nil value");
			}
		}

		obj.contributeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for currentContributeLabel, a UILabel read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentContributeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentContributeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentContributeLabel on a nil value");
			}
		}

		obj.currentContributeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for noticeContentLabel, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticeContentLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeContentLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeContentLabel on a nil value");
			}
		}

		obj.noticeContentLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for fightCdLabel, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightCdLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightCdLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightCdLabel on a nil value");
			}
		}

		obj.fightCdLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for bossCdLabel, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossCdLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossCdLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossCdLabel on a nil value");
			}
		}

		obj.bossCdLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for levelLabProgress. The cast at its end uses UILabel, which fixes the field's
	/// Lua-side type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelLabProgress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabProgress on a nil value");
			}
		}

		// A UISlider passed here is not a UILabel, so this cast would throw; sliders belong in
		// levelSlider or memberSlider.
		obj.levelLabProgress = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for rankLabProgress, also cast to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankLabProgress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankLabProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankLabProgress on a nil value");
			}
		}

		obj.rankLabProgress = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for memberProgress, a UILabel. It is separate from memberSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memberProgress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberProgress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberProgress on a nil value");
			}
		}

		obj.memberProgress = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for selfSociatyNameVS, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfSociatyNameVS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfSociatyNameVS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfSociatyNameVS on a nil value");
			}
		}

		obj.selfSociatyNameVS = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for EnemySociatyNameVS. The capitalised Lua name reaches it, and the value is cast to
	/// UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnemySociatyNameVS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemySociatyNameVS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemySociatyNameVS on a nil value");
			}
		}

		obj.EnemySociatyNameVS = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for noFightSociatyBg. This is the first setter that expects a whole GameObject
	/// instead of a component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noFightSociatyBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noFightSociatyBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noFightSociatyBg on a nil value");
			}
		}

		// The fully qualified UnityEngine.GameObject is used for both the lookup type and the
		// cast.
		obj.noFightSociatyBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for noFightSociatyLab, which goes back to a UILabel value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noFightSociatyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noFightSociatyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noFightSociatyLab on a nil value");
			}
		}

		obj.noFightSociatyLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for memberSlider. It reads slot 3 with typeof(UISlider).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memberSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberSlider on a nil value");
			}
		}

		// Only a UISlider passes this cast. A label or plain GameObject in slot 3 throws here.
		obj.memberSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Setter for levelSlider, the other UISlider field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelSlider on a nil value");
			}
		}

		obj.levelSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Setter for settingBtn. This and the setters through sociatyMarkPanel, except the two Sociaty
	/// backgrounds, store GameObject values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingBtn on a nil value");
			}
		}

		// Stores the GameObject reference. Because settingBtn holds a GameObject, a component
		// passed from Lua would fail the cast.
		obj.settingBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for logBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name logBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index logBtn on a nil value");
			}
		}

		obj.logBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for donateBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_donateBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name donateBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index donateBtn on a nil value");
			}
		}

		obj.donateBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for tecBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tecBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tecBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tecBtn on a nil value");
			}
		}

		obj.tecBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for fightBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}

		obj.fightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for bossBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossBtn on a nil value");
			}
		}

		obj.bossBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for shopBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shopBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopBtn on a nil value");
			}
		}

		obj.shopBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for settingPrefab. It takes a GameObject from slot 3 like the buttons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settingPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingPrefab on a nil value");
			}
		}

		obj.settingPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for logPrefab, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name logPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index logPrefab on a nil value");
			}
		}

		obj.logPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for selfSociatyMark, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfSociatyMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfSociatyMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfSociatyMark on a nil value");
			}
		}

		obj.selfSociatyMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for pkSociatyMark, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pkSociatyMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pkSociatyMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pkSociatyMark on a nil value");
			}
		}

		obj.pkSociatyMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for selfSociatyBg. Unlike most setters near it, it expects a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfSociatyBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfSociatyBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfSociatyBg on a nil value");
			}
		}

		// A UISprite cast, as in set_icon and set_iconbg.
		obj.selfSociatyBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for pkSociatyBg, a UISprite like selfSociatyBg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pkSociatyBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pkSociatyBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pkSociatyBg on a nil value");
			}
		}

		obj.pkSociatyBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for sociatyMarkPanel, the last field. It takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sociatyMarkPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyLobbyManager obj = (SociatyLobbyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyMarkPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyMarkPanel on a nil value");
			}
		}

		obj.sociatyMarkPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Bound to "Init". From Lua it is called with colon syntax, as lobby:Init(), so the object
	/// arrives as the single argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one argument is required. Passing extra values, or calling with a dot and no
		// self, fails this check before the instance method runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches slot 1 as a self argument. The type name string is passed so
		// that errors can name the expected class.
		SociatyLobbyManager obj = (SociatyLobbyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyLobbyManager");
		// Everything Init does on the object is defined in SociatyLobbyManager itself; this
		// wrapper adds nothing before or after the call.
		obj.Init();
		return 0;
	}

	/// <summary>
	/// Serves the __eq metamethod. It compares the two operands as UnityEngine.Object and pushes
	/// one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua hands __eq both operands, so exactly two arguments are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` operator turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded equality is used. Two
		// values that both became null through `as` compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The Type handed back by GetClassType. The same typeof(SociatyLobbyManager) is also passed to
	/// RegisterLib.
	/// </summary>
	static Type classType = typeof(SociatyLobbyManager);
}
