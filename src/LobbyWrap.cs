/*
 * Exposes the Lobby component to Lua scripts through LuaInterface. Register builds one table of
 * method callbacks and one table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "Lobby". Each callback is a static LuaCSFunction: it
 * receives the Lua state pointer, reads its arguments from the Lua stack and returns how many
 * values it pushed back. Instance getters and setters take the Lobby from stack slot 1, and
 * setters read the new value from slot 3. Method wrappers take only that self argument and forward
 * to the Lobby method of the same name. Lua cannot construct a Lobby; it reaches an existing one
 * through the read-only Instance field.
 */
using System;
using LuaInterface;

public class LobbyWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script indexes Lobby, because the Lua names
	/// below come into existence only through this call. The strings are the Lua-facing names, so
	/// renaming one breaks every script that uses the old spelling, even if the C# member keeps its
	/// name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs a Lua-visible name with its callback. "New" points at _CreateLobby,
		// which always raises an error. "GetClassType" hands back the System.Type. "__eq" is the
		// Lua metamethod name used for the == operator, so comparisons between wrapped objects go
		// through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CheckFbShare", CheckFbShare),
			new LuaMethod("CheckAttackCity", CheckAttackCity),
			new LuaMethod("SetFacebookState", SetFacebookState),
			new LuaMethod("AutoPop", AutoPop),
			new LuaMethod("JudgeGuide", JudgeGuide),
			new LuaMethod("InitLobby", InitLobby),
			new LuaMethod("OpenCollisionMask", OpenCollisionMask),
			new LuaMethod("CloseCollisionMask", CloseCollisionMask),
			new LuaMethod("New", _CreateLobby),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField gives a Lobby member name, the callback that reads it and the callback
		// that writes it. Instance is the only entry with a null setter, so it has no write
		// callback. Exposing another Lobby field to Lua takes a get_ method, a set_ method and a
		// line here; a setter written but left out of this table is never reachable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("collisionMaskPanel", get_collisionMaskPanel, set_collisionMaskPanel),
			new LuaField("headIcon", get_headIcon, set_headIcon),
			new LuaField("fightLab", get_fightLab, set_fightLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("vipLvLab", get_vipLvLab, set_vipLvLab),
			new LuaField("coin", get_coin, set_coin),
			new LuaField("gold", get_gold, set_gold),
			new LuaField("physicalPowerLab", get_physicalPowerLab, set_physicalPowerLab),
			new LuaField("expSlider", get_expSlider, set_expSlider),
			new LuaField("shopNpc", get_shopNpc, set_shopNpc),
			new LuaField("goblin", get_goblin, set_goblin),
			new LuaField("specialItemSprite", get_specialItemSprite, set_specialItemSprite),
			new LuaField("specialItemBoundSprite", get_specialItemBoundSprite, set_specialItemBoundSprite),
			new LuaField("specialItemNumLab", get_specialItemNumLab, set_specialItemNumLab),
			new LuaField("useBtn", get_useBtn, set_useBtn),
			new LuaField("rechargeBtn", get_rechargeBtn, set_rechargeBtn),
			new LuaField("turnBtn", get_turnBtn, set_turnBtn),
			new LuaField("signInBtn", get_signInBtn, set_signInBtn),
			new LuaField("strengthGuideBtn", get_strengthGuideBtn, set_strengthGuideBtn),
			new LuaField("weekBtn", get_weekBtn, set_weekBtn),
			new LuaField("weekCreatBtn", get_weekCreatBtn, set_weekCreatBtn),
			new LuaField("firstChargeBtn", get_firstChargeBtn, set_firstChargeBtn),
			new LuaField("fiveStarBtn", get_fiveStarBtn, set_fiveStarBtn),
			new LuaField("fbShareBtn", get_fbShareBtn, set_fbShareBtn),
			new LuaField("fbInviteBtn", get_fbInviteBtn, set_fbInviteBtn),
			new LuaField("handBookBtn", get_handBookBtn, set_handBookBtn),
			new LuaField("moonCardBtn", get_moonCardBtn, set_moonCardBtn),
			new LuaField("signInBenifitBtn", get_signInBenifitBtn, set_signInBenifitBtn),
			new LuaField("gameBtn", get_gameBtn, set_gameBtn),
			new LuaField("weixinBtn", get_weixinBtn, set_weixinBtn),
			new LuaField("vipSeverBtn", get_vipSeverBtn, set_vipSeverBtn),
			new LuaField("attackCityBtn", get_attackCityBtn, set_attackCityBtn),
			new LuaField("chatShow", get_chatShow, set_chatShow),
			new LuaField("faceGameBtn", get_faceGameBtn, set_faceGameBtn),
			new LuaField("trueMoneyBtn", get_trueMoneyBtn, set_trueMoneyBtn),
			new LuaField("fbShareLab", get_fbShareLab, set_fbShareLab),
			new LuaField("taskLeftNum", get_taskLeftNum, set_taskLeftNum),
			new LuaField("goblinShop", get_goblinShop, set_goblinShop),
			new LuaField("goblinBoss", get_goblinBoss, set_goblinBoss),
			new LuaField("sociatyTaskLabNum", get_sociatyTaskLabNum, set_sociatyTaskLabNum),
			new LuaField("mainManager", get_mainManager, set_mainManager),
			new LuaField("ranktype", get_ranktype, set_ranktype),
			new LuaField("currType", get_currType, set_currType),
			new LuaField("rankPanel", get_rankPanel, set_rankPanel),
			new LuaField("parentId", get_parentId, set_parentId),
			new LuaField("subId", get_subId, set_subId),
			new LuaField("needShowVipReward", get_needShowVipReward, set_needShowVipReward),
			new LuaField("whetherInPop", get_whetherInPop, set_whetherInPop),
			new LuaField("onAttrChange", get_onAttrChange, set_onAttrChange),
			new LuaField("lightTween", get_lightTween, set_lightTween),
			new LuaField("nextFunLab", get_nextFunLab, set_nextFunLab),
			new LuaField("nextLv", get_nextLv, set_nextLv),
			new LuaField("friendInviteBtn", get_friendInviteBtn, set_friendInviteBtn),
			new LuaField("fbShareInviteBtn", get_fbShareInviteBtn, set_fbShareInviteBtn),
			new LuaField("Instance", get_Instance, null),
		};

		// RegisterLib receives the Lua name, the wrapped System.Type, both tables and
		// typeof(HotFixBridge) as its final argument. What that last type is used for is decided
		// inside RegisterLib, not here.
		LuaScriptMgr.RegisterLib(L, "Lobby", typeof(Lobby), regs, fields, typeof(HotFixBridge));
	}
    
    /// <summary>
    /// Backs Lobby.New on the Lua side and always raises a Lua error, so no script can create a
    /// Lobby. Every Lobby a script touches must come from Instance or from another value that C#
    /// pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLobby(IntPtr L)
	{
		// In the Lua C API, luaL_error raises an error and does not return to its caller. The
		// return 0 below exists only because C# requires every path of a non-void method to return
		// a value.
		LuaDLL.luaL_error(L, "Lobby class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Holds typeof(Lobby) for GetClassType, so the same Type object is pushed on every call.
	/// </summary>
	static System.Type classType = typeof(Lobby);

	/// <summary>
	/// Reads nothing from the stack and pushes exactly one value, the Type of Lobby, which is why
	/// it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// All the instance getters share this shape. Slot 1 holds the value being indexed, and
	/// GetLuaObject maps it back to a C# object. The cast to Lobby lets null through but throws
	/// InvalidCastException if slot 1 wraps a different C# type. On null, the Lua type of slot 1
	/// chooses the message: a plain table gets "unknown member name", anything else, such as nil,
	/// gets "attempt to index … on a nil value". This one pushes the GameObject that
	/// set_collisionMaskPanel stores.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_collisionMaskPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			// Reached only when slot 1 did not map to a Lobby. Looking at the raw Lua type
			// separates a table, for example the Lobby library table itself, from nil or other
			// values, so the error names the more likely mistake.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name collisionMaskPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index collisionMaskPanel on a nil value");
			}
		}

		// Reached only with a non-null obj, because both branches above raise a Lua error that
		// does not come back here. Removing those calls would turn a Lua error into a
		// NullReferenceException on this dereference.
		LuaScriptMgr.Push(L, obj.collisionMaskPanel);
		// One value was pushed, so one is reported. Lua takes that many values from the top of the
		// stack as the result of the field access.
		return 1;
	}

	/// <summary>
	/// Pushes headIcon, which set_headIcon fills with a UISprite. The null handling matches
	/// get_collisionMaskPanel; only the member name in the two messages differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name headIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index headIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.headIcon);
		return 1;
	}

	/// <summary>
	/// Pushes fightLab, a UILabel when assigned through set_fightLab. A stale Lobby reference from
	/// Lua fails the null check here before the field is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fightLab);
		return 1;
	}

	/// <summary>
	/// Pushes lvLab, the UILabel set through set_lvLab. The error strings name lvLab, so a failing
	/// script points at this accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLab);
		return 1;
	}

	/// <summary>
	/// Pushes vipLvLab, the third UILabel in this block after fightLab and lvLab. The
	/// nil-versus-table message choice is the same as in the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipLvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipLvLab);
		return 1;
	}

	/// <summary>
	/// Pushes coin, which set_coin stores as a CoinChangeEffect component rather than a plain
	/// label. Lua therefore receives the component and can call whatever members its own wrapper
	/// exposes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coin);
		return 1;
	}

	/// <summary>
	/// Pushes gold, the second CoinChangeEffect field. It shares coin's type, so scripts can handle
	/// both through the same code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gold);
		return 1;
	}

	/// <summary>
	/// Pushes physicalPowerLab, a UILabel according to set_physicalPowerLab. Access with a nil
	/// receiver raises the nil-value message here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_physicalPowerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name physicalPowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index physicalPowerLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.physicalPowerLab);
		return 1;
	}

	/// <summary>
	/// Pushes expSlider, which set_expSlider stores as a UISlider component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.expSlider);
		return 1;
	}

	/// <summary>
	/// Pushes shopNpc, a GameObject in set_shopNpc. Scripts get the object itself, not one of its
	/// components.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shopNpc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopNpc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopNpc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shopNpc);
		return 1;
	}

	/// <summary>
	/// Pushes goblin, which set_goblin stores as a GoblinBossManager. That type differs from
	/// goblinShop and goblinBoss, which are GoldGoblinIcon fields, so the three are not
	/// interchangeable in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goblin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goblin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goblin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goblin);
		return 1;
	}

	/// <summary>
	/// Pushes specialItemSprite, a UISprite per set_specialItemSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialItemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialItemSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialItemSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.specialItemSprite);
		return 1;
	}

	/// <summary>
	/// Pushes specialItemBoundSprite, also a UISprite. It is a separate field from
	/// specialItemSprite, so writing one leaves the other unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialItemBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialItemBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialItemBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.specialItemBoundSprite);
		return 1;
	}

	/// <summary>
	/// Pushes specialItemNumLab, the UILabel that set_specialItemNumLab assigns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialItemNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialItemNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialItemNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.specialItemNumLab);
		return 1;
	}

	/// <summary>
	/// Pushes useBtn. This is the first of a long run of button fields that set_useBtn and its
	/// siblings store as plain GameObjects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.useBtn);
		return 1;
	}

	/// <summary>
	/// Pushes rechargeBtn, a GameObject. The only differences from the neighbouring getters are the
	/// field and the member name in the messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rechargeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rechargeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes turnBtn, a GameObject per set_turnBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_turnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name turnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index turnBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.turnBtn);
		return 1;
	}

	/// <summary>
	/// Pushes signInBtn, a GameObject. It is separate from signInBenifitBtn further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signInBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signInBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signInBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.signInBtn);
		return 1;
	}

	/// <summary>
	/// Pushes strengthGuideBtn, stored as a GameObject by set_strengthGuideBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_strengthGuideBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strengthGuideBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strengthGuideBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.strengthGuideBtn);
		return 1;
	}

	/// <summary>
	/// Pushes weekBtn, a GameObject. It is separate from weekCreatBtn, which has its own pair of
	/// accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weekBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.weekBtn);
		return 1;
	}

	/// <summary>
	/// Pushes weekCreatBtn; the Lua name matches the C# spelling, so scripts must use weekCreatBtn
	/// exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weekCreatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekCreatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekCreatBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.weekCreatBtn);
		return 1;
	}

	/// <summary>
	/// Pushes firstChargeBtn, a GameObject per set_firstChargeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_firstChargeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name firstChargeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index firstChargeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.firstChargeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes fiveStarBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fiveStarBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fiveStarBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fiveStarBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fiveStarBtn);
		return 1;
	}

	/// <summary>
	/// Pushes fbShareBtn. It is distinct from fbShareInviteBtn and from fbShareLab, which is a
	/// UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fbShareBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbShareBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbShareBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fbShareBtn);
		return 1;
	}

	/// <summary>
	/// Pushes fbInviteBtn, a GameObject. It is a separate field from friendInviteBtn and
	/// fbShareInviteBtn near the end of the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fbInviteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbInviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbInviteBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fbInviteBtn);
		return 1;
	}

	/// <summary>
	/// Pushes handBookBtn, a GameObject per set_handBookBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_handBookBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name handBookBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index handBookBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.handBookBtn);
		return 1;
	}

	/// <summary>
	/// Pushes moonCardBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moonCardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moonCardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moonCardBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moonCardBtn);
		return 1;
	}

	/// <summary>
	/// Pushes signInBenifitBtn. The Lua name keeps this exact spelling, so a script using another
	/// spelling hits the "unknown member name" path in LuaScriptMgr rather than this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signInBenifitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signInBenifitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signInBenifitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.signInBenifitBtn);
		return 1;
	}

	/// <summary>
	/// Pushes gameBtn, a GameObject. It is separate from faceGameBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameBtn);
		return 1;
	}

	/// <summary>
	/// Pushes weixinBtn, a GameObject per set_weixinBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weixinBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weixinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weixinBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.weixinBtn);
		return 1;
	}

	/// <summary>
	/// Pushes vipSeverBtn. Scripts must use this exact spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipSeverBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipSeverBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipSeverBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipSeverBtn);
		return 1;
	}

	/// <summary>
	/// Pushes attackCityBtn, a GameObject. The CheckAttackCity wrapper further down calls into
	/// Lobby itself and does not go through this accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackCityBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackCityBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackCityBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attackCityBtn);
		return 1;
	}

	/// <summary>
	/// Pushes chatShow, a GameObject although its name does not end in Btn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatShow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.chatShow);
		return 1;
	}

	/// <summary>
	/// Pushes faceGameBtn, a GameObject per set_faceGameBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_faceGameBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name faceGameBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index faceGameBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.faceGameBtn);
		return 1;
	}

	/// <summary>
	/// Pushes trueMoneyBtn, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trueMoneyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trueMoneyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trueMoneyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.trueMoneyBtn);
		return 1;
	}

	/// <summary>
	/// Pushes fbShareLab, which set_fbShareLab stores as a UILabel, unlike the fbShareBtn
	/// GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fbShareLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbShareLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbShareLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fbShareLab);
		return 1;
	}

	/// <summary>
	/// Pushes taskLeftNum. Its setter takes a UILabel, not a number, so Lua receives the label
	/// component rather than a count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_taskLeftNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskLeftNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskLeftNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.taskLeftNum);
		return 1;
	}

	/// <summary>
	/// Pushes goblinShop, a GoldGoblinIcon per set_goblinShop. It has the same type as goblinBoss
	/// but a different type from goblin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goblinShop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goblinShop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goblinShop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goblinShop);
		return 1;
	}

	/// <summary>
	/// Pushes goblinBoss, the second GoldGoblinIcon field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goblinBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goblinBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goblinBoss on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goblinBoss);
		return 1;
	}

	/// <summary>
	/// Pushes sociatyTaskLabNum. Like taskLeftNum, the setter stores a UILabel, so the value is a
	/// label and not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sociatyTaskLabNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyTaskLabNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyTaskLabNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sociatyTaskLabNum);
		return 1;
	}

	/// <summary>
	/// Pushes mainManager, which set_mainManager stores as a MainManager component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainManager);
		return 1;
	}

	/// <summary>
	/// Pushes ranktype, a RankType enum value per set_ranktype. Which Push overload handles it is
	/// fixed by the field's C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ranktype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ranktype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ranktype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ranktype);
		return 1;
	}

	/// <summary>
	/// Pushes currType, a LobbyPopEnum value. It is written through GetNetObject and an unboxing
	/// cast in set_currType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currType);
		return 1;
	}

	/// <summary>
	/// Pushes rankPanel, a GameObject per set_rankPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rankPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rankPanel);
		return 1;
	}

	/// <summary>
	/// Pushes parentId. set_parentId stores it as an int, so any fraction a script assigned has
	/// already been dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parentId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.parentId);
		return 1;
	}

	/// <summary>
	/// Pushes subId, the second int field. It is stored with the same truncation as parentId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_subId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.subId);
		return 1;
	}

	/// <summary>
	/// Pushes needShowVipReward, which set_needShowVipReward fills from GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needShowVipReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needShowVipReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needShowVipReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needShowVipReward);
		return 1;
	}

	/// <summary>
	/// Pushes whetherInPop, the other field written through GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_whetherInPop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name whetherInPop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index whetherInPop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.whetherInPop);
		return 1;
	}

	/// <summary>
	/// Pushes the onAttrChange delegate as it currently stands. If a script assigned a Lua
	/// function, this is the C# closure built in set_onAttrChange, not the original Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onAttrChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onAttrChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onAttrChange on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onAttrChange);
		return 1;
	}

	/// <summary>
	/// Pushes lightTween, which set_lightTween stores as a TweenPosition component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lightTween);
		return 1;
	}

	/// <summary>
	/// Pushes nextFunLab, a UILabel per set_nextFunLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextFunLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextFunLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextFunLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nextFunLab);
		return 1;
	}

	/// <summary>
	/// Pushes nextLv. Its setter takes a UILabel, so like taskLeftNum it is a label and not a level
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nextLv);
		return 1;
	}

	/// <summary>
	/// Pushes friendInviteBtn, a GameObject per set_friendInviteBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendInviteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendInviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendInviteBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.friendInviteBtn);
		return 1;
	}

	/// <summary>
	/// Pushes fbShareInviteBtn, the last instance field in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fbShareInviteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbShareInviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbShareInviteBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fbShareInviteBtn);
		return 1;
	}

	/// <summary>
	/// Unlike the other getters, this one never reads slot 1, so it behaves the same whether Lua
	/// indexes the Lobby table or an instance. It has no null check: whatever Lobby.Instance holds,
	/// null included, is handed to Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Lobby.Instance);
		return 1;
	}

	/// <summary>
	/// Handles assignments from Lua such as lobby.collisionMaskPanel = go, and all the setters
	/// follow this pattern. The same nil/table error handling as the getters runs first, so the
	/// final assignment only ever happens on a real Lobby. Returns 0 because an assignment yields
	/// no Lua values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_collisionMaskPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name collisionMaskPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index collisionMaskPanel on a nil value");
			}
		}

		// The value is read from slot 3 because the __newindex convention puts the object in slot
		// 1, the member name in slot 2 and the assigned value third. GetUnityObject is asked for a
		// GameObject. The cast throws InvalidCastException if a different type comes back, and a
		// null result passes through and clears the field.
		obj.collisionMaskPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into headIcon. Slot 3 is requested as a UISprite, and the explicit cast
	/// throws InvalidCastException if another type comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name headIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index headIcon on a nil value");
			}
		}

		obj.headIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into fightLab, with the same slot layout and error handling as
	/// set_collisionMaskPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLab on a nil value");
			}
		}

		obj.fightLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into lvLab. Assigning nil from Lua reaches this line only if GetUnityObject
	/// returns null, which the cast accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into vipLvLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipLvLab on a nil value");
			}
		}

		obj.vipLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a CoinChangeEffect into coin. The requested type must match the cast, or the cast
	/// throws InvalidCastException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coin on a nil value");
			}
		}

		obj.coin = (CoinChangeEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(CoinChangeEffect));
		return 0;
	}

	/// <summary>
	/// Stores a CoinChangeEffect into gold, mirroring set_coin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}

		obj.gold = (CoinChangeEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(CoinChangeEffect));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into physicalPowerLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_physicalPowerLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name physicalPowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index physicalPowerLab on a nil value");
			}
		}

		obj.physicalPowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UISlider into expSlider. It is the only setter here that requests that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expSlider on a nil value");
			}
		}

		obj.expSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into shopNpc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shopNpc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopNpc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopNpc on a nil value");
			}
		}

		obj.shopNpc = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GoblinBossManager into goblin. Passing a GoldGoblinIcon meant for goblinShop or
	/// goblinBoss does not produce this type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goblin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goblin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goblin on a nil value");
			}
		}

		obj.goblin = (GoblinBossManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(GoblinBossManager));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into specialItemSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialItemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialItemSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialItemSprite on a nil value");
			}
		}

		obj.specialItemSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UISprite into specialItemBoundSprite and leaves specialItemSprite unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialItemBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialItemBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialItemBoundSprite on a nil value");
			}
		}

		obj.specialItemBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into specialItemNumLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialItemNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialItemNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialItemNumLab on a nil value");
			}
		}

		obj.specialItemNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into useBtn. This starts the run of button setters, all of which request
	/// UnityEngine.GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useBtn on a nil value");
			}
		}

		obj.useBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into rechargeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rechargeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeBtn on a nil value");
			}
		}

		obj.rechargeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into turnBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_turnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name turnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index turnBtn on a nil value");
			}
		}

		obj.turnBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into signInBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signInBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signInBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signInBtn on a nil value");
			}
		}

		obj.signInBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into strengthGuideBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_strengthGuideBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strengthGuideBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strengthGuideBtn on a nil value");
			}
		}

		obj.strengthGuideBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into weekBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weekBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekBtn on a nil value");
			}
		}

		obj.weekBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into weekCreatBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weekCreatBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weekCreatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weekCreatBtn on a nil value");
			}
		}

		obj.weekCreatBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into firstChargeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_firstChargeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name firstChargeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index firstChargeBtn on a nil value");
			}
		}

		obj.firstChargeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into fiveStarBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fiveStarBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fiveStarBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fiveStarBtn on a nil value");
			}
		}

		obj.fiveStarBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into fbShareBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fbShareBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbShareBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbShareBtn on a nil value");
			}
		}

		obj.fbShareBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into fbInviteBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fbInviteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbInviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbInviteBtn on a nil value");
			}
		}

		obj.fbInviteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into handBookBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_handBookBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name handBookBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index handBookBtn on a nil value");
			}
		}

		obj.handBookBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into moonCardBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moonCardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moonCardBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moonCardBtn on a nil value");
			}
		}

		obj.moonCardBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into signInBenifitBtn, the field name spelled as in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signInBenifitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signInBenifitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signInBenifitBtn on a nil value");
			}
		}

		obj.signInBenifitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into gameBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameBtn on a nil value");
			}
		}

		obj.gameBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into weixinBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weixinBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weixinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weixinBtn on a nil value");
			}
		}

		obj.weixinBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into vipSeverBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipSeverBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipSeverBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipSeverBtn on a nil value");
			}
		}

		obj.vipSeverBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into attackCityBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackCityBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackCityBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackCityBtn on a nil value");
			}
		}

		obj.attackCityBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into chatShow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatShow on a nil value");
			}
		}

		obj.chatShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into faceGameBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_faceGameBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name faceGameBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index faceGameBtn on a nil value");
			}
		}

		obj.faceGameBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into trueMoneyBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trueMoneyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trueMoneyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trueMoneyBtn on a nil value");
			}
		}

		obj.trueMoneyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into fbShareLab. A GameObject assigned here does not match the requested
	/// type, so it cannot be taken as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fbShareLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbShareLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbShareLab on a nil value");
			}
		}

		obj.fbShareLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into taskLeftNum. A Lua number assigned here is not a UILabel, so the field
	/// cannot be set to a count this way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_taskLeftNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskLeftNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskLeftNum on a nil value");
			}
		}

		obj.taskLeftNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a GoldGoblinIcon into goblinShop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goblinShop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goblinShop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goblinShop on a nil value");
			}
		}

		obj.goblinShop = (GoldGoblinIcon)LuaScriptMgr.GetUnityObject(L, 3, typeof(GoldGoblinIcon));
		return 0;
	}

	/// <summary>
	/// Stores a GoldGoblinIcon into goblinBoss, the same type as goblinShop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goblinBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goblinBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goblinBoss on a nil value");
			}
		}

		obj.goblinBoss = (GoldGoblinIcon)LuaScriptMgr.GetUnityObject(L, 3, typeof(GoldGoblinIcon));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into sociatyTaskLabNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sociatyTaskLabNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyTaskLabNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyTaskLabNum on a nil value");
			}
		}

		obj.sociatyTaskLabNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a MainManager into mainManager. It is requested from slot 3 like the other component
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainManager on a nil value");
			}
		}

		obj.mainManager = (MainManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(MainManager));
		return 0;
	}

	/// <summary>
	/// Stores a RankType into ranktype. Enums come through GetNetObject rather than GetUnityObject
	/// because they are not UnityEngine objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ranktype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ranktype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ranktype on a nil value");
			}
		}

		// GetNetObject returns object, so the (RankType) cast unboxes it. A null result makes the
		// unboxing throw NullReferenceException instead of storing a default value.
		obj.ranktype = (RankType)LuaScriptMgr.GetNetObject(L, 3, typeof(RankType));
		return 0;
	}

	/// <summary>
	/// Stores a LobbyPopEnum into currType, using the same GetNetObject-and-unbox path as
	/// set_ranktype.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currType on a nil value");
			}
		}

		// The unboxing cast needs a non-null result from GetNetObject; with null it throws
		// NullReferenceException.
		obj.currType = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LobbyPopEnum));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into rankPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankPanel on a nil value");
			}
		}

		obj.rankPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores an int into parentId, read from slot 3 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parentId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parentId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parentId on a nil value");
			}
		}

		// The (int) cast drops any fraction toward zero. For example, a script assigning 4.9
		// stores 4, and -4.9 stores -4.
		obj.parentId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores an int into subId, truncated the same way as parentId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subId on a nil value");
			}
		}

		// The (int) conversion matches set_parentId. For example, 7.0 stores 7 and 7.99 also
		// stores 7.
		obj.subId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores GetBoolean's result for slot 3 into needShowVipReward. No cast appears because the
	/// value is assigned as returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needShowVipReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needShowVipReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needShowVipReward on a nil value");
			}
		}

		obj.needShowVipReward = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores GetBoolean's result into whetherInPop, with the same error handling as every other
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_whetherInPop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name whetherInPop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index whetherInPop on a nil value");
			}
		}

		obj.whetherInPop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Accepts two kinds of value in slot 3: a Lua function, which is wrapped, or anything else,
	/// which is handed to GetNetObject and cast to System.Action. Both paths replace the delegate
	/// instead of adding to it, so an earlier handler is dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onAttrChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onAttrChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onAttrChange on a nil value");
			}
		}

		// The raw Lua type of slot 3 decides the path. Only LUA_TFUNCTION takes the wrapping
		// branch.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			// Non-function values, such as a delegate that C# pushed earlier, are expected to come
			// back from GetNetObject as a System.Action. The cast throws InvalidCastException for
			// any other object, and a null result passes through and clears onAttrChange.
			obj.onAttrChange = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// ToLuaFunction turns slot 3 into a LuaFunction handle that stays usable after this
			// callback returns, which the closure below depends on.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure captures func, so each later invocation of onAttrChange from C# calls
			// the Lua function with no arguments. The value returned by func.Call() is not used.
			obj.onAttrChange = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	/// <summary>
	/// Stores a TweenPosition component into lightTween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lightTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lightTween on a nil value");
			}
		}

		obj.lightTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into nextFunLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextFunLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextFunLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextFunLab on a nil value");
			}
		}

		obj.nextFunLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel into nextLv. Like taskLeftNum, this is a label field, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextLv on a nil value");
			}
		}

		obj.nextLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into friendInviteBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendInviteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendInviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendInviteBtn on a nil value");
			}
		}

		obj.friendInviteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a GameObject into fbShareInviteBtn, the last setter that Register lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fbShareInviteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Lobby obj = (Lobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fbShareInviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fbShareInviteBtn on a nil value");
			}
		}

		obj.fbShareInviteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Lua calls the method wrappers with colon syntax, for example lobby:CheckFbShare(), which
	/// puts the Lobby in slot 1 as the only argument. CheckArgsCount is given 1 to match that
	/// single self argument. GetUnityObjectSelf fetches slot 1 as a Lobby, using "Lobby" as the
	/// name passed for that lookup. Returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckFbShare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.CheckFbShare();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.CheckAttackCity with the same self-only argument handling as CheckFbShare.
	/// A dot-call without the receiver leaves slot 1 without the Lobby the wrapper expects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAttackCity(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.CheckAttackCity();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.SetFacebookState and pushes nothing, so the Lua call evaluates to no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFacebookState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.SetFacebookState();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.AutoPop. Only the self argument is read; no other state from Lua reaches
	/// the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AutoPop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.AutoPop();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.JudgeGuide and returns 0, so Lua gets no value back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JudgeGuide(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.JudgeGuide();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.InitLobby on the Lobby in slot 1, with argument handling identical to the
	/// other method wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLobby(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.InitLobby();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.OpenCollisionMask. Whatever it does to collisionMaskPanel happens inside
	/// Lobby, not through set_collisionMaskPanel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenCollisionMask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.OpenCollisionMask();
		return 0;
	}

	/// <summary>
	/// Forwards to Lobby.CloseCollisionMask, the counterpart of OpenCollisionMask, with the same
	/// self-only argument check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseCollisionMask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Lobby obj = (Lobby)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Lobby");
		obj.CloseCollisionMask();
		return 0;
	}

	/// <summary>
	/// Serves as the __eq metamethod, so Lua's == on two wrapped values compares them here.
	/// CheckArgsCount is given 2, one for each operand, and one boolean is pushed, so the function
	/// returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversions turn any operand that is not a UnityEngine.Object into null instead
		// of throwing. Two such operands therefore both become null and compare equal.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands have static type UnityEngine.Object, so this uses Unity's overloaded
		// equality. Under that overload a destroyed object compares equal to null, not only to
		// itself.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
