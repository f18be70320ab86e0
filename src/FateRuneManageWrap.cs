/// <summary>
/// Exposes a FateRuneManage instance's fields to Lua scripts by building a method table and a field
/// table in Register and handing both to LuaScriptMgr.RegisterLib under the Lua name
/// "FateRuneManage". Each field is wired to a get_ and a set_ callback. Every one of those
/// callbacks takes the target object from Lua stack slot 1 and raises a Lua error naming the member
/// if that object comes back null. A getter then pushes the field's current value; a setter assigns
/// the value found in slot 3. The only state shared between calls is the cached classType, and the
/// callbacks are reached only through the tables that Register installs on a given Lua state.
/// </summary>
public class FateRuneManageWrap
{
	/// <summary>
	/// Cached Type handed out by GetClassType; it is computed once during static initialisation, so
	/// every call pushes the same Type instance.
	/// </summary>
	static System.Type classType = typeof(FateRuneManage);

	/// <summary>
	/// Installs the bindings on state L. To add a member, add an entry to one of the arrays below
	/// and write its callback, because RegisterLib only knows what these two arrays list.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table: "New" maps to a callback that only raises an error, "GetClassType" returns
		// the cached Type, and "__eq" supplies the Lua equality metamethod backed by Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateFateRuneManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field table: each entry binds a Lua-visible name to its getter and setter, so every
		// field listed is both readable and writable from scripts. Names are spelled exactly as
		// the C# members, for example lockCosumelab1 and decomsePanel, and each name is repeated
		// in its pair's error strings, so a rename touches the entry, both callbacks and their
		// messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ConsumeLab", get_ConsumeLab, set_ConsumeLab),
			new LuaField("lockCosumelab1", get_lockCosumelab1, set_lockCosumelab1),
			new LuaField("lockCosumelab2", get_lockCosumelab2, set_lockCosumelab2),
			new LuaField("freeTimeLab", get_freeTimeLab, set_freeTimeLab),
			new LuaField("rankTexList", get_rankTexList, set_rankTexList),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("easyGainBtn", get_easyGainBtn, set_easyGainBtn),
			new LuaField("drawOneBtn", get_drawOneBtn, set_drawOneBtn),
			new LuaField("drawEightBtn", get_drawEightBtn, set_drawEightBtn),
			new LuaField("bagBtn", get_bagBtn, set_bagBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
			new LuaField("reqBtn", get_reqBtn, set_reqBtn),
			new LuaField("lockSilverBtn", get_lockSilverBtn, set_lockSilverBtn),
			new LuaField("lockGoldBtn", get_lockGoldBtn, set_lockGoldBtn),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("sp", get_sp, set_sp),
			new LuaField("sp1", get_sp1, set_sp1),
			new LuaField("decomsePanel", get_decomsePanel, set_decomsePanel),
			new LuaField("remindLab", get_remindLab, set_remindLab),
			new LuaField("setupBtn", get_setupBtn, set_setupBtn),
			new LuaField("yinshiPrefab", get_yinshiPrefab, set_yinshiPrefab),
			new LuaField("yinshiStopPos", get_yinshiStopPos, set_yinshiStopPos),
			new LuaField("yinshiNum", get_yinshiNum, set_yinshiNum),
			new LuaField("yinshi", get_yinshi, set_yinshi),
			new LuaField("rewardPanel", get_rewardPanel, set_rewardPanel),
			new LuaField("exchangeBtn", get_exchangeBtn, set_exchangeBtn),
			new LuaField("getPathBtn", get_getPathBtn, set_getPathBtn),
			new LuaField("labPrefab", get_labPrefab, set_labPrefab),
		};

