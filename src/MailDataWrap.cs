/// <summary>
/// Exposes MailData to Lua as a data record. Register publishes a constructor, GetClassType and
/// eight fields, each backed by a getter and a setter callback, and passes them to
/// LuaScriptMgr.RegisterLib under the name MailData. Getters take the object at stack slot 1 and
/// push one value; setters read the new value from slot 3 and push nothing. The id, type, title and
/// time travel as plain Lua numbers or strings. The two flags are read back with GetNetObject, and
/// both lists go through the object-wrapping calls PushObject and GetNetObject.
/// </summary>
public class MailDataWrap
{
	public MailDataWrap()
	{
	}

	/// <summary>
	/// Returned by GetClassType; kept static so every call pushes the same Type object.
	/// </summary>
	private static System.Type classType = typeof(MailData);

	public static void Register(System.IntPtr L)
	{
		// Only construction and type lookup are methods; all state access goes through the fields
		// table below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateMailData)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Every field is registered with both a getter and a setter, so Lua can read and assign
		// all eight.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tMailId", new LuaInterface.LuaCSFunction(get_tMailId), new LuaInterface.LuaCSFunction(set_tMailId)),
			new LuaField("tType", new LuaInterface.LuaCSFunction(get_tType), new LuaInterface.LuaCSFunction(set_tType)),
			new LuaField("tTitle", new LuaInterface.LuaCSFunction(get_tTitle), new LuaInterface.LuaCSFunction(set_tTitle)),
			new LuaField("tCreateUT", new LuaInterface.LuaCSFunction(get_tCreateUT), new LuaInterface.LuaCSFunction(set_tCreateUT)),
			new LuaField("tReadFlag", new LuaInterface.LuaCSFunction(get_tReadFlag), new LuaInterface.LuaCSFunction(set_tReadFlag)),
			new LuaField("tIsReceive", new LuaInterface.LuaCSFunction(get_tIsReceive), new LuaInterface.LuaCSFunction(set_tIsReceive)),
			new LuaField("mDescList", new LuaInterface.LuaCSFunction(get_mDescList), new LuaInterface.LuaCSFunction(set_mDescList)),
			new LuaField("mRewardDataList", new LuaInterface.LuaCSFunction(get_mRewardDataList), new LuaInterface.LuaCSFunction(set_mRewardDataList)),
		};

		LuaScriptMgr.RegisterLib(L, "MailData", typeof(MailData), regs, fields, typeof(System.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateMailData(System.IntPtr L)
	{
		// New accepts no arguments. MailData.New() pushes a fresh instance, while any argument
		// leads to the error message below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MailData obj = new MailData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: MailData.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tMailId(System.IntPtr L)
	{
		// Every accessor below repeats this receiver lookup and nil check; only the field name in
		// the messages differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			// A table receiver that does not wrap a MailData gets "unknown member", and any other
			// receiver type gets the nil-index message.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tMailId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tMailId on a nil value");
			}
		}

		// Scalar fields are pushed with Push, which hands Lua a plain value rather than a wrapped
		// object.
		LuaScriptMgr.Push(L, obj.tMailId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tTitle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tTitle");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
			}
		}

		// The title string is pushed as a Lua string.
		LuaScriptMgr.Push(L, obj.tTitle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tCreateUT(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tCreateUT");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tCreateUT on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCreateUT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tReadFlag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tReadFlag");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tReadFlag on a nil value");
			}
		}

		// The flag is pushed as is, but its setter reads it back as a .NET object of type ReadFlag
		// rather than as a number.
		LuaScriptMgr.Push(L, obj.tReadFlag);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tIsReceive(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tIsReceive");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tIsReceive on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsReceive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mDescList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mDescList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mDescList on a nil value");
			}
		}

		// Both lists use PushObject, so Lua receives the wrapped .NET list rather than a value
		// built from its elements.
		LuaScriptMgr.PushObject(L, obj.mDescList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mRewardDataList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRewardDataList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRewardDataList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mRewardDataList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tMailId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tMailId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tMailId on a nil value");
			}
		}

		// Slot 3 is the assigned value. The cast to long drops any fraction toward zero, so
		// assigning 42.7 stores 42 and -3.9 stores -3.
		obj.tMailId = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		// The cast to int truncates the same way: assigning 2.9 stores type 2.
		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tTitle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tTitle");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tTitle on a nil value");
			}
		}

		// GetString reads the assigned value at slot 3 as the new title.
		obj.tTitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tCreateUT(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tCreateUT");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tCreateUT on a nil value");
			}
		}

		// Stored as an int, so the value is truncated like tType and holds only what fits the int
		// range, unlike tMailId, which is widened to long.
		obj.tCreateUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tReadFlag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tReadFlag");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tReadFlag on a nil value");
			}
		}

		// Unlike the numeric fields, the flag is fetched as an object of type ReadFlag and
		// unboxed, so Lua must assign a value that LuaScriptMgr resolves to that enum type.
		obj.tReadFlag = (ReadFlag)LuaScriptMgr.GetNetObject(L, 3, typeof(ReadFlag));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tIsReceive(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tIsReceive");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tIsReceive on a nil value");
			}
		}

		// Handled the same way as tReadFlag, but typed as ReceiveFlag.
		obj.tIsReceive = (ReceiveFlag)LuaScriptMgr.GetNetObject(L, 3, typeof(ReceiveFlag));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mDescList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mDescList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mDescList on a nil value");
			}
		}

		// Lua must assign a wrapped List<string>, such as one obtained through get_mDescList,
		// because the value is requested as that exact type.
		obj.mDescList = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mRewardDataList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MailData obj = (MailData)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRewardDataList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRewardDataList on a nil value");
			}
		}

		// The value is requested as a List<RewardGoodPro>, the same list type that
		// get_mRewardDataList hands out.
		obj.mRewardDataList = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
		// As with every setter here, nothing is pushed and zero results are reported.
		return 0;
	}
}
