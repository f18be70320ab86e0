/*
 * Exposes SetUpManager to Lua scripts. Register builds a table of four callable functions and 29
 * field accessor pairs, and hands both to LuaScriptMgr.RegisterLib under the name "SetUpManager".
 * Each accessor takes its target object from Lua stack slot 1 and raises a Lua error if no
 * SetUpManager is found there. A getter then pushes one field as a single result; a setter assigns
 * one field from stack slot 3 and returns nothing. The fields are UI references of type UISprite,
 * UILabel, UIProgressBar, UIPanel, UIGrid or GameObject; Lua cannot construct the class, Init
 * forwards to the instance, and __eq compares two values as Unity objects.
 */
using LuaInterface;

public class SetUpManagerWrap
{
	/// <summary>
	/// Takes the raw lua_State pointer. Each LuaMethod becomes a callable function, and each
	/// LuaField pairs a getter with a setter under one member name. The Lua-visible names are the
	/// string literals, not the C# identifiers, so renaming a C# field without changing its string
	/// leaves Lua indexing the old name. To add a member, write a get_/set_ pair below and add a
	/// LuaField line here; both arrays are rebuilt on every call.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Four entries. "New" maps to a function that only raises an error, "GetClassType" returns
		// the System.Type, and "__eq" is the name Lua uses for its equality metamethod, so ==
		// between wrapped values can reach Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(SetUpManagerWrap.Init)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(SetUpManagerWrap._CreateSetUpManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(SetUpManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(SetUpManagerWrap.Lua_Eq))
		};
		// All 29 members are registered with both a getter and a setter, so every one of them can
		// be written from Lua as well as read. The string in each entry is the key a script uses
		// to index the object.
		LuaField[] field = new LuaField[]
		{
			new LuaField("userIcon", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_userIcon), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_userIcon)),
			new LuaField("IconBorder", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_IconBorder), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_IconBorder)),
			new LuaField("userName", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_userName), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_userName)),
			new LuaField("userLv", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_userLv), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_userLv)),
			new LuaField("userVIP", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_userVIP), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_userVIP)),
			new LuaField("userStrength", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_userStrength), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_userStrength)),
			new LuaField("textInBar", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_textInBar), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_textInBar)),
			new LuaField("mPrograssBar", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_mPrograssBar), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_mPrograssBar)),
			new LuaField("renameBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_renameBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_renameBtn)),
			new LuaField("exitBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_exitBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_exitBtn)),
			new LuaField("exchangeRewardBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_exchangeRewardBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_exchangeRewardBtn)),
			new LuaField("connectGmBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_connectGmBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_connectGmBtn)),
			new LuaField("changeIconBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_changeIconBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_changeIconBtn)),
			new LuaField("userIconBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_userIconBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_userIconBtn)),
			new LuaField("closeBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_closeBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_closeBtn)),
			new LuaField("GMPanel", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_GMPanel), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_GMPanel)),
			new LuaField("exchangePanel", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_exchangePanel), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_exchangePanel)),
			new LuaField("renamePanel", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_renamePanel), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_renamePanel)),
			new LuaField("changeAppearancePanel", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_changeAppearancePanel), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_changeAppearancePanel)),
			new LuaField("activityElem", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_activityElem), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_activityElem)),
			new LuaField("mGrid", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_mGrid), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_mGrid)),
			new LuaField("BGMBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_BGMBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_BGMBtn)),
			new LuaField("soundBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_soundBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_soundBtn)),
			new LuaField("speakBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_speakBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_speakBtn)),
			new LuaField("showNoticeBtn", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_showNoticeBtn), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_showNoticeBtn)),
			new LuaField("pushPrefab", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_pushPrefab), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_pushPrefab)),
			new LuaField("pushGrid", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_pushGrid), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_pushGrid)),
			new LuaField("titleNameLab", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_titleNameLab), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_titleNameLab)),
			new LuaField("titleIconSpr", new LuaInterface.LuaCSFunction(SetUpManagerWrap.get_titleIconSpr), new LuaInterface.LuaCSFunction(SetUpManagerWrap.set_titleIconSpr))
		};
		// classType is read from the static field at the bottom of the class; C# runs that field
		// initializer before this read. The final argument passes typeof(HotFixBridge) to
		// RegisterLib alongside the class type, the method table and the field table.
		LuaScriptMgr.RegisterLib(L, "SetUpManager", SetUpManagerWrap.classType, reg, field, typeof(HotFixBridge));
	}

	/// <summary>
	/// Registered as "New", so SetUpManager.New() in Lua lands here. Instances are not created from
	/// Lua; this function only raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSetUpManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error carrying this message and unwinds into the calling script.
		LuaInterface.LuaDLL.luaL_error(L, "SetUpManager class does not have a constructor function");
		// Reached only if luaL_error returned, which the Lua API does not do. The zero satisfies
		// the C# signature and would mean no results.
		return 0;
	}

	/// <summary>
	/// Returns the cached System.Type as one Lua value. The attribute, repeated on every callback
	/// in this class, marks methods that native Lua code calls back into; ahead-of-time compiled
	/// builds need that marking.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, SetUpManagerWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for userIcon, returning one UISprite. Lua calls it with the wrapped object in slot 1.
	/// Every get_ method below follows this same pattern and differs only in the field read, the
	/// type argument to Push and the member name in the two error strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userIcon(System.IntPtr L)
	{
		// GetLuaObject maps stack slot 1 back to a C# object. Slot 1 holds the receiver because a
		// field access passes the indexed value first.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast. A null result goes to the error branch below, but a non-null object of
		// some other class throws InvalidCastException here instead of producing a Lua error.
		SetUpManager setUpManager = (SetUpManager)luaObject;
		// No SetUpManager behind slot 1. The message chosen next depends on what Lua actually
		// passed.
		if (setUpManager == null)
		{
			// luaL_error in either branch raises a Lua error and does not return, so the push
			// below runs only with a non-null setUpManager.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			// A plain Lua table in slot 1 gets the "unknown member" message. Nil or any other type
			// gets the nil-index message, which matches the wording of Lua's own error for
			// indexing nil.
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userIcon on a nil value");
			}
		}
		// The field is read at call time, so Lua receives whatever reference the component holds
		// right now, not a value captured at registration.
		LuaScriptMgr.Push<UISprite>(L, setUpManager.userIcon);
		// One value pushed, so the Lua index expression evaluates to it.
		return 1;
	}

	/// <summary>
	/// Getter for IconBorder, a second UISprite field. It uses the same guard as get_userIcon and
	/// also pushes through Push&lt;UISprite&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IconBorder(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IconBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IconBorder on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, setUpManager.IconBorder);
		return 1;
	}

	/// <summary>
	/// Getter for userName. This is the first of the UILabel getters; userName, userLv, userVIP,
	/// userStrength, textInBar and titleNameLab all push with Push&lt;UILabel&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userName(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userName on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, setUpManager.userName);
		return 1;
	}

	/// <summary>
	/// Getter for userLv, a UILabel. The member name is baked into both error strings, so a failing
	/// script can tell which field it touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userLv(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userLv on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, setUpManager.userLv);
		return 1;
	}

	/// <summary>
	/// Getter for userVIP, a UILabel. A missing receiver yields one of the two messages in this
	/// method, depending on whether slot 1 was a table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userVIP(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userVIP");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userVIP on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, setUpManager.userVIP);
		return 1;
	}

	/// <summary>
	/// Getter for userStrength. It reads the UILabel reference and pushes it unchanged, with no
	/// conversion to text or number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userStrength(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userStrength");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userStrength on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, setUpManager.userStrength);
		return 1;
	}

	/// <summary>
	/// Getter for textInBar, the last UILabel read before the progress-bar field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textInBar(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name textInBar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index textInBar on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, setUpManager.textInBar);
		return 1;
	}

	/// <summary>
	/// Getter for mPrograssBar. The Lua-facing name keeps the spelling mPrograssBar to match the C#
	/// member. Its value is a UIProgressBar, the only field of that type here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mPrograssBar(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPrograssBar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPrograssBar on a nil value");
			}
		}
		// Push<UIProgressBar> hands Lua the component reference itself, not its numeric value, so
		// a script must go through the component to read or change the bar.
		LuaScriptMgr.Push<UIProgressBar>(L, setUpManager.mPrograssBar);
		return 1;
	}

	/// <summary>
	/// Getter for renameBtn. This is the first of 13 GameObject getters, which push with
	/// Push&lt;UnityEngine.GameObject&gt;, so Lua gets the GameObject itself rather than a
	/// component on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_renameBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name renameBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index renameBtn on a nil value");
			}
		}
		// The type argument here is UnityEngine.GameObject, which differs from the component-typed
		// pushes above.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.renameBtn);
		return 1;
	}

	/// <summary>
	/// Getter for exitBtn, a GameObject, with the same receiver check as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exitBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.exitBtn);
		return 1;
	}

	/// <summary>
	/// Getter for exchangeRewardBtn, a GameObject. Its error strings name exchangeRewardBtn exactly
	/// as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exchangeRewardBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exchangeRewardBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exchangeRewardBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.exchangeRewardBtn);
		return 1;
	}

	/// <summary>
	/// Getter for connectGmBtn, a GameObject. Its Lua key is connectGmBtn, whose casing differs
	/// from the GMPanel key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_connectGmBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name connectGmBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index connectGmBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.connectGmBtn);
		return 1;
	}

	/// <summary>
	/// Getter for changeIconBtn, a GameObject pushed by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_changeIconBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name changeIconBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index changeIconBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.changeIconBtn);
		return 1;
	}

	/// <summary>
	/// Getter for userIconBtn, a GameObject. This is separate from userIcon, which is a UISprite,
	/// so the two keys return objects of different types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userIconBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userIconBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userIconBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.userIconBtn);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn, the last of the first run of GameObject getters before the panels.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.closeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for GMPanel. This is the first of four UIPanel getters: GMPanel, exchangePanel,
	/// renamePanel and changeAppearancePanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GMPanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name GMPanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index GMPanel on a nil value");
			}
		}
		// Push<UIPanel> returns the panel component. A script that needs its GameObject has to go
		// through the component.
		LuaScriptMgr.Push<UIPanel>(L, setUpManager.GMPanel);
		return 1;
	}

	/// <summary>
	/// Getter for exchangePanel, a UIPanel, with the same receiver check as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exchangePanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exchangePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exchangePanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, setUpManager.exchangePanel);
		return 1;
	}

	/// <summary>
	/// Getter for renamePanel, a UIPanel. Its error strings name renamePanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_renamePanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name renamePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index renamePanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, setUpManager.renamePanel);
		return 1;
	}

	/// <summary>
	/// Getter for changeAppearancePanel, the last of the UIPanel getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_changeAppearancePanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name changeAppearancePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index changeAppearancePanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UIPanel>(L, setUpManager.changeAppearancePanel);
		return 1;
	}

	/// <summary>
	/// Getter for activityElem, a GameObject pushed by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_activityElem(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityElem");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityElem on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.activityElem);
		return 1;
	}

	/// <summary>
	/// Getter for mGrid. This is one of two UIGrid getters; the other is pushGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// Push<UIGrid> gives Lua the grid component itself.
		LuaScriptMgr.Push<UIGrid>(L, setUpManager.mGrid);
		return 1;
	}

	/// <summary>
	/// Getter for BGMBtn, a GameObject. Its Lua key is all upper-case BGM followed by Btn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BGMBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name BGMBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index BGMBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.BGMBtn);
		return 1;
	}

	/// <summary>
	/// Getter for soundBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_soundBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name soundBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index soundBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.soundBtn);
		return 1;
	}

	/// <summary>
	/// Getter for speakBtn, a GameObject, with the same receiver check as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_speakBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name speakBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index speakBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.speakBtn);
		return 1;
	}

	/// <summary>
	/// Getter for showNoticeBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showNoticeBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name showNoticeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index showNoticeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.showNoticeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for pushPrefab, a GameObject. The value is pushed by reference; nothing is
	/// instantiated here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pushPrefab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pushPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pushPrefab on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, setUpManager.pushPrefab);
		return 1;
	}

	/// <summary>
	/// Getter for pushGrid, the second UIGrid field alongside mGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pushGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pushGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pushGrid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, setUpManager.pushGrid);
		return 1;
	}

	/// <summary>
	/// Getter for titleNameLab, a UILabel and the last label field in the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_titleNameLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name titleNameLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index titleNameLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, setUpManager.titleNameLab);
		return 1;
	}

	/// <summary>
	/// Getter for titleIconSpr. This is the last getter, and a UISprite like userIcon and
	/// IconBorder, making three sprite fields in all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_titleIconSpr(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name titleIconSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index titleIconSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, setUpManager.titleIconSpr);
		return 1;
	}

	/// <summary>
	/// Setter for userIcon. It reads the receiver from slot 1 and the new value from slot 3,
	/// leaving slot 2 unread. The guard and messages match the getter, so assigning on a nil or
	/// table value fails with the same text as a read. Every set_ method below follows this
	/// pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userIcon(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userIcon on a nil value");
			}
		}
		// GetUnityObject is asked for a UISprite at slot 3, and its result goes through a direct
		// cast before the assignment. Apart from the assignment, this method does no other work on
		// the object.
		setUpManager.userIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Zero results, since a Lua assignment expects no value back.
		return 0;
	}

	/// <summary>
	/// Setter for IconBorder. It fetches slot 3 as a UISprite, like set_userIcon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IconBorder(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IconBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IconBorder on a nil value");
			}
		}
		// The requested type and the cast must name the same class as the field. Here that class
		// is UISprite for both.
		setUpManager.IconBorder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for userName. It requests a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userName(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userName on a nil value");
			}
		}
		setUpManager.userName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for userLv, a UILabel, with the same receiver guard as the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userLv(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userLv");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userLv on a nil value");
			}
		}
		setUpManager.userLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for userVIP. It assigns a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userVIP(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userVIP");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userVIP on a nil value");
			}
		}
		setUpManager.userVIP = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for userStrength, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userStrength(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userStrength");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userStrength on a nil value");
			}
		}
		setUpManager.userStrength = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for textInBar, a UILabel. Its error strings name textInBar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textInBar(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name textInBar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index textInBar on a nil value");
			}
		}
		setUpManager.textInBar = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for mPrograssBar. It uses the same misspelled key as the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mPrograssBar(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPrograssBar");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPrograssBar on a nil value");
			}
		}
		// This is the only setter that requests and casts to UIProgressBar.
		setUpManager.mPrograssBar = (UIProgressBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIProgressBar));
		return 0;
	}

	/// <summary>
	/// Setter for renameBtn. This is the first of the GameObject setters, which pass
	/// typeof(UnityEngine.GameObject) to GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_renameBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name renameBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index renameBtn on a nil value");
			}
		}
		// The value in slot 3 must resolve to a GameObject, not a component, for the cast on this
		// line to succeed.
		setUpManager.renameBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for exitBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exitBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}
		setUpManager.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for exchangeRewardBtn, a GameObject taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exchangeRewardBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exchangeRewardBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exchangeRewardBtn on a nil value");
			}
		}
		setUpManager.exchangeRewardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for connectGmBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_connectGmBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name connectGmBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index connectGmBtn on a nil value");
			}
		}
		setUpManager.connectGmBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for changeIconBtn, a GameObject, with the same receiver guard as the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_changeIconBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name changeIconBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index changeIconBtn on a nil value");
			}
		}
		setUpManager.changeIconBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for userIconBtn. It expects a GameObject, while set_userIcon expects a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userIconBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name userIconBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index userIconBtn on a nil value");
			}
		}
		setUpManager.userIconBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		setUpManager.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for GMPanel. This is the first of the UIPanel setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_GMPanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name GMPanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index GMPanel on a nil value");
			}
		}
		// The value is requested and cast as UIPanel, matching Push<UIPanel> in the getter.
		setUpManager.GMPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Setter for exchangePanel, a UIPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exchangePanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exchangePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exchangePanel on a nil value");
			}
		}
		setUpManager.exchangePanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Setter for renamePanel, a UIPanel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_renamePanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name renamePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index renamePanel on a nil value");
			}
		}
		setUpManager.renamePanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Setter for changeAppearancePanel, the last of the UIPanel setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_changeAppearancePanel(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name changeAppearancePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index changeAppearancePanel on a nil value");
			}
		}
		setUpManager.changeAppearancePanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Setter for activityElem, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_activityElem(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityElem");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityElem on a nil value");
			}
		}
		setUpManager.activityElem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mGrid, a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// GetUnityObject and the cast both name UIGrid here. pushGrid uses the same pair.
		setUpManager.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for BGMBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BGMBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name BGMBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index BGMBtn on a nil value");
			}
		}
		setUpManager.BGMBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for soundBtn, a GameObject, with the same receiver guard as the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_soundBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name soundBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index soundBtn on a nil value");
			}
		}
		setUpManager.soundBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for speakBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_speakBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name speakBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index speakBtn on a nil value");
			}
		}
		setUpManager.speakBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for showNoticeBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showNoticeBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name showNoticeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index showNoticeBtn on a nil value");
			}
		}
		setUpManager.showNoticeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for pushPrefab. It stores whichever GameObject slot 3 resolves to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pushPrefab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pushPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pushPrefab on a nil value");
			}
		}
		setUpManager.pushPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for pushGrid, the second UIGrid field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pushGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pushGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pushGrid on a nil value");
			}
		}
		setUpManager.pushGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for titleNameLab, a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_titleNameLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name titleNameLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index titleNameLab on a nil value");
			}
		}
		setUpManager.titleNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for titleIconSpr. This is the last setter; it takes a UISprite, and its name ends the
	/// setter list as it ends the field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_titleIconSpr(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SetUpManager setUpManager = (SetUpManager)luaObject;
		if (setUpManager == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name titleIconSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index titleIconSpr on a nil value");
			}
		}
		setUpManager.titleIconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Lua-callable Init. With the colon syntax obj:Init(), the object itself is the single
	/// argument, which is what the count check expects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// The expected count is 1, the receiver, so calling Init with extra arguments goes against
		// this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Resolves slot 1 as the receiver, passing the class name "SetUpManager" along with the
		// slot.
		SetUpManager setUpManager = (SetUpManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SetUpManager");
		// Forwards to the instance's parameterless Init. No value is pushed back, matching the
		// zero return.
		setUpManager.Init();
		return 0;
	}

	/// <summary>
	/// Equality handler registered as "__eq". Both operands are converted with "as
	/// UnityEngine.Object", so any value that is not a Unity object becomes null instead of
	/// throwing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// The expected count is 2, one operand on each side of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares equal
		// to null. Two operands that both end up null therefore compare true. Example: a live
		// panel against itself gives true, and against a different live panel gives false.
		bool o = @object == object2;
		// The bool is pushed as the single result Lua reads as the outcome of ==.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The cached Type handed to RegisterLib and returned by GetClassType, so both report the same
	/// System.Type for SetUpManager.
	/// </summary>
	private static System.Type classType = typeof(SetUpManager);
}
