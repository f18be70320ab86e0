/// <summary>
/// Exposes ExpeditionManager to Lua by handing LuaScriptMgr.RegisterLib one table of callable
/// functions and one table of getter/setter pairs, all static callbacks that read arguments from
/// the Lua stack and push results back. Instance accessors take the manager from stack slot 1 and
/// raise a Lua error when it is missing or destroyed, while setters take the new value from slot 3.
/// corrcetX and JudgeisNeedQuest go through the class itself and need no instance. Register must
/// run against a Lua state before script can reach any of these callbacks, and every callback
/// returns the number of values it pushed.
/// </summary>
public class ExpeditionManagerWrap
{
	/// <summary>
	/// Holds no state: every binding below is static and works on the ExpeditionManager passed in
	/// from Lua, never on an instance of this wrapper.
	/// </summary>
	public ExpeditionManagerWrap()
	{
	}

	/// <summary>
	/// Evaluated once when this class is initialized and handed out unchanged by GetClassType on
	/// every call.
	/// </summary>
	private static System.Type classType = typeof(ExpeditionManager);

	/// <summary>
	/// Builds both binding tables and registers them in one call, so script code can use the
	/// ExpeditionManager name only after this has run on the given state L.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The first string of each entry is the name script code uses; "__eq" matches Lua's
		// equality metamethod name, which is how Lua_Eq is meant to be reached from ==.
		var array = new LuaMethod[]
		{
			new LuaMethod("JudgeisNeedQuest", JudgeisNeedQuest),
			new LuaMethod("New", _CreateExpeditionManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a script-visible name with its getter and setter; the strings are all
		// scripts see, so renaming a C# field still needs its string here and its accessors
		// updated together.
		var field = new LuaField[]
		{
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("mWrap", get_mWrap, set_mWrap),
			new LuaField("mExpediteBkg", get_mExpediteBkg, set_mExpediteBkg),
			new LuaField("texture", get_texture, set_texture),
			new LuaField("showRuleBtn", get_showRuleBtn, set_showRuleBtn),
			new LuaField("exchangeBtn", get_exchangeBtn, set_exchangeBtn),
			new LuaField("restartBtn", get_restartBtn, set_restartBtn),
			new LuaField("reStartNumLab", get_reStartNumLab, set_reStartNumLab),
			new LuaField("mMoneyLab", get_mMoneyLab, set_mMoneyLab),
			new LuaField("mMwaveLab", get_mMwaveLab, set_mMwaveLab),
			new LuaField("mPowerLab", get_mPowerLab, set_mPowerLab),
			new LuaField("isCanMove", get_isCanMove, set_isCanMove),
			new LuaField("isGate", get_isGate, set_isGate),
			new LuaField("corrcetX", get_corrcetX, set_corrcetX),
		};

		// HotFixBridge is passed alongside the bound type in the slot after the field table; the
		// library name string is what scripts index to reach these bindings.
		LuaScriptMgr.RegisterLib(L, "ExpeditionManager", typeof(ExpeditionManager), array, field, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms; every callback in this class carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateExpeditionManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error, so any script call to ExpeditionManager.New fails here
		// with this message instead of producing an instance.
		LuaInterface.LuaDLL.luaL_error(L, "ExpeditionManager class does not have a constructor function");
		// Not reached under standard luaL_error behavior; it only satisfies the callback
		// signature, which must return a count of pushed values.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type rather than an instance, giving one result, which the
		// return value reports.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mScrollView(System.IntPtr L)
	{
		// Slot 1 is the receiver in both getters and setters; the field name itself is fixed per
		// callback, so the key in slot 2 is never read.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		// ExpeditionManager is a UnityEngine.Object, so this uses Unity's overloaded equality: a destroyed
		// instance counts as null here as well as a missing one. A value at index 1 that is not an
		// ExpeditionManager already throws InvalidCastException on the cast above.
		if (_this == null)
		{
			// The type check only chooses which error message to raise; both branches end in a Lua
			// error.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the member was looked up on something that is not a live
			// instance, so the message names an unknown member rather than a nil index.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// Reached only with a live instance, because both error branches above raise and do not
		// return.
		LuaScriptMgr.Push<UIScrollView>(L, _this.mScrollView);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mWrap(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mWrap");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mWrap on a nil value");
			}
		}

		// Same pattern as every instance getter: validate slot 1, then push one field value, typed
		// here as UIWrapContent.
		LuaScriptMgr.Push<UIWrapContent>(L, _this.mWrap);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mExpediteBkg(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mExpediteBkg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mExpediteBkg on a nil value");
			}
		}

		LuaScriptMgr.Push<ExpeditionBkg>(L, _this.mExpediteBkg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_texture(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name texture");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
			}
		}

		// The field named texture is pushed with UnityEngine.GameObject as its static type,
		// matching the cast its setter applies.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, _this.texture);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showRuleBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name showRuleBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index showRuleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, _this.showRuleBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exchangeBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exchangeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exchangeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, _this.exchangeBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_restartBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name restartBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index restartBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, _this.restartBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reStartNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reStartNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reStartNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, _this.reStartNumLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mMoneyLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mMoneyLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mMoneyLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, _this.mMoneyLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mMwaveLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mMwaveLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mMwaveLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, _this.mMwaveLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mPowerLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPowerLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPowerLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, _this.mPowerLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isCanMove(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isCanMove");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isCanMove on a nil value");
			}
		}

