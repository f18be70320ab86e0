/*
 * Exposes the RewardHeroPro class to Lua scripts by registering a table named RewardHeroPro whose
 * methods and field accessors are static callbacks that read arguments from the Lua stack, act on
 * the wrapped object and push results back. Register must run first, with the Lua state, so that
 * scripts can call New, GetKey, SetData, GetColorIcon and GetClassType and read or assign the five
 * integer fields. Each accessor takes the target object from stack slot 1. Each callback's return
 * value is the number of results it left on the stack.
 */
using System;
using LuaInterface;

public class RewardHeroProWrap {
	/// <summary>
	/// Cached once per class load so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(RewardHeroPro);

	/// <summary>
	/// Builds the method and field tables and hands them to LuaScriptMgr.RegisterLib under the Lua
	/// name RewardHeroPro, with object as the base type.
	/// </summary>
	public static void Register(IntPtr L){
		// The string in each entry is the name scripts use; "New" is bound to the constructor
		// callback rather than to a member of RewardHeroPro.
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetColorIcon", GetColorIcon),
			new LuaMethod("New", _CreateRewardHeroPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter and a setter, so every one of these five members is both
		// readable and writable from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("tHeroRewardId", get_tHeroRewardId, set_tHeroRewardId),
			new LuaField("tHeroProId", get_tHeroProId, set_tHeroProId),
			new LuaField("tStarLv", get_tStarLv, set_tStarLv),
			new LuaField("tColor", get_tColor, set_tColor),
			new LuaField("tGrade", get_tGrade, set_tGrade),
		};

		LuaScriptMgr.RegisterLib(L, "RewardHeroPro", typeof(RewardHeroPro), methods, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor by argument count, for example New() uses the parameterless one and
	/// New("abc") passes "abc" to the string constructor; any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardHeroPro(IntPtr L){
		int count = LuaDLL.lua_gettop(L);

		if(count == 0){
			RewardHeroPro obj = new RewardHeroPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		if(count == 1){
			string strKey = LuaScriptMgr.GetString(L, 1);
			RewardHeroPro obj = new RewardHeroPro(strKey);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: RewardHeroPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L){
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all five fields: fetch the object in slot 1, report a Lua error
	/// when it is null, otherwise push the field value as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroRewardId(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		// The error text depends on what slot 1 holds: a table that maps to no RewardHeroPro gets
		// "unknown member name", anything else such as nil gets "attempt to index … on a nil
		// value".
		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tHeroRewardId");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tHeroRewardId on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches above raise and leave the
		// function.
		LuaScriptMgr.Push(L, obj.tHeroRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroProId(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStarLv(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tStarLv");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tStarLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStarLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tColor(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tColor");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tColor);
		return 1;
	}

	/// <summary>
	/// Same null check and error wording as the other getters, only with the tGrade name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGrade(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tGrade");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGrade);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all five fields: slot 1 is the object and the assigned value is
	/// read from slot 3, the value position in an (object, key, value) assignment call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroRewardId(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tHeroRewardId");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tHeroRewardId on a nil value");
			}
		}

		// The Lua number is cast to int, which truncates toward zero: 3.7 is stored as 3 and -2.5
		// as -2.
		obj.tHeroRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroProId(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		obj.tHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStarLv(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tStarLv");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tStarLv on a nil value");
			}
		}

		obj.tStarLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tColor(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tColor");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
			}
		}

		obj.tColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same layout as the other setters; only the target field differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGrade(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardHeroPro obj = (RewardHeroPro)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name tGrade");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index tGrade on a nil value");
			}
		}

		obj.tGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Exactly one argument, the instance itself, must be passed (obj:GetKey()), otherwise
	/// CheckArgsCount reports an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L){
		LuaScriptMgr.CheckArgsCount(L, 1);
		RewardHeroPro obj = (RewardHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardHeroPro");
		object key = obj.GetKey();
		// GetKey returns object, so PushVarObject is used to push whatever runtime type the key
		// has.
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	/// <summary>
	/// Expects the instance plus one string argument, as in obj:SetData(key), and pushes no
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L){
		LuaScriptMgr.CheckArgsCount(L, 2);
		RewardHeroPro obj = (RewardHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardHeroPro");
		string strKey = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(strKey);
		return 0;
	}

	/// <summary>
	/// Takes only the instance and returns the string from GetColorIcon as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColorIcon(IntPtr L){
		LuaScriptMgr.CheckArgsCount(L, 1);
		RewardHeroPro obj = (RewardHeroPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardHeroPro");
		string strIcon = obj.GetColorIcon();
		LuaScriptMgr.Push(L, strIcon);
		return 1;
	}
}
