/*
 * Exposes FollowerExplorePro objects to Lua scripts through LuaInterface. Register gives
 * LuaScriptMgr a table of four callable methods and a table of getter/setter pairs, one pair per
 * exposed member, under the Lua name FollowerExplorePro. Lua code builds instances through New,
 * which picks the parameterless or the string constructor by argument count. Each field getter
 * reads the instance from stack slot 1 and pushes one value; each setter reads the instance from
 * slot 1 and the new value from slot 3, then pushes nothing. Every field accessor shares one null
 * check, which reports an unknown member or a nil index depending on whether slot 1 holds a table.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one cached Type, so it keeps no per-instance state; every call
/// finds its FollowerExplorePro on the Lua stack.
/// </summary>
public class FollowerExploreProWrap
{
	/// <summary>
	/// Must run once against a Lua state before scripts touch FollowerExplorePro, because it is the
	/// only place the method and field tables are handed to LuaScriptMgr.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua-visible name New is bound to the constructor callback, not to an instance
		// method, so scripts create objects with FollowerExplorePro.New(...).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateFollowerExplorePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter and setter; a member left out of
		// this table cannot be read or written from Lua even if the callbacks below exist.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tExploreID", get_tExploreID, set_tExploreID),
			new LuaField("tIcon", get_tIcon, set_tIcon),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tConsumeGold", get_tConsumeGold, set_tConsumeGold),
			new LuaField("tConsumeGoldTime", get_tConsumeGoldTime, set_tConsumeGoldTime),
			new LuaField("tExploreLv", get_tExploreLv, set_tExploreLv),
			new LuaField("tExploreColor", get_tExploreColor, set_tExploreColor),
			new LuaField("tExploreStar", get_tExploreStar, set_tExploreStar),
			new LuaField("tExploreGrade", get_tExploreGrade, set_tExploreGrade),
			new LuaField("tExploreEnvironment", get_tExploreEnvironment, set_tExploreEnvironment),
			new LuaField("tStrExploreGift", get_tStrExploreGift, set_tStrExploreGift),
			new LuaField("tStrExploreProfession", get_tStrExploreProfession, set_tStrExploreProfession),
			new LuaField("tExploreHeroNum", get_tExploreHeroNum, set_tExploreHeroNum),
			new LuaField("tExploreExp", get_tExploreExp, set_tExploreExp),
			new LuaField("tFactor", get_tFactor, set_tFactor),
			new LuaField("tExploreSecond", get_tExploreSecond, set_tExploreSecond),
			new LuaField("tExploreTimes", get_tExploreTimes, set_tExploreTimes),
			new LuaField("tRewardID", get_tRewardID, set_tRewardID),
			new LuaField("tRewardFactor", get_tRewardFactor, set_tRewardFactor),
			new LuaField("tExploreName", get_tExploreName, set_tExploreName),
			new LuaField("tStrPresonID", get_tStrPresonID, set_tStrPresonID),
			new LuaField("tStrTaskAction", get_tStrTaskAction, set_tStrTaskAction),
			new LuaField("tStrActionCount", get_tStrActionCount, set_tStrActionCount),
			new LuaField("tStrX", get_tStrX, set_tStrX),
			new LuaField("tStrFaceTo", get_tStrFaceTo, set_tStrFaceTo),
			new LuaField("tStrTime", get_tStrTime, set_tStrTime),
			new LuaField("tStrTaskDoneBackground", get_tStrTaskDoneBackground, set_tStrTaskDoneBackground),
			new LuaField("tStrTaskBackground", get_tStrTaskBackground, set_tStrTaskBackground),
			new LuaField("tStrTaskChoeseBackground", get_tStrTaskChoeseBackground, set_tStrTaskChoeseBackground),
			new LuaField("gloadRaskList", get_gloadRaskList, set_gloadRaskList),
			new LuaField("mExploreLvBool", get_mExploreLvBool, set_mExploreLvBool),
			new LuaField("mExploreGiftBool", get_mExploreGiftBool, set_mExploreGiftBool),
			new LuaField("mExploreColorBool", get_mExploreColorBool, set_mExploreColorBool),
			new LuaField("mExploreStarBool", get_mExploreStarBool, set_mExploreStarBool),
			new LuaField("mExploreGradeBool", get_mExploreGradeBool, set_mExploreGradeBool),
			new LuaField("mStrExploreProfessionBool", get_mStrExploreProfessionBool, set_mStrExploreProfessionBool),
			new LuaField("mExploreEnvironmentBool", get_mExploreEnvironmentBool, set_mExploreEnvironmentBool),
			new LuaField("tGiftList", get_tGiftList, set_tGiftList),
			new LuaField("tIsFight", get_tIsFight, set_tIsFight),
		};

		// Both tables are registered against typeof(FollowerExplorePro), with typeof(object) given
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "FollowerExplorePro", typeof(FollowerExplorePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Cached once when the class is initialised, so GetClassType pushes the same Type object on
	/// every call.
	/// </summary>
	static Type classType = typeof(FollowerExplorePro);

	/// <summary>
	/// Chooses the constructor by how many values Lua passed: New() gives a count of 0 and the
	/// parameterless constructor, New(s) gives 1 and the string constructor, and New(a, b) falls
	/// through to the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFollowerExplorePro(IntPtr L)
	{
		// For a C function called from Lua, the stack holds only its arguments, so lua_gettop here
		// equals the argument count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FollowerExplorePro obj = new FollowerExplorePro();
			// PushObject hands the new instance to Lua as an object reference, the same call the
			// list getters use.
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one result, the new object, is on the stack.
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is the only argument in this branch; the string is passed straight to the
			// FollowerExplorePro constructor with no checks here.
			string json = LuaScriptMgr.GetString(L, 1);
			FollowerExplorePro obj = new FollowerExplorePro(json);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error carrying this message; the int it yields is returned only
		// to satisfy the callback signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: FollowerExplorePro.New");
	}

	/// <summary>
	/// Takes nothing from the stack and pushes the cached Type, returning one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Called when Lua reads obj.tExploreID; the instance sits in slot 1 and the key in slot 2, and
	/// only slot 1 is used. tExploreID is an int member, since its setter casts the number it reads
	/// to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreID(IntPtr L)
	{
		// GetLuaObject returns the C# object behind slot 1, or null when that slot holds no
		// wrapped object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast succeeds for a FollowerExplorePro and passes null through unchanged, which the
		// next check handles.
		FollowerExplorePro obj = (FollowerExplorePro)o;

		// A null instance means there is nothing to read, so the code raises an error instead of
		// pushing a value.
		if (obj == null)
		{
			// The Lua type of slot 1 picks the message wording only; both branches end in an
			// error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the key was looked up on a table that is not a
			// wrapped object, reported as an unknown member.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreID");
			}
			else
			{
				// Any non-table value, such as nil, is reported as indexing a nil value.
				return LuaDLL.luaL_error(L, "attempt to index tExploreID on a nil value");
			}
		}

		// Push converts the value to a Lua value; an int arrives in Lua as a number.
		LuaScriptMgr.Push(L, obj.tExploreID);
		// One result, the field value, is left on the stack.
		return 1;
	}

	/// <summary>
	/// tIcon is a string member, since its setter reads it with GetString; a null instance raises
	/// the same two errors as every other accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
			}
		}

		// The string is pushed as is, with no conversion or trimming.
		LuaScriptMgr.Push(L, obj.tIcon);
		return 1;
	}

	/// <summary>
	/// Reads the string member tDesc from the instance in slot 1 and returns it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	/// <summary>
	/// Reads the int member tConsumeGold; a value stored earlier as 250.9 from Lua comes back as
	/// 250, since the setter truncates.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGold");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeGold);
		return 1;
	}

	/// <summary>
	/// Reads the int member tConsumeGoldTime and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeGoldTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGoldTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGoldTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tConsumeGoldTime);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreLv; only slot 1 is inspected, so the key Lua passes in slot 2
	/// is ignored here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreLv");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreLv);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreColor and leaves one result on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreColor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreColor);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreStar; a missing instance raises an error rather than returning
	/// nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreStar");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreStar);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreGrade and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreGrade");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreGrade);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreEnvironment; the error messages name this member so a failing
	/// script shows which access failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreEnvironment(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreEnvironment");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreEnvironment on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreEnvironment);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrExploreGift, whose setter takes a string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrExploreGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrExploreGift");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrExploreGift on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrExploreGift);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrExploreProfession and returns it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrExploreProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrExploreProfession");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrExploreProfession on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrExploreProfession);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreHeroNum and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreHeroNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreHeroNum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreHeroNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreHeroNum);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreExp; the value is whatever the constructor, SetData or the
	/// setter last stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreExp");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreExp);
		return 1;
	}

	/// <summary>
	/// Reads the int member tFactor and leaves one result on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tFactor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFactor);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreSecond and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreSecond");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreSecond on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreSecond);
		return 1;
	}

	/// <summary>
	/// Reads the int member tExploreTimes; a table in slot 1 yields the unknown-member error
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreTimes");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreTimes on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreTimes);
		return 1;
	}

	/// <summary>
	/// Reads the int member tRewardID and returns it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tRewardID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tRewardID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardID);
		return 1;
	}

	/// <summary>
	/// Reads the int member tRewardFactor; since the setter truncates, a stored 1.5 reads back as
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tRewardFactor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tRewardFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardFactor);
		return 1;
	}

	/// <summary>
	/// Reads the string member tExploreName and pushes it unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExploreName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreName");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExploreName);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrPresonID, named here exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrPresonID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrPresonID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrPresonID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrPresonID);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrTaskAction and returns it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTaskAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskAction");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskAction on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTaskAction);
		return 1;
	}

	/// <summary>
	/// Reads tStrActionCount, which is held as a string even though its name suggests a count,
	/// because its setter uses GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrActionCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrActionCount");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrActionCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrActionCount);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrX and pushes it unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrX");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrX);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrFaceTo and leaves one result on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrFaceTo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrFaceTo");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrFaceTo on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrFaceTo);
		return 1;
	}

	/// <summary>
	/// Reads tStrTime, kept as a string and not as a number, since its setter uses GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTime);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrTaskDoneBackground and pushes it unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTaskDoneBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskDoneBackground");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskDoneBackground on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTaskDoneBackground);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrTaskBackground and returns it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTaskBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskBackground");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskBackground on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTaskBackground);
		return 1;
	}

	/// <summary>
	/// Reads the string member tStrTaskChoeseBackground, named here exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTaskChoeseBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskChoeseBackground");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskChoeseBackground on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrTaskChoeseBackground);
		return 1;
	}

	/// <summary>
	/// Reads gloadRaskList, a List&lt;GloadRaskClass&gt; judging by the cast in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gloadRaskList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gloadRaskList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gloadRaskList on a nil value");
			}
		}

		// PushObject is used instead of Push because the value is a list object rather than a
		// number or string.
		LuaScriptMgr.PushObject(L, obj.gloadRaskList);
		return 1;
	}

	/// <summary>
	/// Reads mExploreLvBool, a BoolEnum member, since its setter unboxes a BoolEnum from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExploreLvBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreLvBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreLvBool on a nil value");
			}
		}

		// The enum value goes through the same Push call as the int and string members.
		LuaScriptMgr.Push(L, obj.mExploreLvBool);
		return 1;
	}

	/// <summary>
	/// Reads the BoolEnum member mExploreGiftBool and returns one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExploreGiftBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreGiftBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreGiftBool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mExploreGiftBool);
		return 1;
	}

	/// <summary>
	/// Reads the BoolEnum member mExploreColorBool; a null instance raises an error naming this
	/// member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExploreColorBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreColorBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreColorBool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mExploreColorBool);
		return 1;
	}

	/// <summary>
	/// Reads the BoolEnum member mExploreStarBool and pushes it with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExploreStarBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreStarBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreStarBool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mExploreStarBool);
		return 1;
	}

	/// <summary>
	/// Reads the BoolEnum member mExploreGradeBool and returns one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExploreGradeBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreGradeBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreGradeBool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mExploreGradeBool);
		return 1;
	}

	/// <summary>
	/// Reads the BoolEnum member mStrExploreProfessionBool, named here exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStrExploreProfessionBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mStrExploreProfessionBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mStrExploreProfessionBool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStrExploreProfessionBool);
		return 1;
	}

	/// <summary>
	/// Reads the BoolEnum member mExploreEnvironmentBool and pushes it with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExploreEnvironmentBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreEnvironmentBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreEnvironmentBool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mExploreEnvironmentBool);
		return 1;
	}

	/// <summary>
	/// Reads tGiftList, a List&lt;int&gt; judging by the cast in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGiftList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tGiftList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tGiftList on a nil value");
			}
		}

		// As with gloadRaskList, the list goes through PushObject rather than Push.
		LuaScriptMgr.PushObject(L, obj.tGiftList);
		return 1;
	}

	/// <summary>
	/// Reads tIsFight, stored as an int, since its setter casts to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsFight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIsFight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIsFight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsFight);
		return 1;
	}

	/// <summary>
	/// Called when Lua assigns obj.tExploreID = v; Lua passes the instance, key and value in slots
	/// 1, 2 and 3, so the value is read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreID on a nil value");
			}
		}

		// The Lua number is a double, and the cast to int truncates toward zero: 12.9 stores 12
		// and -3.7 stores -3, while a double outside the int range gives an unspecified result in
		// an unchecked context.
		obj.tExploreID = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means an assignment pushes nothing back to Lua.
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tIcon after the same instance check the getters use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
			}
		}

		// The string is stored with no length or content checks here.
		obj.tIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tDesc; the key in slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}

		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tConsumeGold as an int; assigning 99.99 stores 99.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGold");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGold on a nil value");
			}
		}

		obj.tConsumeGold = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tConsumeGoldTime as an int, truncating any fraction: 0.5 stores 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeGoldTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tConsumeGoldTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tConsumeGoldTime on a nil value");
			}
		}

		obj.tConsumeGoldTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreLv; no range check is made, so any int value is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreLv");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreLv on a nil value");
			}
		}

		obj.tExploreLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreColor as an int; 4.2 stores 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreColor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreColor on a nil value");
			}
		}

		obj.tExploreColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreStar as an int, truncating toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreStar");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreStar on a nil value");
			}
		}

		obj.tExploreStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreGrade; -1.9 stores -1, not -2, because the cast truncates rather
	/// than rounds down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreGrade");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreGrade on a nil value");
			}
		}

		obj.tExploreGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreEnvironment as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreEnvironment(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreEnvironment");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreEnvironment on a nil value");
			}
		}

		obj.tExploreEnvironment = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrExploreGift, replacing the earlier value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrExploreGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrExploreGift");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrExploreGift on a nil value");
			}
		}

		obj.tStrExploreGift = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrExploreProfession.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrExploreProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrExploreProfession");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrExploreProfession on a nil value");
			}
		}

		obj.tStrExploreProfession = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreHeroNum as an int; 3.0 stores 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreHeroNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreHeroNum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreHeroNum on a nil value");
			}
		}

		obj.tExploreHeroNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreExp as an int, dropping any fraction: 1500.75 stores 1500.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreExp");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreExp on a nil value");
			}
		}

		obj.tExploreExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tFactor as an int, so fractional factors such as 0.8 become 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tFactor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tFactor on a nil value");
			}
		}

		obj.tFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreSecond as an int; 59.9 stores 59.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreSecond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreSecond");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreSecond on a nil value");
			}
		}

		obj.tExploreSecond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tExploreTimes as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreTimes");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreTimes on a nil value");
			}
		}

		obj.tExploreTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tRewardID as an int; no lookup is made to check that the id exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tRewardID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tRewardID on a nil value");
			}
		}

		obj.tRewardID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tRewardFactor as an int, so 2.5 stores 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tRewardFactor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tRewardFactor on a nil value");
			}
		}

		obj.tRewardFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tExploreName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExploreName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tExploreName");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tExploreName on a nil value");
			}
		}

		obj.tExploreName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrPresonID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrPresonID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrPresonID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrPresonID on a nil value");
			}
		}

		obj.tStrPresonID = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrTaskAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTaskAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskAction");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskAction on a nil value");
			}
		}

		obj.tStrTaskAction = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tStrActionCount as a string, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrActionCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrActionCount");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrActionCount on a nil value");
			}
		}

		obj.tStrActionCount = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrX.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrX");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrX on a nil value");
			}
		}

		obj.tStrX = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrFaceTo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrFaceTo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrFaceTo");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrFaceTo on a nil value");
			}
		}

		obj.tStrFaceTo = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tStrTime as a string, with no parsing here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTime");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTime on a nil value");
			}
		}

		obj.tStrTime = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrTaskDoneBackground.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTaskDoneBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskDoneBackground");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskDoneBackground on a nil value");
			}
		}

		obj.tStrTaskDoneBackground = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrTaskBackground.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTaskBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskBackground");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskBackground on a nil value");
			}
		}

		obj.tStrTaskBackground = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string in slot 3 into tStrTaskChoeseBackground.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTaskChoeseBackground(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTaskChoeseBackground");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTaskChoeseBackground on a nil value");
			}
		}

		obj.tStrTaskChoeseBackground = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces gloadRaskList as a whole with the object in slot 3, which must be a
	/// List&lt;GloadRaskClass&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gloadRaskList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name gloadRaskList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index gloadRaskList on a nil value");
			}
		}

		// GetNetObject is asked for the exact list type, and the result is cast before assignment,
		// so the field takes the new reference rather than having items merged into it.
		obj.gloadRaskList = (System.Collections.Generic.List<GloadRaskClass>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GloadRaskClass>));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into mExploreLvBool, which must be a BoolEnum value wrapped for Lua, not a Lua
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExploreLvBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreLvBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreLvBool on a nil value");
			}
		}

		// GetNetObject returns the value boxed as object, and the cast unboxes it to BoolEnum.
		obj.mExploreLvBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Stores the BoolEnum from slot 3 into mExploreGiftBool after the usual instance check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExploreGiftBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreGiftBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreGiftBool on a nil value");
			}
		}

		obj.mExploreGiftBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Stores the BoolEnum from slot 3 into mExploreColorBool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExploreColorBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreColorBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreColorBool on a nil value");
			}
		}

		obj.mExploreColorBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Stores the BoolEnum from slot 3 into mExploreStarBool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExploreStarBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreStarBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreStarBool on a nil value");
			}
		}

		obj.mExploreStarBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Stores the BoolEnum from slot 3 into mExploreGradeBool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExploreGradeBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreGradeBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreGradeBool on a nil value");
			}
		}

		obj.mExploreGradeBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Stores the BoolEnum from slot 3 into mStrExploreProfessionBool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStrExploreProfessionBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mStrExploreProfessionBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mStrExploreProfessionBool on a nil value");
			}
		}

		obj.mStrExploreProfessionBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Stores the BoolEnum from slot 3 into mExploreEnvironmentBool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExploreEnvironmentBool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mExploreEnvironmentBool");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mExploreEnvironmentBool on a nil value");
			}
		}

		obj.mExploreEnvironmentBool = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	/// <summary>
	/// Replaces tGiftList with the List&lt;int&gt; in slot 3; the earlier list object is no longer
	/// referenced by this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGiftList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tGiftList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tGiftList on a nil value");
			}
		}

		obj.tGiftList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tIsFight as an int, so Lua must pass a number here rather than true or
	/// false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsFight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FollowerExplorePro obj = (FollowerExplorePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIsFight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIsFight on a nil value");
			}
		}

		// Truncation applies here too: 1.0 stores 1 and 0.4 stores 0.
		obj.tIsFight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Needs exactly one argument, the instance, so Lua calls it with colon syntax such as
	/// item:GetKey().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Any other argument count is rejected here, before the instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the instance from slot 1 and is given the class name for its own
		// checks.
		FollowerExplorePro obj = (FollowerExplorePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FollowerExplorePro");
		object o = obj.GetKey();
		// PushVarObject is used because GetKey returns object, so the Lua type pushed follows the
		// runtime value.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Needs the instance plus one string, so item:SetData(s) arrives as two arguments with the
	/// string in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are required; SetData(nil) still counts as two, while SetData()
		// with no value counts as one and fails.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FollowerExplorePro obj = (FollowerExplorePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "FollowerExplorePro");
		// Slot 2 is the first argument after self, read as a Lua string and handed on unchanged.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// Nothing is pushed, so a Lua caller receives no return value.
		return 0;
	}
}
