/// <summary>
/// Exposes the plain .NET type HeroProfessitonAttPro to Lua. It is registered with System.Object as
/// the base type, and self is fetched through GetNetObjectSelf. New builds instances, either empty
/// or from a string. The tAttId, tProfession and mAttDic fields can be read and replaced through
/// getter and setter callbacks. SetData and GetKey run on an instance, while
/// GetHeroProfessitonAttProByIdLv is called on the type with no self argument. Each callback
/// returns how many values it left on the Lua stack.
/// </summary>
public class HeroProfessitonAttProWrap
{
	public HeroProfessitonAttProWrap() {}
	/// <summary>
	/// Computed once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(HeroProfessitonAttPro);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)), 
			new LuaMethod("GetHeroProfessitonAttProByIdLv", new LuaInterface.LuaCSFunction(GetHeroProfessitonAttProByIdLv)), 
			new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)), 
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroProfessitonAttPro)), 
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
			
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tAttId", new LuaInterface.LuaCSFunction(get_tAttId), new LuaInterface.LuaCSFunction(set_tAttId)), 
			new LuaField("tProfession", new LuaInterface.LuaCSFunction(get_tProfession), new LuaInterface.LuaCSFunction(set_tProfession)), 
			new LuaField("mAttDic", new LuaInterface.LuaCSFunction(get_mAttDic), new LuaInterface.LuaCSFunction(set_mAttDic)), 
			
		};
		
		// System.Object is the base type here, in line with self being fetched as a plain .NET
		// object in SetData and GetKey.
		LuaScriptMgr.RegisterLib(L, "HeroProfessitonAttPro", typeof(HeroProfessitonAttPro), methods, fields, typeof(System.Object));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateHeroProfessitonAttPro(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, and that count selects the
		// constructor overload.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		// New() with no arguments uses the parameterless constructor.
		if (count == 0)
		{
			HeroProfessitonAttPro obj = new HeroProfessitonAttPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// A single argument is read as a string and passed to the string constructor, as in
			// New(s).
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			HeroProfessitonAttPro obj = new HeroProfessitonAttPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, such as New(a, b), reaches this error. luaL_error does not return, so
		// the return 0 is not reached in normal flow.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: HeroProfessitonAttPro.New");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tAttId(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// If GetLuaObject yields null, this cast succeeds and the check below reports it. A
		// non-null object of another type makes the cast throw instead.
		HeroProfessitonAttPro o = (HeroProfessitonAttPro)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			// A table at index 1 gets the unknown-member message and anything else gets the nil
			// message. Both raise an error.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttId");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
		}
		
		// Reached only with a non-null o, because both error branches above raise.
		LuaScriptMgr.Push(L, o.tAttId);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tProfession(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessitonAttPro o = (HeroProfessitonAttPro)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name tProfession");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
		}
		
		LuaScriptMgr.Push(L, o.tProfession);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mAttDic(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessitonAttPro o = (HeroProfessitonAttPro)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name mAttDic");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index mAttDic on a nil value");
		}
		
		// Unlike the two Int32 fields, which go through Push, the dictionary is pushed with
		// PushObject.
		LuaScriptMgr.PushObject(L, o.mAttDic);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tAttId(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessitonAttPro o = (HeroProfessitonAttPro)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttId");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
		}
		
		// The assigned value comes from index 3. A fractional Lua number is cut toward zero by the
		// Int32 cast, so 12.9 stores 12 and -3.5 stores -3.
		o.tAttId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tProfession(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessitonAttPro o = (HeroProfessitonAttPro)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name tProfession");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
		}
		
		// The same truncation applies here: tProfession receives the whole-number part of the
		// value at index 3.
		o.tProfession = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mAttDic(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroProfessitonAttPro o = (HeroProfessitonAttPro)obj;
		
		if (o == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) LuaInterface.LuaDLL.luaL_error(L, "unknown member name mAttDic");
			else LuaInterface.LuaDLL.luaL_error(L, "attempt to index mAttDic on a nil value");
		}
		
		// GetNetObject is asked for a Dictionary<int,int> at index 3, and the result is cast to
		// that type before being stored.
		o.mAttDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two slots are expected: self at index 1 and the string at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroProfessitonAttPro obj = (HeroProfessitonAttPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroProfessitonAttPro");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeroProfessitonAttProByIdLv(System.IntPtr L)
	{
		// There is no self slot here. Both slots are the Int32 arguments of the static method, so
		// exactly two numbers must be passed, as in
		// HeroProfessitonAttPro.GetHeroProfessitonAttProByIdLv(a, b).
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		HeroProfessitonAttPro o = HeroProfessitonAttPro.GetHeroProfessitonAttProByIdLv(arg0, arg1);
		// The object returned by the static method is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Only self is expected on the stack.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroProfessitonAttPro obj = (HeroProfessitonAttPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroProfessitonAttPro");
		System.Object o = obj.GetKey();
		// GetKey returns System.Object, so the result goes through PushVarObject rather than a
		// typed Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
