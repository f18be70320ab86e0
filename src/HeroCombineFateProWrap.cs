/*
 * Makes HeroCombineFatePro usable from Lua scripts through LuaInterface. Register builds two
 * tables and passes them to LuaScriptMgr.RegisterLib under the Lua name "HeroCombineFatePro": one
 * of callable methods (GetKey, SetData, the New constructor, GetClassType) and one pairing each
 * exposed field with a getter and a setter. Every callback here is a Lua C function that receives
 * only the state pointer, reads its arguments from the Lua stack, and returns how many results it
 * pushed. The getters and setters share one pattern: they read the target object from stack slot
 * 1, raise a Lua error if it is missing, then either push the field or assign it from slot 3.
 * Register has to run on a state before any script touches these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Static-only adapter with no instance state of its own; the only field it keeps is the cached
/// Type used by GetClassType.
/// </summary>
public class HeroCombineFateProWrap
{
	/// <summary>
	/// Runs once per Lua state and publishes the method and field tables built below, so the
	/// binding reaches Lua only through these two arrays.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps the name a script calls to the static callback that serves it; "New" is
		// served by _CreateHeroCombineFatePro rather than by a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroCombineFatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter; a field absent
		// from this list cannot be read or written from Lua even if the C# class declares it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tFateId", get_tFateId, set_tFateId),
			new LuaField("tStrNeedHeroProId", get_tStrNeedHeroProId, set_tStrNeedHeroProId),
			new LuaField("tStrAttId", get_tStrAttId, set_tStrAttId),
			new LuaField("tStrAttValue", get_tStrAttValue, set_tStrAttValue),
			new LuaField("tStrAttFactor", get_tStrAttFactor, set_tStrAttFactor),
			new LuaField("tStrTargetId", get_tStrTargetId, set_tStrTargetId),
			new LuaField("tIfFightEffect", get_tIfFightEffect, set_tIfFightEffect),
			new LuaField("tShowWeight", get_tShowWeight, set_tShowWeight),
			new LuaField("tDec", get_tDec, set_tDec),
			new LuaField("needHeroIdList", get_needHeroIdList, set_needHeroIdList),
			new LuaField("mHeroFateInfoList", get_mHeroFateInfoList, set_mHeroFateInfoList),
			new LuaField("heroProIdKey", get_heroProIdKey, set_heroProIdKey),
			new LuaField("tHeroFateConditonVec", get_tHeroFateConditonVec, set_tHeroFateConditonVec),
			new LuaField("mAttConfigueMap", get_mAttConfigueMap, set_mAttConfigueMap),
		};

		// The last argument registers System.Object as the base type for this library.
		LuaScriptMgr.RegisterLib(L, "HeroCombineFatePro", typeof(HeroCombineFatePro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Constructor callback for HeroCombineFatePro.New. It picks the overload by counting the
	/// arguments on the stack: with none it uses the parameterless constructor, and with one it
	/// reads slot 1 as a string and passes it to the string constructor. Any other count raises a
	/// Lua error. On success it pushes the new object and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroCombineFatePro(IntPtr L)
	{
		// lua_gettop returns the index of the top stack slot, which equals the number of arguments
		// passed to the call. For example, New("x") yields 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroCombineFatePro obj = new HeroCombineFatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string whatever its Lua type; no type check happens
			// before this read.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroCombineFatePro obj = new HeroCombineFatePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error instead of returning a result to the script, so a call
			// with two or more arguments produces no object.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroCombineFatePro.New");
		}

		// Reached only after the error branch. It exists because every C# code path must return a
		// value.
		return 0;
	}

	/// <summary>
	/// Computed once per process and shared by all calls to GetClassType.
	/// </summary>
	static System.Type classType = typeof(HeroCombineFatePro);

	/// <summary>
	/// Pushes the Type object for HeroCombineFatePro, so scripts can get the class type without
	/// first creating an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tFateId, and the template for every getter below. It takes the object from slot 1
	/// and, if the result is null, inspects that slot's Lua type to choose the error message. A
	/// table there means a Lua table was indexed with this name, which gives "unknown member name".
	/// Anything else is reported as indexing a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast runs before the null check. A null from GetLuaObject passes the cast unchanged,
		// so the check below is the one that catches a missing object.
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFateId on a nil value");
			}
		}

		// Pushes the integer field as a single Lua value and returns 1, the count of results on
		// the stack.
		LuaScriptMgr.Push(L, obj.tFateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrNeedHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrNeedHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrNeedHeroProId on a nil value");
			}
		}

		// Array fields go through PushArray rather than Push, which hands the string array to the
		// array path of LuaScriptMgr.
		LuaScriptMgr.PushArray(L, obj.tStrNeedHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrAttId on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tStrAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrAttValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrAttValue on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tStrAttValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrAttFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrAttFactor on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tStrAttFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTargetId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrTargetId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrTargetId on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tStrTargetId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfFightEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfFightEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfFightEffect on a nil value");
			}
		}

		// Integer field, pushed the same way as tFateId.
		LuaScriptMgr.Push(L, obj.tIfFightEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowWeight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tShowWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		// tDec holds a string, which Push sends as a single Lua value.
		LuaScriptMgr.Push(L, obj.tDec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needHeroIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needHeroIdList on a nil value");
			}
		}

		// Lists and dictionaries are pushed with PushObject, the .NET object path, instead of
		// PushArray.
		LuaScriptMgr.PushObject(L, obj.needHeroIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroFateInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroFateInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroFateInfoList on a nil value");
			}
		}

		// Same object path as needHeroIdList; the element type is HeroFateInfo.
		LuaScriptMgr.PushObject(L, obj.mHeroFateInfoList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroProIdKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroProIdKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroProIdKey on a nil value");
			}
		}

		// heroProIdKey goes through Push, the same call used for strings such as tDec.
		LuaScriptMgr.Push(L, obj.heroProIdKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroFateConditonVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroFateConditonVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroFateConditonVec on a nil value");
			}
		}

		// The list holds HeroFateConditon elements and is pushed as an object.
		LuaScriptMgr.PushObject(L, obj.tHeroFateConditonVec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttConfigueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttConfigueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttConfigueMap on a nil value");
			}
		}

		// The dictionary keyed by Int32 is pushed whole as one object.
		LuaScriptMgr.PushObject(L, obj.mAttConfigueMap);
		return 1;
	}

	/// <summary>
	/// Setter for tFateId, and the template for every setter below. The object comes from slot 1
	/// and is checked for null exactly as in the getters. The new value is then read from slot 3,
	/// and slot 2 is never read. The setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFateId on a nil value");
			}
		}

		// Lua numbers come back as doubles, and the int cast drops the fraction toward zero, so
		// 3.9 stores 3 and -3.9 stores -3.
		obj.tFateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrNeedHeroProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrNeedHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrNeedHeroProId on a nil value");
			}
		}

		// GetArrayString turns the Lua value in slot 3 into the string array the field holds, so a
		// script assigns a whole array and never single elements.
		obj.tStrNeedHeroProId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrAttId on a nil value");
			}
		}

		obj.tStrAttId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrAttValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrAttValue on a nil value");
			}
		}

		obj.tStrAttValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrAttFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrAttFactor on a nil value");
			}
		}

		obj.tStrAttFactor = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTargetId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrTargetId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrTargetId on a nil value");
			}
		}

		obj.tStrTargetId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfFightEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfFightEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfFightEffect on a nil value");
			}
		}

		// Same truncating conversion as tFateId: assigning 1.5 stores 1.
		obj.tIfFightEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowWeight on a nil value");
			}
		}

		// A fractional weight such as 2.7 is stored as 2.
		obj.tShowWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		// The string value is read from slot 3, the same slot every setter uses.
		obj.tDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHeroIdList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needHeroIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needHeroIdList on a nil value");
			}
		}

		// GetNetObject is given the expected List<String> type, and its result is cast back to
		// that type. The field therefore takes a .NET list, as opposed to the string array the
		// tStr setters read through GetArrayString.
		obj.needHeroIdList = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroFateInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroFateInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroFateInfoList on a nil value");
			}
		}

		// Same typed retrieval as needHeroIdList, using List<HeroFateInfo> as the expected type.
		obj.mHeroFateInfoList = (System.Collections.Generic.List<HeroFateInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroFateInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroProIdKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroProIdKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroProIdKey on a nil value");
			}
		}

		// Stores a string read from slot 3.
		obj.heroProIdKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroFateConditonVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroFateConditonVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroFateConditonVec on a nil value");
			}
		}

		// Typed retrieval with List<HeroFateConditon> as the expected type.
		obj.tHeroFateConditonVec = (System.Collections.Generic.List<HeroFateConditon>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroFateConditon>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttConfigueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAttConfigueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAttConfigueMap on a nil value");
			}
		}

		// Typed retrieval with the Int32-keyed AttConfigue dictionary as the expected type; the
		// whole dictionary reference is replaced in one assignment.
		obj.mAttConfigueMap = (System.Collections.Generic.Dictionary<System.Int32, AttConfigue>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, AttConfigue>));
		return 0;
	}

	/// <summary>
	/// Method binding for obj:GetKey(). It enforces exactly one argument, the instance.
	/// GetNetObjectSelf receives the class name, which it can use for its error message when slot 1
	/// holds the wrong kind of value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroCombineFatePro obj = (HeroCombineFatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroCombineFatePro");
		System.Object o = obj.GetKey();
		// GetKey is declared to return System.Object, so PushVarObject is used because the runtime
		// type of the key is not fixed at this call site.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Method binding for obj:SetData(str). It requires exactly two stack values, the instance in
	/// slot 1 and a string in slot 2. It returns 0 because SetData yields nothing to push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroCombineFatePro obj = (HeroCombineFatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroCombineFatePro");
		// Unlike the setters, this method reads its argument from slot 2: a method call has no key
		// slot, only the instance followed by the arguments.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