		// Registers both tables under the name "FateRuneManage" together with the wrapped type;
		// typeof(HotFixBridge) is passed through as the final argument.
		LuaScriptMgr.RegisterLib(L, "FateRuneManage", typeof(FateRuneManage), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New": it always raises a Lua error, so a script cannot construct a FateRuneManage
	/// through this table. MonoPInvokeCallback marks each of these static methods as a
	/// native-callable Lua callback, which ahead-of-time compiled Mono targets require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFateRuneManage(System.IntPtr L)
	{
		// luaL_error formats the message and raises it as a Lua error; in the standard Lua C API
		// it does not return normally.
		LuaInterface.LuaDLL.luaL_error(L, "FateRuneManage class does not have a constructor function");
		// Zero tells Lua that no results were pushed.
		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type for FateRuneManage back to the calling script.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that exactly one value, the Type, sits on the stack as the result.
		return 1;
	}

	/// <summary>
	/// Getter for ConsumeLab, an array of UILabel (the matching setter builds it with
	/// GetArrayObject&lt;UILabel&gt;).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeLab(System.IntPtr L)
	{
		// Slot 1 holds the indexed object. The direct cast on the next line throws
		// InvalidCastException for a non-null object of another type, so only a FateRuneManage or
		// null gets past it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		// A null obj is reported as a Lua error instead of being dereferenced, and the message
		// depends on what slot 1 really holds.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the member name was looked up on a plain Lua table, so the
			// message says the name is unknown; any other type, such as nil, gets the nil-index
			// message.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ConsumeLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ConsumeLab on a nil value");
			}
		}

