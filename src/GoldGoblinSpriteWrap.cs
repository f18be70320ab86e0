/*
 * Exposes the GoldGoblinSprite component to Lua scripts by registering a Lua library of four
 * callable entries and a table of read-write fields under the name GoldGoblinSprite. Register
 * builds these tables; after that, Lua calls land in the static callbacks. Each callback receives
 * only the Lua state pointer and finds its arguments on the Lua stack. Every field getter and
 * setter finds the instance in stack slot 1 through GetTarget, which raises a Lua error naming the
 * member when no instance is there. Getters push one value and return 1, while setters read the
 * new value from slot 3, assign it and return 0 because they leave nothing on the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GoldGoblinSpriteWrap
{
	/// <summary>
	/// Pushed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(GoldGoblinSprite);

	/// <summary>
	/// Must run against a Lua state before scripts touch GoldGoblinSprite, because the callbacks
	/// below are reachable from Lua only through the delegates wrapped here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name scripts call. Renaming a C# callback alone leaves
		// scripts working, but changing a string breaks every script that uses the old name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("CreatHeroSpineSuccess", new LuaCSFunction(CreatHeroSpineSuccess)),
			new LuaMethod("New", new LuaCSFunction(_CreateGoldGoblinSprite)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))
		};

		// Each entry pairs a getter and a setter for the same member of GoldGoblinSprite, so every
		// exposed member is both readable and writable from Lua. The string should match the
		// memberName those callbacks pass to GetTarget, so that its error text names the member
		// the script used.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
			new LuaField("addEnergyBtn", new LuaCSFunction(get_addEnergyBtn), new LuaCSFunction(set_addEnergyBtn)),
			new LuaField("killOrderByBtn", new LuaCSFunction(get_killOrderByBtn), new LuaCSFunction(set_killOrderByBtn)),
			new LuaField("commonChallengeBtn", new LuaCSFunction(get_commonChallengeBtn), new LuaCSFunction(set_commonChallengeBtn)),
			new LuaField("doubelRewardBtn", new LuaCSFunction(get_doubelRewardBtn), new LuaCSFunction(set_doubelRewardBtn)),
			new LuaField("surplusTimeLabel", new LuaCSFunction(get_surplusTimeLabel), new LuaCSFunction(set_surplusTimeLabel)),
			new LuaField("surplusBloodLabel", new LuaCSFunction(get_surplusBloodLabel), new LuaCSFunction(set_surplusBloodLabel)),
			new LuaField("todayKillNum", new LuaCSFunction(get_todayKillNum), new LuaCSFunction(set_todayKillNum)),
			new LuaField("lvLabel", new LuaCSFunction(get_lvLabel), new LuaCSFunction(set_lvLabel)),
			new LuaField("commonEnertyLabel", new LuaCSFunction(get_commonEnertyLabel), new LuaCSFunction(set_commonEnertyLabel)),
			new LuaField("doubleEnertyLabel", new LuaCSFunction(get_doubleEnertyLabel), new LuaCSFunction(set_doubleEnertyLabel)),
			new LuaField("bloodPrecent", new LuaCSFunction(get_bloodPrecent), new LuaCSFunction(set_bloodPrecent)),
			new LuaField("monsterName", new LuaCSFunction(get_monsterName), new LuaCSFunction(set_monsterName)),
			new LuaField("energyLabel", new LuaCSFunction(get_energyLabel), new LuaCSFunction(set_energyLabel)),
			new LuaField("countDownLabel", new LuaCSFunction(get_countDownLabel), new LuaCSFunction(set_countDownLabel)),
			new LuaField("bloodSlider", new LuaCSFunction(get_bloodSlider), new LuaCSFunction(set_bloodSlider)),
			new LuaField("rewardGrid", new LuaCSFunction(get_rewardGrid), new LuaCSFunction(set_rewardGrid)),
			new LuaField("isDoubleReward", new LuaCSFunction(get_isDoubleReward), new LuaCSFunction(set_isDoubleReward)),
			new LuaField("goldGobliRewardObj", new LuaCSFunction(get_goldGobliRewardObj), new LuaCSFunction(set_goldGobliRewardObj)),
			new LuaField("monsterPosition", new LuaCSFunction(get_monsterPosition), new LuaCSFunction(set_monsterPosition)),
			new LuaField("monsterTex", new LuaCSFunction(get_monsterTex), new LuaCSFunction(set_monsterTex)),
			new LuaField("closeRuleObj", new LuaCSFunction(get_closeRuleObj), new LuaCSFunction(set_closeRuleObj)),
			new LuaField("openRuleObj", new LuaCSFunction(get_openRuleObj), new LuaCSFunction(set_openRuleObj)),
			new LuaField("ruleRewardObj", new LuaCSFunction(get_ruleRewardObj), new LuaCSFunction(set_ruleRewardObj)),
			new LuaField("orderByObj", new LuaCSFunction(get_orderByObj), new LuaCSFunction(set_orderByObj)),
			new LuaField("anyCloseRule", new LuaCSFunction(get_anyCloseRule), new LuaCSFunction(set_anyCloseRule)),
			new LuaField("modelCamera", new LuaCSFunction(get_modelCamera), new LuaCSFunction(set_modelCamera)),
			new LuaField("rankGrid", new LuaCSFunction(get_rankGrid), new LuaCSFunction(set_rankGrid)),
			new LuaField("rankGridItemPre", new LuaCSFunction(get_rankGridItemPre), new LuaCSFunction(set_rankGridItemPre)),
			new LuaField("myKillNumLabel", new LuaCSFunction(get_myKillNumLabel), new LuaCSFunction(set_myKillNumLabel)),
			new LuaField("myOrderLabel", new LuaCSFunction(get_myOrderLabel), new LuaCSFunction(set_myOrderLabel))
		};

		// Registers under the Lua name GoldGoblinSprite, with typeof(HotFixBridge) as the final
		// argument. The methods and fields arrays are locals handed over here and are not kept by
		// this class.
		LuaScriptMgr.RegisterLib(L, "GoldGoblinSprite", typeof(GoldGoblinSprite), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Shared by all field accessors. It resolves stack slot 1 to the instance being indexed, and
	/// memberName is used only to build the error text.
	/// </summary>
	private static GoldGoblinSprite GetTarget(IntPtr L, string memberName)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a null passes through to the check below. A non-null object of
		// another type throws InvalidCastException instead of producing a Lua error.
		GoldGoblinSprite target = (GoldGoblinSprite)luaObject;

		if (target == null)
		{
			// The Lua type of slot 1 picks the message. A table means the key was looked up on
			// something with no backing instance, and anything else, such as nil, is reported as
			// indexing a nil value.
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				// For example, reading bloodSlider through a nil variable yields "attempt to index
				// bloodSlider on a nil value".
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return target;
	}

	/// <summary>
	/// Bound to New in Register. It always raises a Lua error, so Lua cannot construct a
	/// GoldGoblinSprite and can only work with instances already pushed to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGoldGoblinSprite(IntPtr L)
	{
		LuaDLL.luaL_error(L, "GoldGoblinSprite class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType and reports one result, so Lua receives the System.Type of
	/// GoldGoblinSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every get_ callback follows this pattern. GetTarget checks slot 1, then the member is pushed
	/// with Push&lt;T&gt; typed to its declared type, and the return of 1 tells Lua that one value
	/// was produced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "closeBtn").closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_addEnergyBtn(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "addEnergyBtn").addEnergyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_killOrderByBtn(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "killOrderByBtn").killOrderByBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_commonChallengeBtn(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "commonChallengeBtn").commonChallengeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doubelRewardBtn(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "doubelRewardBtn").doubelRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_surplusTimeLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "surplusTimeLabel").surplusTimeLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_surplusBloodLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "surplusBloodLabel").surplusBloodLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_todayKillNum(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "todayKillNum").todayKillNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "lvLabel").lvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_commonEnertyLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "commonEnertyLabel").commonEnertyLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doubleEnertyLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "doubleEnertyLabel").doubleEnertyLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bloodPrecent(IntPtr L)
	{
		// Pushes a UILabel reference like the other label getters, so Lua receives the component
		// and not a number.
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "bloodPrecent").bloodPrecent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterName(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "monsterName").monsterName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_energyLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "energyLabel").energyLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_countDownLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "countDownLabel").countDownLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bloodSlider(IntPtr L)
	{
		LuaScriptMgr.Push<UISlider>(L, GetTarget(L, "bloodSlider").bloodSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardGrid(IntPtr L)
	{
		LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "rewardGrid").rewardGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDoubleReward(IntPtr L)
	{
		// The only member that is not a Unity object. It goes through the non-generic Push
		// overload, and its setter reads it with GetBoolean, so Lua sees a plain boolean.
		LuaScriptMgr.Push(L, GetTarget(L, "isDoubleReward").isDoubleReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goldGobliRewardObj(IntPtr L)
	{
		// Pushed as GoldGobliReward, the same type that set_goldGobliRewardObj requests from
		// GetUnityObject, so a value read here can be assigned back.
		LuaScriptMgr.Push<GoldGobliReward>(L, GetTarget(L, "goldGobliRewardObj").goldGobliRewardObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterPosition(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "monsterPosition").monsterPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterTex(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "monsterTex").monsterTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeRuleObj(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "closeRuleObj").closeRuleObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_openRuleObj(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "openRuleObj").openRuleObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ruleRewardObj(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "ruleRewardObj").ruleRewardObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_orderByObj(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "orderByObj").orderByObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anyCloseRule(IntPtr L)
	{
		LuaScriptMgr.Push<GameObject>(L, GetTarget(L, "anyCloseRule").anyCloseRule);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_modelCamera(IntPtr L)
	{
		LuaScriptMgr.Push<Camera>(L, GetTarget(L, "modelCamera").modelCamera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rankGrid(IntPtr L)
	{
		LuaScriptMgr.Push<UIGrid>(L, GetTarget(L, "rankGrid").rankGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rankGridItemPre(IntPtr L)
	{
		// Pushed as GobliKillItem, and set_rankGridItemPre requests the same type from
		// GetUnityObject. If either side changes type, the other must follow or reads and writes
		// will disagree.
		LuaScriptMgr.Push<GobliKillItem>(L, GetTarget(L, "rankGridItemPre").rankGridItemPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myKillNumLabel(IntPtr L)
	{
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "myKillNumLabel").myKillNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myOrderLabel(IntPtr L)
	{
		// Last getter. The set_ callbacks below follow the same member order as the fields table.
		LuaScriptMgr.Push<UILabel>(L, GetTarget(L, "myOrderLabel").myOrderLabel);
		return 1;
	}

	/// <summary>
	/// Every set_ callback follows this pattern. The target is resolved before the value is read,
	/// so a missing instance is reported by member name before slot 3 is converted. Slot 2 is never
	/// read, and the value to store sits in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "closeBtn");
		// GetUnityObject is asked for the member's declared type and its result is cast to that
		// type. Returning 0 means the assignment pushes nothing back to Lua.
		target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_addEnergyBtn(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "addEnergyBtn");
		target.addEnergyBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_killOrderByBtn(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "killOrderByBtn");
		target.killOrderByBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_commonChallengeBtn(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "commonChallengeBtn");
		target.commonChallengeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubelRewardBtn(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "doubelRewardBtn");
		target.doubelRewardBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_surplusTimeLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "surplusTimeLabel");
		target.surplusTimeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_surplusBloodLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "surplusBloodLabel");
		target.surplusBloodLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_todayKillNum(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "todayKillNum");
		target.todayKillNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "lvLabel");
		target.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_commonEnertyLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "commonEnertyLabel");
		target.commonEnertyLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleEnertyLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "doubleEnertyLabel");
		target.doubleEnertyLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bloodPrecent(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "bloodPrecent");
		target.bloodPrecent = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterName(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "monsterName");
		target.monsterName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_energyLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "energyLabel");
		target.energyLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_countDownLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "countDownLabel");
		target.countDownLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bloodSlider(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "bloodSlider");
		target.bloodSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardGrid(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "rewardGrid");
		target.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDoubleReward(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "isDoubleReward");
		// Read with GetBoolean rather than GetUnityObject because this member is a bool and not a
		// Unity object.
		target.isDoubleReward = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goldGobliRewardObj(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "goldGobliRewardObj");
		target.goldGobliRewardObj = (GoldGobliReward)LuaScriptMgr.GetUnityObject(L, 3, typeof(GoldGobliReward));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterPosition(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "monsterPosition");
		target.monsterPosition = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterTex(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "monsterTex");
		target.monsterTex = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeRuleObj(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "closeRuleObj");
		target.closeRuleObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_openRuleObj(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "openRuleObj");
		target.openRuleObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ruleRewardObj(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "ruleRewardObj");
		target.ruleRewardObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_orderByObj(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "orderByObj");
		target.orderByObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_anyCloseRule(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "anyCloseRule");
		target.anyCloseRule = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_modelCamera(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "modelCamera");
		// Requests typeof(Camera) to match the Push<Camera> in get_modelCamera.
		target.modelCamera = (Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(Camera));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rankGrid(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "rankGrid");
		target.rankGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rankGridItemPre(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "rankGridItemPre");
		target.rankGridItemPre = (GobliKillItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(GobliKillItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myKillNumLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "myKillNumLabel");
		target.myKillNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myOrderLabel(IntPtr L)
	{
		GoldGoblinSprite target = GetTarget(L, "myOrderLabel");
		target.myOrderLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// The one Lua-callable method besides the helpers. It forwards a GameObject to the instance's
	/// own CreatHeroSpineSuccess.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatHeroSpineSuccess(IntPtr L)
	{
		// Checks for two stack values: the instance and the GameObject. In Lua,
		// sprite:CreatHeroSpineSuccess(go) supplies them, because colon syntax passes sprite as
		// slot 1 and go as slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is resolved with GetUnityObjectSelf and the class name, not through GetTarget, so
		// a bad receiver here is reported by that call rather than by the member-name messages
		// above.
		GoldGoblinSprite sprite = (GoldGoblinSprite)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GoldGoblinSprite");
		GameObject target = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		sprite.CreatHeroSpineSuccess(target);
		// No results are pushed back to Lua.
		return 0;
	}

	/// <summary>
	/// Backs the __eq entry in the methods table, so Lua compares two wrapped values through this
	/// callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn anything that is not a UnityEngine.Object into null. Two such values
		// therefore both become null and compare equal.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares equal
		// to null. The result is pushed as a Lua boolean, and one result is reported.
		bool isEqual = left == right;
		LuaScriptMgr.Push(L, isEqual);
		return 1;
	}
}
