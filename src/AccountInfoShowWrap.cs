/// <summary>
/// Exposes the Unity component AccountInfoShow to Lua scripts. Register builds a table of callable
/// methods and a table of field getter/setter pairs, then passes both to LuaScriptMgr.RegisterLib
/// under the name "AccountInfoShow", with MonoBehaviour as the base type. Each callback reads its
/// arguments from the Lua stack L and acts on the object found in slot 1. It returns the number of
/// values it pushed back to Lua. Lua cannot create instances through New; existing instances can be
/// read, written, initialised, compared, and asked for their Type.
/// </summary>
public class AccountInfoShowWrap
{
	public AccountInfoShowWrap()
	{
	}
	private static System.Type classType = typeof(AccountInfoShow);
	public static void Register(System.IntPtr L)
	{
        // These names are what Lua sees; "__eq" is the Lua metamethod behind ==, so comparing two
        // wrapped objects runs Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]{
        		new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), 
        		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateAccountInfoShow)),
        		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
        		new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
        };

        // Each entry pairs the getter used when Lua reads the field with the setter used when Lua
        // assigns it.
        LuaField[] fields = new LuaField[]{
        		new LuaField("accountLabel", new LuaInterface.LuaCSFunction(get_accountLabel), new LuaInterface.LuaCSFunction(set_accountLabel)),
        		new LuaField("delBtn", new LuaInterface.LuaCSFunction(get_delBtn), new LuaInterface.LuaCSFunction(set_delBtn))
        };

		LuaScriptMgr.RegisterLib(L, "AccountInfoShow", typeof(AccountInfoShow), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAccountInfoShow(System.IntPtr L)
	{
		// Any call to New from Lua raises this error. The return of 0 means no results are pushed.
		LuaInterface.LuaDLL.luaL_error(L, "AccountInfoShow class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Returning 1 tells Lua that exactly one value, the cached Type in classType, is on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_accountLabel(System.IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountInfoShow obj = (AccountInfoShow)o;
		
        // When slot 1 resolves to null, the error message separates a plain Lua table (reported as
        // an unknown member) from any other value, such as nil.
        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name accountLabel");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index accountLabel on a nil value");
            }
        }

        // The label is pushed as the single result.
        LuaScriptMgr.Push<UILabel>(L, obj.accountLabel);
        return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_delBtn(System.IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AccountInfoShow obj = (AccountInfoShow)o;
		
        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name delBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index delBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.delBtn);
        return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_accountLabel(System.IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);

        AccountInfoShow obj = (AccountInfoShow)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name accountLabel");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index accountLabel on a nil value");
            }
        }
		
		// The new value is read from slot 3; slot 2 is not read by this setter.
		obj.accountLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_delBtn(System.IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);

        AccountInfoShow obj = (AccountInfoShow)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name delBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index delBtn on a nil value");
            }
        }
		
		// Same stack layout as set_accountLabel, with the value converted to a GameObject.
		obj.delBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Expects exactly three arguments: self, an AccountInfo, and a callback.
		LuaScriptMgr.CheckArgsCount(L, 3);
		AccountInfoShow obj = (AccountInfoShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AccountInfoShow");
		AccountInfo arg0 = (AccountInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(AccountInfo));
		System.Action<AccountInfo, bool> arg1 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 3);
		
		// The callback may arrive either as a C# delegate object or as a Lua function; anything
		// that is not a Lua function goes through GetNetObject and the cast.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<AccountInfo, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<AccountInfo, bool>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Wraps the Lua function in an Action. Each invocation pushes the AccountInfo and the
			// bool onto L, calls func with 2 arguments, and has EndPCall restore the stack to top.
			// The wrapper keeps using the L captured from this Init call.
			arg1 = (param0,param1) =>
			{
				   int top = func.BeginPCall();
				   LuaScriptMgr.PushObject(L, param0);
				   LuaScriptMgr.Push(L, param1);
				   func.PCall(top, 2);
				   func.EndPCall(top);
			}; 
		}
		
		obj.Init(arg0, arg1);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's == operator, so a destroyed object compares equal to null.
        // Values that are not Unity objects become null through "as", so two such values compare
        // as true.
        bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
