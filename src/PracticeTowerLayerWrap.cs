/*
 * Exposes PracticeTowerLayer to Lua and lets scripts construct it. New accepts either no arguments
 * or a number and a string, and pushes the new instance back to Lua. The layerNum and iconName
 * fields can be read and written through the same index-1 lookup and error handling as the other
 * accessors. No __eq entry is registered for this type, and typeof(object) goes in the final
 * RegisterLib argument.
 */
using LuaInterface;

public class PracticeTowerLayerWrap {

	private static System.Type classType = typeof(PracticeTowerLayer);

	public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreatePracticeTowerLayer),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("layerNum", get_layerNum, set_layerNum),
			new LuaField("iconName", get_iconName, set_iconName),
		};

		LuaScriptMgr.RegisterLib(L, "PracticeTowerLayer", typeof(PracticeTowerLayer), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePracticeTowerLayer(System.IntPtr L) {
		// The constructor is chosen by how many values are on the stack. A count of 0 runs the
		// parameterless constructor and 2 runs the (int, string) one. Any other count, such as 1
		// or 3, raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			PracticeTowerLayer obj = new PracticeTowerLayer();
			// PushObject wraps the new C# instance as a Lua value, and returning 1 hands it to the
			// caller.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2) {
			// The number at index 1 is truncated to an int, so New(4.9, name) passes 4 to the
			// constructor.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetString(L, 2);
			PracticeTowerLayer obj = new PracticeTowerLayer(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			LuaDLL.luaL_error(L, "invalid arguments to method: PracticeTowerLayer.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerNum(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerLayer obj = (PracticeTowerLayer)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name layerNum");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index layerNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.layerNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconName(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerLayer obj = (PracticeTowerLayer)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconName");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iconName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerNum(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerLayer obj = (PracticeTowerLayer)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name layerNum");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index layerNum on a nil value");
			}
		}

		// The assigned number at index 3 is truncated toward zero before it is stored, so 3.9
		// becomes 3.
		obj.layerNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconName(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTowerLayer obj = (PracticeTowerLayer)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iconName");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iconName on a nil value");
			}
		}

		// iconName takes the string at index 3, the assigned value in the __newindex layout.
		obj.iconName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
