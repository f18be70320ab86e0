/*
 * Exposes the UserAttr class to Lua scripts through LuaInterface, so scripts can create instances,
 * read and write their fields, and call their methods. Register publishes one constructor, one
 * type accessor, seven instance methods and eighteen getter/setter pairs under the name UserAttr,
 * and it must run against an interpreter before any script uses that name. Every callback takes
 * the interpreter state L, reads its arguments from the Lua stack, and returns how many results it
 * left there. Field accessors find the C# object behind stack slot 1 and raise a Lua error when
 * there is none. Method wrappers check the argument count first and then forward to the matching
 * UserAttr method.
 */
using System;
using System.IO;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members; no callback keeps state between calls apart from the cached type
/// below.
/// </summary>
public class UserAttrWrap
{
	/// <summary>
	/// Cached Type handed to scripts by GetClassType; it is the only static state the callbacks
	/// share and is set once when the class is first used.
	/// </summary>
	private static Type classType = typeof(UserAttr);

	/// <summary>
	/// Until this has run for a given interpreter, no callback below can be reached from Lua under
	/// the UserAttr name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with its C# callback, so renaming a string here
		// changes the script-visible API but not the C# method; note that New is mapped to
		// _CreateUserAttr.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetAttr", SetAttr),
			new LuaMethod("GetAttr", GetAttr),
			new LuaMethod("ResetAttr", ResetAttr),
			new LuaMethod("GetUserInfo", GetUserInfo),
			new LuaMethod("InitUserInfo", InitUserInfo),
			new LuaMethod("ChangeUserInfo", ChangeUserInfo),
			new LuaMethod("Test", Test),
			new LuaMethod("New", _CreateUserAttr),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one getter and one setter: reading obj.tUserId in Lua runs get_tUserId
		// and assigning it runs set_tUserId, and only the key strings listed here are visible to
		// scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tServerId", get_tServerId, set_tServerId),
			new LuaField("tStrRoleHead", get_tStrRoleHead, set_tStrRoleHead),
			new LuaField("tNowTroopId", get_tNowTroopId, set_tNowTroopId),
			new LuaField("tNowMainHeroId", get_tNowMainHeroId, set_tNowMainHeroId),
			new LuaField("tCreateTime", get_tCreateTime, set_tCreateTime),
			new LuaField("tOnlineTime", get_tOnlineTime, set_tOnlineTime),
			new LuaField("tLoginUT", get_tLoginUT, set_tLoginUT),
			new LuaField("tMaxBattleEffect", get_tMaxBattleEffect, set_tMaxBattleEffect),
			new LuaField("mSrcMaxBattleEffect", get_mSrcMaxBattleEffect, set_mSrcMaxBattleEffect),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
			new LuaField("mSrcBattleEffect", get_mSrcBattleEffect, set_mSrcBattleEffect),
			new LuaField("mSrcLv", get_mSrcLv, set_mSrcLv),
			new LuaField("mSrcStrength", get_mSrcStrength, set_mSrcStrength),
			new LuaField("tIsChangeNickName", get_tIsChangeNickName, set_tIsChangeNickName),
			new LuaField("tQQ", get_tQQ, set_tQQ),
			new LuaField("mIsNeedShowVipEnter", get_mIsNeedShowVipEnter, set_mIsNeedShowVipEnter),
		};

		// Publishes both tables under the name UserAttr, binding them to typeof(UserAttr) and
		// giving System.Object as its base type.
		LuaScriptMgr.RegisterLib(L, "UserAttr", typeof(UserAttr), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Backs UserAttr.New and accepts exactly zero arguments: UserAttr.New() leaves one new
	/// instance on the stack, while UserAttr.New(1) raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUserAttr(IntPtr L)
	{
		// For a freshly called C function, lua_gettop returns the number of values on its stack,
		// which is its argument count.
		int count = LuaDLL.lua_gettop(L);

		// An explicit nil still counts as an argument, so New(nil) also takes the error branch.
		if (count == 0)
		{
			UserAttr obj = new UserAttr();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one result, the pushed object, sits on top of the stack.
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error with this message instead of returning normally, so
			// the script sees the failure at its call site.
			LuaDLL.luaL_error(L, "invalid arguments to method: UserAttr.New");
		}

		// Reached only if the error call were to return; 0 means no results are left on the stack.
		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type of UserAttr as the single result and reads no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads tNickName. Lua passes the indexed object in slot 1, the C# object behind it is looked
	/// up, and the field value is pushed as the only result. The same lookup, null check and error
	/// wording recur in every getter and setter below, with only the member name changing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNickName(IntPtr L)
	{
		// GetLuaObject maps the value in slot 1 to its C# object, and the cast then gives it the
		// UserAttr type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		// A null here means slot 1 holds no UserAttr; the Lua type of that slot then decides the
		// wording of the error.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a plain Lua table was indexed with this name, so the message
			// reports an unknown member; every other type, nil included, gets the nil-index
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		// Reached with a non-null obj only, because both error branches leave through luaL_error.
		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;
	}

	/// <summary>
	/// tUserId is an Int32 field, so it reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	/// <summary>
	/// tServerId is also an Int32 and is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tServerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tServerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tServerId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tServerId);
		return 1;
	}

	/// <summary>
	/// tStrRoleHead holds a string, which set_tStrRoleHead fills from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrRoleHead);
		return 1;
	}

	/// <summary>
	/// tNowTroopId is an Int32 and is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNowTroopId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowTroopId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowTroopId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNowTroopId);
		return 1;
	}

	/// <summary>
	/// tNowMainHeroId uses the same lookup and has Int32 storage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNowMainHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowMainHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowMainHeroId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNowMainHeroId);
		return 1;
	}

	/// <summary>
	/// tCreateTime is stored as an Int32, so any fraction was already dropped when set_tCreateTime
	/// stored it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCreateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCreateTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCreateTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCreateTime);
		return 1;
	}

	/// <summary>
	/// tOnlineTime returns whichever Int32 the object currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOnlineTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOnlineTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOnlineTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOnlineTime);
		return 1;
	}

	/// <summary>
	/// tLoginUT is an Int32, like the other time fields above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLoginUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLoginUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLoginUT on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLoginUT);
		return 1;
	}

	/// <summary>
	/// tMaxBattleEffect and mSrcMaxBattleEffect are read and written independently here, and this
	/// wrapper keeps no link between them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMaxBattleEffect);
		return 1;
	}

	/// <summary>
	/// mSrcMaxBattleEffect is exposed as its own Int32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSrcMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcMaxBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSrcMaxBattleEffect);
		return 1;
	}

	/// <summary>
	/// tBattleEffect is an Int32; it shares nothing with mSrcBattleEffect in this wrapper apart
	/// from the similar name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBattleEffect);
		return 1;
	}

	/// <summary>
	/// mSrcBattleEffect is an Int32, pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSrcBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSrcBattleEffect);
		return 1;
	}

	/// <summary>
	/// mSrcLv is an Int32, pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSrcLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSrcLv);
		return 1;
	}

	/// <summary>
	/// mSrcStrength is an Int32, pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSrcStrength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcStrength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcStrength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSrcStrength);
		return 1;
	}

	/// <summary>
	/// tIsChangeNickName is a bool and comes back to Lua as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsChangeNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsChangeNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsChangeNickName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsChangeNickName);
		return 1;
	}

	/// <summary>
	/// tQQ holds a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tQQ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tQQ");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tQQ on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tQQ);
		return 1;
	}

	/// <summary>
	/// mIsNeedShowVipEnter is a bool and is the last of the eighteen getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsNeedShowVipEnter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsNeedShowVipEnter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsNeedShowVipEnter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIsNeedShowVipEnter);
		return 1;
	}

	/// <summary>
	/// Handles the Lua assignment obj.tNickName = v. The object sits in slot 1 and the assigned
	/// value in slot 3; slot 2, the field name, is not read because each setter serves a single
	/// field. Returning 0 leaves no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		// The new value is taken from slot 3 as a string.
		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tUserId; the value in slot 3 is converted to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		// GetNumber yields a double and the cast truncates toward zero, so assigning 42.9 stores
		// 42 and -2.7 stores -2.
		obj.tUserId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tServerId, with the same conversion as tUserId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tServerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tServerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tServerId on a nil value");
			}
		}

		// Truncating cast from double: 10.99 stores 10.
		obj.tServerId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tStrRoleHead, which takes a string value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
			}
		}

		// Read from slot 3 with GetString and stored as given.
		obj.tStrRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tNowTroopId, which takes a numeric value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNowTroopId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowTroopId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowTroopId on a nil value");
			}
		}

		// The double from slot 3 is truncated to Int32 before it is stored.
		obj.tNowTroopId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tNowMainHeroId, which takes a numeric value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNowMainHeroId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowMainHeroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowMainHeroId on a nil value");
			}
		}

		obj.tNowMainHeroId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tCreateTime; fractional seconds or units are cut off by the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCreateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCreateTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCreateTime on a nil value");
			}
		}

		// For example, 1.5 becomes 1 here.
		obj.tCreateTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tOnlineTime, with the same Int32 truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOnlineTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOnlineTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOnlineTime on a nil value");
			}
		}

		obj.tOnlineTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tLoginUT, with the same Int32 truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLoginUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLoginUT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLoginUT on a nil value");
			}
		}

		obj.tLoginUT = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tMaxBattleEffect; it does not touch mSrcMaxBattleEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
			}
		}

		obj.tMaxBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mSrcMaxBattleEffect; it does not touch tMaxBattleEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSrcMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcMaxBattleEffect on a nil value");
			}
		}

		obj.mSrcMaxBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tBattleEffect, an Int32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		obj.tBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mSrcBattleEffect, an Int32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSrcBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcBattleEffect on a nil value");
			}
		}

		obj.mSrcBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mSrcLv, an Int32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSrcLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcLv on a nil value");
			}
		}

		obj.mSrcLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mSrcStrength, an Int32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSrcStrength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSrcStrength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSrcStrength on a nil value");
			}
		}

		obj.mSrcStrength = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tIsChangeNickName, which reads a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsChangeNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsChangeNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsChangeNickName on a nil value");
			}
		}

		// Read with GetBoolean, so the field takes a C# bool.
		obj.tIsChangeNickName = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tQQ, which reads a string like tNickName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tQQ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tQQ");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tQQ on a nil value");
			}
		}

		obj.tQQ = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mIsNeedShowVipEnter, which reads a boolean; it is the last of the eighteen
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsNeedShowVipEnter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserAttr obj = (UserAttr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsNeedShowVipEnter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsNeedShowVipEnter on a nil value");
			}
		}

		obj.mIsNeedShowVipEnter = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Forwards obj:SetAttr(kind, value) from Lua. It requires exactly three stack values, the
	/// object, an AttrType and a number, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAttr(IntPtr L)
	{
		// CheckArgsCount rejects any other argument count before a slot is read, so a missing
		// value fails here and not during a conversion.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetNetObjectSelf resolves slot 1 as the receiver, and the UserAttr string names the
		// expected type.
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		// The selector is fetched from slot 2 as a .NET object of type AttrType and unboxed by the
		// cast.
		AttrType arg0 = (AttrType)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrType));
		// Truncated to Int32 as in the field setters: 7.5 becomes 7.
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		obj.SetAttr(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Needs the receiver and an AttrType, and pushes the Int32 that UserAttr.GetAttr returns as
	/// its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		AttrType arg0 = (AttrType)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrType));
		System.Int32 o = obj.GetAttr(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the receiver, so obj:ResetAttr(x) with any extra argument fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetAttr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		obj.ResetAttr();
		return 0;
	}

	/// <summary>
	/// Passes the BinaryReader in slot 2 to UserAttr.GetUserInfo and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GetUserInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Same calling shape as GetUserInfo: the receiver plus a BinaryReader fetched by type from
	/// slot 2, forwarded to UserAttr.InitUserInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.InitUserInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the receiver and a BinaryReader from slot 2 to UserAttr.ChangeUserInfo; no value
	/// comes back to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.ChangeUserInfo(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards the receiver and a BinaryReader from slot 2 to UserAttr.Test, with the same count
	/// check of two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Test(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UserAttr obj = (UserAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "UserAttr");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.Test(arg0);
		return 0;
	}
}
