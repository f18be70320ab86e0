/*
 * Exposes DepthManager to Lua. Register builds a method table with a constructor and a type
 * lookup, plus a field table of accessors for two static fields, and passes both to
 * LuaScriptMgr.RegisterLib. Each callback returns how many values it pushed onto the Lua stack.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DepthManagerWrap
{
	public DepthManagerWrap()
	{
	}

	static Type classType = typeof(DepthManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("New", _CreateDepthManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// nextUnusedDepth is given a null setter, so Lua can read it but not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("higherReturnBtnPanels", get_higherReturnBtnPanels, set_higherReturnBtnPanels),
			new LuaField("nextUnusedDepth", get_nextUnusedDepth, null),
		};

		LuaScriptMgr.RegisterLib( L, "DepthManager", typeof( DepthManager ), regs, fields, typeof( object ) );
	}

	[MonoPInvokeCallback( typeof( LuaCSFunction ) )]
	static int _CreateDepthManager( IntPtr L )
	{
		// New accepts only a call with zero arguments; any other count raises a Lua error.
		int count = LuaDLL.lua_gettop( L );

		if (count == 0)
        {
			DepthManager sDepth = new DepthManager();
			LuaScriptMgr.PushObject(L, sDepth);
			return 1;
        }
        else
        {
			LuaDLL.luaL_error(L, "invalid arguments to method: DepthManager.New");
			return 0;
		}
	} 

	[MonoPInvokeCallback( typeof( LuaCSFunction ) )]
	static int GetClassType( IntPtr L )
	{
		LuaScriptMgr.Push( L, classType );
		return 1;
	} 

	[MonoPInvokeCallback( typeof( LuaCSFunction ) )]
	static int get_higherReturnBtnPanels(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DepthManager.higherReturnBtnPanels);
		return 1;
	} 

	[MonoPInvokeCallback( typeof( LuaCSFunction ) )]
	static int get_nextUnusedDepth( IntPtr L )
	{
		LuaScriptMgr.Push( L, DepthManager.nextUnusedDepth );
		return 1;
	} 

	[MonoPInvokeCallback( typeof( LuaCSFunction ) )]
	static int set_higherReturnBtnPanels( IntPtr L )
	{
		// Reads the assigned value from stack index 3 as a List<UIPanel>, and returns 0 because a
		// setter pushes nothing.
		DepthManager.higherReturnBtnPanels = (List<UIPanel>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UIPanel>));
		return 0; 
	} 
}
