/*
 * Publishes the LocalOpcodes enum to Lua as a library of the same name. Each entry is a
 * zero-argument function that returns one enum value, and IntToEnum turns a number back into the
 * enum. Register must run against a Lua state before scripts can read these entries. Every getter
 * follows the same pattern: it pushes one constant and reports one result.
 */
using System;
using LuaInterface;

public class LocalOpcodesWrap
{
	/// <summary>
	/// The Lua names match the enum member names. Adding a member to LocalOpcodes therefore needs
	/// both a getter below and an entry in this array. The order of the array does not affect the
	/// values pushed.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] enums = new LuaMethod[]
		{
			new LuaMethod("TROOPS", GetTROOPS),
			new LuaMethod("ExploreManager", GetExploreManager),
			new LuaMethod("FollowExplorationNumberManager", GetFollowExplorationNumberManager),
			new LuaMethod("AUDIO_CONTROL_MANAGER", GetAUDIO_CONTROL_MANAGER),
			new LuaMethod("SelectServerInfo", GetSelectServerInfo),
			new LuaMethod("Arena", GetArena),
			new LuaMethod("RiskTaskManage", GetRiskTaskManage),
			new LuaMethod("InManage", GetInManage),
			new LuaMethod("FollowerHeroManager", GetFollowerHeroManager),
			new LuaMethod("MailReward", GetMailReward),
			new LuaMethod("LoginBgMove", GetLoginBgMove),
			new LuaMethod("GroundMazeDetail", GetGroundMazeDetail),
			new LuaMethod("LoginManger", GetLoginManger),
			new LuaMethod("TeamBattleManager", GetTeamBattleManager),
			new LuaMethod("EasyChatManange", GetEasyChatManange),
			new LuaMethod("TeamBattlePlayManager", GetTeamBattlePlayManager),
			new LuaMethod("SweepEnd", GetSweepEnd),
			new LuaMethod("PracticeTowerSweep", GetPracticeTowerSweep),
			new LuaMethod("PractiseDetailManager", GetPractiseDetailManager),
			new LuaMethod("FriendChatItem", GetFriendChatItem),
			new LuaMethod("GoldGoblinSprite", GetGoldGoblinSprite),
			new LuaMethod("Lobby_Message", GetLobby_Message),
			new LuaMethod("Lobby_Goblin_End", GetLobby_Goblin_End),
			new LuaMethod("RoleChangeMgr", GetRoleChangeMgr),
			new LuaMethod("SignInBenefitsManager", GetSignInBenefitsManager),
			new LuaMethod("Gate_AutoFight", GetGate_AutoFight),
			new LuaMethod("ExpeditionManager", GetExpeditionManager),
			new LuaMethod("TitleSystem", GetTitleSystem),
			new LuaMethod("IntToEnum", IntToEnum),
		};

		// Unlike the LocalMessage wrapper, no fields or base type are passed here, so the library
		// holds only these functions.
		LuaScriptMgr.RegisterLib(L, "LocalOpcodes", typeof(LocalOpcodes), enums);
	}

	/// <summary>
	/// This is registered as a LuaMethod, so the value comes from calling this callback rather than
	/// from a stored field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTROOPS(IntPtr L)
	{
		// Push wraps the enum value for Lua, and returning 1 tells Lua that one result sits on the
		// stack.
		LuaScriptMgr.Push(L, LocalOpcodes.TROOPS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExploreManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.ExploreManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFollowExplorationNumberManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.FollowExplorationNumberManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAUDIO_CONTROL_MANAGER(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.AUDIO_CONTROL_MANAGER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectServerInfo(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.SelectServerInfo);
		return 1;
	}

	/// <summary>
	/// The pushed value is whatever number the enum defines for Arena, so renumbering the enum
	/// changes what scripts receive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArena(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.Arena);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRiskTaskManage(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.RiskTaskManage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInManage(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.InManage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFollowerHeroManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.FollowerHeroManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailReward(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.MailReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoginBgMove(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.LoginBgMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGroundMazeDetail(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.GroundMazeDetail);
		return 1;
	}

	/// <summary>
	/// The getter name copies the enum member's spelling. The key registered in Register is the
	/// same string, and scripts must use that spelling exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoginManger(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.LoginManger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamBattleManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.TeamBattleManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEasyChatManange(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.EasyChatManange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamBattlePlayManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.TeamBattlePlayManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSweepEnd(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.SweepEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPracticeTowerSweep(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.PracticeTowerSweep);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPractiseDetailManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.PractiseDetailManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFriendChatItem(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.FriendChatItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGoldGoblinSprite(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.GoldGoblinSprite);
		return 1;
	}

	/// <summary>
	/// Members with underscores, such as Lobby_Message, keep them in both the getter name and the
	/// Lua key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLobby_Message(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.Lobby_Message);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLobby_Goblin_End(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.Lobby_Goblin_End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleChangeMgr(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.RoleChangeMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSignInBenefitsManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.SignInBenefitsManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGate_AutoFight(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.Gate_AutoFight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExpeditionManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.ExpeditionManager);
		return 1;
	}

	/// <summary>
	/// This is the last enum getter. A new one belongs alongside it with the same
	/// MonoPInvokeCallback attribute, which marks methods called from native Lua code, as AOT
	/// builds require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTitleSystem(IntPtr L)
	{
		LuaScriptMgr.Push(L, LocalOpcodes.TitleSystem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates it toward zero, so 3.7 becomes 3. A
		// non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does not check membership, so a number with no matching member still
		// produces a LocalOpcodes value and is pushed as it is.
		LocalOpcodes o = (LocalOpcodes)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
