/*
 * Exposes the RewardIconInfo component to Lua under the name RewardIconInfo, with ItemBase as its
 * registered base type. Scripts cannot construct it from Lua; they work with existing instances,
 * reading and assigning its UISprite and UILabel references through the field accessors and
 * calling IniRewardInfo to fill it from a RewardGoodPro. Lua equality on two instances goes
 * through Unity's object comparison rather than raw reference identity. Register must be called
 * before any of this is reachable from scripts.
 */
using System;
using LuaInterface;

public class RewardIconInfoWrap {
	/// <summary>
	/// Cached Type pushed unchanged by GetClassType on each call.
	/// </summary>
	private static Type classType = typeof(RewardIconInfo);

	public static void Register(IntPtr L){
		// "__eq" is the Lua equality metamethod, so a == b between two wrapped values from Lua
		// runs Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("IniRewardInfo", IniRewardInfo),
			new LuaMethod("New", _CreateRewardIconInfo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// All six fields hold Unity UI references: the getters push the current reference and the
		// setters replace it with a value converted from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("rewardIconSpr", get_rewardIconSpr, set_rewardIconSpr),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("rewardNumLab", get_rewardNumLab, set_rewardNumLab),
			new LuaField("framSpr", get_framSpr, set_framSpr),
			new LuaField("markSpr", get_markSpr, set_markSpr),
			new LuaField("heroGradeSpr", get_heroGradeSpr, set_heroGradeSpr),
		};

		// Registering ItemBase as the base lets lookups that RewardIconInfo does not define fall
		// back to what is registered for ItemBase.
		LuaScriptMgr.RegisterLib(L, "RewardIconInfo", typeof(RewardIconInfo), methods, fields, typeof(ItemBase));
	}

	/// <summary>
	/// "New" is kept in the table only so that calling it raises a clear Lua error; no instance is
	/// ever created here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardIconInfo(IntPtr L){
		LuaDLL.luaL_error(L, "RewardIconInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L){
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 is the RewardIconInfo being read; a null result from GetLuaObject leads to one of the
	/// two error messages below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardIconSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		// A table with no matching object reports an unknown member, while nil or any other value
		// reports indexing on a nil value; luaL_error does not return.
		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name rewardIconSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index rewardIconSpr on a nil value");
			}
		}

		// Pushes the sprite reference itself, so Lua holds the same UISprite the component uses.
		LuaScriptMgr.Push(L, obj.rewardIconSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardNumLab(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name rewardNumLab");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index rewardNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_framSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name framSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index framSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.framSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name markSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index markSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markSpr);
		return 1;
	}

	/// <summary>
	/// Same getter shape as the others, applied to heroGradeSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroGradeSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name heroGradeSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroGradeSpr);
		return 1;
	}

	/// <summary>
	/// Setter layout: slot 1 is the component, slot 3 the value assigned from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIconSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name rewardIconSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index rewardIconSpr on a nil value");
			}
		}

		// GetUnityObject is asked for a UISprite, and the result is cast to UISprite before it
		// replaces the field.
		obj.rewardIconSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		// Label fields use the same path as sprite fields, only with UILabel as the requested
		// type.
		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardNumLab(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name rewardNumLab");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index rewardNumLab on a nil value");
			}
		}

		obj.rewardNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_framSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name framSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index framSpr on a nil value");
			}
		}

		obj.framSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name markSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index markSpr on a nil value");
			}
		}

		obj.markSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGradeSpr(IntPtr L){
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardIconInfo obj = (RewardIconInfo)o;

		if(obj == null){
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE){
				LuaDLL.luaL_error(L, "unknown member name heroGradeSpr");
			}
			else{
				LuaDLL.luaL_error(L, "attempt to index heroGradeSpr on a nil value");
			}
		}

		// Last of the six setters; like the rest it returns 0 because an assignment yields no Lua
		// results.
		obj.heroGradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Requires exactly three arguments: the component, a RewardGoodPro and a boolean, as in
	/// obj:IniRewardInfo(reward, true).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IniRewardInfo(IntPtr L){
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Self is read with GetUnityObjectSelf, matching a Unity component, while the reward in
		// slot 2 is read as a plain .NET object.
		RewardIconInfo obj = (RewardIconInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RewardIconInfo");
		RewardGoodPro kRewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		// The boolean in slot 3 is passed through as the second argument of IniRewardInfo.
		bool bIsFrame = LuaScriptMgr.GetBoolean(L, 3);
		obj.IniRewardInfo(kRewardGoodPro, bIsFrame);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod and pushes one boolean result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L){
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null, so it is then
		// compared as null.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null here even
		// though the C# reference is still set.
		bool bEqual = left == right;
		LuaScriptMgr.Push(L, bEqual);
		return 1;
	}
}
