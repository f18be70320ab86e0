/// <summary>
/// Exposes the FightMap component to Lua through LuaScriptMgr, using the same pattern as the other
/// wrappers. Register publishes InitMap and MoveMap, the New, GetClassType and __eq helpers, and
/// getter/setter pairs for five fields under the name "FightMap". Accessors find the instance in
/// stack slot 1 and raise a Lua error when it is null; setters take the new value from slot 3.
/// Method callbacks check the argument count, read the receiver with GetUnityObjectSelf and forward
/// the converted arguments to FightMap.
/// </summary>
public class FightMapWrap
{
	
	public FightMapWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type on every call.
	/// </summary>
	private static System.Type classType = typeof( FightMap);
	
	public static void  Register(System.IntPtr L)
	{
		
		// Lua-visible method names, including the "New" stub and the "__eq" metamethod; scripts
		// must call these names exactly as written.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("InitMap", new LuaInterface.LuaCSFunction(InitMap)), new LuaMethod("MoveMap", new LuaInterface.LuaCSFunction(MoveMap)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateFightMap)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};
		
		// Field names are exposed exactly as spelled here, so scripts must write fightPratBg with
		// that spelling to reach the field.
		LuaField[] fields = new LuaField[]{new LuaField("mapParent1", new LuaInterface.LuaCSFunction(get_mapParent1), new LuaInterface.LuaCSFunction(set_mapParent1)), new LuaField("mapParent2", new LuaInterface.LuaCSFunction(get_mapParent2), new LuaInterface.LuaCSFunction(set_mapParent2)), new LuaField("fightPartUI", new LuaInterface.LuaCSFunction(get_fightPartUI), new LuaInterface.LuaCSFunction(set_fightPartUI)), new LuaField("fightPratBg", new LuaInterface.LuaCSFunction(get_fightPratBg), new LuaInterface.LuaCSFunction(set_fightPratBg)), new LuaField("controller", new LuaInterface.LuaCSFunction(get_controller), new LuaInterface.LuaCSFunction(set_controller))};
		
		// Publishes the tables under "FightMap" for the C# type FightMap, with
		// typeof(HotFixBridge) as the final argument.
		LuaScriptMgr.RegisterLib(L, "FightMap", typeof(FightMap), regs, fields, typeof(HotFixBridge));
	}
	
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFightMap(System.IntPtr L)
	{
		// FightMap.New() from Lua always raises this error; scripts only receive instances pushed
		// from C#.
		LuaInterface.LuaDLL.luaL_error(L, "FightMap class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mapParent1(System.IntPtr L)
	{
		object   o = null;
		
		
		// For a field read, slot 1 holds the indexed object and slot 2 the key, and the key is
		// implied by which accessor runs.
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			// A table in slot 1 is reported as lacking the member, and any other value as an
			// attempt to index nil.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mapParent1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mapParent1 on a nil value");
			}
		}
		
		
		// mapParent1, mapParent2, fightPartUI and fightPratBg are all Transforms and share this
		// typed push; each getter returns 1 result.
		LuaScriptMgr.Push<UnityEngine.Transform>(L, obj.mapParent1);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mapParent2(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mapParent2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mapParent2 on a nil value");
			}
		}
		
		
		LuaScriptMgr.Push<UnityEngine.Transform>(L, obj.mapParent2);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fightPartUI(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fightPartUI");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fightPartUI on a nil value");
			}
		}
		
		
		LuaScriptMgr.Push<UnityEngine.Transform>(L, obj.fightPartUI);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fightPratBg(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fightPratBg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fightPratBg on a nil value");
			}
		}
		
		
		LuaScriptMgr.Push<UnityEngine.Transform>(L, obj.fightPratBg);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_controller(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name controller");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index controller on a nil value");
			}
		}
		
		
		// controller is pushed with FightController as the generic argument.
		LuaScriptMgr.Push<FightController>(L, obj.controller);
		
		return 1;
	}
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mapParent1(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mapParent1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mapParent1 on a nil value");
			}
		}
		
		// The assigned value sits in slot 3, after the object and key that Lua passes for an
		// assignment.
		obj.mapParent1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.Transform));
		// Returns 0 because an assignment leaves nothing for Lua.
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mapParent2(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mapParent2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mapParent2 on a nil value");
			}
		}
		
		obj.mapParent2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.Transform));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fightPartUI(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fightPartUI");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fightPartUI on a nil value");
			}
		}
		
		obj.fightPartUI = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.Transform));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fightPratBg(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fightPratBg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fightPratBg on a nil value");
			}
		}
		
		obj.fightPratBg = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.Transform));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_controller(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightMap obj = (FightMap)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name controller");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index controller on a nil value");
			}
		}
		
		// controller is read through GetUnityObject and cast to FightController, the same
		// conversion the Transform fields use with their own type.
		obj.controller = (FightController)LuaScriptMgr.GetUnityObject(L, 3, typeof( FightController));
		return 0;
	}
	
	
	
	
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitMap(System.IntPtr L)
	{

		// Checks for two stack values: the receiver and one MapPro argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		
		FightMap obj = (FightMap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMap");
		// MapPro is read with GetNetObject, the conversion for plain .NET objects, and cast
		// directly.
		MapPro arg0 = (MapPro)LuaScriptMgr.GetNetObject(L, 2, typeof( MapPro));
		obj.InitMap(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveMap(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 2);
		
		FightMap obj = (FightMap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMap");
		// GetNumber's result is cast to float before the call, so a Lua number is narrowed to
		// single precision, e.g. 0.1 becomes about 0.100000001.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		// The call returns nothing to Lua, so the callback returns 0.
		obj.MoveMap(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		
		LuaScriptMgr.CheckArgsCount(L, 2);
		
		// Both operands go through as, so non-Unity values become null. Unity's == then decides
		// equality, which treats destroyed components as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
}
