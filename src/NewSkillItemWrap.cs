/// <summary>
/// Exposes the NewSkillItem component to Lua scripts through the LuaScriptMgr binding. Register
/// builds a table of four callable methods and fifteen getter/setter field pairs and hands them to
/// RegisterLib under the Lua name "NewSkillItem". Every callback follows the Lua C-function
/// convention: it reads its arguments from the Lua stack by index and returns how many results it
/// pushed. The getters and setters share GetSkillItem, which resolves the object in stack slot 1
/// and raises a Lua error when no object is there. Lua cannot create instances, because New only
/// raises an error, so scripts work on objects pushed from C#, calling Init to fill one and __eq to
/// compare two.
/// </summary>
public class NewSkillItemWrap
{
    public NewSkillItemWrap() {
    }
    /// <summary>
    /// Evaluated once; GetClassType pushes this same Type object on every call.
    /// </summary>
    private static System.Type classType = typeof(NewSkillItem);
    /// <summary>
    /// Must run on the Lua state L before Lua can reach any callback below. The strings in these
    /// arrays are the keys scripts use, so renaming one changes the script-facing name while the C#
    /// member keeps its own.
    /// </summary>
    public static void Register(System.IntPtr L) {
        // "New" is bound to a callback that only raises an error, and "__eq" carries the name Lua
        // uses for its equality metamethod, routing comparisons to Lua_Eq.
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
            new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNewSkillItem)),
            new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
        };
        // Each field's string, its get_/set_ callbacks and the NewSkillItem member share one
        // suffix. Nothing checks that they match, so adding a field means adding all three in
        // step.
        LuaField[] fields = new LuaField[] {
            new LuaField("skillTitle", new LuaInterface.LuaCSFunction(get_skillTitle), new LuaInterface.LuaCSFunction(set_skillTitle)),
            new LuaField("skillName", new LuaInterface.LuaCSFunction(get_skillName), new LuaInterface.LuaCSFunction(set_skillName)),
            new LuaField("skillLvLab", new LuaInterface.LuaCSFunction(get_skillLvLab), new LuaInterface.LuaCSFunction(set_skillLvLab)),
            new LuaField("skillPoint", new LuaInterface.LuaCSFunction(get_skillPoint), new LuaInterface.LuaCSFunction(set_skillPoint)),
            new LuaField("skillCost", new LuaInterface.LuaCSFunction(get_skillCost), new LuaInterface.LuaCSFunction(set_skillCost)),
            new LuaField("openConditionLab", new LuaInterface.LuaCSFunction(get_openConditionLab), new LuaInterface.LuaCSFunction(set_openConditionLab)),
            new LuaField("skillSpr", new LuaInterface.LuaCSFunction(get_skillSpr), new LuaInterface.LuaCSFunction(set_skillSpr)),
            new LuaField("unActiveObj", new LuaInterface.LuaCSFunction(get_unActiveObj), new LuaInterface.LuaCSFunction(set_unActiveObj)),
            new LuaField("lvUpObj", new LuaInterface.LuaCSFunction(get_lvUpObj), new LuaInterface.LuaCSFunction(set_lvUpObj)),
            new LuaField("btnEffect", new LuaInterface.LuaCSFunction(get_btnEffect), new LuaInterface.LuaCSFunction(set_btnEffect)),
            new LuaField("lvUpBtn", new LuaInterface.LuaCSFunction(get_lvUpBtn), new LuaInterface.LuaCSFunction(set_lvUpBtn)),
            new LuaField("skillShow", new LuaInterface.LuaCSFunction(get_skillShow), new LuaInterface.LuaCSFunction(set_skillShow)),
            new LuaField("mLvUpEffect", new LuaInterface.LuaCSFunction(get_mLvUpEffect), new LuaInterface.LuaCSFunction(set_mLvUpEffect)),
            new LuaField("spAtlas", new LuaInterface.LuaCSFunction(get_spAtlas), new LuaInterface.LuaCSFunction(set_spAtlas)),
            new LuaField("noAtlas", new LuaInterface.LuaCSFunction(get_noAtlas), new LuaInterface.LuaCSFunction(set_noAtlas))
        };
        // Publishes both arrays under "NewSkillItem", the same name Init passes when it resolves
        // its receiver.
        LuaScriptMgr.RegisterLib(L, "NewSkillItem", typeof(NewSkillItem), methods, fields, typeof(HotFixBridge));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateNewSkillItem(System.IntPtr L) {
        // Fails at the call itself, so a script calling NewSkillItem.New() stops there instead of
        // carrying a nil result forward.
        LuaInterface.LuaDLL.luaL_error(L, "NewSkillItem class does not have a constructor function");
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        // One result: the cached System.Type from classType.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    /// <summary>
    /// Shared by every getter and setter: slot 1 is the receiver, and member is used only to build
    /// the error text.
    /// </summary>
    private static NewSkillItem GetSkillItem(System.IntPtr L, string member) {
        NewSkillItem item = (NewSkillItem)LuaScriptMgr.GetLuaObject(L, 1);
        if (item == null) {
            // A plain table in slot 1 means a script indexed a Lua table that wraps no object, so
            // the message names the member as unknown; any other non-object, such as nil, gets the
            // nil-index message.
            if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name " + member);
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return item;
    }
    /// <summary>
    /// Getters read the receiver from slot 1 and push one member, returning 1 because exactly one
    /// value is left for Lua. The Push&lt;T&gt; type argument matches the type the paired setter
    /// casts to.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillTitle(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillTitle");
        LuaScriptMgr.Push<UILabel>(L, item.skillTitle);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillName(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillName");
        LuaScriptMgr.Push<UILabel>(L, item.skillName);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillLvLab(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillLvLab");
        LuaScriptMgr.Push<UILabel>(L, item.skillLvLab);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillPoint(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillPoint");
        LuaScriptMgr.Push<UILabel>(L, item.skillPoint);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillCost(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillCost");
        LuaScriptMgr.Push<UILabel>(L, item.skillCost);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_openConditionLab(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "openConditionLab");
        LuaScriptMgr.Push<UILabel>(L, item.openConditionLab);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillSpr(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillSpr");
        // skillSpr is the only UISprite member; the other component members are labels,
        // GameObjects, atlases or the SpriteEffectAnimat below.
        LuaScriptMgr.Push<UISprite>(L, item.skillSpr);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_unActiveObj(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "unActiveObj");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.unActiveObj);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_lvUpObj(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "lvUpObj");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.lvUpObj);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_btnEffect(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "btnEffect");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.btnEffect);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_lvUpBtn(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "lvUpBtn");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.lvUpBtn);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_skillShow(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillShow");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, item.skillShow);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mLvUpEffect(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "mLvUpEffect");
        // Pushed through the same generic Push<T> path as the Unity UI types.
        LuaScriptMgr.Push<SpriteEffectAnimat>(L, item.mLvUpEffect);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_spAtlas(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "spAtlas");
        LuaScriptMgr.Push<UIAtlas>(L, item.spAtlas);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_noAtlas(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "noAtlas");
        LuaScriptMgr.Push<UIAtlas>(L, item.noAtlas);
        return 1;
    }
    /// <summary>
    /// Setters read the new value from slot 3. Slot 1 is the receiver, and slot 2 (the key in a Lua
    /// field assignment) is never read here. Returning 0 pushes nothing back to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillTitle(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillTitle");
        // The cast repeats the typeof passed to GetUnityObject; changing a member's type means
        // updating both here and the Push<T> in the matching getter.
        item.skillTitle = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillName(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillName");
        item.skillName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillLvLab(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillLvLab");
        item.skillLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillPoint(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillPoint");
        item.skillPoint = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillCost(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillCost");
        item.skillCost = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_openConditionLab(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "openConditionLab");
        item.openConditionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillSpr(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillSpr");
        item.skillSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_unActiveObj(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "unActiveObj");
        // The five GameObject members (unActiveObj, lvUpObj, btnEffect, lvUpBtn, skillShow) all
        // follow this same read-cast-assign pattern.
        item.unActiveObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_lvUpObj(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "lvUpObj");
        item.lvUpObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_btnEffect(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "btnEffect");
        item.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_lvUpBtn(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "lvUpBtn");
        item.lvUpBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_skillShow(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "skillShow");
        item.skillShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_mLvUpEffect(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "mLvUpEffect");
        item.mLvUpEffect = (SpriteEffectAnimat)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpriteEffectAnimat));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_spAtlas(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "spAtlas");
        // spAtlas and noAtlas are separate UIAtlas members; assigning one leaves the other
        // unchanged.
        item.spAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_noAtlas(System.IntPtr L) {
        NewSkillItem item = GetSkillItem(L, "noAtlas");
        // Last of the fifteen setters. The fields array in Register holds delegates to each of
        // them, so every name listed there needs a method here with the LuaCSFunction signature.
        item.noAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Init(System.IntPtr L) {
        // Four slots: the item at 1, which the Lua colon-call form item:Init(skill, hero, flag)
        // supplies implicitly, then the three arguments in the order Init takes them.
        LuaScriptMgr.CheckArgsCount(L, 4);
        // The receiver is resolved through GetUnityObjectSelf with the Lua class name, unlike
        // GetSkillItem, which uses GetLuaObject.
        NewSkillItem item = (NewSkillItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewSkillItem");
        // SkillData and HeroData are read through GetNetObject rather than the Unity-object lookup
        // used for the receiver and the setters.
        SkillData skill = (SkillData)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillData));
        HeroData hero = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
        // The flag comes from slot 4 and is forwarded unchanged as Init's third argument.
        bool flag = LuaScriptMgr.GetBoolean(L, 4);
        // Arguments are forwarded in stack order; nothing is pushed, so the Lua call yields no
        // results.
        item.Init(skill, hero, flag);
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        // Exactly two operands, the pair Lua hands to an equality metamethod.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts give null for any value that is not a UnityEngine.Object, so two such
        // values compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, under which a destroyed object equals null. For
        // example, if slot 1 holds an item destroyed on the Unity side and slot 2 holds a
        // non-Unity value, both sides count as null and the result is true.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
