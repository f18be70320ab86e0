/*
 * Exposes EquipSuitProfessionComPro objects to Lua scripts through LuaInterface. Register hands
 * LuaScriptMgr two tables under the Lua name EquipSuitProfessionComPro: callable methods (SetData,
 * GetKey, New, GetClassType) and fields, each field pairing a getter with a setter. Every callback
 * reads its arguments from the Lua stack of state L, acts on the wrapped .NET object and returns
 * how many values it left on the stack. Field getters find the instance at stack index 1, and
 * setters also take the new value from index 3. The only shared state is the cached Type in
 * classType.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks, and nothing in it creates an instance of this class; its members
/// become reachable from Lua once Register has run on a state.
/// </summary>
public class EquipSuitProfessionComProWrap
{
	/// <summary>
	/// Resolved once, when the class is first used, and handed back unchanged on every GetClassType
	/// call.
	/// </summary>
	static Type classType = typeof(EquipSuitProfessionComPro);

	/// <summary>
	/// Must run against a state L before Lua code uses the EquipSuitProfessionComPro name. Both
	/// arrays are built afresh on each call and passed together to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua-side name to its callback. The Lua name New is bound to
		// _CreateEquipSuitProfessionComPro, so scripts construct instances by calling
		// EquipSuitProfessionComPro.New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipSuitProfessionComPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter. The same name is also
		// written into the error text of both callbacks, so renaming a field means changing it in
		// three places.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tSuitType", get_tSuitType, set_tSuitType),
			new LuaField("tProfession", get_tProfession, set_tProfession),
			new LuaField("tSuitName", get_tSuitName, set_tSuitName),
			new LuaField("tActiveAttNum_1", get_tActiveAttNum_1, set_tActiveAttNum_1),
			new LuaField("tActiveIndex_1", get_tActiveIndex_1, set_tActiveIndex_1),
			new LuaField("tActiveDesc_1", get_tActiveDesc_1, set_tActiveDesc_1),
			new LuaField("tActiveAttNum_2", get_tActiveAttNum_2, set_tActiveAttNum_2),
			new LuaField("tActiveIndex_2", get_tActiveIndex_2, set_tActiveIndex_2),
			new LuaField("tActiveDesc_2", get_tActiveDesc_2, set_tActiveDesc_2),
			new LuaField("tActiveAttNum_3", get_tActiveAttNum_3, set_tActiveAttNum_3),
			new LuaField("tActiveIndex_3", get_tActiveIndex_3, set_tActiveIndex_3),
			new LuaField("tActiveDesc_3", get_tActiveDesc_3, set_tActiveDesc_3),
			new LuaField("tHeadID", get_tHeadID, set_tHeadID),
			new LuaField("tWeaponID", get_tWeaponID, set_tWeaponID),
			new LuaField("tChestID", get_tChestID, set_tChestID),
			new LuaField("tHandID", get_tHandID, set_tHandID),
			new LuaField("tLegID", get_tLegID, set_tLegID),
			new LuaField("tShoeID", get_tShoeID, set_tShoeID),
			new LuaField("activeDic", get_activeDic, set_activeDic),
			new LuaField("suitEquipIdList", get_suitEquipIdList, set_suitEquipIdList),
		};

		// The last argument, typeof(object), is given to RegisterLib as the base type of the
		// registered library.
		LuaScriptMgr.RegisterLib(L, "EquipSuitProfessionComPro", typeof(EquipSuitProfessionComPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Picks a constructor by argument count. With no arguments it calls the parameterless
	/// constructor, and with one argument it passes that argument as a string to the one-argument
	/// constructor. Any other count raises a Lua error. For example, New() and New("a") each return
	/// one new instance, while New("a", "b") fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipSuitProfessionComPro(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which for this callback is the
		// number of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipSuitProfessionComPro obj = new EquipSuitProfessionComPro();
			// The new instance is the only value left for Lua, which matches the return of 1
			// below.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read with GetString, so it reaches the constructor as a
			// string.
			string str = LuaScriptMgr.GetString(L, 1);
			EquipSuitProfessionComPro obj = new EquipSuitProfessionComPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. In standard Lua it unwinds out
			// of the callback instead of returning.
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipSuitProfessionComPro.New");
		}

		// A return of 0 tells Lua that no values were pushed.
		return 0;
	}

	/// <summary>
	/// Ignores any arguments and pushes classType as its one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// This is the pattern every get_ callback below follows. GetLuaObject reads whatever value
	/// sits at stack index 1, which is the object Lua is indexing, and casts it to
	/// EquipSuitProfessionComPro. The named field is then pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSuitType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		// When no object is found, the error message depends on the Lua type at index 1. A plain
		// Lua table is reported as lacking the member, and anything else is reported as indexing a
		// nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Only LUA_TTABLE chooses the "unknown member" wording, so a nil, number or string at
			// index 1 all produce the nil-value message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuitType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuitType on a nil value");
			}
		}

		// The value pushed is whatever the field holds at the moment of the read. Nothing is
		// cached between calls.
		LuaScriptMgr.Push(L, obj.tSuitType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tProfession);
		return 1;
	}

	/// <summary>
	/// tSuitName holds text, as set_tSuitName shows by storing it from GetString, so this getter
	/// hands a string back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSuitName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuitName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuitName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSuitName);
		return 1;
	}

	/// <summary>
	/// The three numbered groups (_1, _2 and _3), each made of an AttNum, an Index and a Desc
	/// field, share identical getter and setter code. Only the field name and the error text differ
	/// between them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveAttNum_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveAttNum_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveAttNum_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveAttNum_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveIndex_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveIndex_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveIndex_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveIndex_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveDesc_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveDesc_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveDesc_1 on a nil value");
			}
		}

		// The Desc fields of each numbered group are the string members of that group. Their
		// setters read the value with GetString, while the AttNum and Index setters read it as an
		// int.
		LuaScriptMgr.Push(L, obj.tActiveDesc_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveAttNum_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveAttNum_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveAttNum_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveAttNum_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveIndex_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveIndex_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveIndex_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveIndex_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveDesc_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveDesc_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveDesc_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveDesc_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveAttNum_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveAttNum_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveAttNum_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveAttNum_3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveIndex_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveIndex_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveIndex_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveIndex_3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tActiveDesc_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveDesc_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveDesc_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tActiveDesc_3);
		return 1;
	}

	/// <summary>
	/// The six ID fields tHeadID through tShoeID follow the same getter pattern. Their setters all
	/// store an int taken from stack index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeadID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeadID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHeadID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tWeaponID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWeaponID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWeaponID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWeaponID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tChestID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChestID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChestID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChestID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHandID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHandID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHandID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHandID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLegID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLegID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLegID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLegID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShoeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShoeID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShoeID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tShoeID);
		return 1;
	}

	/// <summary>
	/// Unlike the scalar fields, the two collection fields are pushed with PushObject, the same
	/// call New uses to hand back a wrapped instance, instead of the typed Push overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeDic on a nil value");
			}
		}

		// The getter pushes the Dictionary<int, int> held at the time of the call. If
		// set_activeDic later assigns a new dictionary, the field refers to that one instead.
		LuaScriptMgr.PushObject(L, obj.activeDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitEquipIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitEquipIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitEquipIdList on a nil value");
			}
		}

		// suitEquipIdList is a List<int>, as its setter's cast shows, and it is pushed with
		// PushObject like activeDic.
		LuaScriptMgr.PushObject(L, obj.suitEquipIdList);
		return 1;
	}

	/// <summary>
	/// This is the pattern every set_ callback below follows. A Lua field assignment passes the
	/// object at index 1, the field name at index 2 and the new value at index 3. Only indexes 1
	/// and 3 are read, and the same null-object errors as the getters apply.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSuitType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuitType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuitType on a nil value");
			}
		}

		// The numeric value is cast to int, which drops any fractional part toward zero. For
		// example, assigning 3.9 from Lua stores 3, and assigning -3.9 stores -3.
		obj.tSuitType = (int)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing, so they return 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
			}
		}

		// tProfession takes the same int conversion as tSuitType, so 2.5 assigned from Lua is
		// stored as 2.
		obj.tProfession = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSuitName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSuitName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSuitName on a nil value");
			}
		}

		// String fields take the value at index 3 through GetString instead of the numeric
		// conversion.
		obj.tSuitName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveAttNum_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveAttNum_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveAttNum_1 on a nil value");
			}
		}

		// The AttNum, Index and ID setters all store the truncated int from GetNumber in the same
		// way. A value like 1.99 therefore becomes 1, not 2.
		obj.tActiveAttNum_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveIndex_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveIndex_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveIndex_1 on a nil value");
			}
		}

		obj.tActiveIndex_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveDesc_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveDesc_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveDesc_1 on a nil value");
			}
		}

		// Each Desc field is stored as whatever string GetString returns for index 3.
		obj.tActiveDesc_1 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveAttNum_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveAttNum_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveAttNum_2 on a nil value");
			}
		}

		obj.tActiveAttNum_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveIndex_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveIndex_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveIndex_2 on a nil value");
			}
		}

		obj.tActiveIndex_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveDesc_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveDesc_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveDesc_2 on a nil value");
			}
		}

		obj.tActiveDesc_2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveAttNum_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveAttNum_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveAttNum_3 on a nil value");
			}
		}

		obj.tActiveAttNum_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveIndex_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveIndex_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveIndex_3 on a nil value");
			}
		}

		obj.tActiveIndex_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tActiveDesc_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tActiveDesc_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tActiveDesc_3 on a nil value");
			}
		}

		obj.tActiveDesc_3 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeadID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeadID on a nil value");
			}
		}

		// Each ID assignment replaces only its own field, and the six ID setters do not touch one
		// another.
		obj.tHeadID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tWeaponID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWeaponID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWeaponID on a nil value");
			}
		}

		obj.tWeaponID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tChestID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChestID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChestID on a nil value");
			}
		}

		obj.tChestID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHandID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHandID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHandID on a nil value");
			}
		}

		obj.tHandID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLegID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLegID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLegID on a nil value");
			}
		}

		obj.tLegID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShoeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShoeID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShoeID on a nil value");
			}
		}

		// tShoeID is the last of the scalar setters. Only the two collection setters below use
		// GetNetObject with an explicit type.
		obj.tShoeID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeDic on a nil value");
			}
		}

		// GetNetObject is asked for a Dictionary<int, int> at index 3, and the result is cast to
		// that type. The assignment replaces the whole activeDic reference instead of changing the
		// entries of the dictionary already held.
		obj.activeDic = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitEquipIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitEquipIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitEquipIdList on a nil value");
			}
		}

		// Like activeDic, the List<int> reference is replaced as a whole from the value at index
		// 3.
		obj.suitEquipIdList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	/// <summary>
	/// Called from Lua as a method on an instance. It needs exactly two arguments, the instance at
	/// index 1 and a string at index 2. CheckArgsCount enforces that count before anything is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf takes the instance from index 1 and is also given the class name as a
		// string.
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipSuitProfessionComPro");
		// The string argument is read with GetLuaString here, whereas New reads its single
		// argument with GetString.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Nothing is pushed afterwards, so the Lua call yields no values.
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the instance as its single argument and returns the result of GetKey as one Lua
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipSuitProfessionComPro obj = (EquipSuitProfessionComPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipSuitProfessionComPro");
		object o = obj.GetKey();
		// GetKey's result is held here as a plain object, so it is pushed with PushVarObject
		// instead of a typed Push overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
