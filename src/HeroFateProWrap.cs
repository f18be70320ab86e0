/*
 * Exposes HeroFatePro to Lua scripts through the LuaInterface binding layer. Register hands the
 * runtime four callable methods and sixteen field accessors under the global name HeroFatePro.
 * Every callback is a static function that takes the raw Lua state, reads its arguments from
 * numbered stack slots and returns how many results it pushed. All field getters and setters share
 * one guard: slot 1 must resolve to a HeroFatePro, or a Lua error is raised whose text depends on
 * whether slot 1 held a table. Setters read the new value from slot 3, so they rely on the object,
 * key, value order of a field assignment. Register must run on a Lua state before any script calls
 * New or touches these fields.
 */
using LuaInterface;

public class HeroFateProWrap
{
	/// <summary>
	/// The Type that GetClassType hands back to scripts, taken once when the wrapper class is
	/// initialised.
	/// </summary>
	static System.Type classType = typeof(HeroFatePro);

	/// <summary>
	/// Called once per Lua state with the native state pointer; after it runs, scripts reach the
	/// methods and fields below through the HeroFatePro name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The strings here are the Lua-side names, so New maps to _CreateHeroFatePro, not to a C#
		// method called New.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateHeroFatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter; pairing a name
		// with the wrong accessor would silently read or write another member of HeroFatePro.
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
			new LuaField("tNeedStarStr", get_tNeedStarStr, set_tNeedStarStr),
			new LuaField("tNeedColorStr", get_tNeedColorStr, set_tNeedColorStr),
			new LuaField("tNeedGradeStr", get_tNeedGradeStr, set_tNeedGradeStr),
			new LuaField("needHeroIdList", get_needHeroIdList, set_needHeroIdList),
			new LuaField("mHeroFateInfoList", get_mHeroFateInfoList, set_mHeroFateInfoList),
			new LuaField("heroProIdKey", get_heroProIdKey, set_heroProIdKey),
			new LuaField("mFateNeedInfoList", get_mFateNeedInfoList, set_mFateNeedInfoList),
		};

		// Registers the library under HeroFatePro for typeof(HeroFatePro), the same type that
		// GetLuaObject results are cast to in every accessor, and passes System.Object as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "HeroFatePro", typeof(HeroFatePro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks this static method as one that native Lua code calls back into, which
	/// ahead-of-time compiled Unity targets need for methods handed to unmanaged code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroFatePro(System.IntPtr L)
	{
		// lua_gettop gives the argument count: HeroFatePro.New() yields 0, and HeroFatePro.New(s)
		// yields 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments the parameterless constructor is used, and the new object is the
			// single result.
			HeroFatePro obj = new HeroFatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The lone argument is read as a string and passed to the constructor overload that
			// takes data.
			string _fateData = LuaScriptMgr.GetString(L, 1);
			HeroFatePro obj = new HeroFatePro(_fateData);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any count other than 0 or 1 raises a Lua error; the value luaL_error gives is passed
			// straight back as this callback's result.
			return LuaDLL.luaL_error(L, "invalid arguments to method: HeroFatePro.New");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type as the one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFateId(System.IntPtr L)
	{
		// In a field read, slot 1 holds the receiver; a null here means it did not resolve to a C#
		// object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			// Only the message differs between branches: a table in slot 1 means the field name
			// was looked up on a Lua table, while any other type, such as nil, gets the nil-index
			// message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tFateId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tFateId on a nil value");
			}
		}

		// tFateId goes out as a Lua number; since its setter truncates, a script that wrote 7.8
		// reads back 7.
		LuaScriptMgr.Push(L, obj.tFateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrNeedHeroProId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrNeedHeroProId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrNeedHeroProId on a nil value");
			}
		}

		// String arrays go out through PushArray rather than Push; set_tStrNeedHeroProId uses
		// GetArrayString to read them back the same way.
		LuaScriptMgr.PushArray(L, obj.tStrNeedHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrAttId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrAttId on a nil value");
			}
		}

		// Same array path as tStrNeedHeroProId; only the member read differs.
		LuaScriptMgr.PushArray(L, obj.tStrAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrAttValue");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrAttValue on a nil value");
			}
		}

		// Returned through PushArray like the other tStr members, so the setter side must supply
		// an array, not a single string.
		LuaScriptMgr.PushArray(L, obj.tStrAttValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrAttFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrAttFactor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrAttFactor on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tStrAttFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrTargetId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTargetId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTargetId on a nil value");
			}
		}

		// tStrTargetId follows the same array path as the other tStr members.
		LuaScriptMgr.PushArray(L, obj.tStrTargetId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfFightEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIfFightEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIfFightEffect on a nil value");
			}
		}

		// Pushed as a number; set_tIfFightEffect stores only whole values.
		LuaScriptMgr.Push(L, obj.tIfFightEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowWeight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tShowWeight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tShowWeight on a nil value");
			}
		}

		// Whole-number member; any fractional part was dropped when it was set.
		LuaScriptMgr.Push(L, obj.tShowWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		// tDec is pushed as a single string, unlike the tNeed and tStr members, which are arrays.
		LuaScriptMgr.Push(L, obj.tDec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedStarStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNeedStarStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNeedStarStr on a nil value");
			}
		}

		// The three tNeed members (star, color, grade) all go out through PushArray, matching the
		// GetArrayString reads in their setters.
		LuaScriptMgr.PushArray(L, obj.tNeedStarStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedColorStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNeedColorStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNeedColorStr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tNeedColorStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedGradeStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNeedGradeStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNeedGradeStr on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.tNeedGradeStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHeroIdList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroIdList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroIdList on a nil value");
			}
		}

		// Lists go through PushObject rather than PushArray; set_needHeroIdList expects a
		// List<string> object back, not a Lua table.
		LuaScriptMgr.PushObject(L, obj.needHeroIdList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroFateInfoList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mHeroFateInfoList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mHeroFateInfoList on a nil value");
			}
		}

		// Pushed as a C# object; set_mHeroFateInfoList reads it back with List<HeroFateInfo> as
		// the expected type.
		LuaScriptMgr.PushObject(L, obj.mHeroFateInfoList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroProIdKey(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroProIdKey");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroProIdKey on a nil value");
			}
		}

		// Returns the key string as last stored, either by set_heroProIdKey or by whatever
		// HeroFatePro itself assigns.
		LuaScriptMgr.Push(L, obj.heroProIdKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFateNeedInfoList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mFateNeedInfoList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mFateNeedInfoList on a nil value");
			}
		}

		// Pushed as an object, like the two other list members.
		LuaScriptMgr.PushObject(L, obj.mFateNeedInfoList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFateId(System.IntPtr L)
	{
		// A field assignment arrives as object, key and value, so slot 1 is the target and slot 3
		// the new value; slot 2, the name, is never read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tFateId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tFateId on a nil value");
			}
		}

		// GetNumber yields a double, and the int cast truncates toward zero: 12.9 stores 12 and
		// -3.5 stores -3.
		obj.tFateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrNeedHeroProId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrNeedHeroProId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrNeedHeroProId on a nil value");
			}
		}

		// GetArrayString turns slot 3 into a string array, and the whole array reference is
		// replaced; single elements are not edited in place.
		obj.tStrNeedHeroProId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrAttId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrAttId on a nil value");
			}
		}

		// Replaces the entire tStrAttId array in the same way as the other tStr setters.
		obj.tStrAttId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrAttValue");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrAttValue on a nil value");
			}
		}

		// Replaces tStrAttValue as a whole array read from slot 3.
		obj.tStrAttValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrAttFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrAttFactor");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrAttFactor on a nil value");
			}
		}

		// Replaces tStrAttFactor as a whole array read from slot 3.
		obj.tStrAttFactor = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrTargetId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tStrTargetId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tStrTargetId on a nil value");
			}
		}

		// Replaces tStrTargetId as a whole array read from slot 3.
		obj.tStrTargetId = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfFightEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tIfFightEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tIfFightEffect on a nil value");
			}
		}

		// Truncated like tFateId, so 1.0 stores 1 and 0.6 stores 0.
		obj.tIfFightEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowWeight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tShowWeight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tShowWeight on a nil value");
			}
		}

		// Truncated to int as well: a weight written as 2.5 is stored as 2.
		obj.tShowWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		// Takes a plain string from slot 3, not an array, which matches the Push used in get_tDec.
		obj.tDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedStarStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNeedStarStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNeedStarStr on a nil value");
			}
		}

		// The tNeed setters share this form: the whole array reference is replaced from slot 3.
		obj.tNeedStarStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedColorStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNeedColorStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNeedColorStr on a nil value");
			}
		}

		// Same whole-array replacement as set_tNeedStarStr.
		obj.tNeedColorStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedGradeStr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tNeedGradeStr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tNeedGradeStr on a nil value");
			}
		}

		// Same whole-array replacement as the other tNeed setters.
		obj.tNeedGradeStr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHeroIdList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needHeroIdList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needHeroIdList on a nil value");
			}
		}

		// The explicit type argument tells GetNetObject that slot 3 should hold a List<string>
		// object, which is what get_needHeroIdList pushes out.
		obj.needHeroIdList = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroFateInfoList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mHeroFateInfoList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mHeroFateInfoList on a nil value");
			}
		}

		// Expects a List<HeroFateInfo> object in slot 3, the type that get_mHeroFateInfoList
		// pushes.
		obj.mHeroFateInfoList = (System.Collections.Generic.List<HeroFateInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroFateInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroProIdKey(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroProIdKey");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroProIdKey on a nil value");
			}
		}

		// Stores the string from slot 3 unchanged as the key.
		obj.heroProIdKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFateNeedInfoList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroFatePro obj = (HeroFatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mFateNeedInfoList");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mFateNeedInfoList on a nil value");
			}
		}

		// Expects a List<HeroFateNeedInfo> object in slot 3, mirroring get_mFateNeedInfoList.
		obj.mFateNeedInfoList = (System.Collections.Generic.List<HeroFateNeedInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroFateNeedInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Exactly one argument, the receiver, is allowed, so scripts must call obj:GetKey(); the
		// dot form obj.GetKey() passes zero arguments and fails the check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 to the receiver, and the class name is passed for its
		// error text.
		HeroFatePro obj = (HeroFatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroFatePro");
		System.Object o = obj.GetKey();
		// GetKey is typed as System.Object here, so PushVarObject chooses the Lua form from the
		// key's runtime type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Two slots are required, the receiver and one string, as in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroFatePro obj = (HeroFatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroFatePro");
		// GetLuaString reads slot 2 as the data string that SetData receives.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData gives nothing back to Lua, so no results are pushed.
		return 0;
	}
}
