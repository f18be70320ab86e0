/*
 * Exposes PracticeTipScale to Lua under the name "PracticeTipScale". Register publishes Init, a
 * New that always fails, GetClassType and __eq, plus read-write access to four fields. The getters
 * and setters find the C# instance at stack index 1 and raise a Lua error when it is missing. The
 * setters take the assigned value from index 3. The tipScale field crosses the boundary as an
 * array of TweenScale, while the other fields are single Unity components.
 */
using LuaInterface;

public class PracticeTipScaleWrap {

	private static System.Type classType = typeof(PracticeTipScale);

	public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreatePracticeTipScale),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// layerNum holds a UILabel, and lab and parentAlpha both hold a TweenAlpha, as the setters
		// below show. Lua must assign those component types, not numbers or strings.
		LuaField[] fields = new LuaField[]{
			new LuaField("layerNum", get_layerNum, set_layerNum),
			new LuaField("tipScale", get_tipScale, set_tipScale),
			new LuaField("parentAlpha", get_parentAlpha, set_parentAlpha),
			new LuaField("lab", get_lab, set_lab),
		};

		LuaScriptMgr.RegisterLib(L, "PracticeTipScale", typeof(PracticeTipScale), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePracticeTipScale(System.IntPtr L) {
		// Every Lua call to New raises this error, so instances only reach Lua from C#.
		LuaDLL.luaL_error(L, "PracticeTipScale class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerNum(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				// A table at index 1 reports an unknown member, and any other missing target
				// reports a nil index, the same split used by every accessor here.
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
	static int get_tipScale(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tipScale");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tipScale on a nil value");
			}
		}

		// PushArray is used because tipScale is an array. The whole array goes onto the stack as
		// one Lua value, so the count is still 1.
		LuaScriptMgr.PushArray(L, obj.tipScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parentAlpha(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name parentAlpha");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index parentAlpha on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.parentAlpha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerNum(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name layerNum");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index layerNum on a nil value");
			}
		}

		// layerNum is set to the UILabel found at index 3, the assigned value in the __newindex
		// layout.
		obj.layerNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipScale(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name tipScale");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index tipScale on a nil value");
			}
		}

		// GetArrayObject<TweenScale> converts the Lua value at index 3 into a TweenScale array,
		// and that array becomes the field's new reference.
		obj.tipScale = LuaScriptMgr.GetArrayObject<TweenScale>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parentAlpha(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name parentAlpha");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index parentAlpha on a nil value");
			}
		}

		obj.parentAlpha = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PracticeTipScale obj = (PracticeTipScale)o;

		if (obj == null) {
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		// lab is set to a TweenAlpha, the same component type parentAlpha takes.
		obj.lab = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L) {
		// Two stack values are expected: self and one string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PracticeTipScale obj = (PracticeTipScale)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PracticeTipScale");
		// Reads the single string argument from index 2 and forwards it to the component's Init.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null here, so comparing two of them yields
		// true.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
