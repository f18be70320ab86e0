/*
 * Exposes MoonCardMan to Lua under that global name. Register builds a method table and a field
 * table and hands both to LuaScriptMgr.RegisterLib. Each of the four fields gets a getter and
 * setter pair. Both read the target object from Lua stack slot 1; the getter pushes the field's
 * value and the setter assigns it from slot 3. New only reports an error, so Lua code works with
 * instances made on the C# side, and __eq compares two instances as Unity objects. The callbacks
 * are private and reachable only through the tables that Register passes to the library.
 */
using System;
using LuaInterface;
 
public class MoonCardManWrap
{
	/// <summary>
	/// 此构造函数请勿调用
	/// </summary>
	public MoonCardManWrap() {}
	
	/// <summary>
	/// Shared by Register and GetClassType, so Lua gets back the same Type the library was
	/// registered with.
	/// </summary>
	private static Type classType = typeof(MoonCardMan);
	
	public static void Register( IntPtr L )
	{
		// Each name in this table becomes a Lua-callable entry; __eq is the Lua metamethod name
		// used for the == operator.
		LuaMethod[] regs =
		{
			new LuaMethod("New", _CreateMoonCardMan),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		// Each entry binds a Lua-visible field name to its getter and setter callbacks.
		LuaField[] fields =
		{
			new LuaField("cardIcon", get_cardIcon, set_cardIcon),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("markCloseBtn", get_markCloseBtn, set_markCloseBtn),
		};

		LuaScriptMgr.RegisterLib( L, "MoonCardMan", classType, regs, fields, typeof(HotFixBridge) );
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateMoonCardMan( IntPtr L )
	{
		// Reports a Lua error instead of constructing anything, so MoonCardMan.New() from Lua
		// never yields an object.
		LuaDLL.luaL_error( L, "MoonCardMan class does not have a constructor function" );
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType( IntPtr L )
	{
		// One value is pushed, hence the return of 1, which tells Lua how many results are on the
		// stack.
		LuaScriptMgr.Push( L, classType );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cardIcon( IntPtr L )
	{
		// Slot 1 holds the indexed object. When it maps to no MoonCardMan, the branch below picks
		// the error text by raw Lua type: a table means the member name was looked up on a plain
		// table, and any other value is treated as indexing nil.
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name cardIcon");
		    else
                LuaDLL.luaL_error(L, "attempt to index cardIcon on a nil value");
	    }
		// Pushes the reference typed as GameObject; returning 1 counts that single result.
		LuaScriptMgr.Push<UnityEngine.GameObject>( L, obj.cardIcon );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_grid( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name grid");
		    else
                LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
	    }
		LuaScriptMgr.Push<UIGrid>( L, obj.grid );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_closeBtn( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
		    else
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
	    }
		LuaScriptMgr.Push<UnityEngine.GameObject>( L, obj.closeBtn );
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_markCloseBtn( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name markCloseBtn");
		    else
                LuaDLL.luaL_error(L, "attempt to index markCloseBtn on a nil value");
	    }
		LuaScriptMgr.Push<UnityEngine.GameObject>( L, obj.markCloseBtn );
		return 1;
	}
	 
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cardIcon( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name cardIcon");
		    else
                LuaDLL.luaL_error(L, "attempt to index cardIcon on a nil value");
	    }
		// Setters take the new value from slot 3, not 2, and convert it to a GameObject; returning
		// 0 means nothing is pushed back.
		obj.cardIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject( L, 3, typeof( UnityEngine.GameObject ) );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_grid( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name grid");
		    else
                LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
	    }
		// Same pattern as the other setters, but slot 3 is converted to a UIGrid component.
		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject( L, 3, typeof( UIGrid ) );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_closeBtn( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name closeBtn");
		    else
                LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
	    }
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject( L, 3, typeof( UnityEngine.GameObject ) );
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_markCloseBtn( IntPtr L )
	{
		object o = LuaScriptMgr.GetLuaObject( L, 1 );
		MoonCardMan obj = ( MoonCardMan )o;
        if( obj == null)
	    {
		    LuaTypes types = LuaDLL.lua_type(L, 1);
		    if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name markCloseBtn");
		    else
                LuaDLL.luaL_error(L, "attempt to index markCloseBtn on a nil value");
	    }
		obj.markCloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject( L, 3, typeof( UnityEngine.GameObject ) );
		return 0;
	}
	 
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Lua_Eq( IntPtr L )
	{
		// Exactly two operands are required, the left and right sides of ==.
		LuaScriptMgr.CheckArgsCount( L, 2 );
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal; the == below is the UnityEngine.Object operator.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject( L, 1 ) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject( L, 2 ) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push( L, o );
		return 1;
	}
}
