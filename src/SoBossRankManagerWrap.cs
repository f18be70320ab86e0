/*
 * Exposes the Unity component SoBossRankManager to Lua through the LuaInterface binding layer.
 * Register builds a method table and a field table and passes both to LuaScriptMgr.RegisterLib
 * under the Lua name "SoBossRankManager". Every callback finds its target instance in Lua stack
 * slot 1. Getters push one field value and return 1; setters read the new value from slot 3, store
 * it on the instance and return 0. Lua scripts cannot construct instances, so they can only work
 * with instances that already exist on the Unity side.
 */
using System;
using LuaInterface;

public class SoBossRankManagerWrap
{
	/// <summary>
	/// Cached once per class load and handed back to Lua by GetClassType, so scripts get the same
	/// Type object on every call.
	/// </summary>
	static Type classType = typeof(SoBossRankManager);

	public static void Register(IntPtr L)
	{
		// The first string of each entry is the name Lua scripts call. "New" is mapped to a
		// function that only raises an error, and "__eq" is installed as the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("New", new LuaCSFunction(_CreateSoBossRankManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};

		// Each entry pairs a Lua-visible field name with a getter and a setter, so reading or
		// assigning that name on an instance in Lua runs the matching static function below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("scrollList", new LuaCSFunction(get_scrollList), new LuaCSFunction(set_scrollList)),
			new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
			new LuaField("rewardGrid", new LuaCSFunction(get_rewardGrid), new LuaCSFunction(set_rewardGrid)),
			new LuaField("reardPrefab", new LuaCSFunction(get_reardPrefab), new LuaCSFunction(set_reardPrefab)),
			new LuaField("blackMask", new LuaCSFunction(get_blackMask), new LuaCSFunction(set_blackMask)),
			new LuaField("selfName", new LuaCSFunction(get_selfName), new LuaCSFunction(set_selfName)),
			new LuaField("selfHurtValue", new LuaCSFunction(get_selfHurtValue), new LuaCSFunction(set_selfHurtValue)),
			new LuaField("selfRankLab", new LuaCSFunction(get_selfRankLab), new LuaCSFunction(set_selfRankLab)),
			new LuaField("rankEffectLab", new LuaCSFunction(get_rankEffectLab), new LuaCSFunction(set_rankEffectLab)),
		};

		// Both tables must be fully built before this call, because registration consumes them in
		// one step.
		LuaScriptMgr.RegisterLib(L, "SoBossRankManager", typeof(SoBossRankManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSoBossRankManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally. The return below only
		// satisfies the LuaCSFunction signature.
		LuaDLL.luaL_error(L, "SoBossRankManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// A LuaCSFunction's return value is the number of results left on the Lua stack; here that
		// is the single Type pushed above.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollList(IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast below passes null through unchanged, but
		// throws InvalidCastException if slot 1 maps to some other CLR type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		// A null instance is reported with one of two messages, depending on the raw Lua type in
		// slot 1. For example, a plain Lua table gets "unknown member name scrollList", while nil
		// or any other non-table value gets "attempt to index scrollList on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}

		// The generic Push pushes the field as a CommonScrollList.
		LuaScriptMgr.Push<CommonScrollList>(L, obj.scrollList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Same pattern as get_scrollList: look up the instance, raise a Lua error if it is
		// missing, then push the field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// closeBtn is pushed as a GameObject.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		// rewardGrid is pushed as a UIGrid.
		LuaScriptMgr.Push<UIGrid>(L, obj.rewardGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reardPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reardPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reardPrefab on a nil value");
			}
		}

		// The Lua field name is spelled reardPrefab, matching the C# member, so scripts must use
		// that exact spelling.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.reardPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		// blackMask is pushed as a GameObject.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.blackMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfName on a nil value");
			}
		}

		// The selfName, selfHurtValue, selfRankLab and rankEffectLab getters each push a UILabel.
		LuaScriptMgr.Push<UILabel>(L, obj.selfName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfHurtValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfHurtValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfHurtValue on a nil value");
			}
		}

		// Pushes the selfHurtValue label.
		LuaScriptMgr.Push<UILabel>(L, obj.selfHurtValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfRankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfRankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfRankLab on a nil value");
			}
		}

		// Pushes the selfRankLab label.
		LuaScriptMgr.Push<UILabel>(L, obj.selfRankLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankEffectLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankEffectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankEffectLab on a nil value");
			}
		}

		// Pushes the rankEffectLab label, the last getter before the setters.
		LuaScriptMgr.Push<UILabel>(L, obj.rankEffectLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollList(IntPtr L)
	{
		// Setters use the same null check as the getters, so assigning to a field of a missing
		// instance raises the same two messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}

		// The new value is read from slot 3 and slot 2 is never read. GetUnityObject is given the
		// expected type, and the result is cast to it before being stored.
		obj.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
		// Returns 0 because an assignment leaves no results on the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Stores a GameObject into closeBtn.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		// Stores a UIGrid into rewardGrid.
		obj.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reardPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reardPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reardPrefab on a nil value");
			}
		}

		// Stores a GameObject into reardPrefab, using the same spelling as the getter.
		obj.reardPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		// Stores a GameObject into blackMask.
		obj.blackMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfName on a nil value");
			}
		}

		// The four label setters each read a UILabel from slot 3.
		obj.selfName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfHurtValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfHurtValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfHurtValue on a nil value");
			}
		}

		// Stores a UILabel into selfHurtValue.
		obj.selfHurtValue = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfRankLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selfRankLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selfRankLab on a nil value");
			}
		}

		// Stores a UILabel into selfRankLab.
		obj.selfRankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankEffectLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoBossRankManager obj = (SoBossRankManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankEffectLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankEffectLab on a nil value");
			}
		}

		// Stores a UILabel into rankEffectLab.
		obj.rankEffectLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Init takes exactly one argument, the instance itself, so it must be called with colon
		// syntax from Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field accessors, the instance here comes from GetUnityObjectSelf, which is
		// given the class name as a string.
		SoBossRankManager obj = (SoBossRankManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SoBossRankManager");
		// Once the instance is resolved, the call goes straight to the component's own Init;
		// nothing is pushed back.
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// As the __eq metamethod, this always receives the two operands being compared.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, not reference equality. For example, if
		// neither operand is a Unity object, both sides become null and the comparison pushes
		// true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
