/*
 * Exposes the ClassListBtnScript component to Lua. Register builds a table of callable functions
 * and a getter/setter pair for numLab, then hands both to LuaScriptMgr.RegisterLib. Each callback
 * reads its arguments from fixed Lua stack slots, calls the component and pushes any result. It
 * returns the number of values pushed, which Lua takes as the call's result count.
 */
using System;
using LuaInterface;

public class ClassListBtnScriptWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so every call hands back the same Type object.
	/// </summary>
	private static Type classType = typeof(ClassListBtnScript);

	public static void Register(IntPtr L)
	{
		// Maps Lua-visible names to the callbacks below; __eq is the metamethod Lua consults for
		// == between two wrapped values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("New", new LuaCSFunction(_CreateClassListBtnScript)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("numLab", new LuaCSFunction(get_numLab), new LuaCSFunction(set_numLab)),
		};

		LuaScriptMgr.RegisterLib(L, "ClassListBtnScript", typeof(ClassListBtnScript), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateClassListBtnScript(IntPtr L)
	{
		// Always raises a Lua error, so scripts cannot create this component through New.
		LuaDLL.luaL_error(L, "ClassListBtnScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numLab(IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		ClassListBtnScript btn = (ClassListBtnScript)target;

		// A null here means slot 1 held no ClassListBtnScript. The message separates a plain Lua
		// table, which simply lacks the member, from any other value, which is reported as
		// indexing nil.
		if (btn == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, btn.numLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numLab(IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		ClassListBtnScript btn = (ClassListBtnScript)target;

		if (btn == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		// The new value comes from slot 3, not 2, so the object must be at slot 1 and the label at
		// slot 3.
		btn.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly four values: the component at slot 1, then channel number, state string and
		// ServerListManager, in that order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		ClassListBtnScript btn = (ClassListBtnScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ClassListBtnScript");
		// The cast drops any fraction of the Lua number, so 2.9 becomes 2.
		int channelNum = (int)LuaScriptMgr.GetNumber(L, 2);
		string classState = LuaScriptMgr.GetLuaString(L, 3);
		ServerListManager serverManage = (ServerListManager)LuaScriptMgr.GetUnityObject(L, 4, typeof(ServerListManager));
		btn.Init(channelNum, classState, serverManage);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any non-Unity value into null, so two such values (for example two
		// numbers) compare equal here because null == null.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool isEqual = left == right;
		LuaScriptMgr.Push(L, isEqual);
		return 1;
	}
}
