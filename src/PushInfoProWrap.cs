/*
 * Lets Lua scripts create and use PushInfoPro objects. Register lists two methods plus New and
 * GetClassType, along with five fields, and hands them to RegisterLib under the name PushInfoPro,
 * with object as the base type. New builds objects in C# and pushes them to Lua. The getters and
 * setters then read and write the fields on whichever object is at stack index 1. SetData and
 * GetKey are forwarded as instance calls, with the receiver at index 1.
 */
using System;
using LuaInterface;

public class PushInfoProWrap
{
	public PushInfoProWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(PushInfoPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{ 
			new LuaMethod("SetData", SetData), 
			new LuaMethod("GetKey", GetKey), 
			new LuaMethod("New", _CreatePushInfoPro), 
			new LuaMethod("GetClassType", GetClassType), 
		};

		LuaField[] field = new LuaField[]
		{ 
			new LuaField("tId", get_tId, set_tId), 
			new LuaField("tTitle", get_tTitle, set_tTitle), 
			new LuaField("tContent", get_tContent, set_tContent), 
			new LuaField("tStr", get_tStr, set_tStr), 
			new LuaField("tIsShow", get_tIsShow, set_tIsShow), 
		};

		LuaScriptMgr.RegisterLib(L, "PushInfoPro", typeof(PushInfoPro), reg, field, typeof(object));
	}

	/// <summary>
	/// Picks a constructor by the number of Lua arguments. With none it calls the parameterless
	/// constructor. With one it reads that argument as a string and calls the string constructor.
	/// For example, PushInfoPro.New("x") takes the second branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePushInfoPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PushInfoPro obj = new PushInfoPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			PushInfoPro obj = new PushInfoPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Two or more arguments reach this line and raise a Lua error naming PushInfoPro.New.
		LuaDLL.luaL_error(L, "invalid arguments to method: PushInfoPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tId. The object is at index 1. If it does not resolve to a PushInfoPro, the error
	/// separates a table without this member from a nil receiver. The other getters and setters
	/// repeat this check for their own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tContent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tContent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsShow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsShow);
		return 1;
	}

	/// <summary>
	/// Setter for tId. The new value is read from index 3 because a Lua field assignment passes the
	/// object, then the field name, then the value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		obj.tId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
			}
		}

		obj.tTitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tContent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tContent on a nil value");
			}
		}

		obj.tContent = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStr on a nil value");
			}
		}

		obj.tStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tIsShow. The Lua number is a double, and the int cast truncates toward zero. So
	/// 1.9 stores 1 and -1.5 stores -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfoPro obj = (PushInfoPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsShow on a nil value");
			}
		}

		obj.tIsShow = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Expects exactly two arguments: the receiver at index 1 and a string at index 2. In Lua this
	/// is info:SetData(s).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves the receiver as a plain .NET object, matching the object base
		// type given at registration.
		PushInfoPro obj = (PushInfoPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "PushInfoPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the receiver. GetKey returns object, so PushVarObject pushes a value whose type
	/// is known only at runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PushInfoPro obj = (PushInfoPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "PushInfoPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
