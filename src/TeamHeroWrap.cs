/*
 * Exposes the TeamHero component to Lua scripts through the LuaInterface bridge. Register builds a
 * method table and a field table of static callbacks and hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "TeamHero". Each callback reads its arguments off the Lua stack, with slot 1
 * holding the TeamHero itself. It then reads or writes one member, or calls InitHero, and returns
 * how many values it pushed back. Lua cannot construct a TeamHero through "New", and equality
 * compares the underlying Unity objects.
 */
using System;
using LuaInterface;

public class TeamHeroWrap
{
	/// <summary>
	/// Must run against a live Lua state before scripts touch TeamHero. Otherwise the names below
	/// are unbound in Lua and any access to them fails on the script side.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs the name Lua scripts use with the static callback that runs it.
		// "__eq" sets the equality metamethod, so Lua's == on two TeamHero values runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitHero", InitHero),
			new LuaMethod("New", _CreateTeamHero),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField links a member name to its getter and setter, so reads and assignments
		// from Lua go through the pairs below. A member added to TeamHero is not visible to Lua
		// until it gets an entry here and a matching get_/set_ pair.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("leaderlab", get_leaderlab, set_leaderlab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("battleLab", get_battleLab, set_battleLab),
			new LuaField("readyLab", get_readyLab, set_readyLab),
			new LuaField("button", get_button, set_button),
			new LuaField("isLeader", get_isLeader, set_isLeader),
			new LuaField("lobbyShare", get_lobbyShare, set_lobbyShare),
			new LuaField("backAtlas", get_backAtlas, set_backAtlas),
			new LuaField("buttonType", get_buttonType, set_buttonType),
			new LuaField("battlePower", get_battlePower, set_battlePower),
			new LuaField("playInfoBtn", get_playInfoBtn, set_playInfoBtn),
			new LuaField("mKuang", get_mKuang, set_mKuang),
			new LuaField("oKuang", get_oKuang, set_oKuang),
			new LuaField("mTeamTile", get_mTeamTile, set_mTeamTile),
			new LuaField("seatId", get_seatId, set_seatId),
		};

		// The class table is registered under "TeamHero" with the C# type and both tables.
		// typeof(HotFixBridge) goes in as the last argument.
		LuaScriptMgr.RegisterLib(L, "TeamHero", typeof(TeamHero), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamHero(IntPtr L)
	{
		// Calling TeamHero.New from Lua always raises a Lua error instead of returning an object.
		// Instances have to come from the Unity side and reach Lua by other means.
		LuaDLL.luaL_error(L, "TeamHero class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type cached in classType, so Lua gets the same Type object on every
		// call. The return value of 1 tells Lua one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Cached once when the class is first initialised and only ever read, by GetClassType.
	/// </summary>
	static Type classType = typeof(TeamHero);

	/// <summary>
	/// Getter pattern shared by every get_ callback below: fetch the object from slot 1, check for
	/// null, push the member's value, and return 1 for the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		// Slot 1 is the receiver of the field access. It must hold a TeamHero or nil, because any
		// other object fails the cast on the next line.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		// A null here means slot 1 did not resolve to a TeamHero.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The Lua type of slot 1 decides the message. A plain Lua table means the script used
			// a member name that is not bound, and anything else is reported as indexing a nil
			// value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		// Pushes the current reference stored in nameLab, which may itself be null if the label
		// was never assigned.
		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leaderlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name leaderlab");
			else
				LuaDLL.luaL_error(L, "attempt to index leaderlab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.leaderlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			else
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleLab");
			else
				LuaDLL.luaL_error(L, "attempt to index battleLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.battleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name readyLab");
			else
				LuaDLL.luaL_error(L, "attempt to index readyLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.readyLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name button");
			else
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
		}

		LuaScriptMgr.Push(L, obj.button);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLeader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLeader");
			else
				LuaDLL.luaL_error(L, "attempt to index isLeader on a nil value");
		}

		// isLeader is pushed as a plain value, so Lua receives a boolean copy. Later changes on
		// the C# side do not reach that Lua value.
		LuaScriptMgr.Push(L, obj.isLeader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			else
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
		}

		LuaScriptMgr.Push(L, obj.lobbyShare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name backAtlas");
			else
				LuaDLL.luaL_error(L, "attempt to index backAtlas on a nil value");
		}

		LuaScriptMgr.Push(L, obj.backAtlas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buttonType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name buttonType");
			else
				LuaDLL.luaL_error(L, "attempt to index buttonType on a nil value");
		}

		// buttonType is pushed through the same Push call as the Unity references. Its Lua form
		// depends on how LuaScriptMgr.Push treats a TeamBattleBtnType.
		LuaScriptMgr.Push(L, obj.buttonType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battlePower(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battlePower");
			else
				LuaDLL.luaL_error(L, "attempt to index battlePower on a nil value");
		}

		LuaScriptMgr.Push(L, obj.battlePower);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playInfoBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name playInfoBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index playInfoBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.playInfoBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mKuang(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mKuang");
			else
				LuaDLL.luaL_error(L, "attempt to index mKuang on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mKuang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oKuang(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name oKuang");
			else
				LuaDLL.luaL_error(L, "attempt to index oKuang on a nil value");
		}

		LuaScriptMgr.Push(L, obj.oKuang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamTile(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamTile");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamTile on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mTeamTile);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name seatId");
			else
				LuaDLL.luaL_error(L, "attempt to index seatId on a nil value");
		}

		// seatId is pushed as a number.
		LuaScriptMgr.Push(L, obj.seatId);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback below. Slot 1 is the receiver, slot 2 is not
	/// read, and slot 3 holds the value being assigned. The callback returns 0 because it leaves no
	/// results on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		// The value in slot 3 is fetched as a UILabel through GetUnityObject before it is stored.
		// An assignment of another component type is therefore handled by LuaScriptMgr rather than
		// by this class.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leaderlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name leaderlab");
			else
				LuaDLL.luaL_error(L, "attempt to index leaderlab on a nil value");
		}

		obj.leaderlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			else
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battleLab");
			else
				LuaDLL.luaL_error(L, "attempt to index battleLab on a nil value");
		}

		obj.battleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name readyLab");
			else
				LuaDLL.luaL_error(L, "attempt to index readyLab on a nil value");
		}

		// Unlike the other *Lab members, readyLab is typed as a UISprite, so Lua must assign a
		// sprite component here, not a label.
		obj.readyLab = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name button");
			else
				LuaDLL.luaL_error(L, "attempt to index button on a nil value");
		}

		obj.button = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLeader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLeader");
			else
				LuaDLL.luaL_error(L, "attempt to index isLeader on a nil value");
		}

		// Slot 3 is read as a boolean through GetBoolean, so the stored flag is a true/false
		// value.
		obj.isLeader = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lobbyShare(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name lobbyShare");
			else
				LuaDLL.luaL_error(L, "attempt to index lobbyShare on a nil value");
		}

		// lobbyShare and backAtlas both take a UIAtlas. The two setters differ only in which
		// member they write.
		obj.lobbyShare = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name backAtlas");
			else
				LuaDLL.luaL_error(L, "attempt to index backAtlas on a nil value");
		}

		obj.backAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name buttonType");
			else
				LuaDLL.luaL_error(L, "attempt to index buttonType on a nil value");
		}

		// TeamBattleBtnType is read with GetNetObject, not GetUnityObject, the same accessor
		// InitHero uses for TeamRoomSeat.
		obj.buttonType = (TeamBattleBtnType)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleBtnType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battlePower(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name battlePower");
			else
				LuaDLL.luaL_error(L, "attempt to index battlePower on a nil value");
		}

		// battlePower, playInfoBtn, mKuang and oKuang all hold GameObject references. Each setter
		// fetches slot 3 as a UnityEngine.GameObject.
		obj.battlePower = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playInfoBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name playInfoBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index playInfoBtn on a nil value");
		}

		obj.playInfoBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mKuang(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mKuang");
			else
				LuaDLL.luaL_error(L, "attempt to index mKuang on a nil value");
		}

		obj.mKuang = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oKuang(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name oKuang");
			else
				LuaDLL.luaL_error(L, "attempt to index oKuang on a nil value");
		}

		obj.oKuang = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamTile(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamTile");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamTile on a nil value");
		}

		// mTeamTile is declared as a TeamTitle and is fetched through GetUnityObject, so Lua must
		// pass that component type.
		obj.mTeamTile = (TeamTitle)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamTitle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamHero obj = (TeamHero)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name seatId");
			else
				LuaDLL.luaL_error(L, "attempt to index seatId on a nil value");
		}

		// The explicit Int32 cast drops any fractional part of the Lua number. A script that
		// assigns 2.7 stores seat 2, and one that assigns -1.5 stores -1.
		obj.seatId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(IntPtr L)
	{
		// Requires exactly four stack values: the TeamHero receiver plus three arguments. In Lua
		// this matches hero:InitHero(seat, go, manager); a dot call without the receiver fails
		// this count check.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// GetUnityObjectSelf takes the receiver from slot 1. The "TeamHero" string names the
		// expected type for LuaScriptMgr's own handling of a wrong or missing receiver.
		TeamHero obj = (TeamHero)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamHero");
		// The seat argument is an ordinary object fetched with GetNetObject. The GameObject and
		// TeamShowManager in slots 3 and 4 are Unity objects fetched with GetUnityObject.
		TeamRoomSeat arg0 = (TeamRoomSeat)LuaScriptMgr.GetNetObject(L, 2, typeof(TeamRoomSeat));
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		TeamShowManager arg2 = (TeamShowManager)LuaScriptMgr.GetUnityObject(L, 4, typeof(TeamShowManager));
		// Forwards all three arguments unchanged, in stack order, to the component's own InitHero.
		// Nothing is pushed back, matching the return of 0.
		obj.InitHero(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq always gets exactly two operands, and any other count is rejected here.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any operand that is not a UnityEngine.Object into null rather than
		// throwing, so non-Unity values reach the comparison as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's == operator, which reports a destroyed object as equal to
		// null. So two destroyed TeamHero components compare equal, and a destroyed one compares
		// equal to a non-Unity operand that was turned into null above.
		bool o = obj1 == obj2;
		// Pushes the boolean result and returns 1. Lua's == then sees true or false from this
		// single value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

}
