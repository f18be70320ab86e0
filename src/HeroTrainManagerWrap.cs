/// <summary>
/// Exposes the HeroTrainManager component to Lua scripts. Register hands LuaScriptMgr.RegisterLib a
/// table of callable methods and a table of field accessors under the Lua name HeroTrainManager.
/// Each accessor is a static callback that reads the instance from Lua stack slot 1 and raises a
/// Lua error when that slot holds no instance. Otherwise a getter pushes the field value and
/// returns 1, and a setter stores stack slot 3 into the field and returns 0. Method wrappers check
/// the argument count, convert stack values into HeroData or GameObject arguments, and forward to
/// the matching HeroTrainManager member. Lua can receive and use existing instances but cannot
/// construct new ones.
/// </summary>
public class HeroTrainManagerWrap
{
	/// <summary>
	/// Must run against a Lua state before any script touches HeroTrainManager. The string names in
	/// both tables are the keys Lua sees, so renaming a string breaks scripts while the C# side
	/// still compiles.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Show is the only static entry here; Init and the three Creat callbacks take the instance
		// as their first Lua argument. "New" is bound to a stub that always raises an error.
		// "__eq" is a metamethod, so Lua's == between two wrapped instances goes to Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),
			new LuaMethod("CreatHeroSpineSuccess", CreatHeroSpineSuccess),
			new LuaMethod("CreatEffectSuccess", CreatEffectSuccess),
			new LuaMethod("CreatSpilingSpineSuccess", CreatSpilingSpineSuccess),
			new LuaMethod("New", _CreateHeroTrainManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every entry pairs a getter with a setter, so each listed field is both readable and
		// writable from Lua. An accessor defined below but left out of this table is unreachable
		// from scripts.
		LuaField[] field = new LuaField[]
		{
			new LuaField("successTweenAlpha", get_successTweenAlpha, set_successTweenAlpha),
			new LuaField("successTrainsTipsLab", get_successTrainsTipsLab, set_successTrainsTipsLab),
			new LuaField("spineBg", get_spineBg, set_spineBg),
			new LuaField("spilingBg", get_spilingBg, set_spilingBg),
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("trainStepChangeLab", get_trainStepChangeLab, set_trainStepChangeLab),
			new LuaField("luckyRateValueLab", get_luckyRateValueLab, set_luckyRateValueLab),
			new LuaField("luckyRateBar", get_luckyRateBar, set_luckyRateBar),
			new LuaField("trainCurStepLab", get_trainCurStepLab, set_trainCurStepLab),
			new LuaField("trainAmountValueLab", get_trainAmountValueLab, set_trainAmountValueLab),
			new LuaField("trainAmountBar", get_trainAmountBar, set_trainAmountBar),
			new LuaField("tipsLab", get_tipsLab, set_tipsLab),
			new LuaField("consumeBreadGrid", get_consumeBreadGrid, set_consumeBreadGrid),
			new LuaField("haveBreadGrid", get_haveBreadGrid, set_haveBreadGrid),
			new LuaField("orderPopList", get_orderPopList, set_orderPopList),
			new LuaField("trainBtn", get_trainBtn, set_trainBtn),
			new LuaField("trainEffect", get_trainEffect, set_trainEffect),
			new LuaField("trainOverBtn", get_trainOverBtn, set_trainOverBtn),
			new LuaField("oneKeyAddBreadBtn", get_oneKeyAddBreadBtn, set_oneKeyAddBreadBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("getBreadPathBtn", get_getBreadPathBtn, set_getBreadPathBtn),
			new LuaField("breadSmarllItem", get_breadSmarllItem, set_breadSmarllItem),
			new LuaField("breadBigItem", get_breadBigItem, set_breadBigItem),
			new LuaField("scrollView", get_scrollView, set_scrollView),
			new LuaField("AddTrainMountByUserAttrBtn", get_AddTrainMountByUserAttrBtn, set_AddTrainMountByUserAttrBtn),
			new LuaField("heroTrainByAttrManager", get_heroTrainByAttrManager, set_heroTrainByAttrManager),
			new LuaField("effectPanel", get_effectPanel, set_effectPanel),
			new LuaField("effectMask", get_effectMask, set_effectMask),
			new LuaField("panelList", get_panelList, set_panelList),
		};

		// Both tables and the C# type are handed over together. The final type argument is passed
		// through to RegisterLib as given.
		LuaScriptMgr.RegisterLib(L, "HeroTrainManager", typeof(HeroTrainManager), reg, field, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". Any Lua attempt to construct a HeroTrainManager ends here with an error, so
	/// instances can only come from the C# side.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroTrainManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the following return only
		// satisfies the callback signature.
		LuaInterface.LuaDLL.luaL_error(L, "HeroTrainManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Lets scripts obtain the System.Type for HeroTrainManager, for example to pass to other
	/// bridge calls that expect a type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached classType field; the return value 1 tells Lua that exactly one result
		// is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Template for every getter below. Slot 1 holds the receiver, because a field read arrives
	/// with the object first and the key second. A missing receiver becomes a Lua error; otherwise
	/// the field value is pushed as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_successTweenAlpha(System.IntPtr L)
	{
		// Fetches whatever C# object the Lua value in slot 1 maps to. Slot 2, the key string, is
		// ignored because each field has its own callback.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, not "as": a null result stays null and reaches the check below. A C#
		// object of some other type throws InvalidCastException here instead.
		HeroTrainManager obj = (HeroTrainManager)o;

		// Reached when slot 1 maps to no C# object, for example a Lua nil or a plain Lua table.
		if (obj == null)
		{
			// The raw Lua type of slot 1 only picks which error text to show; it does not change
			// the outcome.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means the name was looked up on a table without this member.
			// Any other value, such as nil, gets the "index on a nil value" text. For example,
			// reading successTweenAlpha from a nil variable produces the second message.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name successTweenAlpha");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index successTweenAlpha on a nil value");
		}

		// Because luaL_error does not return, this dereference runs only with a non-null obj.
		// Push<UIPlayTween> pushes the component typed as UIPlayTween.
		LuaScriptMgr.Push<UIPlayTween>(L, obj.successTweenAlpha);
		return 1;
	}

	/// <summary>
	/// Same receiver check as get_successTweenAlpha. The field name sits in both error strings, so
	/// a copy of this block for a new field must update both texts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_successTrainsTipsLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name successTrainsTipsLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index successTrainsTipsLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.successTrainsTipsLab);
		return 1;
	}

	/// <summary>
	/// Returns the GameObject in spineBg rather than a component, so Lua receives the whole object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spineBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name spineBg");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index spineBg on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.spineBg);
		return 1;
	}

	/// <summary>
	/// Mirrors get_spineBg for spilingBg. Both are GameObject fields with the same receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spilingBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name spilingBg");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index spilingBg on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.spilingBg);
		return 1;
	}

	/// <summary>
	/// Returns iconSprite, pushed with the generic Push as a UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSprite");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		return 1;
	}

