/*
 * Exposes CreatRoomManager to Lua. Register builds a method table (Init, a New that always errors,
 * GetClassType and __eq) and a field table that pairs each of thirteen members with a getter and a
 * setter, then hands both to LuaScriptMgr.RegisterLib. Every accessor reads the target object from
 * Lua stack index 1 and raises a Lua error when it resolves to null. Getters push the member and
 * report one result, while setters read the new value from index 3 and report none. Init forwards
 * a TeamBattleBossPro argument to the object's own Init.
 */
using LuaInterface;

/// <summary>
/// 组队创建房间管理器 (该脚本设置是自动化工具生成,请不要在该文件中写入任何代码)
/// </summary>
public class CreatRoomManagerWrap
{
	public CreatRoomManagerWrap() {}

	/// <summary>
	/// Type pushed to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(CreatRoomManager);

	/// <summary>
	/// Must run against a live Lua state before Lua code can refer to CreatRoomManager; the strings
	/// in regs and fields are the exact keys Lua scripts use, so renaming one here breaks scripts
	/// that use the old name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateCreatRoomManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each string is the key Lua scripts index with; the C# member touched inside each getter
		// and setter is written separately, so the two must be kept in step by hand.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("roomName", get_roomName, set_roomName),
			new LuaField("gateName", get_gateName, set_gateName),
			new LuaField("creatLv", get_creatLv, set_creatLv),
			new LuaField("passWard", get_passWard, set_passWard),
			new LuaField("powerLimit", get_powerLimit, set_powerLimit),
			new LuaField("mGateSpr", get_mGateSpr, set_mGateSpr),
			new LuaField("passWardTog", get_passWardTog, set_passWardTog),
			new LuaField("fastMatchTog", get_fastMatchTog, set_fastMatchTog),
			new LuaField("powerTog", get_powerTog, set_powerTog),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeSpr", get_closeSpr, set_closeSpr),
			new LuaField("cancelBtn", get_cancelBtn, set_cancelBtn),
			new LuaField("creatRoomBtn", get_creatRoomBtn, set_creatRoomBtn),
		};

		LuaScriptMgr.RegisterLib(L, "CreatRoomManager", typeof(CreatRoomManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCreatRoomManager(System.IntPtr L)
	{
		// Lua scripts cannot construct a CreatRoomManager: New raises an error whatever arguments
		// are passed. The return 0 only satisfies the C# signature, since luaL_error does not
		// return normally.
		LuaDLL.luaL_error(L, "CreatRoomManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type and reports one return value to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomName(System.IntPtr L)
	{
		// Stack index 1 holds the value Lua is indexing, and GetLuaObject maps it back to the C#
		// object it stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast throws InvalidCastException if index 1 maps to a non-null object of
		// another type; only a null result reaches the Lua error branch below.
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			// The message depends on what Lua actually passed. A table means roomName was looked
			// up on a plain Lua table that has no such member, and anything else is reported as
			// indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomName on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches above leave through
		// luaL_error, which does not return normally.
		LuaScriptMgr.Push(L, obj.roomName);
		// One result, the UILabel reference, is left on the stack for Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateName on a nil value");
			}
		}

		// Uses the same null checks as get_roomName and pushes the gateName UILabel.
		LuaScriptMgr.Push(L, obj.gateName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_creatLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name creatLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index creatLv on a nil value");
			}
		}

		// Like every getter here, returns 1 because exactly one value was pushed.
		LuaScriptMgr.Push(L, obj.creatLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passWard(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWard on a nil value");
			}
		}

		// Pushes the UIInput component reference, so Lua receives the component rather than a
		// string.
		LuaScriptMgr.Push(L, obj.passWard);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_powerLimit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powerLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powerLimit on a nil value");
			}
		}

		// powerLimit is also a UIInput reference, not a number.
		LuaScriptMgr.Push(L, obj.powerLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGateSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGateSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGateSpr on a nil value");
			}
		}

		// Pushes the UISprite reference held in mGateSpr.
		LuaScriptMgr.Push(L, obj.mGateSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passWardTog(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWardTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWardTog on a nil value");
			}
		}

		// This getter and the next two push UIToggle component references.
		LuaScriptMgr.Push(L, obj.passWardTog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fastMatchTog(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fastMatchTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fastMatchTog on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fastMatchTog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_powerTog(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powerTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powerTog on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.powerTog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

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

		// This getter and the remaining three push UnityEngine.GameObject references rather than
		// components.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.cancelBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_creatRoomBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name creatRoomBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index creatRoomBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.creatRoomBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomName(System.IntPtr L)
	{
		// Setters share the getters' null handling on stack index 1, so the error message names
		// the member being assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomName on a nil value");
			}
		}

		// Lua assignment passes object, key and value in that order, so the new value sits at
		// index 3. GetUnityObject is asked for a UILabel, which matches the declared field type.
		obj.roomName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		// An assignment returns no values to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateName on a nil value");
			}
		}

		obj.gateName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_creatLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name creatLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index creatLv on a nil value");
			}
		}

		obj.creatLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passWard(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWard on a nil value");
			}
		}

		// The requested type here is UIInput, matching passWard; the typeof passed and the cast
		// must agree with the field's declared type.
		obj.passWard = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_powerLimit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powerLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powerLimit on a nil value");
			}
		}

		// powerLimit is set the same way, also as a UIInput.
		obj.powerLimit = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGateSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGateSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGateSpr on a nil value");
			}
		}

		// mGateSpr takes a UISprite.
		obj.mGateSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passWardTog(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWardTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWardTog on a nil value");
			}
		}

		// This setter and the next two request UIToggle for their toggle fields.
		obj.passWardTog = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fastMatchTog(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fastMatchTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fastMatchTog on a nil value");
			}
		}

		obj.fastMatchTog = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_powerTog(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powerTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powerTog on a nil value");
			}
		}

		obj.powerTog = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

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

		// The four GameObject fields take a whole GameObject rather than a component, so Lua must
		// pass the GameObject itself.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}

		obj.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancelBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		obj.cancelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_creatRoomBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CreatRoomManager obj = (CreatRoomManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name creatRoomBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index creatRoomBtn on a nil value");
			}
		}

		obj.creatRoomBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Exactly two stack values are expected: self at index 1 and the TeamBattleBossPro at
		// index 2. CheckArgsCount rejects any other count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self comes from index 1, so Lua must call this with colon syntax (obj:Init(pro)) or pass
		// the object explicitly.
		CreatRoomManager obj = (CreatRoomManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CreatRoomManager");
		// TeamBattleBossPro is read with GetNetObject, as a plain .NET object rather than a Unity
		// object.
		TeamBattleBossPro arg0 = (TeamBattleBossPro)LuaScriptMgr.GetNetObject(L, 2, typeof(TeamBattleBossPro));
		obj.Init(arg0);
		// Init returns nothing to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands go through as UnityEngine.Object, so anything else becomes null; two such
		// non-Unity values therefore compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to null,
		// unlike a plain reference check.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
