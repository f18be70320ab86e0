/*
 * Exposes the RewardLibraryPro class to Lua scripts under the name "RewardLibraryPro". Register
 * passes two tables to LuaScriptMgr.RegisterLib: one of callable methods and one of field
 * getter/setter pairs. Each callback receives the Lua state, reads its arguments from fixed stack
 * slots, works on the wrapped object and returns how many values it pushed back. Getters and
 * setters share one guard: they take the object from slot 1 and raise a Lua error when it does not
 * resolve to a RewardLibraryPro. Integer fields are written through a numeric cast, while the
 * BoolEnum and ObjectTypeEnum fields are fetched as .NET objects of that type.
 */
using System;
using LuaInterface;

public class RewardLibraryProWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script touches RewardLibraryPro. The string
	/// names in both tables are the keys Lua code uses, so renaming one here changes what scripts
	/// must call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateRewardLibraryPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. A field left out of this table cannot be read
		// or written from Lua at all.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
			new LuaField("tUserLv", get_tUserLv, set_tUserLv),
			new LuaField("tIfFixReward", get_tIfFixReward, set_tIfFixReward),
			new LuaField("tRewardObjectId", get_tRewardObjectId, set_tRewardObjectId),
			new LuaField("tObjectType", get_tObjectType, set_tObjectType),
			new LuaField("tObjectId", get_tObjectId, set_tObjectId),
			new LuaField("tObjectNum", get_tObjectNum, set_tObjectNum),
			new LuaField("tObjectWeight", get_tObjectWeight, set_tObjectWeight),
			new LuaField("tIfShow", get_tIfShow, set_tIfShow),
			new LuaField("tIfRecommend", get_tIfRecommend, set_tIfRecommend),
		};

		// System.Object is passed as the base type, unlike the HotFixBridge base used for
		// RewardListShow.
		LuaScriptMgr.RegisterLib(L, "RewardLibraryPro", typeof(RewardLibraryPro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The Type is cached once, so every GetClassType call pushes the same object.
	/// </summary>
	static Type classType = typeof(RewardLibraryPro);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRewardLibraryPro(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, and that count alone selects the
		// constructor overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// For example, RewardLibraryPro.New() lands here and leaves one new object on the
			// stack, while New("x") takes the string branch below.
			RewardLibraryPro obj = new RewardLibraryPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string and handed to the string constructor. Any
			// other argument count falls through to the error.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			RewardLibraryPro obj = new RewardLibraryPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return into this method, so the return 0
			// below is never reached at run time.
			LuaDLL.luaL_error(L, "invalid arguments to method: RewardLibraryPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type itself rather than an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardId(IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject resolves it to the .NET instance it
		// wraps, or null when there is none.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		// A null object is reported in one of two ways. A plain Lua table in slot 1 means the
		// script indexed something other than the wrapped class; any other value is reported as
		// indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// Because luaL_error does not return, the push below runs only with a non-null
				// object.
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		// Returning 1 tells Lua that exactly one value, the field, was left on the stack.
		LuaScriptMgr.Push(L, obj.tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserLv on a nil value");
			}
		}

		// Uses the same guard as get_tRewardId; only the member name in the messages and the
		// pushed field differ.
		LuaScriptMgr.Push(L, obj.tUserLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfFixReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfFixReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfFixReward on a nil value");
			}
		}

		// tIfFixReward is a BoolEnum, so Push receives the enum value, not an int.
		LuaScriptMgr.Push(L, obj.tIfFixReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardObjectId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardObjectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardObjectId on a nil value");
			}
		}

		// Pushes the integer reward object id once the guard has passed.
		LuaScriptMgr.Push(L, obj.tRewardObjectId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectType on a nil value");
			}
		}

		// tObjectType is an ObjectTypeEnum, so it is pushed as that enum.
		LuaScriptMgr.Push(L, obj.tObjectType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectId on a nil value");
			}
		}

		// Pushes the integer object id.
		LuaScriptMgr.Push(L, obj.tObjectId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectNum on a nil value");
			}
		}

		// Pushes the integer object count.
		LuaScriptMgr.Push(L, obj.tObjectNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tObjectWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectWeight on a nil value");
			}
		}

		// Pushes the integer weight.
		LuaScriptMgr.Push(L, obj.tObjectWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfShow on a nil value");
			}
		}

		// Pushes the BoolEnum value as is.
		LuaScriptMgr.Push(L, obj.tIfShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfRecommend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfRecommend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfRecommend on a nil value");
			}
		}

		// Pushes the BoolEnum value as is.
		LuaScriptMgr.Push(L, obj.tIfRecommend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardId(IntPtr L)
	{
		// Setters run the same null guard as the getters, with identical messages, so a failed
		// read and a failed write look alike to the script.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		// Slot 3 holds the assigned value, after the object and the field name. The cast to Int32
		// drops any fraction: an assigned 2.7 is stored as 2, and -2.7 as -2.
		obj.tRewardId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means the assignment pushes nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserLv on a nil value");
			}
		}

		// Same Int32 truncation as tRewardId applies to the level value.
		obj.tUserLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfFixReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfFixReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfFixReward on a nil value");
			}
		}

		// Enum fields are fetched with GetNetObject for the expected type instead of GetNumber, so
		// the value is taken as a BoolEnum object rather than read as a number.
		obj.tIfFixReward = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardObjectId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardObjectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardObjectId on a nil value");
			}
		}

		// The same Int32 cast from slot 3 applies.
		obj.tRewardObjectId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectType on a nil value");
			}
		}

		// The value is fetched as an ObjectTypeEnum object, like the BoolEnum fields.
		obj.tObjectType = (ObjectTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ObjectTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectId on a nil value");
			}
		}

		// The same Int32 cast from slot 3 applies.
		obj.tObjectId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectNum on a nil value");
			}
		}

		// The count is truncated to Int32 like the other integer fields.
		obj.tObjectNum = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tObjectWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tObjectWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tObjectWeight on a nil value");
			}
		}

		// The weight is truncated to Int32 like the other integer fields.
		obj.tObjectWeight = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfShow on a nil value");
			}
		}

		// The value is fetched as a BoolEnum object.
		obj.tIfShow = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfRecommend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RewardLibraryPro obj = (RewardLibraryPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfRecommend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfRecommend on a nil value");
			}
		}

		// The value is fetched as a BoolEnum object.
		obj.tIfRecommend = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The only expected argument is self, so a count other than one is rejected before the
		// object is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads slot 1 as the instance, with the class name given for its error
		// text.
		RewardLibraryPro obj = (RewardLibraryPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardLibraryPro");
		System.Object o = obj.GetKey();
		// PushVarObject is used because GetKey returns System.Object, so the runtime type decides
		// how the key is pushed.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects two slots: self and one string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RewardLibraryPro obj = (RewardLibraryPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RewardLibraryPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// SetData's effect stays on the object; nothing is pushed, so the method returns 0.
		obj.SetData(arg0);
		return 0;
	}
}
