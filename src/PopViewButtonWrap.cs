/*
 * Exposes PopViewButton to Lua as a library named "PopViewButton", with a constructor that only
 * raises an error, a class-type getter, an equality metamethod and a read/write popEnum field.
 * Register must run on a Lua state before scripts use that name. Each callback reads its arguments
 * from the Lua stack and returns how many results it pushed.
 */
using LuaInterface;

public class PopViewButtonWrap
{
    public PopViewButtonWrap() { }
    private static System.Type classType = typeof(PopViewButton);
	public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreatePopViewButton),
			new LuaMethod("GetClassType", GetClassType),

			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("popEnum", get_popEnum, set_popEnum),
		};

		LuaScriptMgr.RegisterLib(L, "PopViewButton", typeof(PopViewButton), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreatePopViewButton(System.IntPtr L)
    {
        // Scripts cannot create instances through New; calling it reports a Lua error.
        LuaDLL.luaL_error(L, "PopViewButton class does not have a constructor function");
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popEnum(System.IntPtr L) {
		// Stack index 1 holds the instance. When it is not a PopViewButton, a table gets an
		// unknown-member error and anything else a nil-index error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopViewButton obj = (PopViewButton)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name popEnum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index popEnum on a nil value");
			}
		}
		LuaScriptMgr.Push<LobbyPopEnum>(L, obj.popEnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popEnum(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopViewButton obj = (PopViewButton)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name popEnum");
			} else {
				LuaDLL.luaL_error(L, "attempt to index popEnum on a nil value");
			}
		}
		// The new value is read from stack index 3 and converted to LobbyPopEnum.
		obj.popEnum = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LobbyPopEnum));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with as, so values that are not UnityEngine.Object become null,
		// and two such values compare equal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
