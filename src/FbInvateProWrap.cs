/*
 * Exposes FbInvatePro to Lua. Register binds four methods and four fields under the Lua name
 * FbInvatePro. Each callback reads its arguments from the Lua stack at L, acts on the object,
 * pushes any results and returns how many values it pushed. Getters and setters take the object
 * from stack slot 1, and setters read the new value from slot 3. New picks a constructor by
 * argument count, while GetKey and SetData forward to the object's own methods.
 */
using System;
using LuaInterface;

public class FbInvateProWrap
{
	/// <summary>
	/// Pushed by GetClassType so Lua code can obtain the Type of FbInvatePro.
	/// </summary>
	static Type classType = typeof(FbInvatePro);

	public static void Register(IntPtr L)
	{
		// The names in quotes are what Lua calls; "New" maps to _CreateFbInvatePro, not to a
		// method on the class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateFbInvatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter and a setter below, so reading or assigning obj.tId in Lua
		// runs get_tId or set_tId.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tInvateNum", get_tInvateNum, set_tInvateNum),
			new LuaField("tRewardDesc", get_tRewardDesc, set_tRewardDesc),
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
		};

		// Only members listed in regs and fields can be reached from Lua, so a property added to
		// FbInvatePro also needs an entry and accessors here.
		LuaScriptMgr.RegisterLib(L, "FbInvatePro", typeof(FbInvatePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFbInvatePro(IntPtr L)
	{
		// The argument count chooses the constructor: FbInvatePro.New() uses the empty one, and
		// FbInvatePro.New(s) passes s to the string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FbInvatePro obj = new FbInvatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			FbInvatePro obj = new FbInvatePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments, as in New(a, b), end in a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: FbInvatePro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// A null result means slot 1 is not a live FbInvatePro; the message tells a plain table
		// (unknown field) apart from nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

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

		// Returning 1 tells Lua that one value, the int as a Lua number, was left on the stack.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInvateNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInvateNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInvateNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tInvateNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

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

		// The value comes from slot 3; slot 2 is not read. The Lua number is cast to int, so
		// assigning 2.9 stores 2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInvateNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tInvateNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tInvateNum on a nil value");
			}
		}

		// The same truncating cast as set_tId applies: 7.5 is stored as 7.
		obj.tInvateNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardDesc on a nil value");
			}
		}

		// Unlike the int setters, this one takes slot 3 as a string with no cast.
		obj.tRewardDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FbInvatePro obj = (FbInvatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		// Returning 0 pushes nothing back to Lua.
		obj.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Expects exactly one argument, the object itself, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		FbInvatePro obj = (FbInvatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FbInvatePro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey returns object; for this class it is the boxed tId,
		// so Lua receives a number.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects obj:SetData(s), with the object in slot 1 and the text in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FbInvatePro obj = (FbInvatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FbInvatePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// FbInvatePro declares no SetData, so this calls the one inherited from DataHead.
		obj.SetData(arg0);
		return 0;
	}
}
