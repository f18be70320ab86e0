/// <summary>
/// Exposes the ControlGoldBox component to Lua scripts. Register builds one table of callable
/// methods and one table of 36 field accessors, each pairing a getter with a setter, and hands both
/// to LuaScriptMgr.RegisterLib under the Lua name "ControlGoldBox". Every accessor takes its target
/// object from stack slot 1 and raises a Lua error when that slot does not yield a ControlGoldBox.
/// After that check, a getter pushes the field's current value as one result, and a setter assigns
/// the value found in slot 3 and returns none. Init and IsFree check the argument count, then
/// forward to the instance methods; New always raises an error; __eq compares two Unity objects.
/// The only shared state is the static classType, which GetClassType pushes.
/// </summary>
public class ControlGoldBoxWrap
{
    /// <summary>
    /// Creates an empty wrapper. Nothing reads instance state: Register and every callback are
    /// static and receive the Lua state as the L argument.
    /// </summary>
    public ControlGoldBoxWrap()
    {
    }

    /// <summary>
    /// Cached Type of ControlGoldBox. It is set once during static initialisation and only read by
    /// GetClassType, which pushes it so scripts can obtain the C# type object.
    /// </summary>
    private static System.Type classType = typeof(ControlGoldBox);

    /// <summary>
    /// Must run against a live Lua state before any script touches ControlGoldBox. Until then the
    /// name is not bound on the Lua side. Each call builds fresh method and field arrays and
    /// registers them again.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Five script-facing entries. The Lua names do not always match the C# method names: "New"
        // routes to _CreateControlGoldBox, and "__eq" routes to Lua_Eq. "__eq" is the metamethod
        // name Lua consults when evaluating == between two wrapped values.
        LuaMethod[] methods = new LuaMethod[] { new LuaMethod("Init", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.Init)), new LuaMethod("IsFree", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.IsFree)), new LuaMethod("New", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap._CreateControlGoldBox)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.Lua_Eq)) };
        // Thirty-six property entries, each binding one Lua key to a getter and a setter. A key
        // renamed here changes what scripts must write. The error text inside the matching
        // accessors keeps the old name unless it is edited as well.
        LuaField[] fields = new LuaField[] {
            new LuaField("costOnce", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_costOnce), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_costOnce)),
            new LuaField("costTen", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_costTen), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_costTen)),
            new LuaField("ruleDescGold", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_ruleDescGold), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_ruleDescGold)),
            new LuaField("ruleDescGoldObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_ruleDescGoldObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_ruleDescGoldObj)),
            new LuaField("buyOnceBtnLable", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_buyOnceBtnLable), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_buyOnceBtnLable)),
            new LuaField("buyTenBtnLable", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_buyTenBtnLable), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_buyTenBtnLable)),
            new LuaField("buyOnceBtn", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_buyOnceBtn), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_buyOnceBtn)),
            new LuaField("buyTenBtn", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_buyTenBtn), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_buyTenBtn)),
            new LuaField("maxFreeTimeObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_maxFreeTimeObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_maxFreeTimeObj)),
            new LuaField("maxFreeTime", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_maxFreeTime), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_maxFreeTime)),
            new LuaField("countDownLable", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_countDownLable), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_countDownLable)),
            new LuaField("countDownFrame", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_countDownFrame), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_countDownFrame)),
            new LuaField("mLotteryActivityPro", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_mLotteryActivityPro), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_mLotteryActivityPro)),
            new LuaField("boxPicture", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_boxPicture), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_boxPicture)),
            new LuaField("boxBG", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_boxBG), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_boxBG)),
            new LuaField("coinCostObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_coinCostObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_coinCostObj)),
            new LuaField("coinCostOneItemObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_coinCostOneItemObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_coinCostOneItemObj)),
            new LuaField("coinCostOneItemSprite", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_coinCostOneItemSprite), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_coinCostOneItemSprite)),
            new LuaField("coinCostOneItemSpriteBg", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_coinCostOneItemSpriteBg), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_coinCostOneItemSpriteBg)),
            new LuaField("coinCostOneItemLab", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_coinCostOneItemLab), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_coinCostOneItemLab)),
            new LuaField("goldCostObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_goldCostObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_goldCostObj)),
            new LuaField("goldCostTenItemObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_goldCostTenItemObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_goldCostTenItemObj)),
            new LuaField("goldCostTenItemSprite", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_goldCostTenItemSprite), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_goldCostTenItemSprite)),
            new LuaField("goldCostTenItemSpriteBg", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_goldCostTenItemSpriteBg), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_goldCostTenItemSpriteBg)),
            new LuaField("goldCostTenItemLab", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_goldCostTenItemLab), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_goldCostTenItemLab)),
            new LuaField("countDownObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_countDownObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_countDownObj)),
            new LuaField("buyOnceCollider", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_buyOnceCollider), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_buyOnceCollider)),
            new LuaField("buyTenCollider", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_buyTenCollider), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_buyTenCollider)),
            new LuaField("redOneSprite", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_redOneSprite), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_redOneSprite)),
            new LuaField("redTenSprite", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_redTenSprite), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_redTenSprite)),
            new LuaField("lightFrame", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_lightFrame), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_lightFrame)),
            new LuaField("discountObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_discountObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_discountObj)),
            new LuaField("discountDescLab", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_discountDescLab), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_discountDescLab)),
            new LuaField("heroBookBtn", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_heroBookBtn), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_heroBookBtn)),
            new LuaField("activityObj", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_activityObj), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_activityObj)),
            new LuaField("activityDecLab", new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.get_activityDecLab), new LuaInterface.LuaCSFunction(ControlGoldBoxWrap.set_activityDecLab))
        };

        // Publishes both tables under the global name "ControlGoldBox". Init and IsFree pass the
        // same string to GetUnityObjectSelf, so the two must change together. typeof(HotFixBridge)
        // is passed through as the final argument exactly as given.
        LuaScriptMgr.RegisterLib(L, "ControlGoldBox", typeof(ControlGoldBox), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method so that ahead-of-time runtimes such as IL2CPP can hand
    /// it to native Lua code as a function pointer. Every LuaCSFunction in this class carries the
    /// same attribute.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateControlGoldBox(System.IntPtr L)
    {
        // Raises a Lua error instead of constructing anything. As a result, ControlGoldBox.New()
        // in a script always fails, and a script can only work with instances it receives from
        // elsewhere.
        LuaInterface.LuaDLL.luaL_error(L, "ControlGoldBox class does not have a constructor function");
        // Reports zero results. This line satisfies the int return type of the LuaCSFunction
        // signature.
        return 0;
    }

    /// <summary>
    /// Backs the Lua-visible GetClassType. It does not check the argument count and ignores
    /// whatever is on the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        // Pushes the cached Type as the single return value, which the next line declares by
        // returning 1.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter behind the Lua key costOnce. When a bound object is indexed, the receiver sits in
    /// stack slot 1 and the key in slot 2. The key is already resolved by the time this runs, so
    /// only slot 1 is read.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_costOnce(System.IntPtr L)
    {
        // Maps the Lua value in slot 1 back to the C# object it stands for. The null check below
        // handles the case where no ControlGoldBox comes back.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        // A missing receiver has no field to read, so the method raises a Lua error and does not
        // reach the push below.
        if (obj == null)
        {
            // The Lua type of slot 1 is fetched only to choose the wording of the error.
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            // A table in slot 1 produces "unknown member name costOnce". Any other type that
            // failed to resolve, nil included, produces the nil-index message.
            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name costOnce");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index costOnce on a nil value");
            }
        }

        // Pushes the costOnce UILabel through the generic Push overload, so the script receives
        // the label object itself.
        LuaScriptMgr.Push<UILabel>(L, obj.costOnce);
        // Exactly one value was pushed, so one result is reported to Lua.
        return 1;
    }

    /// <summary>
    /// Getter for costTen. It uses the same receiver lookup and error branches as the costOnce
    /// getter; only the field read and the key named in the messages differ.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_costTen(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with costTen in the message, which tells the script
                // author which key failed.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name costTen");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index costTen on a nil value");
            }
        }

        // Pushes the costTen UILabel as the only return value. set_costTen accepts a UILabel from
        // slot 3 in the other direction.
        LuaScriptMgr.Push<UILabel>(L, obj.costTen);
        return 1;
    }

    /// <summary>
    /// Getter for ruleDescGold, which holds a UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ruleDescGold(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            // The table-versus-other split decides only the message text. Both branches raise an
            // error instead of returning.
            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ruleDescGold");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ruleDescGold on a nil value");
            }
        }

        // Returned to Lua through Push<UILabel>. The next key, ruleDescGoldObj, is a separate
        // GameObject field and is not derived from this one.
        LuaScriptMgr.Push<UILabel>(L, obj.ruleDescGold);
        return 1;
    }

    /// <summary>
    /// Getter for ruleDescGoldObj. Unlike ruleDescGold, this key hands back a GameObject rather
    /// than a label.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ruleDescGoldObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table in slot 1 reports ruleDescGoldObj as an unknown member name.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ruleDescGoldObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ruleDescGoldObj on a nil value");
            }
        }

        // Uses the Push<GameObject> overload, matching the GameObject cast applied in
        // set_ruleDescGoldObj.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.ruleDescGoldObj);
        return 1;
    }

    /// <summary>
    /// Getter for buyOnceBtnLable. The Lua key keeps exactly this spelling, so scripts must write
    /// it the same way to reach the field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_buyOnceBtnLable(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message repeats the key's spelling, so a typo in a script will not match
                // this text.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyOnceBtnLable");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyOnceBtnLable on a nil value");
            }
        }

        // Pushes the UILabel stored in buyOnceBtnLable and declares one result.
        LuaScriptMgr.Push<UILabel>(L, obj.buyOnceBtnLable);
        return 1;
    }

    /// <summary>
    /// Getter for buyTenBtnLable, the UILabel paired in naming with buyOnceBtnLable. Each of the
    /// two reads its own field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_buyTenBtnLable(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The error text names buyTenBtnLable, so a failed lookup points scripts at this
                // key and not at its buyOnce counterpart.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyTenBtnLable");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyTenBtnLable on a nil value");
            }
        }

        // One UILabel pushed, one result returned.
        LuaScriptMgr.Push<UILabel>(L, obj.buyTenBtnLable);
        return 1;
    }

    /// <summary>
    /// Getter for buyOnceBtn. It returns a GameObject, not the UILabel held under buyOnceBtnLable.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_buyOnceBtn(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking buyOnceBtn. A nil or other unresolved
                // receiver gets the nil-index wording.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyOnceBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyOnceBtn on a nil value");
            }
        }

        // Push<GameObject> sends the object to Lua as the only result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.buyOnceBtn);
        return 1;
    }

    /// <summary>
    /// Getter for buyTenBtn, typed GameObject like buyOnceBtn.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_buyTenBtn(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message text carries the buyTenBtn key name.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyTenBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyTenBtn on a nil value");
            }
        }

        // Pushes the GameObject field. set_buyTenBtn writes the same field from slot 3.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.buyTenBtn);
        return 1;
    }

    /// <summary>
    /// Getter for maxFreeTimeObj. It is a GameObject, while the similarly named maxFreeTime is a
    /// UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_maxFreeTimeObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table in slot 1 is reported with the maxFreeTimeObj name.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxFreeTimeObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index maxFreeTimeObj on a nil value");
            }
        }

        // Returns the GameObject through Push<GameObject>.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.maxFreeTimeObj);
        return 1;
    }

    /// <summary>
    /// Getter for maxFreeTime, a UILabel. Scripts must not confuse it with maxFreeTimeObj, which
    /// has a different type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_maxFreeTime(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking maxFreeTime.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxFreeTime");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index maxFreeTime on a nil value");
            }
        }

        // Pushes the maxFreeTime label and declares one result.
        LuaScriptMgr.Push<UILabel>(L, obj.maxFreeTime);
        return 1;
    }

    /// <summary>
    /// Getter for countDownLable, a UILabel. The key keeps this spelling exactly.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_countDownLable(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message names countDownLable for a table receiver.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name countDownLable");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index countDownLable on a nil value");
            }
        }

        // Push<UILabel> places the label on the stack as the sole return value.
        LuaScriptMgr.Push<UILabel>(L, obj.countDownLable);
        return 1;
    }

    /// <summary>
    /// Getter for countDownFrame. Both this getter and its setter type the field as UILabel,
    /// whatever the name suggests.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_countDownFrame(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with the countDownFrame key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name countDownFrame");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index countDownFrame on a nil value");
            }
        }

        // Pushes countDownFrame as a UILabel. Changing the field's type would require changing
        // both this overload and the cast in set_countDownFrame.
        LuaScriptMgr.Push<UILabel>(L, obj.countDownFrame);
        return 1;
    }

    /// <summary>
    /// Getter for mLotteryActivityPro. It is the only field accessor here that uses PushObject
    /// instead of a typed Push&lt;T&gt;. It pairs with set_mLotteryActivityPro, which reads through
    /// GetNetObject rather than GetUnityObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mLotteryActivityPro(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking mLotteryActivityPro.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mLotteryActivityPro");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mLotteryActivityPro on a nil value");
            }
        }

        // PushObject hands the LotteryActivityPro value to Lua as a general object, so a script
        // can pass it back into Init or into the setter.
        LuaScriptMgr.PushObject(L, obj.mLotteryActivityPro);
        return 1;
    }

    /// <summary>
    /// Getter for boxPicture, a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_boxPicture(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message names boxPicture when slot 1 holds a table.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name boxPicture");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index boxPicture on a nil value");
            }
        }

        // Uses Push<UISprite>, matching the UISprite cast applied in set_boxPicture.
        LuaScriptMgr.Push<UISprite>(L, obj.boxPicture);
        return 1;
    }

    /// <summary>
    /// Getter for boxBG. It is the only UITexture field in this class.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_boxBG(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with the boxBG key name.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name boxBG");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index boxBG on a nil value");
            }
        }

        // Pushes boxBG through Push<UITexture>. Its setter reads slot 3 as UITexture as well.
        LuaScriptMgr.Push<UITexture>(L, obj.boxBG);
        return 1;
    }

    /// <summary>
    /// Getter for coinCostObj. It heads a group of five coin fields, coinCostObj and
    /// coinCostOneItemObj (GameObjects), coinCostOneItemSprite and coinCostOneItemSpriteBg
    /// (UISprites), and coinCostOneItemLab (UILabel), which mirrors the goldCost group type for
    /// type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_coinCostObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking coinCostObj.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostObj on a nil value");
            }
        }

        // Returns the coinCostObj GameObject as the single result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.coinCostObj);
        return 1;
    }

    /// <summary>
    /// Getter for coinCostOneItemObj, a GameObject distinct from coinCostObj.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_coinCostOneItemObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // Names coinCostOneItemObj in the unknown-member message.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemObj on a nil value");
            }
        }

        // Pushes the GameObject through Push<GameObject>.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.coinCostOneItemObj);
        return 1;
    }

    /// <summary>
    /// Getter for coinCostOneItemSprite, a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_coinCostOneItemSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking coinCostOneItemSprite.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemSprite on a nil value");
            }
        }

        // Push<UISprite> returns the sprite as one value.
        LuaScriptMgr.Push<UISprite>(L, obj.coinCostOneItemSprite);
        return 1;
    }

    /// <summary>
    /// Getter for coinCostOneItemSpriteBg. It is a second UISprite field, separate from
    /// coinCostOneItemSprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_coinCostOneItemSpriteBg(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message carries the full coinCostOneItemSpriteBg key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemSpriteBg");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemSpriteBg on a nil value");
            }
        }

        // Pushes the background sprite field and declares one result.
        LuaScriptMgr.Push<UISprite>(L, obj.coinCostOneItemSpriteBg);
        return 1;
    }

    /// <summary>
    /// Getter for coinCostOneItemLab, the UILabel that completes the coin group.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_coinCostOneItemLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with the coinCostOneItemLab name.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemLab on a nil value");
            }
        }

        // Returns the UILabel through Push<UILabel>.
        LuaScriptMgr.Push<UILabel>(L, obj.coinCostOneItemLab);
        return 1;
    }

    /// <summary>
    /// Getter for goldCostObj, the GameObject that heads the gold group. The gold group's field
    /// types line up with the coin group's.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goldCostObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking goldCostObj.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostObj on a nil value");
            }
        }

        // Pushes the goldCostObj GameObject as the only result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.goldCostObj);
        return 1;
    }

    /// <summary>
    /// Getter for goldCostTenItemObj, a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goldCostTenItemObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // Names goldCostTenItemObj in the unknown-member message.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemObj on a nil value");
            }
        }

        // Push<GameObject> returns the field unchanged.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.goldCostTenItemObj);
        return 1;
    }

    /// <summary>
    /// Getter for goldCostTenItemSprite, a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goldCostTenItemSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with the goldCostTenItemSprite key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemSprite on a nil value");
            }
        }

        // Pushes the sprite through Push<UISprite>.
        LuaScriptMgr.Push<UISprite>(L, obj.goldCostTenItemSprite);
        return 1;
    }

    /// <summary>
    /// Getter for goldCostTenItemSpriteBg. It is a UISprite separate from goldCostTenItemSprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goldCostTenItemSpriteBg(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message carries the goldCostTenItemSpriteBg key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemSpriteBg");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemSpriteBg on a nil value");
            }
        }

        // Returns the background sprite as one value.
        LuaScriptMgr.Push<UISprite>(L, obj.goldCostTenItemSpriteBg);
        return 1;
    }

    /// <summary>
    /// Getter for goldCostTenItemLab, the UILabel that closes the gold group.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_goldCostTenItemLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking goldCostTenItemLab.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemLab on a nil value");
            }
        }

        // Pushes the UILabel and reports one result.
        LuaScriptMgr.Push<UILabel>(L, obj.goldCostTenItemLab);
        return 1;
    }

    /// <summary>
    /// Getter for countDownObj, a GameObject, alongside the countDownLable and countDownFrame
    /// labels.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_countDownObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // Names countDownObj when slot 1 holds a table.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name countDownObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index countDownObj on a nil value");
            }
        }

        // Push<GameObject> returns the countDownObj field.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.countDownObj);
        return 1;
    }

    /// <summary>
    /// Getter for buyOnceCollider. Together with buyTenCollider, it is one of two fields exposed as
    /// UnityEngine.BoxCollider.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_buyOnceCollider(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking buyOnceCollider.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyOnceCollider");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyOnceCollider on a nil value");
            }
        }

        // Uses Push<BoxCollider>, matching the BoxCollider cast in set_buyOnceCollider.
        LuaScriptMgr.Push<UnityEngine.BoxCollider>(L, obj.buyOnceCollider);
        return 1;
    }

    /// <summary>
    /// Getter for buyTenCollider, the second BoxCollider field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_buyTenCollider(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message names buyTenCollider.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyTenCollider");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyTenCollider on a nil value");
            }
        }

        // Pushes the collider as the single result.
        LuaScriptMgr.Push<UnityEngine.BoxCollider>(L, obj.buyTenCollider);
        return 1;
    }

    /// <summary>
    /// Getter for redOneSprite. Despite the name, the code types this field as
    /// UnityEngine.GameObject, not UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_redOneSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with the redOneSprite key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name redOneSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index redOneSprite on a nil value");
            }
        }

        // Pushes redOneSprite through Push<GameObject>, so scripts receive a GameObject here.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.redOneSprite);
        return 1;
    }

    /// <summary>
    /// Getter for redTenSprite, likewise typed GameObject in both directions.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_redTenSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // Names redTenSprite in the unknown-member message.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name redTenSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index redTenSprite on a nil value");
            }
        }

        // Returns the GameObject as one value.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.redTenSprite);
        return 1;
    }

    /// <summary>
    /// Getter for lightFrame, a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_lightFrame(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking lightFrame.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name lightFrame");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index lightFrame on a nil value");
            }
        }

        // Push<UISprite> returns the lightFrame field.
        LuaScriptMgr.Push<UISprite>(L, obj.lightFrame);
        return 1;
    }

    /// <summary>
    /// Getter for discountObj, a GameObject. discountDescLab is the UILabel alongside it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_discountObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message names discountObj for a table receiver.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name discountObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index discountObj on a nil value");
            }
        }

        // Pushes discountObj as the single result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.discountObj);
        return 1;
    }

    /// <summary>
    /// Getter for discountDescLab, a UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_discountDescLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported with the discountDescLab key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name discountDescLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index discountDescLab on a nil value");
            }
        }

        // Returns the label through Push<UILabel>.
        LuaScriptMgr.Push<UILabel>(L, obj.discountDescLab);
        return 1;
    }

    /// <summary>
    /// Getter for heroBookBtn, a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroBookBtn(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // Names heroBookBtn in the unknown-member message.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroBookBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroBookBtn on a nil value");
            }
        }

        // Pushes heroBookBtn and declares one result.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroBookBtn);
        return 1;
    }

    /// <summary>
    /// Getter for activityObj, a GameObject. activityDecLab is the label alongside it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_activityObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // A table receiver is reported as lacking activityObj.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityObj on a nil value");
            }
        }

        // Push<GameObject> returns the activityObj field.
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.activityObj);
        return 1;
    }

    /// <summary>
    /// Getter for activityDecLab, a UILabel. It is the last field in the table Register builds.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_activityDecLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                // The message keeps the activityDecLab spelling used as the Lua key.
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityDecLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityDecLab on a nil value");
            }
        }

        // Pushes the final UILabel and returns one value.
        LuaScriptMgr.Push<UILabel>(L, obj.activityDecLab);
        return 1;
    }

    /// <summary>
    /// Setter for costOnce. An assignment to a bound object passes the receiver, the key and the
    /// new value in slots 1, 2 and 3. That is why the value comes from slot 3 and slot 2 is never
    /// read.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_costOnce(System.IntPtr L)
    {
        // The receiver lookup and both error messages match get_costOnce, so a failed write reads
        // the same as a failed read.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name costOnce");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index costOnce on a nil value");
            }
        }

        // GetUnityObject converts slot 3 to a UILabel, and the cast stores it in costOnce. The new
        // value replaces the previous reference outright.
        obj.costOnce = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        // Zero results, because an assignment yields no value in Lua.
        return 0;
    }

    /// <summary>
    /// Setter for costTen. Like every setter here, it reads the receiver from slot 1 and the value
    /// from slot 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_costTen(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name costTen");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index costTen on a nil value");
            }
        }

        // Writes a UILabel into costTen. This is the same type get_costTen pushes back out.
        obj.costTen = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for ruleDescGold.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_ruleDescGold(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ruleDescGold");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ruleDescGold on a nil value");
            }
        }

        // Converts slot 3 to UILabel and assigns it. Nothing is returned to the script.
        obj.ruleDescGold = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for ruleDescGoldObj. It expects a GameObject, unlike the UILabel taken by
    /// set_ruleDescGold.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_ruleDescGoldObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ruleDescGoldObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ruleDescGoldObj on a nil value");
            }
        }

        // The requested type and the cast must both stay GameObject, matching the field and the
        // Push<GameObject> in the getter.
        obj.ruleDescGoldObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for buyOnceBtnLable.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_buyOnceBtnLable(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyOnceBtnLable");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyOnceBtnLable on a nil value");
            }
        }

        // Stores the UILabel read from slot 3.
        obj.buyOnceBtnLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for buyTenBtnLable.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_buyTenBtnLable(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyTenBtnLable");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyTenBtnLable on a nil value");
            }
        }

        // Writes only buyTenBtnLable. buyOnceBtnLable is left as it was.
        obj.buyTenBtnLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for buyOnceBtn, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_buyOnceBtn(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyOnceBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyOnceBtn on a nil value");
            }
        }

        // Converts slot 3 to GameObject and assigns it to buyOnceBtn.
        obj.buyOnceBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for buyTenBtn.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_buyTenBtn(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyTenBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyTenBtn on a nil value");
            }
        }

        // Stores the GameObject read from slot 3 into buyTenBtn.
        obj.buyTenBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for maxFreeTimeObj, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_maxFreeTimeObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxFreeTimeObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index maxFreeTimeObj on a nil value");
            }
        }

        // Assigns the converted GameObject. The UILabel field maxFreeTime is untouched.
        obj.maxFreeTimeObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for maxFreeTime, which takes a UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_maxFreeTime(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxFreeTime");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index maxFreeTime on a nil value");
            }
        }

        // Requests a UILabel from slot 3 for maxFreeTime, so the value must be a label, not the
        // GameObject used by maxFreeTimeObj.
        obj.maxFreeTime = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for countDownLable.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_countDownLable(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name countDownLable");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index countDownLable on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.countDownLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for countDownFrame, which takes a UILabel to match its getter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_countDownFrame(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name countDownFrame");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index countDownFrame on a nil value");
            }
        }

        // Converts slot 3 to UILabel before assigning it to countDownFrame.
        obj.countDownFrame = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for mLotteryActivityPro. It is the only setter that reads slot 3 with GetNetObject
    /// instead of GetUnityObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_mLotteryActivityPro(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mLotteryActivityPro");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mLotteryActivityPro on a nil value");
            }
        }

        // GetNetObject retrieves the LotteryActivityPro from slot 3, and the cast stores it. The
        // getter returns it through PushObject.
        obj.mLotteryActivityPro = (LotteryActivityPro)LuaScriptMgr.GetNetObject(L, 3, typeof(LotteryActivityPro));
        return 0;
    }

    /// <summary>
    /// Setter for boxPicture, which takes a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_boxPicture(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name boxPicture");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index boxPicture on a nil value");
            }
        }

        // Assigns the UISprite converted from slot 3.
        obj.boxPicture = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for boxBG, the one field that takes a UITexture.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_boxBG(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name boxBG");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index boxBG on a nil value");
            }
        }

        // Converts slot 3 to UITexture, matching Push<UITexture> in the getter.
        obj.boxBG = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
        return 0;
    }

    /// <summary>
    /// Setter for coinCostObj, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_coinCostObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostObj on a nil value");
            }
        }

        // Stores the GameObject. The other four coin fields keep their current values.
        obj.coinCostObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for coinCostOneItemObj.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_coinCostOneItemObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemObj on a nil value");
            }
        }

        // Assigns the GameObject read from slot 3.
        obj.coinCostOneItemObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for coinCostOneItemSprite, which takes a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_coinCostOneItemSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemSprite on a nil value");
            }
        }

        // Converts slot 3 to UISprite and stores it.
        obj.coinCostOneItemSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for coinCostOneItemSpriteBg, a separate UISprite field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_coinCostOneItemSpriteBg(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemSpriteBg");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemSpriteBg on a nil value");
            }
        }

        // Writes only the background sprite field.
        obj.coinCostOneItemSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for coinCostOneItemLab, which takes a UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_coinCostOneItemLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name coinCostOneItemLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index coinCostOneItemLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.coinCostOneItemLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for goldCostObj, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goldCostObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostObj on a nil value");
            }
        }

        // Assigns the converted GameObject to goldCostObj.
        obj.goldCostObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for goldCostTenItemObj.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goldCostTenItemObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemObj on a nil value");
            }
        }

        // Stores the GameObject read from slot 3.
        obj.goldCostTenItemObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for goldCostTenItemSprite, which takes a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goldCostTenItemSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemSprite on a nil value");
            }
        }

        // Converts slot 3 to UISprite before assigning it.
        obj.goldCostTenItemSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for goldCostTenItemSpriteBg.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goldCostTenItemSpriteBg(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemSpriteBg");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemSpriteBg on a nil value");
            }
        }

        // Writes only the background sprite. goldCostTenItemSprite is unchanged.
        obj.goldCostTenItemSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for goldCostTenItemLab, which takes a UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_goldCostTenItemLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name goldCostTenItemLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index goldCostTenItemLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.goldCostTenItemLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for countDownObj, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_countDownObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name countDownObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index countDownObj on a nil value");
            }
        }

        // Assigns the GameObject. The countdown label fields are separate and stay as they are.
        obj.countDownObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for buyOnceCollider, which takes a UnityEngine.BoxCollider.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_buyOnceCollider(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyOnceCollider");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyOnceCollider on a nil value");
            }
        }

        // Requests a BoxCollider from slot 3, so the value must be that component, not a
        // GameObject.
        obj.buyOnceCollider = (UnityEngine.BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.BoxCollider));
        return 0;
    }

    /// <summary>
    /// Setter for buyTenCollider.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_buyTenCollider(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name buyTenCollider");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index buyTenCollider on a nil value");
            }
        }

        // Stores the BoxCollider converted from slot 3.
        obj.buyTenCollider = (UnityEngine.BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.BoxCollider));
        return 0;
    }

    /// <summary>
    /// Setter for redOneSprite. The code requests a GameObject here, not a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_redOneSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name redOneSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index redOneSprite on a nil value");
            }
        }

        // Converts slot 3 to GameObject for redOneSprite.
        obj.redOneSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for redTenSprite, also typed GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_redTenSprite(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name redTenSprite");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index redTenSprite on a nil value");
            }
        }

        // Assigns the GameObject read from slot 3.
        obj.redTenSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for lightFrame, which takes a UISprite.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_lightFrame(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name lightFrame");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index lightFrame on a nil value");
            }
        }

        // Stores the UISprite converted from slot 3.
        obj.lightFrame = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for discountObj, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_discountObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name discountObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index discountObj on a nil value");
            }
        }

        // Assigns the GameObject. discountDescLab is left alone.
        obj.discountObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for discountDescLab, which takes a UILabel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_discountDescLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name discountDescLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index discountDescLab on a nil value");
            }
        }

        // Stores the UILabel from slot 3.
        obj.discountDescLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for heroBookBtn, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroBookBtn(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroBookBtn");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroBookBtn on a nil value");
            }
        }

        // Converts slot 3 to GameObject and assigns it.
        obj.heroBookBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for activityObj, which takes a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_activityObj(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityObj");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityObj on a nil value");
            }
        }

        // Stores the GameObject read from slot 3.
        obj.activityObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for activityDecLab, the last entry in the field table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_activityDecLab(System.IntPtr L)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        ControlGoldBox obj = (ControlGoldBox)luaObject;

        if (obj == null)
        {
            LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

            if (type == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityDecLab");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityDecLab on a nil value");
            }
        }

        // Converts slot 3 to UILabel and assigns it to activityDecLab.
        obj.activityDecLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        // No results, as with every setter.
        return 0;
    }

    /// <summary>
    /// Binds obj:Init(pro, manager). A colon call places the receiver first, so the slots hold
    /// self, the LotteryActivityPro and the BoxManager in that order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Init(System.IntPtr L)
    {
        // Requires three stack values: self plus the two arguments. A dot call that omits self
        // supplies only two.
        LuaScriptMgr.CheckArgsCount(L, 3);
        // Resolves slot 1 to the component, passing the Lua name "ControlGoldBox" that Register
        // also uses.
        ControlGoldBox obj = (ControlGoldBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ControlGoldBox");
        // Slot 2 is read through GetNetObject, the same route set_mLotteryActivityPro uses for
        // this type.
        LotteryActivityPro arg0 = (LotteryActivityPro)LuaScriptMgr.GetNetObject(L, 2, typeof(LotteryActivityPro));
        // Slot 3 goes through GetUnityObject with the BoxManager type, the way the field setters
        // read their components.
        BoxManager arg1 = (BoxManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(BoxManager));
        // Forwards both converted arguments in their stack order. Nothing is pushed back, so zero
        // results are returned.
        obj.Init(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Binds obj:IsFree() and returns the component's answer to the script.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int IsFree(System.IntPtr L)
    {
        // Only the receiver is expected on the stack.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Uses the same self lookup and Lua name as Init.
        ControlGoldBox obj = (ControlGoldBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ControlGoldBox");
        bool o = obj.IsFree();
        // Pushes the bool as a Lua boolean, reported below as a single return value.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Implements the __eq metamethod registered in Register, so == on two wrapped values routes
    /// here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L)
    {
        // Expects the two operands of the comparison.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-cast turns any value that is not a UnityEngine.Object into null instead of
        // throwing. The next line treats slot 2 the same way.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's == operator. Two references to the same component give true
        // and two different components give false. If neither operand is a Unity object, both
        // casts yield null, and null == null gives true.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        // One boolean result is returned to the comparison.
        return 1;
    }
}
