/*
 * Exposes the SysLeagueSort data class to Lua under the name "SysLeagueSort". Scripts can create
 * an empty instance with New, get its Type with GetClassType, and read or write its five fields.
 * Getters take the instance from stack slot 1 and push one value. Setters take the instance from
 * slot 1 and the new value from slot 3. The four numeric fields are written through a truncating
 * int cast, and the name field is written as a string.
 */
using System;
using LuaInterface;

public class SysLeagueSortWrap
{
	/// <summary>
	/// Unlike SynthManagerWrap.Register, there is no Init or "__eq" entry here, and object is
	/// passed as the last type argument to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(SysLeagueSortWrap._CreateSysLeagueSort)),
			new LuaMethod("GetClassType", new LuaCSFunction(SysLeagueSortWrap.GetClassType))
		};
		// Four numeric fields and one string field, each with a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLeagueId", new LuaCSFunction(SysLeagueSortWrap.get_tLeagueId), new LuaCSFunction(SysLeagueSortWrap.set_tLeagueId)),
			new LuaField("tStrLeagueName", new LuaCSFunction(SysLeagueSortWrap.get_tStrLeagueName), new LuaCSFunction(SysLeagueSortWrap.set_tStrLeagueName)),
			new LuaField("tLeagueLv", new LuaCSFunction(SysLeagueSortWrap.get_tLeagueLv), new LuaCSFunction(SysLeagueSortWrap.set_tLeagueLv)),
			new LuaField("tLeagueWarTotalPoint", new LuaCSFunction(SysLeagueSortWrap.get_tLeagueWarTotalPoint), new LuaCSFunction(SysLeagueSortWrap.set_tLeagueWarTotalPoint)),
			new LuaField("tLeagueWarPoint", new LuaCSFunction(SysLeagueSortWrap.get_tLeagueWarPoint), new LuaCSFunction(SysLeagueSortWrap.set_tLeagueWarPoint))
		};
		LuaScriptMgr.RegisterLib(L, "SysLeagueSort", typeof(SysLeagueSort), regs, fields, typeof(object));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSysLeagueSort(IntPtr L)
	{
		// New accepts only a call with no arguments, because lua_gettop counts the values on the
		// stack. SysLeagueSort.New() returns a fresh instance. New(1), or a colon call that passes
		// the table itself, leaves one value on the stack and falls through to the error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			SysLeagueSort o = new SysLeagueSort();
			// PushObject hands the new C# object to Lua as the single result.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SysLeagueSort.New");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SysLeagueSortWrap.classType);
		return 1;
	}
	/// <summary>
	/// Uses the same slot-1 lookup and table-versus-nil error split as SynthManagerWrap. Because
	/// luaL_error raises instead of returning, a null instance does not reach the push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sysLeagueSort.tLeagueId);
		return 1;
	}
	/// <summary>
	/// Same pattern. The string field goes through the same Push call as the numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrLeagueName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sysLeagueSort.tStrLeagueName);
		return 1;
	}
	/// <summary>
	/// Same pattern, pushing tLeagueLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueLv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sysLeagueSort.tLeagueLv);
		return 1;
	}
	/// <summary>
	/// Same pattern, pushing tLeagueWarTotalPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueWarTotalPoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarTotalPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarTotalPoint on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sysLeagueSort.tLeagueWarTotalPoint);
		return 1;
	}
	/// <summary>
	/// Same pattern, pushing tLeagueWarPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueWarPoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarPoint on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sysLeagueSort.tLeagueWarPoint);
		return 1;
	}
	/// <summary>
	/// Reads the new id from slot 3 with GetNumber. The (int) cast truncates toward zero, so 7.9 is
	/// stored as 7 and -2.5 as -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
			}
		}
		sysLeagueSort.tLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Stores the string read from slot 3 with GetString. No numeric conversion applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrLeagueName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueName on a nil value");
			}
		}
		sysLeagueSort.tStrLeagueName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Same truncating conversion as set_tLeagueId: 3.99 is stored as level 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueLv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
			}
		}
		sysLeagueSort.tLeagueLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Same truncating conversion for the total point value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueWarTotalPoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarTotalPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarTotalPoint on a nil value");
			}
		}
		sysLeagueSort.tLeagueWarTotalPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Same truncating conversion for the point value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueWarPoint(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SysLeagueSort sysLeagueSort = (SysLeagueSort)luaObject;
		if (sysLeagueSort == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarPoint on a nil value");
			}
		}
		sysLeagueSort.tLeagueWarPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Cached typeof(SysLeagueSort), which GetClassType pushes.
	/// </summary>
	private static Type classType = typeof(SysLeagueSort);
}