		// PushArray is used because this field is an array. The other getters use Push for single
		// Unity objects and vectors, and PushObject for the List<UISprite> fields.
		LuaScriptMgr.PushArray(L, obj.ConsumeLab);
		// One result, the array, is left on the stack.
		return 1;
	}

	/// <summary>
	/// Getter for lockCosumelab1, a UILabel field; it uses the same slot 1 check as get_ConsumeLab
	/// and then pushes the label with Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockCosumelab1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockCosumelab1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockCosumelab1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lockCosumelab1);
		return 1;
	}

	/// <summary>
	/// Getter for lockCosumelab2, a second UILabel; apart from the member name in its messages it
	/// matches get_lockCosumelab1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockCosumelab2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockCosumelab2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockCosumelab2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lockCosumelab2);
		return 1;
	}

	/// <summary>
	/// Getter for freeTimeLab, a UILabel field pushed as a single Unity object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_freeTimeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name freeTimeLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index freeTimeLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.freeTimeLab);
		return 1;
	}

	/// <summary>
	/// Getter for rankTexList, a List&lt;UISprite&gt;. PushObject is used because a generic list is
	/// a plain .NET object rather than a Unity object or an array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rankTexList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rankTexList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rankTexList on a nil value");
			}
		}

		// The list reference itself is pushed, so a script that changes it through the returned
		// handle acts on the same list instance the component holds.
		LuaScriptMgr.PushObject(L, obj.rankTexList);
		return 1;
	}

	/// <summary>
	/// Getter for prefab, a field the setter fills with a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.prefab);
		return 1;
	}

	/// <summary>
	/// Getter for easyGainBtn, a GameObject-typed field that is read with the same guard and push
	/// pattern as prefab.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easyGainBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name easyGainBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index easyGainBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.easyGainBtn);
		return 1;
	}

	/// <summary>
	/// Getter for drawOneBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_drawOneBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name drawOneBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index drawOneBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.drawOneBtn);
		return 1;
	}

	/// <summary>
	/// Getter for drawEightBtn, a GameObject-typed field; the guard and error strings differ from
	/// drawOneBtn only by name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_drawEightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name drawEightBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index drawEightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.drawEightBtn);
		return 1;
	}

	/// <summary>
	/// Getter for bagBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bagBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bagBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bagBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bagBtn);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for buyBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_buyBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyBtn);
		return 1;
	}

	/// <summary>
	/// Getter for reqBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_reqBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reqBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reqBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.reqBtn);
		return 1;
	}

	/// <summary>
	/// Getter for lockSilverBtn, which the setter fills with a UIToggle component rather than a
	/// GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockSilverBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockSilverBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockSilverBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lockSilverBtn);
		return 1;
	}

	/// <summary>
	/// Getter for lockGoldBtn, the second UIToggle field, pushed the same way as lockSilverBtn.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockGoldBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockGoldBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockGoldBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lockGoldBtn);
		return 1;
	}

	/// <summary>
	/// Getter for mGrid, a UIGrid component field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	/// <summary>
	/// Getter for sp, a List&lt;UISprite&gt; pushed with PushObject, the same path as rankTexList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sp on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.sp);
		return 1;
	}

	/// <summary>
	/// Getter for sp1, another List&lt;UISprite&gt; field handled like sp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sp1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sp1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sp1 on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.sp1);
		return 1;
	}

	/// <summary>
	/// Getter for decomsePanel, a field the setter fills with a DecomposeSetUpScript component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_decomsePanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name decomsePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index decomsePanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.decomsePanel);
		return 1;
	}

	/// <summary>
	/// Getter for remindLab, a UILabel field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_remindLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name remindLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index remindLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.remindLab);
		return 1;
	}

	/// <summary>
	/// Getter for setupBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_setupBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name setupBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index setupBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.setupBtn);
		return 1;
	}

	/// <summary>
	/// Getter for yinshiPrefab, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_yinshiPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshiPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshiPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.yinshiPrefab);
		return 1;
	}

	/// <summary>
	/// Getter for yinshiStopPos, a Vector3 read by the setter through GetVector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_yinshiStopPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshiStopPos");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshiStopPos on a nil value");
			}
		}

		// Vector3 is a struct, so the value is copied out. Editing the vector in Lua afterwards
		// does not move the stored position; it has to be assigned back through set_yinshiStopPos.
		LuaScriptMgr.Push(L, obj.yinshiStopPos);
		return 1;
	}

	/// <summary>
	/// Getter for yinshiNum, a UILabel field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_yinshiNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshiNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshiNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.yinshiNum);
		return 1;
	}

	/// <summary>
	/// Getter for yinshi, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_yinshi(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshi");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshi on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.yinshi);
		return 1;
	}

	/// <summary>
	/// Getter for rewardPanel, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardPanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardPanel);
		return 1;
	}

	/// <summary>
	/// Getter for exchangeBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_exchangeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.exchangeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for getPathBtn, a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_getPathBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getPathBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getPathBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.getPathBtn);
		return 1;
	}

	/// <summary>
	/// Getter for labPrefab, the last entry in the field table and a GameObject-typed field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_labPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name labPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index labPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.labPrefab);
		// Like every getter here, it returns 1 for the single pushed value.
		return 1;
	}

	/// <summary>
	/// Setter for ConsumeLab. Like every setter, it checks slot 1 the same way the getters do,
	/// reads the new value from slot 3 (Lua's __newindex passes object, key, value), and returns 0
	/// because nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ConsumeLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ConsumeLab on a nil value");
			}
		}

		// GetArrayObject<UILabel> turns the Lua value in slot 3 into a UILabel array, which
		// replaces the field's previous array reference as a whole.
		obj.ConsumeLab = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for lockCosumelab1: it fetches slot 3 with GetUnityObject for type UILabel and casts
	/// the result. A non-null result of another type would make the cast throw
	/// InvalidCastException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockCosumelab1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockCosumelab1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockCosumelab1 on a nil value");
			}
		}

		obj.lockCosumelab1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for lockCosumelab2, a UILabel converted from slot 3 the same way as lockCosumelab1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockCosumelab2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockCosumelab2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockCosumelab2 on a nil value");
			}
		}

		obj.lockCosumelab2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for freeTimeLab, a UILabel taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_freeTimeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name freeTimeLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index freeTimeLab on a nil value");
			}
		}

		obj.freeTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for rankTexList: a List&lt;UISprite&gt; is not a Unity object, so slot 3 is converted
	/// with GetNetObject instead of GetUnityObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rankTexList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rankTexList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rankTexList on a nil value");
			}
		}

		// The converted list reference is stored directly, so the component and any Lua handle to
		// that list share one instance afterwards.
		obj.rankTexList = (System.Collections.Generic.List<UISprite>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UISprite>));
		return 0;
	}

	/// <summary>
	/// Setter for prefab, a GameObject read from slot 3 with GetUnityObject and cast to GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for easyGainBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_easyGainBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name easyGainBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index easyGainBtn on a nil value");
			}
		}

		obj.easyGainBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for drawOneBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_drawOneBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name drawOneBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index drawOneBtn on a nil value");
			}
		}

		obj.drawOneBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for drawEightBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_drawEightBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name drawEightBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index drawEightBtn on a nil value");
			}
		}

		obj.drawEightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for bagBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bagBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bagBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bagBtn on a nil value");
			}
		}

		obj.bagBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for buyBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_buyBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		obj.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for reqBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_reqBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reqBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reqBtn on a nil value");
			}
		}

		obj.reqBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for lockSilverBtn. Slot 3 is requested as a UIToggle, so a script must pass the
	/// toggle component itself rather than the GameObject that carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockSilverBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockSilverBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockSilverBtn on a nil value");
			}
		}

		obj.lockSilverBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Setter for lockGoldBtn, also requested as a UIToggle from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockGoldBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockGoldBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockGoldBtn on a nil value");
			}
		}

		obj.lockGoldBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Setter for mGrid, a UIGrid component taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for sp, a List&lt;UISprite&gt; converted with GetNetObject, like rankTexList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sp on a nil value");
			}
		}

		obj.sp = (System.Collections.Generic.List<UISprite>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UISprite>));
		return 0;
	}

	/// <summary>
	/// Setter for sp1, converted from slot 3 the same way as sp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sp1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sp1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sp1 on a nil value");
			}
		}

		obj.sp1 = (System.Collections.Generic.List<UISprite>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UISprite>));
		return 0;
	}

	/// <summary>
	/// Setter for decomsePanel: slot 3 is requested as a DecomposeSetUpScript component and cast to
	/// that type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_decomsePanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name decomsePanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index decomsePanel on a nil value");
			}
		}

		obj.decomsePanel = (DecomposeSetUpScript)LuaScriptMgr.GetUnityObject(L, 3, typeof(DecomposeSetUpScript));
		return 0;
	}

	/// <summary>
	/// Setter for remindLab, a UILabel taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_remindLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name remindLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index remindLab on a nil value");
			}
		}

		obj.remindLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for setupBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_setupBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name setupBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index setupBtn on a nil value");
			}
		}

		obj.setupBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for yinshiPrefab, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_yinshiPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshiPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshiPrefab on a nil value");
			}
		}

		obj.yinshiPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for yinshiStopPos: GetVector3 reads slot 3 as a Vector3, and the struct is copied
	/// into the field, so later changes to the Lua-side vector leave the field unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_yinshiStopPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshiStopPos");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshiStopPos on a nil value");
			}
		}

		obj.yinshiStopPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for yinshiNum, a UILabel taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_yinshiNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshiNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshiNum on a nil value");
			}
		}

		obj.yinshiNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for yinshi, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_yinshi(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name yinshi");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index yinshi on a nil value");
			}
		}

		obj.yinshi = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for rewardPanel, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardPanel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardPanel on a nil value");
			}
		}

		obj.rewardPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for exchangeBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_exchangeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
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

		obj.exchangeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for getPathBtn, a GameObject taken from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_getPathBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getPathBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getPathBtn on a nil value");
			}
		}

		obj.getPathBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for labPrefab, a GameObject taken from slot 3; like every setter it leaves nothing on
	/// the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_labPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateRuneManage obj = (FateRuneManage)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name labPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index labPrefab on a nil value");
			}
		}

		obj.labPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Backs the "__eq" metamethod by comparing the two operands as UnityEngine.Object and pushing
	/// the boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Lua passes the two compared operands, so anything other than two arguments is rejected
		// before either is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` cast yields null instead of throwing when an operand is not a
		// UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are statically UnityEngine.Object, so Unity's overloaded == is used,
		// under which a destroyed object compares equal to null. Example: two operands that are
		// both non-Unity values become null and null, so the result is true; the same component
		// passed twice also gives true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		// One result, the boolean, is returned to Lua.
		return 1;
	}
}
