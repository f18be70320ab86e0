/*
 * Exposes PracDetailItem to Lua scripts. Register builds a method table and a field table and
 * hands both to LuaScriptMgr.RegisterLib under the Lua name "PracDetailItem". Each callback reads
 * its arguments from the Lua stack and works on the C# object at stack index 1. It returns how
 * many values it pushed back. The field getters and setters share one null check that turns a
 * missing object into a Lua error, while Init and ClickItem check the argument count before
 * forwarding to the component. Lua code cannot construct the type, so instances reach Lua only
 * from C#.
 */
using LuaInterface;

public class PracDetailItemWrap {

	private static System.Type classType = typeof(PracDetailItem);

	public static void Register(System.IntPtr L) {
		// Maps Lua-visible names to callbacks. The "__eq" entry makes Lua's == operator on two
		// wrapped values run Lua_Eq rather than Lua's default identity comparison.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("ClickItem", ClickItem),
			new LuaMethod("New", _CreatePracDetailItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter, so all five members can be both read and
		// assigned from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("selectId", get_selectId, set_selectId),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("monsetTex", get_monsetTex, set_monsetTex),
			new LuaField("iconTex", get_iconTex, set_iconTex),
			new LuaField("selectSpr", get_selectSpr, set_selectSpr),
		};

		LuaScriptMgr.RegisterLib(L, "PracDetailItem", typeof(PracDetailItem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePracDetailItem(System.IntPtr L) {
		// Any Lua call to New ends here with a Lua error, so scripts cannot create a
		// PracDetailItem.
		LuaDLL.luaL_error(L, "PracDetailItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		// Returns one value, the System.Type cached in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectId(System.IntPtr L) {
		// Stack index 1 holds the value being indexed. GetLuaObject resolves it to the C#
		// instance, and a null result falls into the error branches below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table at index 1 means a plain Lua table was indexed with this name, so the error
			// reports an unknown member. Any other type, such as nil, reports indexing a nil
			// value.
			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name selectId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index selectId on a nil value");
			}
		}

		// Returns 1 because exactly one value, the field's current content, is pushed.
		LuaScriptMgr.Push(L, obj.selectId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsetTex(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name monsetTex");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index monsetTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monsetTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconTex(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconTex");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iconTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectSpr(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name selectSpr");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selectSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectId(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name selectId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index selectId on a nil value");
			}
		}

		// In a setter, index 1 is the object, index 2 the key and index 3 the assigned value, as
		// in a Lua __newindex call. The cast truncates toward zero, so assigning 2.7 stores 2 and
		// -2.7 stores -2. Returns 0 because nothing is pushed.
		obj.selectId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// The assigned value is read through GetUnityObject as a UILabel component.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsetTex(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name monsetTex");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index monsetTex on a nil value");
			}
		}

		obj.monsetTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconTex(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconTex");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iconTex on a nil value");
			}
		}

		obj.iconTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectSpr(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracDetailItem obj = (PracDetailItem)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name selectSpr");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
			}
		}

		obj.selectSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L) {
		// Three stack values are expected: self, a CommonPracticePro and a PractiseDetailManager,
		// as in a Lua call obj:Init(pro, manager).
		LuaScriptMgr.CheckArgsCount(L, 3);
		PracDetailItem obj = (PracDetailItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PracDetailItem");
		// The practice data at index 2 is read as a plain .NET object with GetNetObject, while the
		// manager at index 3 is read as a Unity object.
		CommonPracticePro arg0 = (CommonPracticePro)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonPracticePro));
		PractiseDetailManager arg1 = (PractiseDetailManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(PractiseDetailManager));
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClickItem(System.IntPtr L) {
		// Two stack values are expected: self and the GameObject forwarded to ClickItem.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PracDetailItem obj = (PracDetailItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PracDetailItem");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.ClickItem(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with "as", so any value that is not a UnityEngine.Object
		// becomes null. Two such values therefore compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This == is UnityEngine.Object's overloaded comparison. Its bool result is pushed as the
		// single return value.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
