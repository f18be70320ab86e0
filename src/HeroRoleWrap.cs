/// <summary>
/// Exposes a HeroRole object to Lua with one method, Init, and six UI reference fields, each with a
/// getter and setter callback. Register places these in arrays and hands them to
/// LuaScriptMgr.RegisterLib, with HotFixBridge as the base type argument. Getters read the object
/// from stack index 1 and push the referenced field. Setters read the replacement from index 3 and
/// cast it to UILabel for the two label fields or UISprite for the four sprite fields. New always
/// raises an error, so Lua works only with instances created elsewhere, and __eq compares two
/// wrapped values as UnityEngine.Object.
/// </summary>
public class HeroRoleWrap
{
	public HeroRoleWrap() {}
	/// <summary>
	/// Computed once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(HeroRole);
	public static void Register(System.IntPtr L)
	{
		// Init, New, GetClassType and __eq are the only callable names. The UI references are
		// reached as fields through the second array.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), 
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroRole)), 
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)), 
			
		};
		// Each entry pairs a field name with its getter and setter callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("lvDemandLabel", new LuaInterface.LuaCSFunction(get_lvDemandLabel), new LuaInterface.LuaCSFunction(set_lvDemandLabel)), 
			new LuaField("roleIconSprite", new LuaInterface.LuaCSFunction(get_roleIconSprite), new LuaInterface.LuaCSFunction(set_roleIconSprite)), 
			new LuaField("currentRoleSprite", new LuaInterface.LuaCSFunction(get_currentRoleSprite), new LuaInterface.LuaCSFunction(set_currentRoleSprite)), 
			new LuaField("nameLabel", new LuaInterface.LuaCSFunction(get_nameLabel), new LuaInterface.LuaCSFunction(set_nameLabel)), 
			new LuaField("borderSprite", new LuaInterface.LuaCSFunction(get_borderSprite), new LuaInterface.LuaCSFunction(set_borderSprite)), 
			new LuaField("lockSprite", new LuaInterface.LuaCSFunction(get_lockSprite), new LuaInterface.LuaCSFunction(set_lockSprite)), 
			
		};
		
		LuaScriptMgr.RegisterLib(L, "HeroRole", typeof(HeroRole), methods, fields, typeof(HotFixBridge));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateHeroRole(System.IntPtr L)
	{
		// This raises a Lua error on every call. luaL_error does not return, so the return
		// statement only satisfies the signature.
		LuaInterface.LuaDLL.luaL_error(L, "HeroRole class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// The return value of 1 tells Lua that one result, the cached Type, was pushed.
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lvDemandLabel(System.IntPtr L)
	{
		// If GetLuaObject yields null, the cast passes and the check below reports it. A non-null
		// value of another type makes this cast throw InvalidCastException instead.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			// A table at index 1 gets the unknown-member message and anything else gets the nil
			// message. Both raise an error, so the Push below runs only for a real HeroRole.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvDemandLabel");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvDemandLabel on a nil value");
		}
		
		LuaScriptMgr.Push(L, o.lvDemandLabel);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleIconSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleIconSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleIconSprite on a nil value");
		}
		
		// Like every getter here, this line is reached only after the null check above, because
		// both error branches raise.
		LuaScriptMgr.Push(L, o.roleIconSprite);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentRoleSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name currentRoleSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index currentRoleSprite on a nil value");
		}
		
		LuaScriptMgr.Push(L, o.currentRoleSprite);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}
		
		LuaScriptMgr.Push(L, o.nameLabel);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_borderSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name borderSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index borderSprite on a nil value");
		}
		
		LuaScriptMgr.Push(L, o.borderSprite);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockSprite on a nil value");
		}
		
		// This is the last of the six getters, and it follows the same pattern: one pushed value,
		// so it returns 1.
		LuaScriptMgr.Push(L, o.lockSprite);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lvDemandLabel(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvDemandLabel");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvDemandLabel on a nil value");
		}
		
		// Index 3 holds the assigned value, after the object at 1 and the field name at 2. The
		// result of GetUnityObject is cast to UILabel, so a returned object of another type makes
		// the cast throw.
		o.lvDemandLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleIconSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleIconSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleIconSprite on a nil value");
		}
		
		// This is the same flow as lvDemandLabel but casts to UISprite. The three other sprite
		// setters below differ only in the field they store.
		o.roleIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentRoleSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name currentRoleSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index currentRoleSprite on a nil value");
		}
		
		o.currentRoleSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}
		
		// nameLabel is the second label field, so it is cast to UILabel like lvDemandLabel, not to
		// UISprite.
		o.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_borderSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name borderSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index borderSprite on a nil value");
		}
		
		o.borderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroRole o = (HeroRole)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockSprite");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockSprite on a nil value");
		}
		
		// This is the last of the four UISprite setters. It returns 0 because an assignment leaves
		// no result on the Lua stack.
		o.lockSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Five slots are expected: self at index 1 and Init's four arguments at 2 to 5, as in
		// role:Init(1, 2, 3, data). Any other count fails this check.
		LuaScriptMgr.CheckArgsCount(L, 5);
		HeroRole obj = (HeroRole)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroRole");
		// Each of the three numeric arguments is cut to Int32 toward zero, so 7.6 arrives as 7.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
		// The fifth slot is fetched as a plain .NET HeroData via GetNetObject. Self, by contrast,
		// comes through GetUnityObjectSelf.
		HeroData arg3 = (HeroData)LuaScriptMgr.GetNetObject(L, 5, typeof(HeroData));
		obj.Init(arg0, arg1, arg2, arg3);
		// Init is called for its effect only, so no results are reported back to Lua.
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The as casts turn values that are not UnityEngine.Object into null, so two such values
		// compare equal. Unity's overloaded == also treats a destroyed object as equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
