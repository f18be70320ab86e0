/*
 * Exposes a CombineManage component to Lua by handing a method table and a field table to
 * LuaScriptMgr.RegisterLib. Each entry points at a static callback that reads its arguments from
 * the Lua stack by index and returns how many results it pushed. Each field is reached through a
 * get_ and set_ pair. Both first resolve the receiver in stack slot 1 and raise a Lua error naming
 * the member when it does not resolve, then read or assign the C# field. Scripts can call Init
 * with a HeroData, compare two wrapped objects with ==, and fetch the type through GetClassType,
 * while New always raises an error.
 */
using System;
using LuaInterface;

public class CombineManageWrap {
	/// <summary>
	/// Method table: each string is the name Lua sees, mapped to the static callback below; __eq is
	/// the Lua metamethod consulted when two wrapped values are compared with ==.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Init", Init),
		new LuaMethod("New", _CreateCombineManage),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};

	/// <summary>
	/// Field table: each entry pairs a getter and a setter for one public member of CombineManage
	/// under the same spelling, so renaming a C# field means changing its string here and the body
	/// of both callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("suitImproveBtn", get_suitImproveBtn, set_suitImproveBtn),
		new LuaField("strengthImproveBtn", get_strengthImproveBtn, set_strengthImproveBtn),
		new LuaField("gemPartImproveBtn", get_gemPartImproveBtn, set_gemPartImproveBtn),
		new LuaField("gemTotalImproveBtn", get_gemTotalImproveBtn, set_gemTotalImproveBtn),
		new LuaField("gradeImproveBtn", get_gradeImproveBtn, set_gradeImproveBtn),
		new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		new LuaField("closeArea", get_closeArea, set_closeArea),
		new LuaField("suitPanel", get_suitPanel, set_suitPanel),
		new LuaField("gemPartManage", get_gemPartManage, set_gemPartManage),
		new LuaField("otherCombineManage", get_otherCombineManage, set_otherCombineManage),
		new LuaField("gemPanel", get_gemPanel, set_gemPanel),
		new LuaField("otherPanal", get_otherPanal, set_otherPanal),
		new LuaField("mainPanel", get_mainPanel, set_mainPanel),
		new LuaField("panelList", get_panelList, set_panelList),
		new LuaField("mGrid", get_mGrid, set_mGrid),
	};

	public static void Register(IntPtr L) {
		// Binds both tables for the given Lua state under the name CombineManage, passing
		// typeof(CombineManage) and typeof(HotFixBridge) as the type arguments; none of the
		// callbacks is reachable from script until this has run.
		LuaScriptMgr.RegisterLib(L, "CombineManage", typeof(CombineManage), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a LuaCSFunction delegate on
	/// ahead-of-time platforms; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCombineManage(IntPtr L) {
		// No constructor is exposed, so New reports an error instead of creating an object, and
		// instances reach Lua only when C# pushes them.
		LuaDLL.luaL_error(L, "CombineManage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the cached System.Type held in classType; the returned 1 tells Lua that exactly
		// one value was left as the result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_suitImproveBtn(IntPtr L) {
		// Slot 1 holds the receiver of the index operation; GetLuaObject maps it back to its C#
		// object, and target stays null when nothing maps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		// A null target gets one of two messages. If slot 1 is a Lua table, the script indexed a
		// plain table as if it were this type, so the member is reported as unknown; any other
		// type, such as nil, gets the nil-index message.
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name suitImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index suitImproveBtn on a nil value");
			}
		}

		// Pushes the field's current GameObject reference; returning 1 makes it the single value
		// of the Lua field read.
		LuaScriptMgr.Push(L, target.suitImproveBtn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strengthImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name strengthImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index strengthImproveBtn on a nil value");
			}
		}

		// Same receiver check and push as get_suitImproveBtn, applied to the strength button
		// field.
		LuaScriptMgr.Push(L, target.strengthImproveBtn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gemPartImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemPartImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemPartImproveBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.gemPartImproveBtn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gemTotalImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemTotalImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemTotalImproveBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.gemTotalImproveBtn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gradeImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gradeImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gradeImproveBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.gradeImproveBtn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Every getter from here on repeats the same two-branch error check, so a change to the
		// messages must be made in each one.
		LuaScriptMgr.Push(L, target.closeBtn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.closeArea);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_suitPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name suitPanel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index suitPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.suitPanel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gemPartManage(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemPartManage");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemPartManage on a nil value");
			}
		}

		// gemPartManage is pushed as its GemPartManage component, the type the matching setter
		// expects back.
		LuaScriptMgr.Push(L, target.gemPartManage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_otherCombineManage(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name otherCombineManage");
			} else {
				LuaDLL.luaL_error(L, "attempt to index otherCombineManage on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.otherCombineManage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gemPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemPanel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.gemPanel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_otherPanal(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name otherPanal");
			} else {
				LuaDLL.luaL_error(L, "attempt to index otherPanal on a nil value");
			}
		}

		// Reads otherPanal under that exact spelling, which is also the Lua key registered in the
		// field table.
		LuaScriptMgr.Push(L, target.otherPanal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mainPanel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index mainPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.mainPanel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name panelList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// panelList holds an array of UIPanel, so it goes through PushArray rather than Push; this
		// is the only getter here that does.
		LuaScriptMgr.PushArray(L, target.panelList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			} else {
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// mGrid is pushed as a single UIGrid component.
		LuaScriptMgr.Push(L, target.mGrid);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_suitImproveBtn(IntPtr L) {
		// Setters resolve the receiver exactly as the getters do before touching the field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name suitImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index suitImproveBtn on a nil value");
			}
		}

		// For a field assignment Lua passes the receiver, the key and the new value, so the value
		// is in slot 3. GetUnityObject converts it against GameObject, and the cast stores it.
		// Returning 0 means the assignment yields no values.
		target.suitImproveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strengthImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name strengthImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index strengthImproveBtn on a nil value");
			}
		}

		// Same slot 3 conversion as set_suitImproveBtn, into the strength button field.
		target.strengthImproveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gemPartImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemPartImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemPartImproveBtn on a nil value");
			}
		}

		target.gemPartImproveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gemTotalImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemTotalImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemTotalImproveBtn on a nil value");
			}
		}

		target.gemTotalImproveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gradeImproveBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gradeImproveBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gradeImproveBtn on a nil value");
			}
		}

		target.gradeImproveBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// closeBtn and closeArea both take GameObject values, like the five button fields above.
		target.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		target.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_suitPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name suitPanel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index suitPanel on a nil value");
			}
		}

		// suitPanel takes a SuitScript component, not a GameObject, so the script must pass the
		// component itself.
		target.suitPanel = (SuitScript)LuaScriptMgr.GetUnityObject(L, 3, typeof(SuitScript));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gemPartManage(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemPartManage");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemPartManage on a nil value");
			}
		}

		// Converted against GemPartManage, matching the type that get_gemPartManage pushes.
		target.gemPartManage = (GemPartManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(GemPartManage));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_otherCombineManage(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name otherCombineManage");
			} else {
				LuaDLL.luaL_error(L, "attempt to index otherCombineManage on a nil value");
			}
		}

		// Converted against OtherCombineManage; any other value is handled by GetUnityObject's own
		// type rules.
		target.otherCombineManage = (OtherCombineManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(OtherCombineManage));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gemPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemPanel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemPanel on a nil value");
			}
		}

		// gemPanel, otherPanal and mainPanel are each read from slot 3 as a UIPanel.
		target.gemPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_otherPanal(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name otherPanal");
			} else {
				LuaDLL.luaL_error(L, "attempt to index otherPanal on a nil value");
			}
		}

		target.otherPanal = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mainPanel");
			} else {
				LuaDLL.luaL_error(L, "attempt to index mainPanel on a nil value");
			}
		}

		target.mainPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name panelList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// The Lua value in slot 3 is turned into a UIPanel array with GetArrayObject, and the
		// field is pointed at that result as a whole rather than edited element by element.
		target.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CombineManage target = (CombineManage)o;
		if (target == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			} else {
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// mGrid is read as a UIGrid, mirroring get_mGrid.
		target.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	/// <summary>
	/// Cached type returned by GetClassType; as a static initializer it is set before GetClassType
	/// first reads it.
	/// </summary>
	static Type classType = typeof(CombineManage);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		// Expects exactly two arguments, the receiver from a method-style call such as
		// obj:Init(hero) and the hero data; CheckArgsCount rejects any other count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads the receiver from slot 1 through GetUnityObjectSelf, passing the registered type
		// name.
		CombineManage obj = (CombineManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CombineManage");
		// HeroData is read with GetNetObject rather than the GetUnityObject used for the component
		// fields above.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// Forwards to CombineManage.Init and pushes nothing, so the Lua call returns no values.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		// Both operands of the Lua == must be present, so exactly two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each operand is cast with as, so a value that is not a UnityEngine.Object becomes null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == compares identity and also treats a destroyed object
		// as equal to null. Two values that both fail the cast therefore compare as true.
		bool o = obj1 == obj2;
		// The bool is pushed as the single result that Lua uses for the == expression.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
