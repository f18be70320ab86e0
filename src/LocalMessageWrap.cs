/*
 * Exposes LocalMessage to Lua under the global name LocalMessage, with a constructor, a class-type
 * query, the SendLocalMessage call and a read/write OnLocalRecive field. Each static callback
 * reads its arguments off the Lua stack, calls the static LocalMessage members and pushes any
 * result back. Assigning a Lua function to OnLocalRecive wraps it in a C# delegate, so C# code
 * that invokes that delegate calls back into Lua.
 */
using UnityEngine;
using System;
using LuaInterface;

public class LocalMessageWrap
{
	static Type classType = typeof(LocalMessage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendLocalMessage", SendLocalMessage),
			new LuaMethod("New", _CreateLocalMessage),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("OnLocalRecive", get_OnLocalRecive, set_OnLocalRecive),
		};

		LuaScriptMgr.RegisterLib(L, "LocalMessage", typeof(LocalMessage), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLocalMessage(IntPtr L)
	{
		// Only a bare New() is accepted; any argument raises a Lua error instead of building an
		// object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LocalMessage obj = new LocalMessage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LocalMessage.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnLocalRecive(IntPtr L)
    {
        LuaScriptMgr.Push(L, LocalMessage.OnLocalRecive);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnLocalRecive(IntPtr L)
    {
        // Slot 3 holds the value being assigned. A Lua function is wrapped in a lambda below, and
        // anything else is converted to the delegate type.
        LuaTypes funcType = LuaDLL.lua_type(L, 3);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
             LocalMessage.OnLocalRecive = (Action<LocalOpcodes,string,object[]>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<LocalOpcodes,string,object[]>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
            LocalMessage.OnLocalRecive = (param0,param1,param2) =>
            {
                // Each invocation pushes the opcode, the text and the array as three arguments
                // between BeginPCall and EndPCall, using the same top marker for both.
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                LuaScriptMgr.PushArray(L, param2);
                func.PCall(top, 3);
                func.EndPCall(top);
            };
        }

        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendLocalMessage(IntPtr L)
	{
		// Exactly three arguments are required: an opcode, a string, and a table that is read as
		// object[].
		LuaScriptMgr.CheckArgsCount(L, 3);
        LocalOpcodes arg0 = (LocalOpcodes)LuaScriptMgr.GetNetObject(L, 1, typeof(LocalOpcodes));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
        object[] arg2 = LuaScriptMgr.GetArrayObject<object>(L, 3);
		LocalMessage.SendLocalMessage(arg0, arg1, arg2);
		return 0;
	}
}
