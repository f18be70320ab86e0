/*
 * Exposes SubMark objects to Lua scripts. Register builds a method table (Init, New, GetClassType,
 * __eq) and a field table of four members, each with a getter and a setter, and passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "SubMark". Every callback takes the Lua state, reads
 * its arguments from the Lua stack and returns how many results it pushed. Field accessors find
 * the C# instance at stack slot 1, and setters read the new value from slot 3. New always raises
 * an error, so scripts can only work with SubMark instances handed to them from elsewhere.
 */
using System;
using LuaInterface;

public class SubMarkWrap
{
	public static void Register(IntPtr L)
	{
		// The entry named "__eq" carries Lua's equality metamethod name, so it can serve ==
		// between two SubMark values.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", SubMarkWrap.Init),
			new LuaMethod("New", SubMarkWrap._CreateSubMark),
			new LuaMethod("GetClassType", SubMarkWrap.GetClassType),
			new LuaMethod("__eq", SubMarkWrap.Lua_Eq)
		};
		// Each field pairs a getter with a setter; the Lua name matches the C# member that both of
		// them read and write.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("labName", new LuaCSFunction(SubMarkWrap.get_labName), new LuaCSFunction(SubMarkWrap.set_labName)),
			new LuaField("rankData", new LuaCSFunction(SubMarkWrap.get_rankData), new LuaCSFunction(SubMarkWrap.set_rankData)),
			new LuaField("subToggle", new LuaCSFunction(SubMarkWrap.get_subToggle), new LuaCSFunction(SubMarkWrap.set_subToggle)),
			new LuaField("gameSpri", new LuaCSFunction(SubMarkWrap.get_gameSpri), new LuaCSFunction(SubMarkWrap.set_gameSpri))
		};
		// Registration has to run before any script indexes SubMark. This wrapper passes
		// typeof(HotFixBridge) as the final argument, where SubOADataWrap passes typeof(object).
		LuaScriptMgr.RegisterLib(L, "SubMark", typeof(SubMark), array, array2, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSubMark(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# compiler, and SubMark.New() fails on every call.
		LuaDLL.luaL_error(L, "SubMark class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the Type cached in classType as the single result.
		LuaScriptMgr.Push(L, SubMarkWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_labName(IntPtr L)
	{
		// Slot 1 holds the indexed value. Casting null keeps it null, while a non-SubMark object
		// would throw InvalidCastException at the cast.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			// When no SubMark was found, a Lua table in slot 1 is reported as an unknown member
			// name, and any other value, such as nil, gets the nil-index message.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name labName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index labName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, subMark.labName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rankData(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankData on a nil value");
			}
		}
		// rankData goes out through PushObject, matching its setter's GetNetObject read, while the
		// UI fields use Push and GetUnityObject.
		LuaScriptMgr.PushObject(L, subMark.rankData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subToggle on a nil value");
			}
		}
		LuaScriptMgr.Push(L, subMark.subToggle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameSpri(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameSpri");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameSpri on a nil value");
			}
		}
		LuaScriptMgr.Push(L, subMark.gameSpri);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_labName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name labName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index labName on a nil value");
			}
		}
		// During a field assignment Lua supplies object, key and value, so slot 3 is the value;
		// GetUnityObject is asked for a UILabel there.
		subMark.labName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rankData(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankData on a nil value");
			}
		}
		subMark.rankData = (RankCfgPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RankCfgPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subToggle on a nil value");
			}
		}
		subMark.subToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameSpri(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SubMark subMark = (SubMark)luaObject;
		if (subMark == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameSpri");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameSpri on a nil value");
			}
		}
		subMark.gameSpri = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Requires four stack values: the SubMark itself plus three arguments, as in a colon call
		// such as mark:Init(cfg, manager, n).
		LuaScriptMgr.CheckArgsCount(L, 4);
		SubMark subMark = (SubMark)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SubMark");
		RankCfgPro mainRankCfgPro = (RankCfgPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RankCfgPro));
		RankManager rankManager = (RankManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(RankManager));
		// Lua numbers arrive as doubles, and the cast truncates toward zero, so 3.9 becomes 3 and
		// -1.5 becomes -1.
		int num = (int)LuaScriptMgr.GetNumber(L, 4);
		subMark.Init(mainRankCfgPro, rankManager, num);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator turns any non-Unity value into null instead of throwing.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == treats a destroyed object as equal to null. If both slots hold
		// non-Unity values, both sides are null and the result is true.
		bool b = @object == object2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	private static Type classType = typeof(SubMark);
}
