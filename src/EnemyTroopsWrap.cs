/*
 * Exposes EnemyTroops to Lua under the name EnemyTroops. Register lists the callable methods and
 * three field accessors and passes them, with HotFixBridge, to LuaScriptMgr.RegisterLib. Getters
 * push a field and return 1, and setters read the new value from stack index 3 and return 0. Every
 * accessor raises a Lua error when slot 1 is not an EnemyTroops. New always errors, so instances
 * must be created on the C# side.
 */
using System;
using LuaInterface;

public class EnemyTroopsWrap
{
	public EnemyTroopsWrap()
	{
	}

	/// <summary>
	/// Returned to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(EnemyTroops);

	public static void Register(IntPtr L)
	{
		// __eq routes Lua's == on these objects to Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEnemyTroops),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("enemyTroopList", getenemyTroopList, setenemyTroopList),
			new LuaField("closeBtn", getcloseBtn, setcloseBtn),
			new LuaField("closeSpr", getcloseSpr, setcloseSpr)
		};

		LuaScriptMgr.RegisterLib(L, "EnemyTroops", typeof(EnemyTroops), reg, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEnemyTroops(IntPtr L)
	{
        // Calling EnemyTroops.New from Lua always ends here.
        LuaDLL.luaL_error(L, "EnemyTroops class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getenemyTroopList(IntPtr L)
	{
		// Slot 1 is the object being indexed. A Lua table gets an unknown-member message, and nil
		// or any other value gets an index-on-nil message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyTroops obj = (EnemyTroops)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name enemyTroopList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyTroopList on a nil value");
			}
		}

        // The list is pushed with PushObject, not with the typed Push that the two GameObject
        // fields use.
        LuaScriptMgr.PushObject(L, obj.enemyTroopList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getcloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyTroops obj = (EnemyTroops)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

        // closeBtn and closeSpr are both pushed as GameObject.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getcloseSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyTroops obj = (EnemyTroops)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setenemyTroopList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyTroops obj = (EnemyTroops)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name enemyTroopList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enemyTroopList on a nil value");
			}
		}

        // Read with GetNetObject instead of GetUnityObject, matching how the list type is
        // requested.
        obj.enemyTroopList = (System.Collections.Generic.List<TroopPrefab>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TroopPrefab>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setcloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyTroops obj = (EnemyTroops)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

        // The value at stack index 3 is converted to a GameObject, as in setcloseSpr.
        obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setcloseSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyTroops obj = (EnemyTroops)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

        obj.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Expects two stack values: the EnemyTroops instance and an EnemyUserInfo, which is
		// fetched with GetNetObject, as in the list setter.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EnemyTroops obj = (EnemyTroops)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyTroops");
		EnemyUserInfo arg0 = (EnemyUserInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EnemyUserInfo));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null, so two such values compare equal.
		// Unity's == decides the result for real objects.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
