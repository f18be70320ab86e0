/*
 * Exposes SendPacket's request methods to Lua as static callbacks, each of which unpacks a fixed
 * number of values from the Lua stack and forwards them. In every callback, stack slot 1 holds the
 * SendPacket receiver and the arguments follow from slot 2 onward, in the same order as the C#
 * parameters. Each callback checks the slot count first and then converts the arguments by type:
 * numbers with GetNumber, the log text with GetLuaString, and enums and collections as .NET
 * objects with GetNetObject. It then calls the method of the same name and returns 0, so Lua
 * receives no results.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class SendPacketWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a
	/// LuaCSFunction pointer under ahead-of-time compilation; every callback below carries it for
	/// the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LEAGUE_BOSS_BUY_VIP_BOSS(IntPtr L)
	{
		// The count includes the receiver, so 1 here means the Lua call passes no arguments beyond
		// the SendPacket instance itself.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads slot 1 as the receiver, and the cast fixes its type for the call
		// that follows.
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		// Nothing is pushed, which matches the return of 0 below: the Lua C API reads the return
		// value as the number of results left on the stack.
		obj.LEAGUE_BOSS_BUY_VIP_BOSS();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LEAGUE_WAR_GET_OPPOSITE_INFO(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		// Lua numbers are floating point, so the (int) cast truncates toward zero: a Lua value of
		// 3.9 arrives here as 3, and -3.9 arrives as -3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.LEAGUE_WAR_GET_OPPOSITE_INFO(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EQUIP_HERO_FIRST_GET(IntPtr L)
	{
		// Three slots: the receiver, then an int from slot 2 and an enum from slot 3, read in that
		// order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The enum is fetched through GetNetObject as a .NET object of type EquipPartTypeEnum
		// rather than as a Lua number, then unboxed by the cast.
		EquipPartTypeEnum arg1 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipPartTypeEnum));
		obj.EQUIP_HERO_FIRST_GET(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EQUIP_HERO_FAST_BUY(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Reads the same int-then-enum layout as EQUIP_HERO_FIRST_GET; only the forwarded method
		// differs.
		EquipPartTypeEnum arg1 = (EquipPartTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipPartTypeEnum));
		obj.EQUIP_HERO_FAST_BUY(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TALENT_UP_LV(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Slot 3 is requested through GetNetObject as a List<TalentLayer>, and the resulting
		// reference is forwarded as is.
		List<TalentLayer> arg1 = (List<TalentLayer>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<TalentLayer>));
		obj.TALENT_UP_LV(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TALENT_TREE_UNLOCK(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.TALENT_TREE_UNLOCK(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TALENT_TREE_RESET(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.TALENT_TREE_RESET(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TALENT_TREE_CHOOSE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.TALENT_TREE_CHOOSE(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BUY_COUNT(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		// The order is reversed relative to the equip calls: here the enum comes first in slot 2
		// and the int in slot 3.
		AttrType arg0 = (AttrType)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrType));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.BUY_COUNT(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EVALUATE(IntPtr L)
	{
		// EVALUATE takes no arguments, so only the receiver is counted and unpacked.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.EVALUATE();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VIP_GET_REWARD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.VIP_GET_REWARD(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int POP_PANNEL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.POP_PANNEL(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int POP_PANNEL_SINGLE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Both ints are read in stack order, so the Lua call passes them in the same order as
		// POP_PANNEL_SINGLE declares its parameters.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.POP_PANNEL_SINGLE(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_GET_NEW_GATE_DATA(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.CRUSADE_GET_NEW_GATE_DATA();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_BATTLE_ENEMY_DATA(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.CRUSADE_BATTLE_ENEMY_DATA(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_BATTLE_BEGIN(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.CRUSADE_BATTLE_BEGIN(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_BATTLE_END(IntPtr L)
	{
		// Five slots: the receiver, an int, two Dictionary<int, int> objects and a trailing int.
		// This is the longest argument list in this class.
		LuaScriptMgr.CheckArgsCount(L, 5);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Dictionary<int, int> arg1 = (Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, int>));
		// Slots 3 and 4 have the same type, so nothing but their position tells the two
		// dictionaries apart when they are forwarded.
		Dictionary<int, int> arg2 = (Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 4, typeof(Dictionary<int, int>));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.CRUSADE_BATTLE_END(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_OPEN_BOX(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.CRUSADE_OPEN_BOX(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_RESET(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.CRUSADE_RESET();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CRUSADE_HERO_RESET(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.CRUSADE_HERO_RESET(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PUSH_INFO(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.PUSH_INFO(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CLIENT_LOG(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		// The log text is read with GetLuaString, the only argument in this class read that way;
		// SET_CS_FB_INVITE_ADD takes its strings as a List<string> object instead.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.CLIENT_LOG(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RUNES_EXCHANGE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.RUNES_EXCHANGE();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RUNES_AUTO_DECOMPOSE_SET(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		// The colour enum arrives from slot 2 as a boxed CommonColorTypeEnum object and is unboxed
		// by the cast before forwarding.
		CommonColorTypeEnum arg0 = (CommonColorTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonColorTypeEnum));
		obj.RUNES_AUTO_DECOMPOSE_SET(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RUNES_EXCHANGE_QUICK(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		RunesExchangeTypeEnum arg0 = (RunesExchangeTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(RunesExchangeTypeEnum));
		obj.RUNES_EXCHANGE_QUICK(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RUNES_DECOMPOSE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RUNES_DECOMPOSE(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RUNES_CHANGE_TROOP(IntPtr L)
	{
		// Four slots: the receiver followed by three ints from slots 2, 3 and 4, each truncated by
		// the (int) cast in the same way as in LEAGUE_WAR_GET_OPPOSITE_INFO.
		LuaScriptMgr.CheckArgsCount(L, 4);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.RUNES_CHANGE_TROOP(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SET_CS_FB_INVITE_GET_REWARD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SET_CS_FB_INVITE_GET_REWARD(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SET_CS_FB_INVITE_ADD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		// Slot 2 is fetched through GetNetObject as a List<string>, so that slot is expected to
		// hold a collection object.
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.SET_CS_FB_INVITE_ADD(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FB_SHARE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.FB_SHARE();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FB_SHARE_GET_REWARDD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.FB_SHARE_GET_REWARDD();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TITLE_LOAD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.TITLE_LOAD(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TITLE_UNLOAD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Mirrors TITLE_LOAD's single-int layout; only the forwarded method differs.
		obj.TITLE_UNLOAD(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RUNES_UP_LV(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RUNES_UP_LV(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CLIENT_JUMP_GUIDE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		obj.CLIENT_JUMP_GUIDE();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CHECK_FIGHT_DATA(IntPtr L)
	{
		// The two int lists come from slots 2 and 3 and are forwarded by position; as with the
		// dictionaries in CRUSADE_BATTLE_END, their order is fixed only by position.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SendPacket obj = (SendPacket)LuaScriptMgr.GetNetObjectSelf(L, 1, "SendPacket");
		List<int> arg0 = (List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<int>));
		List<int> arg1 = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		obj.CHECK_FIGHT_DATA(arg0,arg1);
		return 0;
	}
}
