/// <summary>
/// Exposes HeroGoUpStarSoulAttrItem to Lua. Register passes tables of method and field callbacks to
/// LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack at L, converts
/// them, reads or calls the C# object, pushes any result and returns how many values it pushed. All
/// four field accessors share one guard: they fetch the object in slot 1 and, if it is null, raise
/// a Lua error whose text depends on whether that slot holds a table. New always raises an error,
/// so Lua cannot create instances through this wrapper.
/// </summary>
public class HeroGoUpStarSoulAttrItemWrap {
	public HeroGoUpStarSoulAttrItemWrap () {}

	/// <summary>
	/// Cached once and pushed unchanged by GetClassType.
	/// </summary>
	static System.Type classType = typeof(HeroGoUpStarSoulAttrItem);

	public static void Register (System.IntPtr L) {
		var fs = new LuaMethod[] {
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), 
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroGoUpStarSoulAttrItem)), 
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)), 
		}
		;
		var fields = new LuaField[] {
			new LuaField("nameLab", new LuaInterface.LuaCSFunction(get_nameLab), new LuaInterface.LuaCSFunction(set_nameLab)), 
			new LuaField("attrLab", new LuaInterface.LuaCSFunction(get_attrLab), new LuaInterface.LuaCSFunction(set_attrLab)), 
		}
		;
		// The strings in fs and fields become the member names Lua scripts use, so renaming one
		// here changes the Lua-side name.
		LuaScriptMgr.RegisterLib(L, "HeroGoUpStarSoulAttrItem", typeof(HeroGoUpStarSoulAttrItem), fs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroGoUpStarSoulAttrItem(System.IntPtr L) {
		// luaL_error raises a Lua error and does not return normally, so the return below is not
		// reached.
		LuaInterface.LuaDLL.luaL_error(L, "HeroGoUpStarSoulAttrItem class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType (System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGoUpStarSoulAttrItem obj = (HeroGoUpStarSoulAttrItem)o;

		// The object is null when slot 1 is nil or a table with no wrapped object, and the two
		// messages tell those cases apart.
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLab");
			}			else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// Pushes one value, which matches the returned count of 1.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_attrLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGoUpStarSoulAttrItem obj = (HeroGoUpStarSoulAttrItem)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name attrLab");
			}			else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index attrLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.attrLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGoUpStarSoulAttrItem obj = (HeroGoUpStarSoulAttrItem)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLab");
			}			else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// The new value is read from slot 3, after the object in slot 1 and the field name in slot
		// 2, as in a __newindex call. Nothing is pushed, so the count is 0.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_attrLab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroGoUpStarSoulAttrItem obj = (HeroGoUpStarSoulAttrItem)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name attrLab");
			}			else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index attrLab on a nil value");
			}
		}

		obj.attrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L) {
		// Expects exactly self, a string and a number.
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroGoUpStarSoulAttrItem obj = (HeroGoUpStarSoulAttrItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroGoUpStarSoulAttrItem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Lua numbers arrive as double, so narrowing to float can lose precision; for example, 0.1
		// is not stored exactly.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;		
		// This uses UnityEngine.Object equality. Values that are not Unity objects become null
		// through the as casts, so two such values compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
