/*
 * Lets Lua scripts read and assign the fields of a TeamShowManager instance, but not create one.
 * Register hands LuaScriptMgr.RegisterLib two tables: three static entries (a constructor that
 * always raises an error, a type query and an equality metamethod) and eighteen field entries,
 * each a getter/setter pair. Every accessor takes the target object from Lua stack slot 1, raises
 * a Lua error naming the field when no object comes back, and then pushes or overwrites that one
 * field. Getters leave one value on the stack; setters read the new value from slot 3 and leave
 * nothing.
 */
using System;
using LuaInterface;

public class TeamShowManagerWrap
{
	/// <summary>
	/// Cached once per type load, so GetClassType pushes the same Type object on every call instead
	/// of evaluating typeof each time.
	/// </summary>
	private static Type classType = typeof(TeamShowManager);

	/// <summary>
	/// Must run on a Lua state before any script touches TeamShowManager, because the name strings
	/// passed here are the only link between Lua keys and the static callbacks below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Class-level entries: "New" maps to a function that only raises an error, and "__eq" is
		// the metamethod Lua uses when two of these values are compared with ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTeamShowManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each string is the key Lua uses and is spelled exactly like the C# field it reaches, odd
		// spellings included. Renaming a field on TeamShowManager means updating this string, both
		// accessors and the field name inside their error messages together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("readyBtn", get_readyBtn, set_readyBtn),
			new LuaField("enterBtn", get_enterBtn, set_enterBtn),
			new LuaField("passWard", get_passWard, set_passWard),
			new LuaField("checkSpr", get_checkSpr, set_checkSpr),
			new LuaField("countDownSpr", get_countDownSpr, set_countDownSpr),
			new LuaField("enterBtnBuff", get_enterBtnBuff, set_enterBtnBuff),
			new LuaField("readybtnBuff", get_readybtnBuff, set_readybtnBuff),
			new LuaField("roomId", get_roomId, set_roomId),
			new LuaField("roomName", get_roomName, set_roomName),
			new LuaField("readyBtnLab", get_readyBtnLab, set_readyBtnLab),
			new LuaField("countDownLab", get_countDownLab, set_countDownLab),
			new LuaField("passWardIn", get_passWardIn, set_passWardIn),
			new LuaField("allReadyBeignTog", get_allReadyBeignTog, set_allReadyBeignTog),
			new LuaField("teamGrid", get_teamGrid, set_teamGrid),
			new LuaField("spineCamera", get_spineCamera, set_spineCamera),
			new LuaField("mTeamHero", get_mTeamHero, set_mTeamHero),
			new LuaField("mTeamRoomSeat", get_mTeamRoomSeat, set_mTeamRoomSeat),
		};
		// Registers the library under the global name "TeamShowManager", giving RegisterLib both
		// method and field tables plus typeof(HotFixBridge) alongside the wrapped type.
		LuaScriptMgr.RegisterLib(L, "TeamShowManager", typeof(TeamShowManager), regs, fields, typeof(HotFixBridge));
	}
	/// <summary>
	/// Bound to "New"; Lua code cannot build a TeamShowManager, so instances must reach Lua from C#
	/// through a push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamShowManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return, so the return below exists only to
		// satisfy the C# signature.
		LuaDLL.luaL_error(L, "TeamShowManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Bound to "GetClassType"; takes no arguments and returns the cached System.Type as one Lua
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	/// <summary>
	/// Template for all eighteen getters: fetch slot 1, cast it to TeamShowManager, report a named
	/// error if the result is null, otherwise push the field and return 1 as the count of values
	/// left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed, i.e. the object on the left of obj.closeBtn in
		// Lua.
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		// A null here covers both a nil slot and a value that GetLuaObject could not map to a
		// managed object.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// The error text depends on what sat in slot 1: a plain Lua table (for example {}
			// .closeBtn) yields "unknown member name closeBtn", while nil or a number yields
			// "attempt to index closeBtn on a nil value".
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Reached only when obj is non-null, since luaL_error above does not return; pushes the
		// GameObject that set_closeBtn stores.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Same lookup and error pattern as get_closeBtn; pushes readyBtn, the GameObject field
	/// assigned by set_readyBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readyBtn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.readyBtn);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes enterBtn, which set_enterBtn fills with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enterBtn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enterBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enterBtn);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes passWard, a GameObject field distinct from the UIInput stored in
	/// passWardIn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passWard(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWard on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.passWard);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes checkSpr, stored as a GameObject by set_checkSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_checkSpr(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name checkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index checkSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.checkSpr);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes countDownSpr, a GameObject, not the UILabel kept in countDownLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDownSpr(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.countDownSpr);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes enterBtnBuff, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enterBtnBuff(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enterBtnBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enterBtnBuff on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.enterBtnBuff);
		return 1;
	}

	/// <summary>
	/// Same pattern; the Lua key keeps the lowercase "btn" of the C# field readybtnBuff, so
	/// "readyBtnBuff" from Lua would not match this entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readybtnBuff(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readybtnBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readybtnBuff on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.readybtnBuff);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes roomId, which set_roomId stores as a UILabel rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomId(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roomId);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes roomName, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomName(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roomName);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes readyBtnLab, the UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readyBtnLab(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readyBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readyBtnLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.readyBtnLab);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes countDownLab, the UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDownLab(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.countDownLab);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes passWardIn, the UIInput field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passWardIn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWardIn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWardIn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.passWardIn);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes allReadyBeignTog, the UIToggle field, under its key spelled exactly as
	/// in C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allReadyBeignTog(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allReadyBeignTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allReadyBeignTog on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.allReadyBeignTog);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes teamGrid, the UIGrid field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamGrid(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.teamGrid);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes spineCamera, which set_spineCamera stores as a GameObject, not a Camera
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineCamera(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spineCamera);
		return 1;
	}

	/// <summary>
	/// Same pattern; pushes mTeamHero, stored as a TeamHero through the Unity-object path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamHero(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamHero on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamHero);
		return 1;
	}

	/// <summary>
	/// Same lookup and error pattern, but this is the only getter that ends in PushObject instead
	/// of Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamRoomSeat(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamRoomSeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamRoomSeat on a nil value");
			}
		}

		// PushObject is the counterpart of GetNetObject in set_mTeamRoomSeat; both keep this field
		// on the plain-object path rather than the Unity-object path the other seventeen fields
		// use.
		LuaScriptMgr.PushObject(L, obj.mTeamRoomSeat);
		return 1;
	}

	/// <summary>
	/// Template for all eighteen setters: same slot 1 lookup and errors as the getters, then the
	/// value in slot 3 is converted to the field's type and assigned; returns 0 because nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Slot 2 is never read here; the field is fixed by which callback runs, and slot 3 carries
		// the assigned value, fetched through GetUnityObject with GameObject as the expected type.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes readyBtn as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readyBtn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readyBtn on a nil value");
			}
		}

		obj.readyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes enterBtn as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enterBtn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enterBtn on a nil value");
			}
		}

		obj.enterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes passWard as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passWard(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWard on a nil value");
			}
		}

		obj.passWard = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes checkSpr as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_checkSpr(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name checkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index checkSpr on a nil value");
			}
		}

		obj.checkSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes countDownSpr as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDownSpr(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownSpr on a nil value");
			}
		}

		obj.countDownSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes enterBtnBuff as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enterBtnBuff(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name enterBtnBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index enterBtnBuff on a nil value");
			}
		}

		obj.enterBtnBuff = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same as set_closeBtn; slot 3 becomes readybtnBuff as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readybtnBuff(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readybtnBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readybtnBuff on a nil value");
			}
		}

		obj.readybtnBuff = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern with UILabel as the expected type; a Lua number or string in slot 3 is not
	/// turned into label text here, the field itself is replaced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomId(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomId on a nil value");
			}
		}

		obj.roomId = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a UILabel and replaces roomName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomName(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomName on a nil value");
			}
		}

		obj.roomName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a UILabel and replaces readyBtnLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readyBtnLab(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readyBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readyBtnLab on a nil value");
			}
		}

		obj.readyBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a UILabel and replaces countDownLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDownLab(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownLab on a nil value");
			}
		}

		obj.countDownLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a UIInput and replaces passWardIn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passWardIn(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passWardIn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passWardIn on a nil value");
			}
		}

		obj.passWardIn = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a UIToggle and replaces allReadyBeignTog.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allReadyBeignTog(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allReadyBeignTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allReadyBeignTog on a nil value");
			}
		}

		obj.allReadyBeignTog = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a UIGrid and replaces teamGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamGrid(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name teamGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index teamGrid on a nil value");
			}
		}

		obj.teamGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same pattern; slot 3 is fetched as a GameObject and replaces spineCamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineCamera(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineCamera on a nil value");
			}
		}

		obj.spineCamera = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern; TeamHero goes through GetUnityObject, the same path used for the GameObject
	/// and UI component fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamHero(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamHero on a nil value");
			}
		}

		obj.mTeamHero = (TeamHero)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamHero));
		return 0;
	}

	/// <summary>
	/// Same lookup and error pattern; the only setter that reads slot 3 through GetNetObject,
	/// matching the PushObject used by its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamRoomSeat(IntPtr L)
	{
		object po = LuaScriptMgr.GetLuaObject(L, 1);
		TeamShowManager obj = (TeamShowManager)po;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamRoomSeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamRoomSeat on a nil value");
			}
		}

		obj.mTeamRoomSeat = (TeamRoomSeat)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamRoomSeat));
		return 0;
	}

	/// <summary>
	/// Bound to "__eq", so Lua's == between two such values lands here and receives both operands
	/// as arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Requires exactly two values on the stack; any other count is reported as an error before
		// either operand is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast gives null for any operand that is not a UnityEngine.Object, including nil
		// and plain Lua values.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to null.
		// Example: a TeamShowManager destroyed in C# and compared with nil from Lua yields true,
		// and two operands that both cast to null also yield true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
