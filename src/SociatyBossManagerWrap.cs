/*
 * Exposes SociatyBossManager members to Lua scripts through the LuaInterface binding layer.
 * Register builds a table of class methods and a table of named fields, pairing each field with a
 * static getter and setter, and passes both to LuaScriptMgr.RegisterLib under the global name
 * SociatyBossManager. Every accessor follows one pattern: it reads the target object from Lua
 * stack slot 1 and raises a Lua error if that object is null. It then either pushes the member's
 * value or assigns the value found in slot 3. Register must run against a Lua state before scripts
 * can reach these members, and the callbacks share no state beyond classType.
 */
using System;
using LuaInterface;

public class SociatyBossManagerWrap
{
	/// <summary>
	/// Cached Type given both to RegisterLib and back to Lua by GetClassType, so the two always
	/// describe the same class.
	/// </summary>
	private static Type classType = typeof(SociatyBossManager);

	public static void Register(IntPtr L)
	{
		// Entries Lua reaches by name on the class table; __eq is the metamethod Lua consults when
		// two values are compared with ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSociatyBossManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry ties a Lua-visible member name to its getter and setter. A member added here
		// needs both callbacks below, and the name string is exactly what Lua scripts must index.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("rankBtn", get_rankBtn, set_rankBtn),
			new LuaField("settingBtn", get_settingBtn, set_settingBtn),
			new LuaField("addBtn", get_addBtn, set_addBtn),
			new LuaField("leftCountLabel", get_leftCountLabel, set_leftCountLabel),
			new LuaField("openTimeLabel", get_openTimeLabel, set_openTimeLabel),
			new LuaField("recoveryLab", get_recoveryLab, set_recoveryLab),
			new LuaField("bossList", get_bossList, set_bossList),
			new LuaField("settingPrefab", get_settingPrefab, set_settingPrefab),
			new LuaField("rankPrefab", get_rankPrefab, set_rankPrefab),
			new LuaField("challengePrefab", get_challengePrefab, set_challengePrefab),
		};

		// The regs and fields arrays are built afresh on every call, once for each Lua state L
		// that registers the class.
		LuaScriptMgr.RegisterLib(L, "SociatyBossManager", classType, regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets this static method be handed to the native Lua library as a callback
	/// under ahead-of-time compilation. Each callback here carries it and returns the number of
	/// values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyBossManager(IntPtr L)
	{
		// Every call to SociatyBossManager.New from Lua fails here, so Lua code cannot create
		// instances; it can only use ones pushed from the C# side.
		LuaDLL.luaL_error(L, "SociatyBossManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object itself as the single result, which is why the method returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the receiver, the value Lua indexed. Because the cast is direct, a non-null
		// C# object of another type would throw InvalidCastException here and never reach the null
		// check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		// A null receiver gets one of two messages. A Lua table reports an unknown member name,
		// while nil or any other Lua type reports an attempt to index nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error, and in standard Lua it does not return to its
				// caller.
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Reached with a live receiver, this pushes the member's current value as one Lua result.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankBtn(IntPtr L)
	{
		// Same receiver check and messages as get_closeBtn, differing only in the member named.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.settingBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftCountLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftCountLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftCountLabel on a nil value");
			}
		}

		// The label getters push the UILabel reference held in the field, so the Lua script
		// receives that object rather than its text.
		LuaScriptMgr.Push(L, obj.leftCountLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openTimeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.openTimeLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recoveryLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recoveryLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recoveryLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.recoveryLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossList on a nil value");
			}
		}

		// bossList goes through PushArray instead of Push, so Lua receives the array as an array
		// value. All other members are single objects.
		LuaScriptMgr.PushArray(L, obj.bossList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settingPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingPrefab on a nil value");
			}
		}

		// The prefab getters behave like the button getters and push the GameObject reference held
		// in the field.
		LuaScriptMgr.Push(L, obj.settingPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_challengePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengePrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.challengePrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		// Setters repeat the getters' receiver check, so assigning to a member of nil or of a
		// plain table fails with the same messages as reading it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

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

		// The new value is read from slot 3. In Lua's __newindex layout, slot 1 holds the object
		// and slot 2 the member name. GetUnityObject is asked for a GameObject and its result is
		// cast to that type. Returning 0 gives Lua no results.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankBtn on a nil value");
			}
		}

		// Same shape as set_closeBtn; only the target field changes.
		obj.rankBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settingBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingBtn on a nil value");
			}
		}

		obj.settingBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
			}
		}

		obj.addBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftCountLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftCountLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftCountLabel on a nil value");
			}
		}

		// The label members request UILabel rather than GameObject. The requested type and the
		// cast must both match the field's declared type.
		obj.leftCountLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openTimeLabel on a nil value");
			}
		}

		obj.openTimeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recoveryLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recoveryLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recoveryLab on a nil value");
			}
		}

		obj.recoveryLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossList on a nil value");
			}
		}

		// bossList is read from slot 3 as an array of SociatyBossItem and replaces the whole
		// field. Individual entries are not updated in place.
		obj.bossList = LuaScriptMgr.GetArrayObject<SociatyBossItem>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settingPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name settingPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index settingPrefab on a nil value");
			}
		}

		// Prefab setters follow the button pattern and take a GameObject from slot 3.
		obj.settingPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankPrefab on a nil value");
			}
		}

		obj.rankPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_challengePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossManager obj = (SociatyBossManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name challengePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index challengePrefab on a nil value");
			}
		}

		obj.challengePrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq is called with exactly two operands, and CheckArgsCount enforces that count before
		// either operand is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any operand that is not a UnityEngine.Object into null. Two such
		// operands therefore compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are typed UnityEngine.Object, so Unity's overloaded == runs. That operator
		// treats a destroyed object as equal to null, so a destroyed object compared with a null
		// operand yields true.
		bool o = obj1 == obj2;
		// The comparison result goes back to Lua as a boolean, the single value returned.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
