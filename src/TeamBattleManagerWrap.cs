/*
 * Exposes the fields of a TeamBattleManager instance to Lua scripts, so Lua code can read and
 * replace its UI references, selection ids and battle type. Register builds a method table and a
 * field table and passes both to LuaScriptMgr.RegisterLib under the global name
 * "TeamBattleManager"; it must run on a live Lua state before any script indexes that name. Every
 * field accessor follows one path: fetch the indexed object from Lua stack slot 1, raise a Lua
 * error if it does not resolve to an instance, then either push the field (getters) or assign it
 * from stack slot 3 (setters). The only shared state is the cached classType. Lua cannot construct
 * instances; it can only work on objects handed over from C#.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus one cached Type, so the binding keeps no per-instance state and
/// one registration serves every TeamBattleManager reachable from Lua.
/// </summary>
public class TeamBattleManagerWrap
{
	/// <summary>
	/// Creating an instance gives access to nothing, because every binding member is static.
	/// </summary>
	public TeamBattleManagerWrap() { }
	/// <summary>
	/// Cached once so GetClassType can push the same System.Type object on every call instead of
	/// resolving it each time.
	/// </summary>
	private static System.Type classType = typeof(TeamBattleManager);
	/// <summary>
	/// Call once per Lua state during startup; until it runs, scripts see no TeamBattleManager
	/// table, and any field left out of the tables below is invisible to Lua even if it is public
	/// in C#.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method entries are looked up by these exact strings; "__eq" is the Lua metamethod name,
		// so a Lua == between two wrapped objects is routed to Lua_Eq rather than to Lua's default
		// identity test on the userdata.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTeamBattleManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each LuaField binds one Lua-visible name to its getter and setter. The string is what
		// scripts index, so names such as normolTog and haedLab2 must stay spelled as they are
		// here and in Lua; renaming the C# field means changing the string, both accessors and
		// every Lua caller together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("addLifeBtn", get_addLifeBtn, set_addLifeBtn),
			new LuaField("creatRoomBtn", get_creatRoomBtn, set_creatRoomBtn),
			new LuaField("fastCreatBtn", get_fastCreatBtn, set_fastCreatBtn),
			new LuaField("ensurePassBtn", get_ensurePassBtn, set_ensurePassBtn),
			new LuaField("closePassPanel", get_closePassPanel, set_closePassPanel),
			new LuaField("ensurePassPanel", get_ensurePassPanel, set_ensurePassPanel),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("normolTog", get_normolTog, set_normolTog),
			new LuaField("hardTog", get_hardTog, set_hardTog),
			new LuaField("showAll", get_showAll, set_showAll),
			new LuaField("showCan", get_showCan, set_showCan),
			new LuaField("passWard", get_passWard, set_passWard),
			new LuaField("timesLab", get_timesLab, set_timesLab),
			new LuaField("rewardNameLab", get_rewardNameLab, set_rewardNameLab),
			new LuaField("doubleLab", get_doubleLab, set_doubleLab),
			new LuaField("hardLab1", get_hardLab1, set_hardLab1),
			new LuaField("haedLab2", get_haedLab2, set_haedLab2),
			new LuaField("hardSpr1", get_hardSpr1, set_hardSpr1),
			new LuaField("hardSpr2", get_hardSpr2, set_hardSpr2),
			new LuaField("mTeamBatItem", get_mTeamBatItem, set_mTeamBatItem),
			new LuaField("mTwoRoomItem", get_mTwoRoomItem, set_mTwoRoomItem),
			new LuaField("mRoomItem", get_mRoomItem, set_mRoomItem),
			new LuaField("allWrapNormal", get_allWrapNormal, set_allWrapNormal),
			new LuaField("allWrapHard", get_allWrapHard, set_allWrapHard),
			new LuaField("nowWrap", get_nowWrap, set_nowWrap),
			new LuaField("mRewardWrap", get_mRewardWrap, set_mRewardWrap),
			new LuaField("mRewardItem", get_mRewardItem, set_mRewardItem),
			new LuaField("selectNId", get_selectNId, set_selectNId),
			new LuaField("selectHId", get_selectHId, set_selectHId),
			new LuaField("mCreatRoom", get_mCreatRoom, set_mCreatRoom),
			new LuaField("mBattleType", get_mBattleType, set_mBattleType),
			new LuaField("mRewardScroll", get_mRewardScroll, set_mRewardScroll),
		};

		// Publishes both tables under the global "TeamBattleManager", tied to
		// typeof(TeamBattleManager) so the library's members are attached to that C# type, with
		// typeof(HotFixBridge) as the final argument of the registration.
		LuaScriptMgr.RegisterLib(L, "TeamBattleManager", typeof(TeamBattleManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New": any attempt to construct a TeamBattleManager from Lua fails at once, so
	/// scripts can only use instances that C# pushes to them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBattleManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not come back to this method by a normal return,
		// so the return below only satisfies the delegate signature.
		LuaDLL.luaL_error(L, "TeamBattleManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Lets Lua obtain the System.Type for TeamBattleManager, for example to pass it to C# APIs
	/// that take a Type argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// The return value is the count of results left on the Lua stack; here one, the Type just
		// pushed.
		return 1;
	}

	/// <summary>
	/// Getter for closeBtn and the pattern every getter below repeats: it resolves the receiver
	/// from slot 1, raises a Lua error naming the member when no instance is found, and otherwise
	/// pushes the field and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed; for obj.closeBtn in Lua that is obj itself.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null result from the lookup stays null through the cast; a non-null object of a
		// different type would make the cast throw instead of reaching the Lua error path.
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message: a table there usually means the member was
			// looked up on the class table rather than on an instance, while anything else is
			// reported as indexing a nil value.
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

		// Reached only with a non-null obj, since both error branches leave through luaL_error;
		// the Push overload is chosen at compile time from the field's declared type.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Reads addLifeBtn, the GameObject that set_addLifeBtn assigns, with the same slot 1 lookup
	/// and error messages as get_closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addLifeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addLifeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addLifeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addLifeBtn);
		return 1;
	}

	/// <summary>
	/// Reads creatRoomBtn; the error text names creatRoomBtn, so a failed lookup in Lua points at
	/// this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_creatRoomBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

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

	/// <summary>
	/// Reads fastCreatBtn, one of the GameObject fields set through GetUnityObject in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fastCreatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fastCreatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fastCreatBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fastCreatBtn);
		return 1;
	}

	/// <summary>
	/// Reads ensurePassBtn; same receiver check as the other getters, then one pushed result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensurePassBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensurePassBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensurePassBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ensurePassBtn);
		return 1;
	}

	/// <summary>
	/// Reads closePassPanel, which despite the Panel suffix is assigned a GameObject by its setter
	/// like the button fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closePassPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closePassPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closePassPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closePassPanel);
		return 1;
	}

	/// <summary>
	/// Reads ensurePassPanel, also a GameObject according to set_ensurePassPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensurePassPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensurePassPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensurePassPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ensurePassPanel);
		return 1;
	}

	/// <summary>
	/// Reads ruleBtn, the last of the GameObject-typed members in the field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleBtn);
		return 1;
	}

	/// <summary>
	/// Reads normolTog, a UIToggle per its setter; Lua receives the component, not the GameObject
	/// it sits on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normolTog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normolTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normolTog on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.normolTog);
		return 1;
	}

	/// <summary>
	/// Reads hardTog, the UIToggle paired in the field table with normolTog.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hardTog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardTog on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hardTog);
		return 1;
	}

	/// <summary>
	/// Reads showAll, a UIToggle field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showAll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showAll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showAll on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showAll);
		return 1;
	}

	/// <summary>
	/// Reads showCan, a UIToggle field like showAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showCan(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showCan");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showCan on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showCan);
		return 1;
	}

	/// <summary>
	/// Reads passWard, the UIInput component; Lua gets the component and reads its contents through
	/// its own bindings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passWard(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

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

		LuaScriptMgr.Push(L, obj.passWard);
		return 1;
	}

	/// <summary>
	/// Reads timesLab, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timesLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.timesLab);
		return 1;
	}

	/// <summary>
	/// Reads rewardNameLab, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardNameLab);
		return 1;
	}

	/// <summary>
	/// Reads doubleLab, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_doubleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name doubleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index doubleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.doubleLab);
		return 1;
	}

	/// <summary>
	/// Reads hardLab1, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hardLab1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardLab1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardLab1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hardLab1);
		return 1;
	}

	/// <summary>
	/// Reads haedLab2; the Lua name keeps this spelling, so scripts must index haedLab2, not
	/// hardLab2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haedLab2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haedLab2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haedLab2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haedLab2);
		return 1;
	}

	/// <summary>
	/// Reads hardSpr1, a UISprite per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hardSpr1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardSpr1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardSpr1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hardSpr1);
		return 1;
	}

	/// <summary>
	/// Reads hardSpr2, the second UISprite field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hardSpr2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardSpr2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardSpr2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hardSpr2);
		return 1;
	}

	/// <summary>
	/// Reads mTeamBatItem, typed TeamBatItem by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBatItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamBatItem);
		return 1;
	}

	/// <summary>
	/// Reads mTwoRoomItem, which set_mTwoRoomItem types as a UIGrid rather than an item component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTwoRoomItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTwoRoomItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTwoRoomItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTwoRoomItem);
		return 1;
	}

	/// <summary>
	/// Reads mRoomItem, typed RoomItem by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRoomItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRoomItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRoomItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRoomItem);
		return 1;
	}

	/// <summary>
	/// Reads allWrapNormal, one of four UIWrapContent fields bound here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allWrapNormal(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allWrapNormal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allWrapNormal on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.allWrapNormal);
		return 1;
	}

	/// <summary>
	/// Reads allWrapHard, a UIWrapContent field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allWrapHard(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allWrapHard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allWrapHard on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.allWrapHard);
		return 1;
	}

	/// <summary>
	/// Reads nowWrap, a UIWrapContent field; Lua receives whichever wrap content the field refers
	/// to at the moment of the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowWrap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nowWrap);
		return 1;
	}

	/// <summary>
	/// Reads mRewardWrap, a UIWrapContent field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardWrap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRewardWrap);
		return 1;
	}

	/// <summary>
	/// Reads mRewardItem, typed RewardItem by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRewardItem);
		return 1;
	}

	/// <summary>
	/// Reads selectNId, an integer per its setter; Lua gets a plain number, so changing that number
	/// in Lua does not touch the field and set_selectNId has to be used instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectNId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectNId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectNId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selectNId);
		return 1;
	}

	/// <summary>
	/// Reads selectHId, the integer paired with selectNId; as with that getter, Lua holds a number,
	/// not a reference to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectHId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectHId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectHId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selectHId);
		return 1;
	}

	/// <summary>
	/// Reads mCreatRoom, typed CreatRoomManager by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCreatRoom(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCreatRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCreatRoom on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCreatRoom);
		return 1;
	}

	/// <summary>
	/// Reads mBattleType, the TeamBattleType enum value; the Push overload chosen for the enum type
	/// decides how Lua sees it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBattleType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBattleType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBattleType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBattleType);
		return 1;
	}

	/// <summary>
	/// Reads mRewardScroll, a UIScrollView per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardScroll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardScroll on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRewardScroll);
		return 1;
	}

	/// <summary>
	/// Setter for closeBtn and the pattern every setter below repeats: it resolves the receiver
	/// from slot 1 exactly as the getters do, converts the Lua value in slot 3 to the field's type,
	/// assigns it and returns zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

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

		// Slot 3 holds the assigned value, matching the (object, key, value) layout of a Lua
		// assignment; slot 2, the key, is not read because this callback already serves one field.
		// The explicit cast matches the type requested from GetUnityObject.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Zero results: an assignment in Lua produces no value.
		return 0;
	}

	/// <summary>
	/// Writes addLifeBtn from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addLifeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addLifeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addLifeBtn on a nil value");
			}
		}

		obj.addLifeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes creatRoomBtn from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_creatRoomBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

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

	/// <summary>
	/// Writes fastCreatBtn; like the other GameObject setters it asks GetUnityObject for
	/// UnityEngine.GameObject before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fastCreatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fastCreatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fastCreatBtn on a nil value");
			}
		}

		obj.fastCreatBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes ensurePassBtn from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensurePassBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensurePassBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensurePassBtn on a nil value");
			}
		}

		obj.ensurePassBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes closePassPanel from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closePassPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closePassPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closePassPanel on a nil value");
			}
		}

		obj.closePassPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes ensurePassPanel from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensurePassPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensurePassPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensurePassPanel on a nil value");
			}
		}

		obj.ensurePassPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes ruleBtn from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		obj.ruleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes normolTog; the value in slot 3 is requested as a UIToggle, so a script must pass the
	/// toggle component itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normolTog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normolTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normolTog on a nil value");
			}
		}

		obj.normolTog = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Writes hardTog from slot 3 as a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hardTog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardTog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardTog on a nil value");
			}
		}

		obj.hardTog = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Writes showAll from slot 3 as a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showAll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showAll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showAll on a nil value");
			}
		}

		obj.showAll = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Writes showCan from slot 3 as a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showCan(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showCan");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showCan on a nil value");
			}
		}

		obj.showCan = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Writes passWard; the value is requested as a UIInput component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passWard(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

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

		obj.passWard = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	/// <summary>
	/// Writes timesLab from slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timesLab on a nil value");
			}
		}

		obj.timesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes rewardNameLab from slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNameLab on a nil value");
			}
		}

		obj.rewardNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes doubleLab from slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_doubleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name doubleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index doubleLab on a nil value");
			}
		}

		obj.doubleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes hardLab1 from slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hardLab1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardLab1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardLab1 on a nil value");
			}
		}

		obj.hardLab1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes haedLab2, reachable from Lua only under that spelling, from slot 3 as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haedLab2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haedLab2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haedLab2 on a nil value");
			}
		}

		obj.haedLab2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes hardSpr1 from slot 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hardSpr1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardSpr1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardSpr1 on a nil value");
			}
		}

		obj.hardSpr1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes hardSpr2 from slot 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hardSpr2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hardSpr2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hardSpr2 on a nil value");
			}
		}

		obj.hardSpr2 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes mTeamBatItem; the type passed to GetUnityObject and the cast are both TeamBatItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamBatItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBatItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBatItem on a nil value");
			}
		}

		obj.mTeamBatItem = (TeamBatItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatItem));
		return 0;
	}

	/// <summary>
	/// Writes mTwoRoomItem; the value is requested as a UIGrid, so a script must pass the grid
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTwoRoomItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTwoRoomItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTwoRoomItem on a nil value");
			}
		}

		obj.mTwoRoomItem = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Writes mRoomItem from slot 3 as a RoomItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRoomItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRoomItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRoomItem on a nil value");
			}
		}

		obj.mRoomItem = (RoomItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RoomItem));
		return 0;
	}

	/// <summary>
	/// Writes allWrapNormal from slot 3 as a UIWrapContent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allWrapNormal(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allWrapNormal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allWrapNormal on a nil value");
			}
		}

		obj.allWrapNormal = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// Writes allWrapHard from slot 3 as a UIWrapContent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allWrapHard(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allWrapHard");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allWrapHard on a nil value");
			}
		}

		obj.allWrapHard = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// Writes nowWrap from slot 3 as a UIWrapContent; this only changes which object the field
	/// points at and does not alter allWrapNormal or allWrapHard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowWrap on a nil value");
			}
		}

		obj.nowWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// Writes mRewardWrap from slot 3 as a UIWrapContent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardWrap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardWrap on a nil value");
			}
		}

		obj.mRewardWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	/// <summary>
	/// Writes mRewardItem from slot 3 as a RewardItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		obj.mRewardItem = (RewardItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardItem));
		return 0;
	}

	/// <summary>
	/// Writes selectNId from a Lua number rather than a Unity object, the path used for the two
	/// integer fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectNId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectNId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectNId on a nil value");
			}
		}

		// The explicit Int32 conversion drops any fraction of the Lua number toward zero, so 3.7
		// is stored as 3 and -3.7 as -3.
		obj.selectNId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes selectHId from a Lua number, using the same conversion as set_selectNId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectHId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectHId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectHId on a nil value");
			}
		}

		// Same truncation as selectNId: a value such as 2.5 from Lua is stored as 2.
		obj.selectHId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes mCreatRoom from slot 3 as a CreatRoomManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCreatRoom(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCreatRoom");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCreatRoom on a nil value");
			}
		}

		obj.mCreatRoom = (CreatRoomManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(CreatRoomManager));
		return 0;
	}

	/// <summary>
	/// Writes mBattleType, the one field that goes through GetNetObject instead of GetUnityObject
	/// or GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBattleType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBattleType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBattleType on a nil value");
			}
		}

		// GetNetObject returns an object that is unboxed to int before the enum cast, so the boxed
		// value must be an int or an enum boxed from an int; a boxed double would not unbox to
		// int.
		obj.mBattleType = (TeamBattleType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleType));
		return 0;
	}

	/// <summary>
	/// Writes mRewardScroll from slot 3 as a UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardScroll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleManager obj = (TeamBattleManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardScroll on a nil value");
			}
		}

		obj.mRewardScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Handles the "__eq" metamethod registered in Register, giving Lua == on wrapped objects
	/// Unity's equality instead of plain userdata identity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Both operands must be present; Lua passes the two sides of == as slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversion turns any operand that is not a UnityEngine.Object into null instead
		// of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so this uses Unity's overloaded ==, under
		// which a destroyed object compares equal to null; two references to the same live object
		// give true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		// One boolean result is left on the stack for Lua.
		return 1;
	}
}