		// Pushed as a plain Lua boolean; the bool-typed getters use the non-generic Push overload.
		LuaScriptMgr.Push(L, _this.isCanMove);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isGate(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isGate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isGate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, _this.isGate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_corrcetX(System.IntPtr L)
	{
		// corrcetX is static, so this getter skips the slot 1 check entirely and works whether it
		// is read from an instance or from the class table.
		LuaScriptMgr.Push(L, ExpeditionManager.corrcetX);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mScrollView(System.IntPtr L)
	{
		// Setters repeat the getters' receiver check so that assigning through nil or through a
		// table raises the same messages as reading.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// The new value comes from slot 3 and is cast to UIScrollView; a Unity object of another
		// type at that slot makes the cast throw.
		_this.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mWrap(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mWrap");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mWrap on a nil value");
			}
		}

		// Same as the other object-valued setters: slot 3 read as a Unity object of the field's
		// type, then cast and stored.
		_this.mWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mExpediteBkg(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mExpediteBkg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mExpediteBkg on a nil value");
			}
		}

		_this.mExpediteBkg = (ExpeditionBkg)LuaScriptMgr.GetUnityObject(L, 3, typeof(ExpeditionBkg));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_texture(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name texture");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index texture on a nil value");
			}
		}

		// Typed as GameObject to match the getter, so script code must assign a GameObject and not
		// a component to this field.
		_this.texture = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showRuleBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name showRuleBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index showRuleBtn on a nil value");
			}
		}

		_this.showRuleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exchangeBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exchangeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exchangeBtn on a nil value");
			}
		}

		_this.exchangeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_restartBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name restartBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index restartBtn on a nil value");
			}
		}

		_this.restartBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reStartNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reStartNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reStartNumLab on a nil value");
			}
		}

		_this.reStartNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mMoneyLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mMoneyLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mMoneyLab on a nil value");
			}
		}

		_this.mMoneyLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mMwaveLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mMwaveLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mMwaveLab on a nil value");
			}
		}

		_this.mMwaveLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mPowerLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mPowerLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mPowerLab on a nil value");
			}
		}

		_this.mPowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isCanMove(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isCanMove");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isCanMove on a nil value");
			}
		}

		// Read from slot 3 as a boolean; zero values are pushed back, which the return of 0
		// reports.
		_this.isCanMove = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isGate(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ExpeditionManager _this = (ExpeditionManager)obj;

		if (_this == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isGate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isGate on a nil value");
			}
		}

		// Same slot 3 boolean read as set_isCanMove; only the target field differs.
		_this.isGate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_corrcetX(System.IntPtr L)
	{
		// Lua numbers arrive as double and are narrowed to float on store, so 1.5 survives exactly
		// while 0.1 is read back by get_corrcetX as about 0.100000001490116.
		ExpeditionManager.corrcetX = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int JudgeisNeedQuest(System.IntPtr L)
	{
		// Requires exactly zero arguments on the stack, so a script call passing any argument is
		// rejected before the static method runs.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Static call: no instance is read from the stack, and the single bool result is pushed as
		// the only return value.
		bool o = ExpeditionManager.JudgeisNeedQuest();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Equality always gets exactly two operands, and this check rejects any other count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing, unlike the direct casts used in the accessors.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == applies, so a destroyed object compares equal to nil; two values
		// that are not Unity objects both become null and also compare equal, for example two
		// plain tables.
		bool o = obj == obj2;
		// The comparison result is returned to Lua as one boolean, giving the single result
		// counted below.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
