/*
 * Exposes DropOut to Lua. Register builds a method table and a field table of getter and setter
 * pairs, then installs them with RegisterLib under the name DropOut with object as the base type.
 * Scripts create instances with New, read and write mExp and mDropGoods through the get_ and set_
 * pairs, and fill an instance from binary data with ReadOneDropOutData. Each function reads its
 * operands from the Lua stack and returns the count of values it pushed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class DropOutWrap
{
	public DropOutWrap()
	{
	}

	/// <summary>
	/// The cached Type is pushed by GetClassType, so scripts can obtain DropOut's .NET type.
	/// </summary>
	static Type classType = typeof(DropOut);

	public static void Register(IntPtr L)
	{

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ReadOneDropOutData", new LuaCSFunction(ReadOneDropOutData)),
			new LuaMethod("New", new LuaCSFunction(_CreateDropOut)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mExp", new LuaCSFunction(get_mExp), new LuaCSFunction(set_mExp)),
			new LuaField("mDropGoods", new LuaCSFunction(get_mDropGoods), new LuaCSFunction(set_mDropGoods)),
		};

		LuaScriptMgr.RegisterLib(L, "DropOut", typeof(DropOut), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDropOut(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only zero arguments. Any other count raises a Lua error, which does not
		// return.
		if (count == 0)
		{
			DropOut obj = new DropOut();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DropOut.New");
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
	static int get_mExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropOut obj = (DropOut)o;

		// A null target raises a Lua error that does not return. The message tells a table
		// (unknown member) apart from any other value (indexing nil).
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDropGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropOut obj = (DropOut)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDropGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDropGoods on a nil value");
			}
		}

		// The goods list goes back as a .NET object reference, not as a copied Lua table.
		LuaScriptMgr.PushObject(L, obj.mDropGoods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropOut obj = (DropOut)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mExp on a nil value");
			}
		}

		// Slot 3 holds the assigned value. It is a Lua double, so 3.7 is stored as 3 after
		// truncation.
		obj.mExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDropGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropOut obj = (DropOut)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDropGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDropGoods on a nil value");
			}
		}

		// The field's reference is replaced with the List<RewardGoodPro> object from slot 3.
		obj.mDropGoods = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<RewardGoodPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadOneDropOutData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches a plain .NET instance rather than a Unity object. Slot 2 must
		// carry a BinaryReader, which is handed unchanged to the instance method.
		DropOut obj = (DropOut)LuaScriptMgr.GetNetObjectSelf(L, 1, "DropOut");
		BinaryReader arg0 = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
		obj.ReadOneDropOutData(arg0);
		return 0;
	}
}
