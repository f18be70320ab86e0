/*
 * Exposes MsgFormatPro to Lua as a plain .NET object. Unlike the two Unity wrappers, it has a
 * working New, fetches self through GetNetObjectSelf, passes typeof(object) as the last
 * RegisterLib argument and defines no __eq. The fields tId and tNeedWord are integers and tFormat
 * is a string; getters push them and setters convert the value in slot 3. GetKey returns a
 * System.Object pushed as a variant, and SetData passes one string to the C# method.
 */
using System;
using LuaInterface;
 
public class MsgFormatProWrap
{
	/// <summary>
	/// 此构造函数请勿调用
	/// </summary>
	public MsgFormatProWrap() {}
	
	private static Type classType = typeof(MsgFormatPro);
	
	public static void Register( IntPtr L )
	{
		LuaMethod[] regs =
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateMsgFormatPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		LuaField[] fields =
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tNeedWord", get_tNeedWord, set_tNeedWord),
			new LuaField("tFormat", get_tFormat, set_tFormat),
		};

		LuaScriptMgr.RegisterLib( L, "MsgFormatPro", classType, regs, fields, typeof(object) );
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateMsgFormatPro( IntPtr L )
	{
		// Dispatches on the number of Lua arguments. New() gives 0 and calls the parameterless
		// constructor. New("text") gives 1 and calls the string constructor. New("a", "b") gives 2
		// and falls through to the error.
		int count = LuaDLL.lua_gettop( L );

		if (count == 0)
		{
			MsgFormatPro obj = new MsgFormatPro();
			// PushObject wraps the new instance for Lua, and the returned 1 counts that single
			// result.
			LuaScriptMgr.PushObject( L, obj );
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read with GetString and handed to the string constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			MsgFormatPro obj = new MsgFormatPro(arg0);
			LuaScriptMgr.PushObject( L, obj );
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: MsgFormatPro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType( IntPtr L )
	{
		LuaScriptMgr.Push( L, classType );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tId( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MsgFormatPro obj = ( MsgFormatPro )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tId");
		    else
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
	    }
		// tId is an Int32 on the C# side and is pushed as a Lua number.
		LuaScriptMgr.Push( L, obj.tId );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tNeedWord( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MsgFormatPro obj = ( MsgFormatPro )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tNeedWord");
		    else
                LuaDLL.luaL_error(L, "attempt to index tNeedWord on a nil value");
	    }
		LuaScriptMgr.Push( L, obj.tNeedWord );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tFormat( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MsgFormatPro obj = ( MsgFormatPro )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tFormat");
		    else
                LuaDLL.luaL_error(L, "attempt to index tFormat on a nil value");
	    }
		LuaScriptMgr.Push( L, obj.tFormat );
		return 1;
	}
	 
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tId( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MsgFormatPro obj = ( MsgFormatPro )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tId");
		    else
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
	    }
		// The cast truncates toward zero: a Lua value of 2.7 stores 2, and -2.7 stores -2.
		obj.tId = (System.Int32)LuaScriptMgr.GetNumber( L, 3 );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tNeedWord( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MsgFormatPro obj = ( MsgFormatPro )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tNeedWord");
		    else
                LuaDLL.luaL_error(L, "attempt to index tNeedWord on a nil value");
	    }
		// Same truncating conversion as tId, so 5.9 stores 5.
		obj.tNeedWord = (System.Int32)LuaScriptMgr.GetNumber( L, 3 );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tFormat( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MsgFormatPro obj = ( MsgFormatPro )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name tFormat");
		    else
                LuaDLL.luaL_error(L, "attempt to index tFormat on a nil value");
	    }
		// tFormat is read from slot 3 with GetString.
		obj.tFormat = LuaScriptMgr.GetString( L, 3 );
		return 0;
	}
	 
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetKey( IntPtr L )
	{
		LuaScriptMgr.CheckArgsCount( L, 1 );
		// The target is fetched with GetNetObjectSelf rather than the Unity variant, since
		// MsgFormatPro is handled as a plain object.
		MsgFormatPro obj = (MsgFormatPro)LuaScriptMgr.GetNetObjectSelf( L, 1, "MsgFormatPro" );
		System.Object o = obj.GetKey(  );
		// The System.Object result is pushed with PushVarObject rather than a typed Push, since
		// its type is known only at run time.
		LuaScriptMgr.PushVarObject( L, o );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetData( IntPtr L )
	{
		// Requires self plus exactly one argument.
		LuaScriptMgr.CheckArgsCount( L, 2 );
		MsgFormatPro obj = (MsgFormatPro)LuaScriptMgr.GetNetObjectSelf( L, 1, "MsgFormatPro" );
		// The argument is read with GetLuaString, while the constructor and setters use GetString.
		System.String arg0 = LuaScriptMgr.GetLuaString( L, 2 );
		obj.SetData( arg0 );
		return 0;
	}
}
