/*
 * Binds OA_LuckBoxPro, a .NET object rather than a Unity object, into Lua through LuaScriptMgr.
 * Register publishes GetKey, SetData, an overloaded New and GetClassType, plus five fields. Each
 * field has a getter that pushes the member and a setter that reads the new value from stack slot
 * 3. New picks a constructor from the Lua argument count. Method callbacks fetch self with
 * GetNetObjectSelf instead of the Unity lookup used for UI types. Four fields cross as Lua numbers
 * truncated to Int32, while tRewardVec goes through PushObject and GetNetObject typed as
 * List<RewardGoodPro>.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class OA_LuckBoxProWrap
{
	public OA_LuckBoxProWrap() { }

	private static Type classType = typeof(OA_LuckBoxPro);

	public static void Register(IntPtr L)
	{
		// No __eq entry is registered for this type, unlike the OATittlePrefabDesc binding.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateOA_LuckBoxPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tWeight", get_tWeight, set_tWeight),
			new LuaField("tNeedNotice", get_tNeedNotice, set_tNeedNotice),
			new LuaField("tRewardVec", get_tRewardVec, set_tRewardVec),
			new LuaField("tIsRMB", get_tIsRMB, set_tIsRMB),
		};

		// typeof(object) is passed as the base type, where the UI binding passes HotFixBridge.
		LuaScriptMgr.RegisterLib(L, "OA_LuckBoxPro", typeof(OA_LuckBoxPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOA_LuckBoxPro(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New. With none, the parameterless
		// constructor runs. With one, the string constructor runs, as in OA_LuckBoxPro.New(s). Any
		// other count falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OA_LuckBoxPro obj = new OA_LuckBoxPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string for the string constructor.
			System.String _firstFormatStr = LuaScriptMgr.GetString(L, 1);
			OA_LuckBoxPro obj = new OA_LuckBoxPro(_firstFormatStr);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached when New gets two or more arguments.
		LuaDLL.luaL_error(L, "invalid arguments to method: OA_LuckBoxPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// tId reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWeight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedNotice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNeedNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardVec on a nil value");
			}
		}

		// The list goes through PushObject, while the scalar fields use Push.
		LuaScriptMgr.PushObject(L, obj.tRewardVec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsRMB(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsRMB");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsRMB on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsRMB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The cast truncates toward zero, so tId = 7.8 from Lua stores 7. The other Int32 setters
		// in this file behave the same way.
		obj.tId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWeight on a nil value");
			}
		}

		obj.tWeight = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedNotice on a nil value");
			}
		}

		obj.tNeedNotice = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardVec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewardVec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewardVec on a nil value");
			}
		}

		// The value in slot 3 is fetched as a .NET object of the list type and then cast to
		// List<RewardGoodPro>.
		obj.tRewardVec = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RewardGoodPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsRMB(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsRMB");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsRMB on a nil value");
			}
		}

		obj.tIsRMB = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only self is expected, passed as obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "OA_LuckBoxPro");
		// GetKey's static type is System.Object, so PushVarObject is used and the Lua value
		// depends on the runtime type of the returned key.
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OA_LuckBoxPro obj = (OA_LuckBoxPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "OA_LuckBoxPro");
		// The argument in slot 2 is read with GetLuaString, a different reader from the GetString
		// used by New.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
