/*
 * Exposes BagManager instances to Lua scripts through the LuaInterface bridge. Register builds one
 * table of callable methods and one table of field accessors, each bound to a static callback
 * here, and hands both to LuaScriptMgr.RegisterLib under the Lua name "BagManager". Every callback
 * receives the native Lua state L, reads its inputs from that state's stack (slot 1 is the target
 * object), and returns how many values it pushed back. The field getters and setters all begin
 * with the same null guard, which raises a Lua error instead of touching a missing object. The
 * method wrappers check the argument count before they resolve self. Calling "New" from Lua always
 * raises an error.
 */
using LuaInterface;

public class BagManagerWrap {
	public BagManagerWrap() {}

	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua, so each call pushes the same value
	/// without another typeof.
	/// </summary>
	static System.Type classType = typeof(BagManager);	
    /// <summary>
    /// Publishes the BagManager bindings into the Lua state L. The string keys in the two arrays
    /// are the exact names Lua code must use, so renaming a key breaks any script that uses the old
    /// name.
    /// </summary>
    public static void Register(System.IntPtr L) {
		// Each entry maps a Lua-visible name to a static callback. "__eq" is the Lua metamethod
		// run when == compares two userdata, so equality goes through Lua_Eq. "New" goes to
		// _CreateBagManager, which only raises an error.
		LuaMethod[] regs_BagManager = new LuaMethod[] {
			new LuaMethod("HideDetailsInfo", new LuaInterface.LuaCSFunction(HideDetailsInfo)),
			new LuaMethod("ShowEquipDetailsInfo", new LuaInterface.LuaCSFunction(ShowEquipDetailsInfo)),
			new LuaMethod("ShowItemDetailsInfo", new LuaInterface.LuaCSFunction(ShowItemDetailsInfo)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateBagManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};
		
		// Each LuaField pairs a getter with a setter. Reading obj.grid in Lua runs get_grid, and
		// assigning obj.grid = x runs set_grid. Adding a field here needs both callbacks below.
		LuaField[] fields_BagManager = new LuaField[] {
			new LuaField("normalBtn", new LuaInterface.LuaCSFunction(get_normalBtn), new LuaInterface.LuaCSFunction(set_normalBtn)),
			new LuaField("equipBtn", new LuaInterface.LuaCSFunction(get_equipBtn), new LuaInterface.LuaCSFunction(set_equipBtn)),
			new LuaField("gemBtn", new LuaInterface.LuaCSFunction(get_gemBtn), new LuaInterface.LuaCSFunction(set_gemBtn)),
			new LuaField("chipBtn", new LuaInterface.LuaCSFunction(get_chipBtn), new LuaInterface.LuaCSFunction(set_chipBtn)),
			new LuaField("materialBtn", new LuaInterface.LuaCSFunction(get_materialBtn), new LuaInterface.LuaCSFunction(set_materialBtn)),
			new LuaField("closeBtn", new LuaInterface.LuaCSFunction(get_closeBtn), new LuaInterface.LuaCSFunction(set_closeBtn)),
			new LuaField("frontPageBtn", new LuaInterface.LuaCSFunction(get_frontPageBtn), new LuaInterface.LuaCSFunction(set_frontPageBtn)),
			new LuaField("nextPageBtn", new LuaInterface.LuaCSFunction(get_nextPageBtn), new LuaInterface.LuaCSFunction(set_nextPageBtn)),
			new LuaField("pageLab", new LuaInterface.LuaCSFunction(get_pageLab), new LuaInterface.LuaCSFunction(set_pageLab)),
			new LuaField("detailsContainer", new LuaInterface.LuaCSFunction(get_detailsContainer), new LuaInterface.LuaCSFunction(set_detailsContainer)),
			new LuaField("grid", new LuaInterface.LuaCSFunction(get_grid), new LuaInterface.LuaCSFunction(set_grid)),
			new LuaField("prefab", new LuaInterface.LuaCSFunction(get_prefab), new LuaInterface.LuaCSFunction(set_prefab)),
			new LuaField("scrollView", new LuaInterface.LuaCSFunction(get_scrollView), new LuaInterface.LuaCSFunction(set_scrollView)),
			new LuaField("uiPanelList", new LuaInterface.LuaCSFunction(get_uiPanelList), new LuaInterface.LuaCSFunction(set_uiPanelList)),
		};

		// The registration takes both arrays plus typeof(BagManager), so Lua userdata of this type
		// resolve members through these callbacks.
		LuaScriptMgr.RegisterLib(L, "BagManager", typeof(BagManager), regs_BagManager, fields_BagManager, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBagManager(System.IntPtr L) {
		// luaL_error raises a Lua error and, in standard Lua, does not return to this frame. The
		// return 0 is there only so the C# method compiles. Lua code therefore cannot create a
		// BagManager this way.
		LuaDLL.luaL_error(L, "BagManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// Pushes the System.Type as a single result, which matches the return value of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_normalBtn(System.IntPtr L) {
		// Resolves stack slot 1 (the indexed object) to its C# object. The cast throws for any
		// object of another type, while null passes through to the guard below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		// A null object is reported as a Lua error before any field is read. Because luaL_error
		// does not return, the Push below never runs with a null obj.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			// A Lua table in slot 1 (for example, indexing the class table itself rather than an
			// instance) is reported as an unknown member. Any other value, nil included, gets the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name normalBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index normalBtn on a nil value");
			}
		}		
		// Pushes the GameObject field and reports one return value to Lua.
		LuaScriptMgr.Push(L, obj.normalBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipBtn(System.IntPtr L) {
		// Same guard-then-push pattern as get_normalBtn, for the equipBtn GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name equipBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index equipBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.equipBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_gemBtn(System.IntPtr L) {
		// Same pattern, reading gemBtn. The error text names the field so Lua stack traces point
		// at the failing access.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.gemBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_chipBtn(System.IntPtr L) {
		// Reads chipBtn with the shared null guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name chipBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index chipBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.chipBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_materialBtn(System.IntPtr L) {
		// Reads materialBtn with the shared null guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name materialBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index materialBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.materialBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L) {
		// Reads closeBtn with the shared null guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.closeBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_frontPageBtn(System.IntPtr L) {
		// Reads frontPageBtn with the shared null guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name frontPageBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index frontPageBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.frontPageBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nextPageBtn(System.IntPtr L) {
		// Reads nextPageBtn with the shared null guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nextPageBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index nextPageBtn on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.nextPageBtn);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pageLab(System.IntPtr L) {
		// Reads pageLab, which set_pageLab stores as a UILabel.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name pageLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index pageLab on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.pageLab);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_detailsContainer(System.IntPtr L) {
		// Reads detailsContainer, which set_detailsContainer stores as a BagItemDetails component.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name detailsContainer");
			} else {
				LuaDLL.luaL_error(L, "attempt to index detailsContainer on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.detailsContainer);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_grid(System.IntPtr L) {
		// Reads grid, which set_grid stores as a UIGrid.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name grid");
			} else {
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.grid);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefab(System.IntPtr L) {
		// Reads prefab, which set_prefab stores as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name prefab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.prefab);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scrollView(System.IntPtr L) {
		// Reads scrollView, which set_scrollView stores as a UIScrollView.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			} else {
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}		
		LuaScriptMgr.Push(L, obj.scrollView);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_uiPanelList(System.IntPtr L) {
		// Reads uiPanelList. Unlike the other getters, its value is an array.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name uiPanelList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index uiPanelList on a nil value");
			}
		}		
		// PushArray is used instead of Push because the field is an array and needs array
		// conversion on the Lua side.
		LuaScriptMgr.PushArray(L, obj.uiPanelList);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_normalBtn(System.IntPtr L) {
		// Setters check slot 1 the same way as getters, so assigning to a nil or to the class
		// table fails with the same messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name normalBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index normalBtn on a nil value");
			}
		}
		// The new value is taken from slot 3, and slot 2 is skipped. GetUnityObject is asked for a
		// GameObject, and the cast then fixes the field's static type.
		obj.normalBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_equipBtn(System.IntPtr L) {
		// Same setter pattern, storing slot 3 into equipBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name equipBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index equipBtn on a nil value");
			}
		}
		obj.equipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_gemBtn(System.IntPtr L) {
		// Stores slot 3 into gemBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name gemBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index gemBtn on a nil value");
			}
		}
		obj.gemBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_chipBtn(System.IntPtr L) {
		// Stores slot 3 into chipBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name chipBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index chipBtn on a nil value");
			}
		}
		obj.chipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_materialBtn(System.IntPtr L) {
		// Stores slot 3 into materialBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name materialBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index materialBtn on a nil value");
			}
		}
		obj.materialBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L) {
		// Stores slot 3 into closeBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_frontPageBtn(System.IntPtr L) {
		// Stores slot 3 into frontPageBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name frontPageBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index frontPageBtn on a nil value");
			}
		}
		obj.frontPageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nextPageBtn(System.IntPtr L) {
		// Stores slot 3 into nextPageBtn as a GameObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nextPageBtn");
			} else {
				LuaDLL.luaL_error(L, "attempt to index nextPageBtn on a nil value");
			}
		}
		obj.nextPageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pageLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name pageLab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index pageLab on a nil value");
			}
		}
		// The requested type is UILabel rather than GameObject, so the Lua value must be that
		// component, not the GameObject holding it.
		obj.pageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_detailsContainer(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name detailsContainer");
			} else {
				LuaDLL.luaL_error(L, "attempt to index detailsContainer on a nil value");
			}
		}
		// Expects a BagItemDetails component in slot 3, which is the object ShowEquipDetailsInfo
		// and ShowItemDetailsInfo presumably fill on the C# side.
		obj.detailsContainer = (BagItemDetails)LuaScriptMgr.GetUnityObject(L, 3, typeof(BagItemDetails));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_grid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name grid");
			} else {
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		// Expects a UIGrid component in slot 3.
		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name prefab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		// Stores slot 3 into prefab, typed as a GameObject like the button fields.
		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scrollView(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			} else {
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}
		// Expects a UIScrollView component in slot 3.
		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_uiPanelList(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BagManager obj = (BagManager)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name uiPanelList");
			} else {
				LuaDLL.luaL_error(L, "attempt to index uiPanelList on a nil value");
			}
		}
		// Converts the Lua value in slot 3 to a UIPanel[] through the generic array reader, the
		// counterpart of PushArray in get_uiPanelList.
		obj.uiPanelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HideDetailsInfo(System.IntPtr L) {
		// Exactly one argument, the self object from a colon call such as bag:HideDetailsInfo().
		// Any other count fails before self is resolved.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 as the receiver. The "BagManager" string is the type
		// name passed along for its checks.
		BagManager obj = (BagManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagManager");
		obj.HideDetailsInfo();
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowEquipDetailsInfo(System.IntPtr L) {
		// Expects self plus one data argument, as in bag:ShowEquipDetailsInfo(equip).
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagManager obj = (BagManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagManager");
		// EquipData is read with GetNetObject, the reader for plain .NET objects, rather than the
		// Unity object reader used for self.
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		obj.ShowEquipDetailsInfo(arg0);
		return 0;
	}
	
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowItemDetailsInfo(System.IntPtr L) {
		// Expects self plus one ItemData argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BagManager obj = (BagManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BagManager");
		// ItemData is also a plain .NET object, read and type-checked against typeof(ItemData)
		// before the cast.
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		obj.ShowItemDetailsInfo(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal. UnityEngine.Object's overloaded == also treats a destroyed object
		// as equal to null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