	/// <summary>
	/// Returns iconBoundSprite, a UISprite, through the same slot-1 check. An error here names
	/// iconBoundSprite, not iconSprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconBoundSprite);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel in trainStepChangeLab. A nil receiver stops with a Lua error before the
	/// field is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainStepChangeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainStepChangeLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainStepChangeLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.trainStepChangeLab);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel in luckyRateValueLab. It pairs by name with the UISlider in
	/// luckyRateBar, served by the next getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_luckyRateValueLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name luckyRateValueLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index luckyRateValueLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.luckyRateValueLab);
		return 1;
	}

	/// <summary>
	/// Returns luckyRateBar, pushed as a UISlider.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_luckyRateBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name luckyRateBar");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index luckyRateBar on a nil value");
		}

		LuaScriptMgr.Push<UISlider>(L, obj.luckyRateBar);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel in trainCurStepLab under the same receiver rule: a table receiver gets
	/// "unknown member name", and anything else gets the nil message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainCurStepLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainCurStepLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainCurStepLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.trainCurStepLab);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel in trainAmountValueLab, the label counterpart of trainAmountBar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainAmountValueLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainAmountValueLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainAmountValueLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.trainAmountValueLab);
		return 1;
	}

	/// <summary>
	/// Returns trainAmountBar, pushed as a UISlider in the same way as luckyRateBar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainAmountBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainAmountBar");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainAmountBar on a nil value");
		}

		LuaScriptMgr.Push<UISlider>(L, obj.trainAmountBar);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel in tipsLab.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tipsLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tipsLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.tipsLab);
		return 1;
	}

	/// <summary>
	/// Returns consumeBreadGrid as a UIGrid. The grid component itself is handed to Lua, not its
	/// children.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_consumeBreadGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name consumeBreadGrid");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index consumeBreadGrid on a nil value");
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.consumeBreadGrid);
		return 1;
	}

	/// <summary>
	/// Returns haveBreadGrid, the second UIGrid field, through the identical receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_haveBreadGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name haveBreadGrid");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index haveBreadGrid on a nil value");
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.haveBreadGrid);
		return 1;
	}

	/// <summary>
	/// Returns orderPopList as a UIPopupList component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_orderPopList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name orderPopList");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index orderPopList on a nil value");
		}

		LuaScriptMgr.Push<UIPopupList>(L, obj.orderPopList);
		return 1;
	}

	/// <summary>
	/// Returns the trainBtn GameObject. Lua gets the object itself, not a button component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.trainBtn);
		return 1;
	}

	/// <summary>
	/// Returns the trainEffect GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainEffect");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainEffect on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.trainEffect);
		return 1;
	}

	/// <summary>
	/// Returns the trainOverBtn GameObject under the same receiver rule as the other button fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainOverBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainOverBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainOverBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.trainOverBtn);
		return 1;
	}

	/// <summary>
	/// Returns the oneKeyAddBreadBtn GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_oneKeyAddBreadBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name oneKeyAddBreadBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index oneKeyAddBreadBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.oneKeyAddBreadBtn);
		return 1;
	}

	/// <summary>
	/// Returns the closeBtn GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Returns the getBreadPathBtn GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_getBreadPathBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getBreadPathBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getBreadPathBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.getBreadPathBtn);
		return 1;
	}

	/// <summary>
	/// Returns the GameObject in breadSmarllItem. The Lua key keeps this exact spelling, so scripts
	/// must use it as written.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_breadSmarllItem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name breadSmarllItem");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index breadSmarllItem on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.breadSmarllItem);
		return 1;
	}

	/// <summary>
	/// Returns the GameObject in breadBigItem.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_breadBigItem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name breadBigItem");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index breadBigItem on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.breadBigItem);
		return 1;
	}

	/// <summary>
	/// Returns scrollView, pushed as a UIScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		LuaScriptMgr.Push<UIScrollView>(L, obj.scrollView);
		return 1;
	}

	/// <summary>
	/// Returns the GameObject in AddTrainMountByUserAttrBtn. This key starts with a capital letter,
	/// unlike the others, and Lua lookups are case-sensitive.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AddTrainMountByUserAttrBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AddTrainMountByUserAttrBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AddTrainMountByUserAttrBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.AddTrainMountByUserAttrBtn);
		return 1;
	}

	/// <summary>
	/// Returns the HeroTrainByAttrManager held by this instance, pushed with its own type so Lua
	/// can use whatever that type registers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroTrainByAttrManager(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroTrainByAttrManager");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroTrainByAttrManager on a nil value");
		}

		LuaScriptMgr.Push<HeroTrainByAttrManager>(L, obj.heroTrainByAttrManager);
		return 1;
	}

	/// <summary>
	/// Returns effectPanel, pushed as a UIPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectPanel");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index effectPanel on a nil value");
		}

		LuaScriptMgr.Push<UIPanel>(L, obj.effectPanel);
		return 1;
	}

	/// <summary>
	/// Returns the effectMask GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectMask");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index effectMask on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.effectMask);
		return 1;
	}

	/// <summary>
	/// The only getter that returns a collection. It follows the same receiver check and then
	/// pushes an array instead of a single object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_panelList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name panelList");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
		}

		// PushArray sends the whole UIPanel[] as one Lua value, still counted as one result.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	/// <summary>
	/// Template for every setter below. A field write arrives as (object, key, value), so the
	/// receiver is slot 1, slot 2 is the key, and the new value is slot 3. Setters push nothing and
	/// return 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_successTweenAlpha(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name successTweenAlpha");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index successTweenAlpha on a nil value");
		}

		// GetUnityObject reads slot 3 with the expected type UIPlayTween. The explicit cast then
		// fixes the field type, so the value must convert to UIPlayTween.
		obj.successTweenAlpha = (UIPlayTween)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPlayTween));
		// Zero results, because an assignment in Lua produces no value.
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into successTrainsTipsLab as a UILabel after the usual receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_successTrainsTipsLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name successTrainsTipsLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index successTrainsTipsLab on a nil value");
		}

		obj.successTrainsTipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into spineBg. The expected type is GameObject, so a component value in slot 3
	/// is read as a GameObject request, not as its owner.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_spineBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name spineBg");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index spineBg on a nil value");
		}

		obj.spineBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into spilingBg as a GameObject, following the same pattern as set_spineBg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_spilingBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name spilingBg");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index spilingBg on a nil value");
		}

		obj.spilingBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into iconSprite as a UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iconSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSprite");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
		}

		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into iconBoundSprite as a UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iconBoundSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainStepChangeLab as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainStepChangeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainStepChangeLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainStepChangeLab on a nil value");
		}

		obj.trainStepChangeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into luckyRateValueLab as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_luckyRateValueLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name luckyRateValueLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index luckyRateValueLab on a nil value");
		}

		obj.luckyRateValueLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into luckyRateBar as a UISlider.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_luckyRateBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name luckyRateBar");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index luckyRateBar on a nil value");
		}

		obj.luckyRateBar = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainCurStepLab as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainCurStepLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainCurStepLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainCurStepLab on a nil value");
		}

		obj.trainCurStepLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainAmountValueLab as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainAmountValueLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainAmountValueLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainAmountValueLab on a nil value");
		}

		obj.trainAmountValueLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainAmountBar as a UISlider.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainAmountBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainAmountBar");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainAmountBar on a nil value");
		}

		obj.trainAmountBar = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into tipsLab as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tipsLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tipsLab");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
		}

		obj.tipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into consumeBreadGrid as a UIGrid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_consumeBreadGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name consumeBreadGrid");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index consumeBreadGrid on a nil value");
		}

		obj.consumeBreadGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into haveBreadGrid as a UIGrid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_haveBreadGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name haveBreadGrid");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index haveBreadGrid on a nil value");
		}

		obj.haveBreadGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into orderPopList as a UIPopupList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_orderPopList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name orderPopList");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index orderPopList on a nil value");
		}

		obj.orderPopList = (UIPopupList)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPopupList));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainBtn as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainBtn on a nil value");
		}

		obj.trainBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainEffect as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainEffect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainEffect");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainEffect on a nil value");
		}

		obj.trainEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into trainOverBtn as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainOverBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name trainOverBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index trainOverBtn on a nil value");
		}

		obj.trainOverBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into oneKeyAddBreadBtn as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_oneKeyAddBreadBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name oneKeyAddBreadBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index oneKeyAddBreadBtn on a nil value");
		}

		obj.oneKeyAddBreadBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into closeBtn as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into getBreadPathBtn as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_getBreadPathBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getBreadPathBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getBreadPathBtn on a nil value");
		}

		obj.getBreadPathBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into breadSmarllItem. The Lua key uses the same spelling as the getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_breadSmarllItem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name breadSmarllItem");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index breadSmarllItem on a nil value");
		}

		obj.breadSmarllItem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into breadBigItem as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_breadBigItem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name breadBigItem");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index breadBigItem on a nil value");
		}

		obj.breadBigItem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into scrollView as a UIScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollView");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
		}

		obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into AddTrainMountByUserAttrBtn. As with the getter, the capitalised key must
	/// match exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AddTrainMountByUserAttrBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AddTrainMountByUserAttrBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AddTrainMountByUserAttrBtn on a nil value");
		}

		obj.AddTrainMountByUserAttrBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into heroTrainByAttrManager. It is read through GetUnityObject like the UI
	/// fields, so the value must be a Unity object of that type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroTrainByAttrManager(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroTrainByAttrManager");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroTrainByAttrManager on a nil value");
		}

		obj.heroTrainByAttrManager = (HeroTrainByAttrManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroTrainByAttrManager));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into effectPanel as a UIPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectPanel");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index effectPanel on a nil value");
		}

		obj.effectPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into effectMask as a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectMask(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectMask");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index effectMask on a nil value");
		}

		obj.effectMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Array counterpart of set_panelList's scalar siblings. Slot 3 must hold something
	/// GetArrayObject can turn into a UIPanel array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_panelList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainManager obj = (HeroTrainManager)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name panelList");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
		}

		// Replaces the whole panelList reference with the array read from slot 3, rather than
		// editing the existing array element by element.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static entry point, called from Lua as HeroTrainManager.Show(data), with no instance on the
	/// stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		// Exactly one argument is required, because a static call has no self slot. Passing an
		// instance first would make the count 2 and fail here.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// HeroData is read with GetNetObject rather than GetUnityObject, which treats it as a
		// plain .NET object.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		HeroTrainManager.Show(arg0);
		return 0;
	}

	/// <summary>
	/// Instance method. It is called as obj:Init(data), so the colon form supplies the receiver in
	/// slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// The count of 2 includes the receiver. For example, obj.Init(data) written with a dot
		// passes only one value and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf takes the class name, which a receiver error can report. The cast
		// then requires the value to be a HeroTrainManager.
		HeroTrainManager obj = (HeroTrainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainManager");
		// The HeroData argument comes from slot 2, after the receiver, and is forwarded unchanged
		// to the instance method.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Lua-facing form of the instance method CreatHeroSpineSuccess. Like Init, it needs the
	/// receiver in slot 1 and exactly one more argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatHeroSpineSuccess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroTrainManager obj = (HeroTrainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainManager");
		// The single argument must be a GameObject. It is read from slot 2 and passed straight to
		// the instance method.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatHeroSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as CreatHeroSpineSuccess, but it forwards to CreatEffectSuccess.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatEffectSuccess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroTrainManager obj = (HeroTrainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainManager");
		// Reads the GameObject argument from slot 2, after the receiver.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatEffectSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape again, forwarding a GameObject from slot 2 to CreatSpilingSpineSuccess.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatSpilingSpineSuccess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroTrainManager obj = (HeroTrainManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Bound to the "__eq" metamethod, so Lua's == between two wrapped instances lands here with
	/// both operands on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// __eq always supplies two operands, so this count check holds for ordinary ==
		// comparisons.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// "as" turns any value that is not a UnityEngine.Object into null instead of throwing,
		// unlike the direct casts in the accessors.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == applies, and that
		// overload treats a destroyed object as equal to null. Two Lua references to the same live
		// instance compare true.
		bool o = obj1 == obj2;
		// The bool result is pushed as the single return value, matching the return 1 below.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once for the class and read by GetClassType on each call.
	/// </summary>
	static System.Type classType = typeof(HeroTrainManager);
}
