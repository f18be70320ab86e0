/// <summary>
/// Exposes the FightJinbi component to Lua scripts through the LuaScriptMgr binding layer. Register
/// gives Lua a table of method callbacks and a table of getter/setter pairs under the name
/// "FightJinbi". Each callback is a static function that reads its arguments off the Lua stack and
/// converts them to C# types. It then acts on the FightJinbi instance and returns how many values
/// it pushed back. Field accessors take the instance from stack slot 1 and raise a Lua error when
/// it is null. Register must run on a Lua state before any script uses FightJinbi, because the
/// callbacks are reachable only through the tables it builds.
/// </summary>
public class FightJinbiWrap
{

	public FightJinbiWrap()
	{
	}

	/// <summary>
	/// Held once for the class so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof( FightJinbi);
	
	public static void  Register(System.IntPtr L)
	{
		
		// Maps Lua-visible method names to the static callbacks below. Scripts must use these
		// strings exactly, including the differing spellings of GetAnimat1 and GetAnimate2. "New"
		// is bound to a callback that only raises an error, and "__eq" installs Lua_Eq as the
		// equality metamethod.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("InitJinbi", new LuaInterface.LuaCSFunction(InitJinbi)), new LuaMethod("GetAnimat1", new LuaInterface.LuaCSFunction(GetAnimat1)), new LuaMethod("GetAnimate2", new LuaInterface.LuaCSFunction(GetAnimate2)), new LuaMethod("GetBoxAnimat1", new LuaInterface.LuaCSFunction(GetBoxAnimat1)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateFightJinbi)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};
		
		// Each entry pairs a getter with a setter. To expose another FightJinbi field, write both
		// callbacks and add an entry here; otherwise scripts cannot see the field.
		LuaField[] fields = new LuaField[]{new LuaField("fallowObj", new LuaInterface.LuaCSFunction(get_fallowObj), new LuaInterface.LuaCSFunction(set_fallowObj)), new LuaField("reward", new LuaInterface.LuaCSFunction(get_reward), new LuaInterface.LuaCSFunction(set_reward)), new LuaField("rewardLight", new LuaInterface.LuaCSFunction(get_rewardLight), new LuaInterface.LuaCSFunction(set_rewardLight)), new LuaField("rewardSprite", new LuaInterface.LuaCSFunction(get_rewardSprite), new LuaInterface.LuaCSFunction(set_rewardSprite)), new LuaField("rewardBound", new LuaInterface.LuaCSFunction(get_rewardBound), new LuaInterface.LuaCSFunction(set_rewardBound)), new LuaField("rewardParent", new LuaInterface.LuaCSFunction(get_rewardParent), new LuaInterface.LuaCSFunction(set_rewardParent)), new LuaField("objTypeEnum", new LuaInterface.LuaCSFunction(get_objTypeEnum), new LuaInterface.LuaCSFunction(set_objTypeEnum)), new LuaField("boxCollider", new LuaInterface.LuaCSFunction(get_boxCollider), new LuaInterface.LuaCSFunction(set_boxCollider))};
		
		// Publishes both tables under the library name "FightJinbi" for the C# type FightJinbi,
		// with typeof(HotFixBridge) as the final argument.
		LuaScriptMgr.RegisterLib(L, "FightJinbi", typeof(FightJinbi), regs, fields, typeof(HotFixBridge));
	}
	
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFightJinbi(System.IntPtr L)
	{
		// A Lua call to FightJinbi.New() ends here with an error, so scripts can only work with
		// instances pushed to them from C#.
		LuaInterface.LuaDLL.luaL_error(L, "FightJinbi class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Leaves one value on the stack, the cached Type, and returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fallowObj(System.IntPtr L)
	{
		object   o = null;
		
		
		// For a field read, Lua passes the indexed object and then the key, so only slot 1 is
		// needed; the key is implied by which accessor runs.
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		// FightJinbi is a UnityEngine.Object, so this uses Unity's equality: a destroyed component
		// fails the check as well as a real null.
		if ( obj == null)
		{
			// The Lua type of slot 1 picks the message. A table there is reported as lacking this
			// member, and any other value is reported as an attempt to index nil.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fallowObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fallowObj on a nil value");
			}
		}
		
		
		// Pushes the GameObject through the typed Push overload and returns 1, telling Lua one
		// result is on the stack.
		LuaScriptMgr.Push< UnityEngine.GameObject>(L, obj.fallowObj);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reward(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}
		
		// reward is an ICard, so it goes through PushObject instead of the typed Push overload the
		// other getters use.
		LuaScriptMgr.PushObject(L, obj.reward);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardLight(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardLight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardLight on a nil value");
			}
		}
		
		
		// rewardLight, rewardSprite and rewardBound are all UISprite fields and share this typed
		// push path.
		LuaScriptMgr.Push< UISprite>(L, obj.rewardLight);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardSprite(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardSprite on a nil value");
			}
		}
		
		
		LuaScriptMgr.Push< UISprite>(L, obj.rewardSprite);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardBound(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardBound");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardBound on a nil value");
			}
		}
		
		
		LuaScriptMgr.Push< UISprite>(L, obj.rewardBound);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardParent(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardParent");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardParent on a nil value");
			}
		}
		
		
		// rewardParent is a GameObject and is pushed the same way as fallowObj.
		LuaScriptMgr.Push< UnityEngine.GameObject>(L, obj.rewardParent);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_objTypeEnum(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name objTypeEnum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index objTypeEnum on a nil value");
			}
		}
		
		
		// The enum is pushed with FightJinbi.ObjTypeEnum as the generic argument, unlike the
		// setter, which reads it back through GetNetObject.
		LuaScriptMgr.Push< FightJinbi.ObjTypeEnum>(L, obj.objTypeEnum);
		
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_boxCollider(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name boxCollider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index boxCollider on a nil value");
			}
		}
		
		
		// Returns the BoxCollider reference held by the instance as the single result.
		LuaScriptMgr.Push<UnityEngine.BoxCollider>(L, obj.boxCollider);
		
		return 1;
	}
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fallowObj(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fallowObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fallowObj on a nil value");
			}
		}
		
		// For an assignment Lua passes object, key and value, so the new value sits in slot 3.
		// GetUnityObject is asked for a GameObject and its result is cast to that type.
		obj.fallowObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.GameObject));
		// Setters push nothing and return 0, so the assignment produces no Lua results.
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reward(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}
		
		// ICard is read with GetNetObject, the conversion for plain .NET objects, whereas the
		// Unity-typed fields use GetUnityObject.
		obj.reward = (ICard)LuaScriptMgr.GetNetObject(L, 3, typeof( ICard));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardLight(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardLight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardLight on a nil value");
			}
		}
		
		// Uses the same UISprite conversion from slot 3 as rewardSprite and rewardBound.
		obj.rewardLight = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof( UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardSprite(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardSprite on a nil value");
			}
		}
		
		obj.rewardSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof( UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardBound(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardBound");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardBound on a nil value");
			}
		}
		
		obj.rewardBound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof( UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardParent(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardParent");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardParent on a nil value");
			}
		}
		
		// Reads slot 3 as a GameObject, matching the fallowObj setter.
		obj.rewardParent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.GameObject));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_objTypeEnum(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name objTypeEnum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index objTypeEnum on a nil value");
			}
		}
		
		// GetNetObject returns a boxed enum. C# allows unboxing an enum to its underlying type, so
		// this unbox as int relies on that type being int before the value is converted back to
		// ObjTypeEnum.
		obj.objTypeEnum = (FightJinbi.ObjTypeEnum)((int)LuaScriptMgr.GetNetObject(L, 3, typeof( FightJinbi.ObjTypeEnum)));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_boxCollider(System.IntPtr L)
	{
		object   o = null;
		
		
		o = LuaScriptMgr.GetLuaObject(L, 1);
		
		FightJinbi obj = (FightJinbi)o;
		
		if ( obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name boxCollider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index boxCollider on a nil value");
			}
		}
		
		// Reads slot 3 as a BoxCollider through the Unity object conversion.
		obj.boxCollider = (UnityEngine.BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof( UnityEngine.BoxCollider));
		return 0;
	}
	
	
	
	
	
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitJinbi(System.IntPtr L)
	{

		// Checks for five stack values: the receiver plus four arguments, as in the Lua colon call
		// obj:InitJinbi(a, b, callback, kind).
		LuaScriptMgr.CheckArgsCount(L, 5);
		
		// Reads the receiver from slot 1, passing "FightJinbi" as the type name to
		// GetUnityObjectSelf.
		FightJinbi obj = (FightJinbi)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightJinbi");
		// Slots 2 and 3 are both read as Vector3 and passed in that order as the first two
		// parameters.
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);

		System.Action arg2 = null;
		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 4);
		
		// Slot 4 may hold either a Lua function or a C# System.Action object. Any value that is
		// not a Lua function goes through GetNetObject and is cast to Action.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (System.Action)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			// Wraps the Lua function so FightJinbi receives an ordinary Action. Each invocation
			// calls func with no arguments and ignores its results, and the closure keeps func
			// referenced for as long as the Action is held.
			arg2 = () =>
			{
				func.Call();
			};
		}
		
		// Converts slot 5 the same way as the objTypeEnum setter: unbox as int, then cast to
		// ObjTypeEnum.
		FightJinbi.ObjTypeEnum arg3 = (FightJinbi.ObjTypeEnum)((int)LuaScriptMgr.GetNetObject(L, 5, typeof( FightJinbi.ObjTypeEnum)));
		// Stack slots 2 to 5 map in order to the four parameters; the method returns 0 because
		// nothing is pushed back.
		obj.InitJinbi(arg0, arg1, arg2, arg3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAnimat1(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		
		FightJinbi obj = (FightJinbi)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightJinbi");
	
		// Calls the method on the instance and returns 0, so the Lua call yields no values.
		obj.GetAnimat1();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAnimate2(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		
		FightJinbi obj = (FightJinbi)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightJinbi");
	
		// Takes only the receiver and gives nothing back to Lua, like GetAnimat1.
		obj.GetAnimate2();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBoxAnimat1(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		
		FightJinbi obj = (FightJinbi)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightJinbi");
	
		// The IEnumerator is pushed to Lua as an object and is not advanced here, so the receiving
		// code decides when and how to iterate it.
		System.Collections.IEnumerator o = obj.GetBoxAnimat1();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		
		LuaScriptMgr.CheckArgsCount(L, 2);
		
		// Both operands are converted with as, so anything that is not a UnityEngine.Object
		// becomes null. Unity's == then compares them, so two destroyed components, or two
		// non-Unity values, count as equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
}
