/*
 * Exposes BreadRoomPro to Lua scripts under the library name "BreadRoomPro". Register must run
 * against a Lua state before any script can use it: it binds four callable names and seventeen
 * member names to static callbacks. Each callback gets only the raw Lua state, reads its arguments
 * from the Lua stack, works on the BreadRoomPro instance found in stack slot 1, and returns how
 * many values it pushed back. Every member getter and setter shares one guard that turns a missing
 * instance into a Lua error, and each setter converts the Lua value to the member's .NET type
 * before assigning it. The only state kept here is the cached Type.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using System.Text;
public class BreadRoomProWrap
{
	/// <summary>
	/// Cached once per class and handed back by GetClassType, so scripts can get the .NET Type
	/// without a fresh typeof at each call.
	/// </summary>
	private static Type classType = typeof(BreadRoomPro);

	/// <summary>
	/// Builds the method and member tables and registers them in one call; a name left out of these
	/// arrays can't be reached from Lua even if its callback below exists.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable names: "New" maps to _CreateBreadRoomPro rather than to a method of the same
		// name, so scripts construct with BreadRoomPro.New(...).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateBreadRoomPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry pairs a member name with a getter and a setter, so every listed member can be
		// both read and assigned from Lua. Adding a member to BreadRoomPro needs a new entry here
		// plus its two callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tBreadRoomID", get_tBreadRoomID, set_tBreadRoomID),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tConsumeGold", get_tConsumeGold, set_tConsumeGold),
			new LuaField("tConsumeGoldTime", get_tConsumeGoldTime, set_tConsumeGoldTime),
			new LuaField("tOutPutRewardId_1", get_tOutPutRewardId_1, set_tOutPutRewardId_1),
			new LuaField("tOutPutRewardId_2", get_tOutPutRewardId_2, set_tOutPutRewardId_2),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tStoveIcon", get_tStoveIcon, set_tStoveIcon),
			new LuaField("tRandomCostId", get_tRandomCostId, set_tRandomCostId),
			new LuaField("tMaxLvCostId", get_tMaxLvCostId, set_tMaxLvCostId),
			new LuaField("mOutDic", get_mOutDic, set_mOutDic),
			new LuaField("mTimeFacOutDic", get_mTimeFacOutDic, set_mTimeFacOutDic),
			new LuaField("mOutTime", get_mOutTime, set_mOutTime),
			new LuaField("mOutFacDic", get_mOutFacDic, set_mOutFacDic),
			new LuaField("mOutTimeDic", get_mOutTimeDic, set_mOutTimeDic),
		};

		// The last argument sets object as the base type, so this library inherits no members from
		// another wrapped class.
		LuaScriptMgr.RegisterLib(L, "BreadRoomPro", typeof(BreadRoomPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so it can be handed to Lua under
	/// ahead-of-time compilation; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBreadRoomPro(IntPtr L)
	{
		// The number of arguments the script passed decides which constructor runs.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the parameterless constructor is used and the new object is pushed as
		// the single return value.
		if (count == 0)
		{
			BreadRoomPro obj = new BreadRoomPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument it is read as a string and passed to the string constructor, so
			// BreadRoomPro.New(s) builds from that text.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			BreadRoomPro obj = new BreadRoomPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments are rejected. luaL_error raises a Lua error and does not
			// return normally; the return statement only satisfies the int signature.
			return LuaDLL.luaL_error(L, "invalid arguments to method: BreadRoomPro.New");
		}
	}

	/// <summary>
	/// Takes no arguments and ignores the stack; it always pushes the same cached Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBreadRoomID(IntPtr L)
	{
		// Slot 1 holds the receiver of the member access; a value that doesn't map to an object
		// yields null here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		// Null guard shared by every getter and setter below: if slot 1 is a plain Lua table the
		// message reports an unknown member, otherwise it reports indexing a nil value, so a
		// script error points at the real cause.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBreadRoomID");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBreadRoomID on a nil value");
		}
		// Scalar members (numbers and strings) are pushed with Push, giving scripts a Lua value,
		// not a reference.
		LuaScriptMgr.Push(L, obj.tBreadRoomID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}
		// Same guard and push pattern as the getters above; only the member name and the error
		// text differ.
		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGold");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGold on a nil value");
		}
		// Reads only; the current value is pushed and nothing on the object changes.
		LuaScriptMgr.Push(L, obj.tConsumeGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeGoldTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGoldTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGoldTime on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tConsumeGoldTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOutPutRewardId_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tOutPutRewardId_1");
			else
				return LuaDLL.luaL_error(L, "attempt to index tOutPutRewardId_1 on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tOutPutRewardId_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOutPutRewardId_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tOutPutRewardId_2");
			else
				return LuaDLL.luaL_error(L, "attempt to index tOutPutRewardId_2 on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tOutPutRewardId_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tStrName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
		}
		// String members also go through Push, so scripts receive a Lua string.
		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStoveIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tStoveIcon");
			else
				return LuaDLL.luaL_error(L, "attempt to index tStoveIcon on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tStoveIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRandomCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRandomCostId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRandomCostId on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tRandomCostId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxLvCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMaxLvCostId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMaxLvCostId on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tMaxLvCostId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOutDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutDic on a nil value");
		}
		// The collection members use PushObject instead of Push, so scripts get a handle to the
		// same .NET dictionary, and changes made through that handle reach the object.
		LuaScriptMgr.PushObject(L, obj.mOutDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTimeFacOutDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mTimeFacOutDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mTimeFacOutDic on a nil value");
		}
		LuaScriptMgr.PushObject(L, obj.mTimeFacOutDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOutTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutTime on a nil value");
		}
		// The list member is pushed as an object reference too, not turned into a Lua table.
		LuaScriptMgr.PushObject(L, obj.mOutTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOutFacDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutFacDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutFacDic on a nil value");
		}
		LuaScriptMgr.PushObject(L, obj.mOutFacDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOutTimeDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutTimeDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutTimeDic on a nil value");
		}
		LuaScriptMgr.PushObject(L, obj.mOutTimeDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBreadRoomID(IntPtr L)
	{
		// Setters read three stack slots: the object in slot 1 and the new value in slot 3; slot 2
		// is never read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBreadRoomID");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBreadRoomID on a nil value");
		}
		// The Lua number is cast to Int32, so a fractional value is cut toward zero: 3.7 becomes 3
		// and -3.7 becomes -3.
		obj.tBreadRoomID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}
		// Same cast as the other integer setters; the callback pushes nothing and so returns 0.
		obj.tType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}
		obj.tLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}
		// String members are assigned from GetString on slot 3, with no numeric conversion.
		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGold");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGold on a nil value");
		}
		// Integer setter; it follows the same guard and truncating cast as set_tBreadRoomID.
		obj.tConsumeGold = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeGoldTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGoldTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGoldTime on a nil value");
		}
		obj.tConsumeGoldTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOutPutRewardId_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tOutPutRewardId_1");
			else
				return LuaDLL.luaL_error(L, "attempt to index tOutPutRewardId_1 on a nil value");
		}
		obj.tOutPutRewardId_1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOutPutRewardId_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tOutPutRewardId_2");
			else
				return LuaDLL.luaL_error(L, "attempt to index tOutPutRewardId_2 on a nil value");
		}
		obj.tOutPutRewardId_2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tStrName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
		}
		// Replaces the reference held by the object; the previous string is simply dropped.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStoveIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tStoveIcon");
			else
				return LuaDLL.luaL_error(L, "attempt to index tStoveIcon on a nil value");
		}
		obj.tStoveIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRandomCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tRandomCostId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tRandomCostId on a nil value");
		}
		obj.tRandomCostId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxLvCostId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tMaxLvCostId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tMaxLvCostId on a nil value");
		}
		obj.tMaxLvCostId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOutDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutDic on a nil value");
		}
		// GetNetObject fetches slot 3 as a Dictionary<int, int> object; the assignment replaces
		// the whole dictionary rather than merging entries.
		obj.mOutDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTimeFacOutDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mTimeFacOutDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mTimeFacOutDic on a nil value");
		}
		obj.mTimeFacOutDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOutTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutTime");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutTime on a nil value");
		}
		// The list member is replaced as a whole by the List<int> object taken from slot 3.
		obj.mOutTime = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOutFacDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutFacDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutFacDic on a nil value");
		}
		obj.mOutFacDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOutTimeDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BreadRoomPro obj = (BreadRoomPro)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name mOutTimeDic");
			else
				return LuaDLL.luaL_error(L, "attempt to index mOutTimeDic on a nil value");
		}
		// Last of the collection setters; like the others it swaps in the dictionary reference
		// from slot 3.
		obj.mOutTimeDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is required: the object itself, so scripts call it with colon
		// syntax, obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Fetches slot 1 as the receiver; the type name given here is for the error raised when
		// slot 1 is not a BreadRoomPro.
		BreadRoomPro obj = (BreadRoomPro)LuaScriptMgr.GetNetObjectSelf(L, 1,"BreadRoomPro");
		// The key comes back typed as object, so its concrete type is only known at run time.
		object o = obj.GetKey();
		// PushVarObject chooses how to push from the value's run-time type, which suits the
		// untyped key.
		LuaScriptMgr.PushVarObject(L,o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments: the object and one string, as in obj:SetData(text).
		LuaScriptMgr.CheckArgsCount(L, 2);
		BreadRoomPro obj = (BreadRoomPro)LuaScriptMgr.GetNetObjectSelf(L, 1,"BreadRoomPro");
		// GetLuaString reads slot 2; the text is handed unchanged to BreadRoomPro.SetData, which
		// does all parsing.
		string  arg0 = LuaScriptMgr.GetLuaString(L,2);
		obj.SetData(arg0);
		// SetData returns nothing to Lua.
		return 0;
	}
}
