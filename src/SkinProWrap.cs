/*
 * Exposes the C# SkinPro type to Lua scripts through LuaInterface. Register builds tables of
 * static callbacks for the constructor, two instance methods and three fields, and passes them to
 * LuaScriptMgr.RegisterLib under the Lua name "SkinPro". Each callback reads its arguments from
 * the Lua stack of state L, works on a SkinPro, and returns the count of values it pushed back.
 * Scripts can reach these members only once Register has run on their Lua state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SkinProWrap
{
	public SkinProWrap()
	{
	}

	static Type classType = typeof(SkinPro);

	public static void Register(IntPtr L)
	{
		// Lua-side names need not match the C# ones: "New" is bound to _CreateSkinPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSkinPro),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs the getter Lua calls when a script reads the member with the setter it
		// calls on assignment.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tSkin", get_tSkin, set_tSkin),
			new LuaField("tSlotList", get_tSlotList, set_tSlotList)
		};

		LuaScriptMgr.RegisterLib(L, "SkinPro", typeof(SkinPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkinPro(IntPtr L)
	{
		// The argument count chooses the constructor. With no arguments the default constructor
		// runs. With one, SkinPro.New(s) reads s as a string and calls new SkinPro(s). Any other
		// count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SkinPro obj = new SkinPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string data = LuaScriptMgr.GetString(L, 1);
			SkinPro obj = new SkinPro(data);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SkinPro.New");
		}

		// luaL_error normally does not return, so this line only gives the method a result on
		// every path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object cached in classType, not an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Argument 1 is the object being indexed. If it is not a SkinPro, a Lua table gets an
		// "unknown member" error, while any other value gets the nil-index error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkinPro obj = (SkinPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int get_tSkin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkinPro obj = (SkinPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSkin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSlotList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkinPro obj = (SkinPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSlotList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSlotList on a nil value");
			}
		}

		// Unlike the other two getters, the list is pushed with PushObject rather than Push.
		LuaScriptMgr.PushObject(L, obj.tSlotList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkinPro obj = (SkinPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The new value is read from stack slot 3, and the cast truncates it, so assigning 2.7
		// stores 2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSkin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkinPro obj = (SkinPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkin on a nil value");
			}
		}

		obj.tSkin = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSlotList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkinPro obj = (SkinPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSlotList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSlotList on a nil value");
			}
		}

		// The value at slot 3 is fetched as a .NET object of type List<int>.
		obj.tSlotList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is accepted: the SkinPro itself, which GetNetObjectSelf fetches.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkinPro obj = (SkinPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkinPro");
		object o = obj.GetKey();
		// GetKey's result is typed as object, so it is pushed with PushVarObject.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// The call takes two arguments: the SkinPro and one string that is passed to SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkinPro obj = (SkinPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkinPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
