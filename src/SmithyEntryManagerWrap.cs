/// <summary>
/// Lets Lua scripts read and write one UI component's button GameObjects and UISprite arrays, call
/// its click handler and compare instances, with this file as the bridge. Register builds a table
/// of methods and a table of fields, then hands both to LuaScriptMgr.RegisterLib under the global
/// name SmithyEntryManager. Each field accessor takes the instance from Lua stack slot 1 and raises
/// a Lua error when it is null, before touching the field. A getter then pushes the value, and a
/// setter assigns a value read from slot 3. The only shared state is the cached classType. Lua
/// cannot construct an instance: New always raises an error.
/// </summary>
public class SmithyEntryManagerWrap {
	public SmithyEntryManagerWrap() {
	}
	/// <summary>
	/// Cached once per class load. GetClassType pushes this same Type object every time, so Lua
	/// always receives the same reflection handle.
	/// </summary>
	private static System.Type classType = typeof(SmithyEntryManager);
	public static void Register(System.IntPtr L) {
		// The string in each entry is the name Lua uses. "__eq" is installed as the equality
		// metamethod, so == between two instances in Lua runs Lua_Eq and not a raw userdata
		// comparison. "New" maps to a function that only raises an error.
		LuaMethod[] methods = new LuaMethod[]{new LuaMethod("OnClickEvent",new LuaInterface.LuaCSFunction(OnClickEvent)),new LuaMethod("New",new LuaInterface.LuaCSFunction(_CreateSmithyEntryManager)),new LuaMethod("GetClassType",new LuaInterface.LuaCSFunction(GetClassType)),new LuaMethod("__eq",new LuaInterface.LuaCSFunction(Lua_Eq))};
		// Each entry pairs a getter with a setter under the exact key Lua indexes with. To expose
		// another field, you must write both functions and add the entry here. A name that is
		// missing from this list is never reached through these accessors.
		LuaField[] fields = new LuaField[]{new LuaField("exchangeSynthBtn",new LuaInterface.LuaCSFunction(get_exchangeSynthBtn),new LuaInterface.LuaCSFunction(set_exchangeSynthBtn)),new LuaField("markAltarBtn",new LuaInterface.LuaCSFunction(get_markAltarBtn),new LuaInterface.LuaCSFunction(set_markAltarBtn)),new LuaField("markSprites",new LuaInterface.LuaCSFunction(get_markSprites),new LuaInterface.LuaCSFunction(set_markSprites)),new LuaField("chipDecomposeBtn",new LuaInterface.LuaCSFunction(get_chipDecomposeBtn),new LuaInterface.LuaCSFunction(set_chipDecomposeBtn)),new LuaField("chipDecomposeSprites",new LuaInterface.LuaCSFunction(get_chipDecomposeSprites),new LuaInterface.LuaCSFunction(set_chipDecomposeSprites)),new LuaField("equipDecomposeBtn",new LuaInterface.LuaCSFunction(get_equipDecomposeBtn),new LuaInterface.LuaCSFunction(set_equipDecomposeBtn)),new LuaField("equipDecomposeSprites",new LuaInterface.LuaCSFunction(get_equipDecomposeSprites),new LuaInterface.LuaCSFunction(set_equipDecomposeSprites)),new LuaField("redPointSynth",new LuaInterface.LuaCSFunction(get_redPointSynth),new LuaInterface.LuaCSFunction(set_redPointSynth))};
		// HotFixBridge's type is passed as the final argument, next to the component's own type.
		LuaScriptMgr.RegisterLib(L,"SmithyEntryManager",typeof(SmithyEntryManager),methods,fields,typeof(HotFixBridge));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSmithyEntryManager(System.IntPtr L) {
		// luaL_error raises a Lua error and does not return to the caller. The return statement
		// exists only because C# requires one.
		LuaInterface.LuaDLL.luaL_error(L,"SmithyEntryManager class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		// Returns one value to Lua: the Type object itself.
		LuaScriptMgr.Push(L,classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exchangeSynthBtn(System.IntPtr L) {
		// Slot 1 holds the object being indexed. The cast on the next line throws
		// InvalidCastException if that slot holds a C# object of some other type.
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		// SmithyEntryManager is a UnityEngine.Object, so == is Unity's overloaded equality, and a
		// component whose native object was destroyed also counts as null. A plain reference check
		// would let a destroyed screen through to the field access below.
		if(smithyEntryManager==null) {
			// Chooses the error text from what was indexed. If slot 1 is a Lua table, such as the
			// class table reached through SmithyEntryManager.exchangeSynthBtn, the message says
			// the member is unknown. For anything else, such as nil or a destroyed component, it
			// reports indexing a nil value.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name exchangeSynthBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index exchangeSynthBtn on a nil value");
			}
		}
		// Runs only when the instance is non-null, because luaL_error does not return. The
		// GameObject is pushed as a single result, so the function returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L,smithyEntryManager.exchangeSynthBtn);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_markAltarBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name markAltarBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index markAltarBtn on a nil value");
			}
		}
		// Same guard-then-push pattern as the other getters, with only the field name changed in
		// both error strings and in the pushed member.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L,smithyEntryManager.markAltarBtn);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_markSprites(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name markSprites");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index markSprites on a nil value");
			}
		}
		// Sprite arrays go through PushArray rather than Push<GameObject>. Lua receives the
		// UISprite[] stored in the field.
		LuaScriptMgr.PushArray(L,smithyEntryManager.markSprites);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chipDecomposeBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name chipDecomposeBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index chipDecomposeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L,smithyEntryManager.chipDecomposeBtn);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chipDecomposeSprites(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name chipDecomposeSprites");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index chipDecomposeSprites on a nil value");
			}
		}
		// The pushed array is the field's current UISprite[] at the moment of the read.
		LuaScriptMgr.PushArray(L,smithyEntryManager.chipDecomposeSprites);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_equipDecomposeBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name equipDecomposeBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index equipDecomposeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L,smithyEntryManager.equipDecomposeBtn);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_equipDecomposeSprites(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name equipDecomposeSprites");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index equipDecomposeSprites on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L,smithyEntryManager.equipDecomposeSprites);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_redPointSynth(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name redPointSynth");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index redPointSynth on a nil value");
			}
		}
		// A null redPointSynth still reaches Push. Only a null owner instance raises an error
		// here.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L,smithyEntryManager.redPointSynth);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exchangeSynthBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name exchangeSynthBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index exchangeSynthBtn on a nil value");
			}
		}
		// Lua's __newindex passes (object, key, value), so slot 2 holds the field name and the new
		// value is in slot 3. GetUnityObject is asked for a GameObject, and the result is cast
		// before it is assigned.
		smithyEntryManager.exchangeSynthBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L,3,typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_markAltarBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name markAltarBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index markAltarBtn on a nil value");
			}
		}
		// The old markAltarBtn reference is simply overwritten. Nothing here detaches or destroys
		// the GameObject it pointed to before.
		smithyEntryManager.markAltarBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L,3,typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_markSprites(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name markSprites");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index markSprites on a nil value");
			}
		}
		// The whole markSprites field is replaced by the array that GetArrayObject<UISprite> reads
		// from slot 3. No elements are merged with the previous array.
		smithyEntryManager.markSprites = LuaScriptMgr.GetArrayObject<UISprite>(L,3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chipDecomposeBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name chipDecomposeBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index chipDecomposeBtn on a nil value");
			}
		}
		// Setters return 0 because a Lua assignment yields no values.
		smithyEntryManager.chipDecomposeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L,3,typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chipDecomposeSprites(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name chipDecomposeSprites");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index chipDecomposeSprites on a nil value");
			}
		}
		// Like the other sprite setters, this reads slot 3 as an array rather than as a single
		// Unity object.
		smithyEntryManager.chipDecomposeSprites = LuaScriptMgr.GetArrayObject<UISprite>(L,3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_equipDecomposeBtn(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name equipDecomposeBtn");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index equipDecomposeBtn on a nil value");
			}
		}
		// The error guard above must stay ahead of this assignment. Otherwise, a null owner would
		// throw a NullReferenceException in C# instead of raising a readable Lua error.
		smithyEntryManager.equipDecomposeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L,3,typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_equipDecomposeSprites(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name equipDecomposeSprites");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index equipDecomposeSprites on a nil value");
			}
		}
		// The setter and the getter share the same error text, so a failed read and a failed write
		// of equipDecomposeSprites look the same to Lua.
		smithyEntryManager.equipDecomposeSprites = LuaScriptMgr.GetArrayObject<UISprite>(L,3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_redPointSynth(System.IntPtr L) {
		object luaObject = LuaScriptMgr.GetLuaObject(L,1);
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)luaObject;
		if(smithyEntryManager==null) {
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L,1);
			if(luaTypes==LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L,"unknown member name redPointSynth");
			}
			else {
				LuaInterface.LuaDLL.luaL_error(L,"attempt to index redPointSynth on a nil value");
			}
		}
		// The value is taken from slot 3 and cast to GameObject exactly as in the other button
		// setters.
		smithyEntryManager.redPointSynth = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L,3,typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnClickEvent(System.IntPtr L) {
		// Exactly two arguments are required: the instance and the clicked GameObject. This
		// matches a Lua colon call such as manager:OnClickEvent(go).
		LuaScriptMgr.CheckArgsCount(L,2);
		// The instance is read with GetUnityObjectSelf and the class name, not with the
		// GetLuaObject-and-cast sequence the field accessors use.
		SmithyEntryManager smithyEntryManager = (SmithyEntryManager)LuaScriptMgr.GetUnityObjectSelf(L,1,"SmithyEntryManager");
		UnityEngine.GameObject gameObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L,2,typeof(UnityEngine.GameObject));
		// The call is forwarded to the component's own handler with the GameObject from slot 2.
		// The return of 0 means Lua receives no results.
		smithyEntryManager.OnClickEvent(gameObject);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L,2);
		// The as cast turns anything that is not a UnityEngine.Object into null. Unity's
		// overloaded == then treats a destroyed object as equal to null. For example, comparing a
		// destroyed instance with nil, or two destroyed instances with each other, yields true.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L,1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L,2) as UnityEngine.Object;
		bool isEqual = left==right;
		// Exactly one boolean is pushed, and the metamethod returns it as its single result.
		LuaScriptMgr.Push(L,isEqual);
		return 1;
	}
}
