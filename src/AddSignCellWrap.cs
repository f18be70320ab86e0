/*
 * Exposes the AddSignCell component to Lua. Register hands a method table and a field table to
 * LuaScriptMgr.RegisterLib under the Lua name "AddSignCell", with HotFixBridge passed as the extra
 * type. Lua reads and writes seven fields through paired get_/set_ callbacks, each taking its
 * target object from stack slot 1. Lua can also call Init to forward a SignStageCountPro and an
 * integer, and compare instances with __eq. New always raises an error, so every instance Lua sees
 * must come from the C# side. Register has to run on a Lua state before any of these callbacks can
 * be reached.
 */
using UnityEngine;
using DG.Tweening;
using System;
using LuaInterface;

public class AddSignCellWrap {
	/// <summary>
	/// Each LuaMethod pairs a Lua-visible name with a static callback; "__eq" is the metamethod Lua
	/// invokes for == between two values of this type.
	/// </summary>
	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateAddSignCell),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		// Each LuaField binds a member name to its getter and setter; a member left out of this
		// table cannot be reached from Lua even though the callbacks exist.
		LuaField[] fields = new LuaField[] {
			new LuaField("needTimeLab", get_needTimeLab, set_needTimeLab),
			new LuaField("cellSprite", get_cellSprite, set_cellSprite),
			new LuaField("cellFrame", get_cellFrame, set_cellFrame),
			new LuaField("rewardNameLab", get_rewardNameLab, set_rewardNameLab),
			new LuaField("rewardNeedLab", get_rewardNeedLab, set_rewardNeedLab),
			new LuaField("maskObj", get_maskObj, set_maskObj),
			new LuaField("mItemBase", get_mItemBase, set_mItemBase),
		};

		LuaScriptMgr.RegisterLib(L, "AddSignCell", typeof(AddSignCell), regs, fields, typeof(HotFixBridge));
	}

    /// <summary>
    /// Cached once, so GetClassType pushes the same Type instance on every call.
    /// </summary>
    private static System.Type classType = typeof(AddSignCell);

    /// <summary>
    /// Bound to "New": luaL_error raises a Lua error and does not return, so the return 0 is never
    /// reached and Lua cannot construct this type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateAddSignCell(IntPtr L) {
        LuaDLL.luaL_error(L, "AddSignCell class does not have a constructor function");
        return 0;
    }

	/// <summary>
	/// Returns 1 because exactly one value, the System.Type, is left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
	
	/// <summary>
	/// Getters return 1, the count of values pushed; the field's current value is left on top of
	/// the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needTimeLab(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		// A null self means slot 1 held no AddSignCell: a plain Lua table gets the "unknown
		// member" message, anything else (nil included) gets the nil-index message; since
		// luaL_error does not return, the field read below is skipped.
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name needTimeLab");
            else
                LuaDLL.luaL_error(L, "attempt to index needTimeLab on a nil value");
        }

        // Pushed with the UILabel type argument, so Lua receives it as that component type.
        LuaScriptMgr.Push<UILabel>(L, self.needTimeLab);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellSprite(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name cellSprite");
            else
                LuaDLL.luaL_error(L, "attempt to index cellSprite on a nil value");
        }

        LuaScriptMgr.Push<UISprite>(L, self.cellSprite);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellFrame(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name cellFrame");
            else
                LuaDLL.luaL_error(L, "attempt to index cellFrame on a nil value");
        }

        // cellFrame is a UISprite like cellSprite, so both share the same push type.
        LuaScriptMgr.Push<UISprite>(L, self.cellFrame);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardNameLab(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name rewardNameLab");
            else
                LuaDLL.luaL_error(L, "attempt to index rewardNameLab on a nil value");
        }

        LuaScriptMgr.Push<UILabel>(L, self.rewardNameLab);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardNeedLab(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name rewardNeedLab");
            else
                LuaDLL.luaL_error(L, "attempt to index rewardNeedLab on a nil value");
        }

        LuaScriptMgr.Push<UILabel>(L, self.rewardNeedLab);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskObj(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name maskObj");
            else
                LuaDLL.luaL_error(L, "attempt to index maskObj on a nil value");
        }

        // maskObj is a whole GameObject rather than a component, hence the GameObject type
        // argument.
        LuaScriptMgr.Push<GameObject>(L, self.maskObj);

        return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemBase(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE) 
                LuaDLL.luaL_error(L, "unknown member name mItemBase");
            else
                LuaDLL.luaL_error(L, "attempt to index mItemBase on a nil value");
        }

        // mItemBase goes through the same typed push as the UI components.
        LuaScriptMgr.Push<ItemBase>(L, self.mItemBase);

        return 1;
	}
	
	/// <summary>
	/// Setters return 0 because they push nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needTimeLab(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		// Same null check and error choice as the getters, so a bad receiver fails before the
		// assignment.
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name needTimeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index needTimeLab on a nil value");
		}

		// The new value is read from stack slot 3 and slot 2 is not read; GetUnityObject is asked
		// for a UILabel and the cast fixes the stored type.
		self.needTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellSprite(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name cellSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index cellSprite on a nil value");
		}

		self.cellSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellFrame(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name cellFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index cellFrame on a nil value");
		}

		self.cellFrame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardNameLab(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name rewardNameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index rewardNameLab on a nil value");
		}

		self.rewardNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardNeedLab(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name rewardNeedLab");
			else
				LuaDLL.luaL_error(L, "attempt to index rewardNeedLab on a nil value");
		}

		self.rewardNeedLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskObj(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name maskObj");
			else
				LuaDLL.luaL_error(L, "attempt to index maskObj on a nil value");
		}

		// maskObj is fetched as a GameObject, matching the type its getter pushes.
		self.maskObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemBase(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AddSignCell self = (AddSignCell)obj;
		
		if (self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name mItemBase");
			else
				LuaDLL.luaL_error(L, "attempt to index mItemBase on a nil value");
		}

		// ItemBase is fetched through GetUnityObject, the same path as the UI components.
		self.mItemBase = (ItemBase)LuaScriptMgr.GetUnityObject(L, 3, typeof(ItemBase));
		return 0;
	}
	
	/// <summary>
	/// Forwards to AddSignCell.Init; CheckArgsCount expects three stack values, the object plus two
	/// arguments, which matches a colon call such as cell:Init(data, n).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf reads the receiver from slot 1, with the class name supplied for its
		// error text.
		AddSignCell obj = (AddSignCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AddSignCell");
		// The stage data is fetched with GetNetObject, as a plain .NET object rather than a Unity
		// object.
		SignStageCountPro arg0 = (SignStageCountPro)LuaScriptMgr.GetNetObject(L, 2, typeof(SignStageCountPro));
		// The Lua number is cast to int, dropping any fraction, so a value of 2.7 reaches Init as
		// 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}
	
	/// <summary>
	/// Backs Lua's == for this type and returns one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == is used, so a destroyed object compares equal to null; a value
		// that is not a UnityEngine.Object becomes null through the as cast, so two such values
		// compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
