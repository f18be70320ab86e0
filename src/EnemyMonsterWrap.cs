/*
 * Exposes EnemyMonster to Lua scripts under the name EnemyMonster. Register builds a list of
 * callable methods and a list of field getter/setter pairs, then passes both, together with
 * HotFixBridge, to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack,
 * works on the underlying EnemyMonster and returns how many values it pushed back. Lua code cannot
 * create instances, because New only raises an error, so objects have to come from the C# side.
 */
using System;
using LuaInterface;

public class EnemyMonsterWrap
{
	public EnemyMonsterWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this value so that Lua code can get the wrapped type.
	/// </summary>
	private static Type classType = typeof(EnemyMonster);

	public static void Register(IntPtr L)
	{
		// __eq is a Lua metamethod, so an == between two values of this type in Lua is routed to
		// Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("InitLayer", InitLayer),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateEnemyMonster),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each entry pairs a Lua member name with the getter and the setter below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("monsterQuality", getmonsterQuality, setmonsterQuality),
			new LuaField("towerOne", gettowerOne, settowerOne),
			new LuaField("towerTwo", gettowerTwo, settowerTwo),
			new LuaField("layerLab", getlayerLab, setlayerLab)
		};

		LuaScriptMgr.RegisterLib(L, "EnemyMonster", typeof(EnemyMonster), reg, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEnemyMonster(IntPtr L)
	{
        // Any call to EnemyMonster.New from Lua ends in this error.
        LuaDLL.luaL_error(L, "EnemyMonster class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getmonsterQuality(IntPtr L)
	{
		// Slot 1 holds the object being indexed. When it does not resolve to an EnemyMonster, the
		// message for a Lua table (a member name the wrapper does not know) differs from the one
		// for nil or other values.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name monsterQuality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterQuality on a nil value");
			}
		}

        // Pushes the current UISprite reference and returns 1, the number of values left for Lua.
        LuaScriptMgr.Push<UISprite>(L, obj.monsterQuality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int gettowerOne(IntPtr L)
	{
		// Same guard as getmonsterQuality. Both towerOne and towerTwo are pushed as LayerIconData.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name towerOne");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index towerOne on a nil value");
			}
		}

        LuaScriptMgr.Push<LayerIconData>(L, obj.towerOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int gettowerTwo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name towerTwo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index towerTwo on a nil value");
			}
		}

        LuaScriptMgr.Push<LayerIconData>(L, obj.towerTwo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getlayerLab(IntPtr L)
	{
		// The same guard is used here, and the field is pushed as a UILabel.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name layerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerLab on a nil value");
			}
		}

        LuaScriptMgr.Push<UILabel>(L, obj.layerLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setmonsterQuality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name monsterQuality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index monsterQuality on a nil value");
			}
		}

        // The new value is read from stack index 3, and index 2 is not read. It is converted to a
        // UISprite, and the setter returns 0 because it pushes nothing.
        obj.monsterQuality = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int settowerOne(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name towerOne");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index towerOne on a nil value");
			}
		}

        // Stack index 3 is converted to LayerIconData here and in settowerTwo.
        obj.towerOne = (LayerIconData)LuaScriptMgr.GetUnityObject(L, 3, typeof(LayerIconData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int settowerTwo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name towerTwo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index towerTwo on a nil value");
			}
		}

        obj.towerTwo = (LayerIconData)LuaScriptMgr.GetUnityObject(L, 3, typeof(LayerIconData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setlayerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		EnemyMonster obj = (EnemyMonster)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
                LuaDLL.luaL_error(L, "unknown member name layerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerLab on a nil value");
			}
		}

        // Stack index 3 is converted to UILabel before it is stored.
        obj.layerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLayer(IntPtr L)
	{
		// Expects exactly two stack values: the EnemyMonster itself and a string that is passed on
		// to InitLayer.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EnemyMonster obj = (EnemyMonster)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyMonster");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.InitLayer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count includes the object itself. Init has two C# overloads that take a layer and a
		// manager, so the types decide which one runs. A single PracticeTowerLayer at slot 2 takes
		// the first branch, and a List<PracticeTowerLayer> at slot 2 takes the second.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(EnemyMonster), typeof(PracticeTowerLayer), typeof(PracticeTowerManger)))
		{
			EnemyMonster obj = (EnemyMonster)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyMonster");
			PracticeTowerLayer arg0 = (PracticeTowerLayer)LuaScriptMgr.GetLuaObject(L, 2);
			PracticeTowerManger arg1 = (PracticeTowerManger)LuaScriptMgr.GetLuaObject(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(EnemyMonster), typeof(System.Collections.Generic.List<PracticeTowerLayer>), typeof(PracticeTowerManger)))
		{
			EnemyMonster obj = (EnemyMonster)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EnemyMonster");
			System.Collections.Generic.List<PracticeTowerLayer> arg0 = (System.Collections.Generic.List<PracticeTowerLayer>)LuaScriptMgr.GetLuaObject(L, 2);
			PracticeTowerManger arg1 = (PracticeTowerManger)LuaScriptMgr.GetLuaObject(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}

        // Any other shape reaches this error, for example two arguments or a number at slot 2.
        LuaDLL.luaL_error(L, "invalid arguments to method: EnemyMonster.Init");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn values that are not UnityEngine.Object into null, so two plain Lua
		// tables compare equal here. For Unity objects, Unity's overloaded == decides the result.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
