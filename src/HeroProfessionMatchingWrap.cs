/// <summary>
/// Exposes a HeroProfessionMatching object to Lua scripts. Register gathers the callable methods
/// and the mProfessionId getter/setter pair and passes them to LuaScriptMgr.RegisterLib under the
/// name HeroProfessionMatching. Each callback reads its arguments from fixed Lua stack indices,
/// calls the matching member on the object, and returns the number of values it pushed back. New
/// only raises an error, so Lua can work only with instances created on the C# side.
/// </summary>
public class HeroProfessionMatchingWrap
{
	public HeroProfessionMatchingWrap() {}
	/// <summary>
	/// Computed once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(HeroProfessionMatching);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SavaProfessionId", new LuaInterface.LuaCSFunction(SavaProfessionId)), 
			new LuaMethod("ReducetionGift", new LuaInterface.LuaCSFunction(ReducetionGift)), 
			new LuaMethod("GiftLight", new LuaInterface.LuaCSFunction(GiftLight)), 
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroProfessionMatching)), 
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)), 
			
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mProfessionId", new LuaInterface.LuaCSFunction(get_mProfessionId), new LuaInterface.LuaCSFunction(set_mProfessionId)), 
			
		};
		
		// The methods array includes __eq, which is the Lua metamethod name for the == operator.
		LuaScriptMgr.RegisterLib(L, "HeroProfessionMatching", typeof(HeroProfessionMatching), methods, fields, typeof(HotFixBridge));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateHeroProfessionMatching(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so any Lua call to New fails and the
		// return below only satisfies the signature.
		LuaInterface.LuaDLL.luaL_error(L, "HeroProfessionMatching class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mProfessionId(System.IntPtr L)
	{
		// Index 1 holds the object being indexed. If GetLuaObject yields null, the cast still
		// succeeds and the check below reports it. A non-null value of another type makes the cast
		// throw InvalidCastException instead.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessionMatching o = (HeroProfessionMatching)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			// A table at index 1 gets the unknown-member message and anything else gets the nil
			// message. Both branches raise, so the Push below runs only with a non-null o.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name mProfessionId");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index mProfessionId on a nil value");
		}
		
		LuaScriptMgr.Push(L, o.mProfessionId);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mProfessionId(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessionMatching o = (HeroProfessionMatching)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name mProfessionId");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index mProfessionId on a nil value");
		}
		
		// The new value is read from index 3, after the object at 1 and the field name at 2. Lua
		// numbers are doubles, and the Int32 cast drops any fraction toward zero, so assigning 4.8
		// stores 4.
		o.mProfessionId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SavaProfessionId(System.IntPtr L)
	{
		// Two slots are expected: self at index 1 and the id at 2. obj:SavaProfessionId(5) passes,
		// but a missing or extra argument fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroProfessionMatching obj = (HeroProfessionMatching)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroProfessionMatching");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.SavaProfessionId(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReducetionGift(System.IntPtr L)
	{
		// Only self is expected, so obj:ReducetionGift() occupies exactly one stack slot.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroProfessionMatching obj = (HeroProfessionMatching)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroProfessionMatching");
		obj.ReducetionGift();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GiftLight(System.IntPtr L)
	{
		// As with ReducetionGift, the stack holds only self.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroProfessionMatching obj = (HeroProfessionMatching)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroProfessionMatching");
		obj.GiftLight();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The as casts turn anything that is not a UnityEngine.Object into null, so two such
		// values compare equal. Unity's overloaded == also treats a destroyed object as equal to
		// null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
