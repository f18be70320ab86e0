/*
 * Exposes MoveGoldScript to Lua under that global name, with the instance methods InitGetGold,
 * GetAnimat1 and GetAnimate2, the field jinbi, a type query and an __eq metamethod. Each method
 * callback checks the argument count, fetches the target as a Unity object from slot 1, converts
 * the remaining slots and forwards them to the C# method. New only raises an error, so instances
 * must come from the C# side.
 */
using System;
using LuaInterface;
 
public class MoveGoldScriptWrap
{
	/// <summary>
	/// 此构造函数请勿调用
	/// </summary>
	public MoveGoldScriptWrap() {}
	
	private static Type classType = typeof(MoveGoldScript);
	
	public static void Register( IntPtr L )
	{
		LuaMethod[] regs =
		{
			new LuaMethod("InitGetGold", InitGetGold),
			new LuaMethod("GetAnimat1", GetAnimat1),
			new LuaMethod("GetAnimate2", GetAnimate2),
			new LuaMethod("New", _CreateMoveGoldScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		LuaField[] fields =
		{
			new LuaField("jinbi", get_jinbi, set_jinbi),
		};

		LuaScriptMgr.RegisterLib( L, "MoveGoldScript", classType, regs, fields, typeof(HotFixBridge) );
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateMoveGoldScript( IntPtr L )
	{
		// Always errors, so Lua cannot create a MoveGoldScript.
		LuaDLL.luaL_error( L, "MoveGoldScript class does not have a constructor function" );
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType( IntPtr L )
	{
		LuaScriptMgr.Push( L, classType );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_jinbi( IntPtr L )
	{
		// Same null handling as the other getters: a table in slot 1 yields an unknown-member
		// error, and any other value a nil-index error.
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoveGoldScript obj = ( MoveGoldScript )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name jinbi");
		    else
                LuaDLL.luaL_error(L, "attempt to index jinbi on a nil value");
	    }
		LuaScriptMgr.Push<UnityEngine.GameObject>( L, obj.jinbi );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_jinbi( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoveGoldScript obj = ( MoveGoldScript )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name jinbi");
		    else
                LuaDLL.luaL_error(L, "attempt to index jinbi on a nil value");
	    }
		// The assigned value comes from slot 3 and is converted to a GameObject.
		obj.jinbi = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject( L, 3, typeof( UnityEngine.GameObject ) );
		return 0;
	}
	 
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitGetGold( IntPtr L )
	{
		// Slot 1 is self, slots 2 and 3 are the two Vector3 arguments, and slot 4 is the callback.
		LuaScriptMgr.CheckArgsCount( L, 4 );
		MoveGoldScript obj = (MoveGoldScript)LuaScriptMgr.GetUnityObjectSelf( L, 1, "MoveGoldScript" );
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3( L, 2 );
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3( L, 3 );
		// A Lua function in slot 4 is wrapped in a new Action closure that calls it with no
		// arguments, so each InitGetGold call creates its own wrapper; any other value is
		// converted directly to an Action.
		Action arg2 = null;LuaTypes funcType4 = LuaDLL.lua_type( L, 4 );
if( funcType4 != LuaTypes.LUA_TFUNCTION ) { arg2 = (Action)LuaScriptMgr.GetNetObject( L, 4, typeof( Action ) ); }else{ LuaFunction func = LuaScriptMgr.GetLuaFunction( L, 4 );arg2 = () =>{ func.Call( );}; }	
		obj.InitGetGold( arg0, arg1, arg2 );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetAnimat1( IntPtr L )
	{
		// Only self is passed, so a call with extra arguments fails the count check.
		LuaScriptMgr.CheckArgsCount( L, 1 );
		MoveGoldScript obj = (MoveGoldScript)LuaScriptMgr.GetUnityObjectSelf( L, 1, "MoveGoldScript" );
		obj.GetAnimat1(  );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetAnimate2( IntPtr L )
	{
		LuaScriptMgr.CheckArgsCount( L, 1 );
		MoveGoldScript obj = (MoveGoldScript)LuaScriptMgr.GetUnityObjectSelf( L, 1, "MoveGoldScript" );
		obj.GetAnimate2(  );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Lua_Eq( IntPtr L )
	{
		LuaScriptMgr.CheckArgsCount( L, 2 );
		// Non-Unity values become null through as, so comparing two of them yields true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject( L, 1 ) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject( L, 2 ) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push( L, o );
		return 1;
	}
}
