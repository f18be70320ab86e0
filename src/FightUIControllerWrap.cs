/*
 * Exposes fields and methods of a FightUIController to Lua scripts by registering static callbacks
 * under the name FightUIController. Register builds two tables. One holds methods that forward a
 * Lua call to the instance found in stack slot 1. The other holds field entries that pair a getter
 * with a setter for each exposed member. Getters read the instance from slot 1 and push one value;
 * setters take the new value from slot 3, following Lua's __newindex order of object, key and
 * value, and push nothing. The registered New entry raises an error rather than constructing an
 * instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no per-instance state. Every member is static and reaches a FightUIController only through
/// the Lua stack passed as L, so one set of callbacks serves every instance.
/// </summary>
public class FightUIControllerWrap {
	/// <summary>
	/// Registers the callbacks with the Lua state L. The regs table carries the callable names,
	/// including New, GetClassType and the __eq metamethod. The fields table carries the readable
	/// and writable members. A callback defined here but left out of both tables cannot be reached
	/// from Lua.
	/// </summary>
	public static void Register(IntPtr L) {
		// Each string is the name a script uses, and the delegate after it is the callback run for
		// that name. The string matches the callback name for every entry except New, which maps
		// to _CreateFightUIController, and __eq, which maps to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
new LuaMethod("InitTopUI", InitTopUI),
new LuaMethod("ShowChatPanel", ShowChatPanel),
new LuaMethod("AutoFightSetBtn", AutoFightSetBtn),
new LuaMethod("SetFastScale", SetFastScale),
new LuaMethod("SetAutoButton", SetAutoButton),
new LuaMethod("SetGameTime", SetGameTime),
new LuaMethod("GameTimeDown", GameTimeDown),
new LuaMethod("SetChapterAndGate", SetChapterAndGate),
new LuaMethod("SetGateNumLabel", SetGateNumLabel),
new LuaMethod("InitHead", InitHead),
new LuaMethod("ChangeHead", ChangeHead),
new LuaMethod("ShowBossTittle", ShowBossTittle),
new LuaMethod("ShowFightResultUI", ShowFightResultUI),
new LuaMethod("PracticeTower", PracticeTower),
new LuaMethod("ShowPlunderBar", ShowPlunderBar),
new LuaMethod("ChangePlunderBar", ChangePlunderBar),
new LuaMethod("ShowRewardHero", ShowRewardHero),
new LuaMethod("New", _CreateFightUIController),
new LuaMethod("GetClassType", GetClassType),
new LuaMethod("__eq", Lua_Eq),
			};

		// Each entry binds one member name to a getter and a setter: the getter runs when a script
		// reads the member and the setter when it assigns it. Renaming a field on the C# side
		// means changing the string, the getter body and the setter body together.
		LuaField[] fields = new LuaField[]{
new LuaField("skillButtonPanel", get_skillButtonPanel, set_skillButtonPanel),
new LuaField("autoButton", get_autoButton, set_autoButton),
new LuaField("noAutoButton", get_noAutoButton, set_noAutoButton),
new LuaField("gameTimeDownNum", get_gameTimeDownNum, set_gameTimeDownNum),
new LuaField("backBtn", get_backBtn, set_backBtn),
new LuaField("fastBtn", get_fastBtn, set_fastBtn),
new LuaField("waveObj", get_waveObj, set_waveObj),
new LuaField("waveNum1", get_waveNum1, set_waveNum1),
new LuaField("waveNum2", get_waveNum2, set_waveNum2),
new LuaField("winTittle", get_winTittle, set_winTittle),
new LuaField("notClickPanel", get_notClickPanel, set_notClickPanel),
new LuaField("fightDamageInfoBtn", get_fightDamageInfoBtn, set_fightDamageInfoBtn),
new LuaField("fightDamageInfoPanel", get_fightDamageInfoPanel, set_fightDamageInfoPanel),
new LuaField("practiceTowerPanel", get_practiceTowerPanel, set_practiceTowerPanel),
new LuaField("autoFightSpr", get_autoFightSpr, set_autoFightSpr),
new LuaField("plunderBar", get_plunderBar, set_plunderBar),
new LuaField("layerLab", get_layerLab, set_layerLab),
new LuaField("goldPanel", get_goldPanel, set_goldPanel),
new LuaField("boxPanel", get_boxPanel, set_boxPanel),
new LuaField("uiPanel", get_uiPanel, set_uiPanel),
new LuaField("topCommonUIPrefab", get_topCommonUIPrefab, set_topCommonUIPrefab),
new LuaField("topCommonUI", get_topCommonUI, set_topCommonUI),
new LuaField("topPvpUIPrefab", get_topPvpUIPrefab, set_topPvpUIPrefab),
new LuaField("topPvpUI", get_topPvpUI, set_topPvpUI),
new LuaField("topUIEnum", get_topUIEnum, set_topUIEnum),
new LuaField("fightPausePanel", get_fightPausePanel, set_fightPausePanel),
new LuaField("BoxNum", get_BoxNum, set_BoxNum),
			};

		// Hands both tables and the C# type to LuaScriptMgr under the name FightUIController, the
		// same name the error messages below quote.
		LuaScriptMgr.RegisterLib(L, "FightUIController", typeof(FightUIController), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The same type that is given to RegisterLib; GetClassType pushes this object to Lua.
	/// </summary>
	static Type classType = typeof(FightUIController);

	/// <summary>
	/// MonoPInvokeCallback marks each static callback so native Lua code can call back into managed
	/// code on ahead-of-time compiled platforms, where an unmarked managed method cannot serve as a
	/// native callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFightUIController(IntPtr L) {
		// luaL_error raises a Lua error and unwinds out of the callback, so under standard Lua
		// error handling the return below is not reached.
		LuaDLL.luaL_error(L, "FightUIController class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Each getter runs when a script reads a member, as in obj.skillButtonPanel. Lua passes the
	/// object in slot 1 and the member name in slot 2, and because each getter is bound to one
	/// name, only slot 1 is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skillButtonPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // The cast turns a null from GetLuaObject into a null self. A non-null object of another
        // type makes the cast throw InvalidCastException instead of reaching the null check.
        FightUIController self = (FightUIController)o;
        // A null self raises a Lua error here rather than dereferencing null on the push below.
        if(self==null)
        {
            // lua_type reports the Lua type of slot 1: LUA_TTABLE selects the unknown-member
            // message, and any other type selects the nil-index message.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillButtonPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index skillButtonPanel on a nil value");
        }
        // Pushes the field's value as it is now; a later reassignment of the field reaches Lua
        // only when the script reads the member again.
        LuaScriptMgr.Push(L, self.skillButtonPanel);
        // One result was pushed, so this returns 1; the setters return 0 because they push
        // nothing.
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_autoButton(IntPtr L)
    {
        // Same read path as get_skillButtonPanel. autoButton holds a GameObject, the type that
        // set_autoButton casts to.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoButton");
			else
				LuaDLL.luaL_error(L, "attempt to index autoButton on a nil value");
        }
        LuaScriptMgr.Push(L, self.autoButton);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_noAutoButton(IntPtr L)
    {
        // noAutoButton is a separate GameObject field, written by set_noAutoButton from slot 3,
        // and reading it never touches autoButton.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name noAutoButton");
			else
				LuaDLL.luaL_error(L, "attempt to index noAutoButton on a nil value");
        }
        LuaScriptMgr.Push(L, self.noAutoButton);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_gameTimeDownNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gameTimeDownNum");
			else
				LuaDLL.luaL_error(L, "attempt to index gameTimeDownNum on a nil value");
        }
        // gameTimeDownNum is an int, so Lua receives a whole number. Values written through
        // set_gameTimeDownNum have already lost any fraction, so a script that stores 4.5 reads
        // back 4.
        LuaScriptMgr.Push(L, self.gameTimeDownNum);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_backBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            // Only the error text differs from the other getters; backBtn is a GameObject field.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name backBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index backBtn on a nil value");
        }
        LuaScriptMgr.Push(L, self.backBtn);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fastBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fastBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index fastBtn on a nil value");
        }
        // fastBtn is a UISprite component rather than a GameObject, so Lua receives the component
        // itself.
        LuaScriptMgr.Push(L, self.fastBtn);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_waveObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name waveObj");
			else
				LuaDLL.luaL_error(L, "attempt to index waveObj on a nil value");
        }
        // The getter checks only self and not the field, so whatever waveObj holds, null included,
        // is passed to Push.
        LuaScriptMgr.Push(L, self.waveObj);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_waveNum1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name waveNum1");
			else
				LuaDLL.luaL_error(L, "attempt to index waveNum1 on a nil value");
        }
        // waveNum1 and waveNum2 are separate UISprite fields with separate getters; reading one
        // never touches the other.
        LuaScriptMgr.Push(L, self.waveNum1);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_waveNum2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name waveNum2");
			else
				LuaDLL.luaL_error(L, "attempt to index waveNum2 on a nil value");
        }
        // Mirrors get_waveNum1 for the second UISprite field. The error strings name waveNum2, so
        // a failing script can tell the two apart.
        LuaScriptMgr.Push(L, self.waveNum2);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_winTittle(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            // The error text quotes the member name exactly as registered, winTittle, so searching
            // scripts for that spelling finds every read.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name winTittle");
			else
				LuaDLL.luaL_error(L, "attempt to index winTittle on a nil value");
        }
        LuaScriptMgr.Push(L, self.winTittle);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_notClickPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name notClickPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index notClickPanel on a nil value");
        }
        // notClickPanel is a GameObject field. The getter returns the reference and changes
        // nothing on the object.
        LuaScriptMgr.Push(L, self.notClickPanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightDamageInfoBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightDamageInfoBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index fightDamageInfoBtn on a nil value");
        }
        // fightDamageInfoBtn is a GameObject, while fightDamageInfoPanel is a FightDamageInfoPanel
        // component; each getter pushes its own field's type.
        LuaScriptMgr.Push(L, self.fightDamageInfoBtn);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightDamageInfoPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightDamageInfoPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index fightDamageInfoPanel on a nil value");
        }
        // Pushes the FightDamageInfoPanel component, the type that set_fightDamageInfoPanel casts
        // to.
        LuaScriptMgr.Push(L, self.fightDamageInfoPanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_practiceTowerPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name practiceTowerPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index practiceTowerPanel on a nil value");
        }
        // practiceTowerPanel is a GameObject field, distinct from the PracticeTower method in
        // regs; the field and the method are separate Lua entries.
        LuaScriptMgr.Push(L, self.practiceTowerPanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_autoFightSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoFightSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index autoFightSpr on a nil value");
        }
        // set_autoFightSpr stores a GameObject here, not a UISprite, so scripts receive a
        // GameObject whatever the name suggests.
        LuaScriptMgr.Push(L, self.autoFightSpr);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_plunderBar(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name plunderBar");
			else
				LuaDLL.luaL_error(L, "attempt to index plunderBar on a nil value");
        }
        // Pushes the PlunderBar component. ShowPlunderBar and ChangePlunderBar are separate regs
        // entries, and reading this field calls neither of them.
        LuaScriptMgr.Push(L, self.plunderBar);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_layerLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name layerLab");
			else
				LuaDLL.luaL_error(L, "attempt to index layerLab on a nil value");
        }
        // layerLab holds a UILabel component, pushed as stored.
        LuaScriptMgr.Push(L, self.layerLab);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_goldPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goldPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index goldPanel on a nil value");
        }
        // goldPanel and boxPanel are both UIPanel fields, each with its own getter and setter.
        LuaScriptMgr.Push(L, self.goldPanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_boxPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boxPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index boxPanel on a nil value");
        }
        // The second UIPanel field takes the same path as get_goldPanel, with its own error text.
        LuaScriptMgr.Push(L, self.boxPanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uiPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name uiPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index uiPanel on a nil value");
        }
        // uiPanel is a GameObject, unlike goldPanel and boxPanel, which are UIPanel components
        // despite the shared Panel suffix.
        LuaScriptMgr.Push(L, self.uiPanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_topCommonUIPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topCommonUIPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index topCommonUIPrefab on a nil value");
        }
        // topCommonUIPrefab is a GameObject and topCommonUI is a FightTopCommonUI component. They
        // are stored and exposed independently, and neither getter derives one from the other.
        LuaScriptMgr.Push(L, self.topCommonUIPrefab);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_topCommonUI(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topCommonUI");
			else
				LuaDLL.luaL_error(L, "attempt to index topCommonUI on a nil value");
        }
        // Pushes the FightTopCommonUI component as stored. A script that set only the prefab field
        // still reads whatever this field held before.
        LuaScriptMgr.Push(L, self.topCommonUI);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_topPvpUIPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topPvpUIPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index topPvpUIPrefab on a nil value");
        }
        // Follows the same prefab and component split as topCommonUIPrefab, with FightTopPvpUI as
        // the component type here.
        LuaScriptMgr.Push(L, self.topPvpUIPrefab);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_topPvpUI(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topPvpUI");
			else
				LuaDLL.luaL_error(L, "attempt to index topPvpUI on a nil value");
        }
        // Pushes the FightTopPvpUI component field as stored.
        LuaScriptMgr.Push(L, self.topPvpUI);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_topUIEnum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topUIEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index topUIEnum on a nil value");
        }
        // Unlike the other getters, this one uses the generic Push with
        // FightUIController.TopUIEnum as the type argument; set_topUIEnum reads the value back
        // with GetNetObject.
        LuaScriptMgr.Push<FightUIController.TopUIEnum>(L, self.topUIEnum);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightPausePanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightPausePanel");
			else
				LuaDLL.luaL_error(L, "attempt to index fightPausePanel on a nil value");
        }
        // fightPausePanel is a FightPause component, as its setter's cast shows.
        LuaScriptMgr.Push(L, self.fightPausePanel);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BoxNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BoxNum");
			else
				LuaDLL.luaL_error(L, "attempt to index BoxNum on a nil value");
        }
        // BoxNum is an int pushed as a number; set_BoxNum truncates whatever a script assigns
        // before storing it.
        LuaScriptMgr.Push(L, self.BoxNum);
        return 1;
    }

	/// <summary>
	/// Each setter runs when a script assigns a member, as in obj.skillButtonPanel = v. Lua passes
	/// object, key and value in slots 1, 2 and 3, and the setter reads only slots 1 and 3 because
	/// the key is fixed by which setter was registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skillButtonPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        // Mirrors the getters' null check, so an assignment through nil or a table fails with the
        // same messages as a read.
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillButtonPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index skillButtonPanel on a nil value");
        }
        // GetUnityObject reads slot 3 as a SkillButtonPanel and the cast stores it. The 0 returned
        // below tells Lua that no results were pushed.
        self.skillButtonPanel = (SkillButtonPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkillButtonPanel));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_autoButton(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoButton");
			else
				LuaDLL.luaL_error(L, "attempt to index autoButton on a nil value");
        }
        // Stores slot 3 as a GameObject, and a later read through get_autoButton returns this same
        // object.
        self.autoButton = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_noAutoButton(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name noAutoButton");
			else
				LuaDLL.luaL_error(L, "attempt to index noAutoButton on a nil value");
        }
        // Writes only noAutoButton; autoButton has its own setter and is not changed here.
        self.noAutoButton = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_gameTimeDownNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gameTimeDownNum");
			else
				LuaDLL.luaL_error(L, "attempt to index gameTimeDownNum on a nil value");
        }
        // GetNumber yields a double and the int cast truncates toward zero: 3.7 becomes 3 and -2.9
        // becomes -2.
        self.gameTimeDownNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_backBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name backBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index backBtn on a nil value");
        }
        // Reads the new backBtn GameObject from slot 3, the value side of the assignment.
        self.backBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fastBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fastBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index fastBtn on a nil value");
        }
        // Requests slot 3 as UISprite, the field's type, rather than as GameObject as most setters
        // here do.
        self.fastBtn = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_waveObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name waveObj");
			else
				LuaDLL.luaL_error(L, "attempt to index waveObj on a nil value");
        }
        // Replaces the waveObj reference. The previous GameObject is only dropped from this field
        // and is not destroyed by this code.
        self.waveObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_waveNum1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name waveNum1");
			else
				LuaDLL.luaL_error(L, "attempt to index waveNum1 on a nil value");
        }
        // Writes the first UISprite field and leaves waveNum2 untouched.
        self.waveNum1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_waveNum2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name waveNum2");
			else
				LuaDLL.luaL_error(L, "attempt to index waveNum2 on a nil value");
        }
        // Writes the second UISprite field independently of waveNum1.
        self.waveNum2 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_winTittle(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name winTittle");
			else
				LuaDLL.luaL_error(L, "attempt to index winTittle on a nil value");
        }
        // Stores slot 3 as a GameObject under the registered spelling winTittle.
        self.winTittle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_notClickPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name notClickPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index notClickPanel on a nil value");
        }
        // Replaces the notClickPanel GameObject reference with the value in slot 3.
        self.notClickPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightDamageInfoBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightDamageInfoBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index fightDamageInfoBtn on a nil value");
        }
        // Stores a GameObject. The paired fightDamageInfoPanel field expects a
        // FightDamageInfoPanel component instead, so the two setters request different types.
        self.fightDamageInfoBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightDamageInfoPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightDamageInfoPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index fightDamageInfoPanel on a nil value");
        }
        // Requests slot 3 as FightDamageInfoPanel, the component type of this field.
        self.fightDamageInfoPanel = (FightDamageInfoPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightDamageInfoPanel));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_practiceTowerPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name practiceTowerPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index practiceTowerPanel on a nil value");
        }
        // Stores a GameObject for practiceTowerPanel; the PracticeTower method is a separate entry
        // and this assignment does not trigger it.
        self.practiceTowerPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_autoFightSpr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoFightSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index autoFightSpr on a nil value");
        }
        // Requests a GameObject, matching the field's type regardless of the Spr suffix.
        self.autoFightSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_plunderBar(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name plunderBar");
			else
				LuaDLL.luaL_error(L, "attempt to index plunderBar on a nil value");
        }
        // Stores a PlunderBar component; the assignment does not call ShowPlunderBar or
        // ChangePlunderBar.
        self.plunderBar = (PlunderBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(PlunderBar));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_layerLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name layerLab");
			else
				LuaDLL.luaL_error(L, "attempt to index layerLab on a nil value");
        }
        // Requests slot 3 as a UILabel component for layerLab.
        self.layerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_goldPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goldPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index goldPanel on a nil value");
        }
        // Requests a UIPanel component for goldPanel.
        self.goldPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_boxPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boxPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index boxPanel on a nil value");
        }
        // Requests a UIPanel component for boxPanel and leaves goldPanel unaffected.
        self.boxPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uiPanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name uiPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index uiPanel on a nil value");
        }
        // uiPanel takes a GameObject, not a UIPanel, which matches its getter.
        self.uiPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_topCommonUIPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topCommonUIPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index topCommonUIPrefab on a nil value");
        }
        // Stores the prefab GameObject. This assignment neither rebuilds nor replaces topCommonUI,
        // so the two fields can hold unrelated values.
        self.topCommonUIPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_topCommonUI(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topCommonUI");
			else
				LuaDLL.luaL_error(L, "attempt to index topCommonUI on a nil value");
        }
        // Stores a FightTopCommonUI component directly, independent of topCommonUIPrefab.
        self.topCommonUI = (FightTopCommonUI)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightTopCommonUI));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_topPvpUIPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topPvpUIPrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index topPvpUIPrefab on a nil value");
        }
        // Stores the topPvpUIPrefab GameObject and leaves topPvpUI as it was.
        self.topPvpUIPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_topPvpUI(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topPvpUI");
			else
				LuaDLL.luaL_error(L, "attempt to index topPvpUI on a nil value");
        }
        // Stores a FightTopPvpUI component, independent of topPvpUIPrefab.
        self.topPvpUI = (FightTopPvpUI)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightTopPvpUI));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_topUIEnum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name topUIEnum");
			else
				LuaDLL.luaL_error(L, "attempt to index topUIEnum on a nil value");
        }
        // GetNetObject reads slot 3 with TopUIEnum as the requested type, and the cast converts
        // the result to the enum stored in the field.
        self.topUIEnum = (FightUIController.TopUIEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(FightUIController.TopUIEnum));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightPausePanel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightPausePanel");
			else
				LuaDLL.luaL_error(L, "attempt to index fightPausePanel on a nil value");
        }
        // Requests a FightPause component for fightPausePanel.
        self.fightPausePanel = (FightPause)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightPause));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BoxNum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightUIController self = (FightUIController)o;
        if(self==null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BoxNum");
			else
				LuaDLL.luaL_error(L, "attempt to index BoxNum on a nil value");
        }
        // Truncates like set_gameTimeDownNum: assigning 2.5 stores 2, and assigning -0.5 stores 0.
        self.BoxNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	/// <summary>
	/// Method wrappers are called with colon syntax, as in obj:InitTopUI(), which puts obj in slot
	/// 1 and any arguments after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitTopUI(IntPtr L) {
		// Checks for a count of 1, meaning the instance alone, since InitTopUI takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads slot 1 as the instance, with the class name passed alongside
		// it.
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.InitTopUI();
		// Returns 0 because InitTopUI returns nothing that could be pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowChatPanel(IntPtr L) {
		// Checks for a count of 2: the instance plus one boolean.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// Slot 2 is read as a bool and passed straight through to ShowChatPanel.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowChatPanel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AutoFightSetBtn(IntPtr L) {
		// Takes no arguments beyond the instance; the wrapper forwards the call and pushes
		// nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.AutoFightSetBtn();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFastScale(IntPtr L) {
		// Takes no value from Lua, so whatever SetFastScale changes is decided inside the method,
		// not by the caller.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.SetFastScale();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoButton(IntPtr L) {
		// Forwards a call with no arguments. Unlike the autoButton field setter, this invokes a
		// method rather than replacing a field.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.SetAutoButton();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGameTime(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// Slot 2 is truncated to int before the call, so SetGameTime(90.9) from Lua passes 90.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetGameTime(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameTimeDown(IntPtr L) {
		// Forwards a bare call and reads no number from Lua, so any value GameTimeDown uses comes
		// from the instance's own state.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.GameTimeDown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChapterAndGate(IntPtr L) {
		// Checks for the instance alone; SetChapterAndGate receives nothing from Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.SetChapterAndGate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGateNumLabel(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// Uses the same truncating int conversion as SetGameTime: 3.0 and 3.99 both pass 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetGateNumLabel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHead(IntPtr L) {
		// Takes only the instance. ChangeHead below has the same shape, and neither reads anything
		// from Lua beyond slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.InitHead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeHead(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.ChangeHead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBossTittle(IntPtr L) {
		// Checks for a count of 1, but unlike most wrappers this one returns one result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// ShowBossTittle returns an IEnumerator. The wrapper only pushes it to Lua and never steps
		// through it, so the Lua caller decides whether and how it is driven.
		System.Collections.IEnumerator o = obj.ShowBossTittle();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowFightResultUI(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// Slot 2 arrives as a double and is narrowed to float, so 0.1, for example, becomes the
		// nearest float value.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		// Pushes the enumerator back to Lua without advancing it, as ShowBossTittle does.
		System.Collections.IEnumerator o = obj.ShowFightResultUI(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PracticeTower(IntPtr L) {
		// Only the instance is passed; this is the method entry, separate from the
		// practiceTowerPanel field.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.PracticeTower();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPlunderBar(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// The boolean flag from slot 2 is passed unchanged to ShowPlunderBar.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowPlunderBar(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangePlunderBar(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		// The int from slot 2 is truncated, so ChangePlunderBar(7.6) passes 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ChangePlunderBar(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowRewardHero(IntPtr L) {
		// Forwards a bare call and returns no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightUIController obj = (FightUIController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightUIController");
		obj.ShowRewardHero();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for anything that is not a UnityEngine.Object, so two such
		// values both become null and compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to null,
		// and two references to the same object compare equal.
		bool o = obj1 == obj2;
		// Pushes the bool result and reports one result to Lua.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
