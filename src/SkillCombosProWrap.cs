/*
 * Exposes SkillCombosPro to Lua scripts. Register builds a table of callable methods and a table
 * of field getter and setter pairs, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * "SkillCombosPro". Each callback receives the Lua state, reads its arguments off the Lua stack by
 * index, and returns the number of values it pushed back. Field accessors find the target instance
 * at stack index 1, and setters read the new value from index 3. The only shared state is the
 * cached Type in classType, which GetClassType returns.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class SkillCombosProWrap
{
	/// <summary>
	/// The Type that GetClassType pushes back to Lua, computed once when the class initializes.
	/// </summary>
	private static Type classType = typeof(SkillCombosPro);

	/// <summary>
	/// Register has to run against a Lua state before scripts use the SkillCombosPro global. The
	/// strings below are the exact keys Lua code uses, so renaming one changes the script-facing
	/// API even though the C# delegate stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateSkillCombosPro, so Lua scripts construct instances with
		// SkillCombosPro.New(data).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSkillCombosPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter. The accessors
		// repeat the same name in their error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tButton", get_tButton, set_tButton),
			new LuaField("tSkills", get_tSkills, set_tSkills),
			new LuaField("tEnergy", get_tEnergy, set_tEnergy),
			new LuaField("tGrowUp", get_tGrowUp, set_tGrowUp),
			new LuaField("tShakeX", get_tShakeX, set_tShakeX),
			new LuaField("tShakeY", get_tShakeY, set_tShakeY),
			new LuaField("tShakeT", get_tShakeT, set_tShakeT),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tHeroAnimatId", get_tHeroAnimatId, set_tHeroAnimatId),
		};

		// The last argument passes object as the base type registered for the library.
		LuaScriptMgr.RegisterLib(L, "SkillCombosPro", typeof(SkillCombosPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillCombosPro(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack. Only a count of exactly one is
		// accepted: New(s) has count 1 and builds an object, while New() or New(a, b) falls to the
		// error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The single argument is read as a Lua string and passed unchanged to the
			// SkillCombosPro(string) constructor.
			string _data = LuaScriptMgr.GetLuaString(L, 1);
			SkillCombosPro obj = new SkillCombosPro(_data);
			// The new instance is pushed as one result, and the return value of 1 tells Lua that
			// one value is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. The return value of 0 reports
			// no results.
			LuaDLL.luaL_error(L, "invalid arguments to method: SkillCombosPro.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Stack index 1 holds the value being indexed. GetLuaObject turns it back into a C#
		// reference, and a null result leads into the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			// The Lua type of index 1 selects the message. A plain table gets the unknown-member
			// text, and any other type gets the nil-index text.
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

		// Push converts the field value to its Lua form and leaves it as the single result.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tButton on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSkills(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkills");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkills on a nil value");
			}
		}

		// Unlike the other getters, this one uses PushObject, so the list reaches Lua as a wrapped
		// .NET object rather than through Push.
		LuaScriptMgr.PushObject(L, obj.tSkills);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnergy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEnergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGrowUp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGrowUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGrowUp on a nil value");
			}
		}

		// The float field is pushed to Lua as a number.
		LuaScriptMgr.Push(L, obj.tGrowUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShakeX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShakeX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShakeX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tShakeX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShakeY(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShakeY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShakeY on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tShakeY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShakeT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShakeT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShakeT on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tShakeT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// String fields go through the same Push path as the numeric ones.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroAnimatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroAnimatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroAnimatId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHeroAnimatId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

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

		// A Lua assignment obj.tId = v calls the setter with the object at index 1, the key at
		// index 2 and the value at index 3, so the value is read from index 3. GetNumber yields a
		// double, and the (int) cast truncates toward zero: 3.9 becomes 3 and -3.9 becomes -3.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tButton on a nil value");
			}
		}

		// Index 3 is read as a string and stored as is.
		obj.tButton = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSkills(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSkills");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSkills on a nil value");
			}
		}

		// The value at index 3 is fetched as a .NET object of type List<int> and cast. It replaces
		// the whole list reference rather than editing the existing list.
		obj.tSkills = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnergy on a nil value");
			}
		}

		// The value is truncated toward zero in the same way as tId.
		obj.tEnergy = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGrowUp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGrowUp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGrowUp on a nil value");
			}
		}

		// The double from Lua narrows to float, which keeps about seven significant digits. For
		// example, 0.1 stored here reads back as roughly 0.100000001.
		obj.tGrowUp = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShakeX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShakeX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShakeX on a nil value");
			}
		}

		// The value narrows from double to float, as in tGrowUp.
		obj.tShakeX = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShakeY(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShakeY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShakeY on a nil value");
			}
		}

		obj.tShakeY = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShakeT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShakeT");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShakeT on a nil value");
			}
		}

		obj.tShakeT = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// The value is read from index 3 as a string, the same as in tButton.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
			}
		}

		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroAnimatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillCombosPro obj = (SkillCombosPro)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroAnimatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroAnimatId on a nil value");
			}
		}

		// The value is truncated toward zero in the same way as tId, so 12.7 is stored as 12.
		obj.tHeroAnimatId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The argument count is checked against one, which is the receiver alone. Lua calls this
		// method as obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads index 1 as the instance, and its "SkillCombosPro" argument names
		// the expected type.
		SkillCombosPro obj = (SkillCombosPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillCombosPro");
		object o = obj.GetKey();
		// GetKey's result is held as object, so PushVarObject chooses its Lua form from the
		// runtime value.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required, the receiver and the data string, as in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkillCombosPro obj = (SkillCombosPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillCombosPro");
		// The string comes from index 2 because index 1 is the receiver.
		string _data = LuaScriptMgr.GetLuaString(L, 2);
		// The call pushes nothing back to Lua, so the method returns 0 results.
		obj.SetData(_data);
		return 0;
	}
}
