/*
 * Exposes SpSkillPro to Lua through the LuaInterface binding layer. Register gives RegisterLib a
 * table of callable functions and a table of field accessors under the Lua name "SpSkillPro". Each
 * callback reads its arguments from the Lua stack by position, calls into SpSkillPro, and returns
 * how many values it pushed back. The field getters and setters share one pattern: take the
 * instance at stack index 1, raise a Lua error if it is not one, then read or write a single
 * member. The cached classType is the only state kept here, and Register has to run before Lua can
 * reach any of these callbacks.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SpSkillProWrap
{
	/// <summary>
	/// Every callback here is static, so an instance of this wrapper carries no state.
	/// </summary>
	public SpSkillProWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(SpSkillPro);

	/// <summary>
	/// Builds the two lookup tables and registers them, so that Lua code can call SpSkillPro
	/// functions and read or assign its members by name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The left-hand strings are the names Lua scripts use; "New" is bound to _CreateSpSkillPro
		// rather than to a member of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetSpSkillProByIdAndLv", GetSpSkillProByIdAndLv),
			new LuaMethod("GetSpSkillListById", GetSpSkillListById),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateSpSkillPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible member name with its getter and setter. A new SpSkillPro
		// member becomes visible to Lua only after both callbacks exist and an entry is added
		// here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tSpSkillID", get_tSpSkillID, set_tSpSkillID),
			new LuaField("tUnLockNeedHeroID", get_tUnLockNeedHeroID, set_tUnLockNeedHeroID),
			new LuaField("tUnLockNeedCoin", get_tUnLockNeedCoin, set_tUnLockNeedCoin),
			new LuaField("tLearnNeedCoin", get_tLearnNeedCoin, set_tLearnNeedCoin),
			new LuaField("tStrCanLearnHero", get_tStrCanLearnHero, set_tStrCanLearnHero),
			new LuaField("canLearnHeroList", get_canLearnHeroList, set_canLearnHeroList),
			new LuaField("tUseNeedStar", get_tUseNeedStar, set_tUseNeedStar),
			new LuaField("tUseNeedColor", get_tUseNeedColor, set_tUseNeedColor),
			new LuaField("tSkillLv", get_tSkillLv, set_tSkillLv),
			new LuaField("tLvSkillID", get_tLvSkillID, set_tLvSkillID),
			new LuaField("tUpLvNeedRoleID", get_tUpLvNeedRoleID, set_tUpLvNeedRoleID),
			new LuaField("tUpLvNeedRoleColor", get_tUpLvNeedRoleColor, set_tUpLvNeedRoleColor),
			new LuaField("tUpLvNeedRoleStar", get_tUpLvNeedRoleStar, set_tUpLvNeedRoleStar),
			new LuaField("tUpLvNeedCoin", get_tUpLvNeedCoin, set_tUpLvNeedCoin),
		};

		// Registers both tables under the Lua name "SpSkillPro", with SpSkillPro as the bound
		// type.
		LuaScriptMgr.RegisterLib(L, "SpSkillPro", typeof(SpSkillPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled builds need for callbacks invoked from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpSkillPro(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. That count selects the constructor:
		// SpSkillPro.New() uses the parameterless one, and SpSkillPro.New(s) passes s to the
		// string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SpSkillPro obj = new SpSkillPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read from stack index 1 as a string and handed unchanged to
			// the constructor.
			string str = LuaScriptMgr.GetString(L, 1);
			SpSkillPro obj = new SpSkillPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments fall through to here. luaL_error raises a Lua error, and the
		// return after it only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: SpSkillPro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type, so Lua receives a reference to SpSkillPro's type rather than an
		// instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSpSkillID(IntPtr L)
	{
		// For a field read such as p.tSpSkillID, the object being indexed sits at stack index 1
		// and the key at index 2; only index 1 is needed because the member is fixed per callback.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		// A null result means index 1 held no SpSkillPro. The Lua type then selects the message: a
		// table yields "unknown member name", and any other value is reported as indexing a nil
		// value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpSkillID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpSkillID on a nil value");
			}
		}

		// Reached only with a non-null obj, since luaL_error raises and does not return to this
		// point. The pushed value becomes the single result.
		LuaScriptMgr.Push(L, obj.tSpSkillID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUnLockNeedHeroID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUnLockNeedHeroID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUnLockNeedHeroID on a nil value");
			}
		}

		// Same pattern as the other getters; the Push overload is chosen by the member's static
		// type.
		LuaScriptMgr.Push(L, obj.tUnLockNeedHeroID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUnLockNeedCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUnLockNeedCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUnLockNeedCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUnLockNeedCoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLearnNeedCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLearnNeedCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLearnNeedCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLearnNeedCoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrCanLearnHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrCanLearnHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrCanLearnHero on a nil value");
			}
		}

		// The string member is pushed as a Lua string value.
		LuaScriptMgr.Push(L, obj.tStrCanLearnHero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canLearnHeroList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canLearnHeroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canLearnHeroList on a nil value");
			}
		}

		// The list member is pushed with PushArray rather than Push, so Lua receives it through
		// the array conversion path.
		LuaScriptMgr.PushArray(L, obj.canLearnHeroList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseNeedStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUseNeedStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUseNeedColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUseNeedColor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkillLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillLv on a nil value");
			}
		}

		// Pushed through the same numeric Push path as the other integer members.
		LuaScriptMgr.Push(L, obj.tSkillLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLvSkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvSkillID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvSkillID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLvSkillID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUpLvNeedRoleID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedRoleID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedRoleID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpLvNeedRoleID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUpLvNeedRoleColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedRoleColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedRoleColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpLvNeedRoleColor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUpLvNeedRoleStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedRoleStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedRoleStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpLvNeedRoleStar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUpLvNeedCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpLvNeedCoin);
		return 1;
	}

	/// <summary>
	/// Setters run for assignments such as p.tSpSkillID = v. Lua places the object at index 1, the
	/// key at index 2 and the new value at index 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSpSkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpSkillID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSpSkillID on a nil value");
			}
		}

		// GetNumber returns a double, and the cast truncates toward zero. For example, 2.9
		// assigned from Lua is stored as 2, and -1.5 is stored as -1.
		obj.tSpSkillID = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment gives no values back to Lua.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUnLockNeedHeroID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUnLockNeedHeroID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUnLockNeedHeroID on a nil value");
			}
		}

		obj.tUnLockNeedHeroID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUnLockNeedCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUnLockNeedCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUnLockNeedCoin on a nil value");
			}
		}

		obj.tUnLockNeedCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLearnNeedCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLearnNeedCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLearnNeedCoin on a nil value");
			}
		}

		obj.tLearnNeedCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrCanLearnHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrCanLearnHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrCanLearnHero on a nil value");
			}
		}

		// The string value is taken from index 3 with GetString, without a numeric conversion.
		obj.tStrCanLearnHero = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_canLearnHeroList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canLearnHeroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canLearnHeroList on a nil value");
			}
		}

		// GetArrayNumber<int> reads the Lua value at index 3 as a numeric array of int and
		// replaces the whole member; it does not merge with the current contents.
		obj.canLearnHeroList = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseNeedStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedStar on a nil value");
			}
		}

		obj.tUseNeedStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUseNeedColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUseNeedColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUseNeedColor on a nil value");
			}
		}

		obj.tUseNeedColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkillLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkillLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkillLv on a nil value");
			}
		}

		// Truncated like the other integer setters, so a fractional level from Lua is stored as
		// its whole part.
		obj.tSkillLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLvSkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLvSkillID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLvSkillID on a nil value");
			}
		}

		obj.tLvSkillID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUpLvNeedRoleID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedRoleID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedRoleID on a nil value");
			}
		}

		obj.tUpLvNeedRoleID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUpLvNeedRoleColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedRoleColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedRoleColor on a nil value");
			}
		}

		obj.tUpLvNeedRoleColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUpLvNeedRoleStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedRoleStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedRoleStar on a nil value");
			}
		}

		obj.tUpLvNeedRoleStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUpLvNeedCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpSkillPro obj = (SpSkillPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedCoin on a nil value");
			}
		}

		// This is the last field setter, and its checks follow the same order as the setters
		// above.
		obj.tUpLvNeedCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Requires exactly two stack values, the instance plus one string, which is what a colon
		// call p:SetData(s) supplies.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the receiver at index 1 and passes "SpSkillPro" as the expected
		// type name.
		SpSkillPro obj = (SpSkillPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpSkillPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Nothing is pushed back, so Lua sees no return value; any change happens inside the
		// instance.
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpSkillProByIdAndLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both numbers are truncated to int before the lookup. For example, (5, 2.0) becomes id 5,
		// level 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		SpSkillPro o = SpSkillPro.GetSpSkillProByIdAndLv(arg0,arg1);
		// PushObject passes whatever the lookup returns to Lua as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpSkillListById(IntPtr L)
	{
		// This is a static call with one argument, the id, read from index 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<SpSkillPro> o = SpSkillPro.GetSpSkillListById(arg0);
		// The List is pushed with PushObject, unlike canLearnHeroList which goes through
		// PushArray.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The single stack value is the receiver itself, so this is called as p:GetKey() with no
		// other arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpSkillPro obj = (SpSkillPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpSkillPro");
		object o = obj.GetKey();
		// PushVarObject is used because the result's static type is object, so the pushed Lua
		// value depends on its runtime type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
