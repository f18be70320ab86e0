/*
 * Exposes RankManager to Lua scripts through LuaScriptMgr, registering a method table and a getter
 * and setter pair for each public field. Every accessor first resolves the component at stack slot
 * 1 through GetTarget, which raises a Lua error when that slot holds no instance. Getters push one
 * value and return 1. Setters read the new value from slot 3, matching the table, key, value order
 * of a Lua assignment, and return 0. SetData and the equality handler read their arguments from
 * fixed positions and forward to the component or to Unity's object equality.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class RankManagerWrap
{
    /// <summary>
    /// Cached once and pushed unchanged by GetClassType, so every call hands scripts the same Type
    /// object.
    /// </summary>
    private static Type classType = typeof(RankManager);

    public static void Register(IntPtr L)
    {
        // The string on the left is the name scripts call. "New" maps to a handler that only
        // raises an error, because a MonoBehaviour is obtained from a GameObject rather than
        // constructed. "__eq" is the Lua equality metamethod, so the == operator between two
        // wrapped objects is routed to Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateRankManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry binds a script-visible name to its getter and setter. These names match the
        // C# field names, and each accessor passes the same string to GetTarget, so an error names
        // the member the script touched. Renaming a field means updating the name here, the string
        // in both accessors, and any script that uses the name.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("markGrid", get_markGrid, set_markGrid),
            new LuaField("markObj", get_markObj, set_markObj),
            new LuaField("creatParentMark", get_creatParentMark, set_creatParentMark),
            new LuaField("subMarkDic", get_subMarkDic, set_subMarkDic),
            new LuaField("parentId", get_parentId, set_parentId),
            new LuaField("subId", get_subId, set_subId),
            new LuaField("muneScroView", get_muneScroView, set_muneScroView),
            new LuaField("mSelfRankingLabel", get_mSelfRankingLabel, set_mSelfRankingLabel),
            new LuaField("mSelfRankPlayerNameLab", get_mSelfRankPlayerNameLab, set_mSelfRankPlayerNameLab),
            new LuaField("mSelfRankUnionLab", get_mSelfRankUnionLab, set_mSelfRankUnionLab),
            new LuaField("mSelfRankForceOrLvLab", get_mSelfRankForceOrLvLab, set_mSelfRankForceOrLvLab),
            new LuaField("lvLab", get_lvLab, set_lvLab),
            new LuaField("spriteRank", get_spriteRank, set_spriteRank),
            new LuaField("closeRankPanel", get_closeRankPanel, set_closeRankPanel),
            new LuaField("rankIconPrefab", get_rankIconPrefab, set_rankIconPrefab),
            new LuaField("scrollView", get_scrollView, set_scrollView),
            new LuaField("rankGrid", get_rankGrid, set_rankGrid),
            new LuaField("saveRankGo", get_saveRankGo, set_saveRankGo),
            new LuaField("mRankType", get_mRankType, set_mRankType),
            new LuaField("parenType", get_parenType, set_parenType),
            new LuaField("currParnt", get_currParnt, set_currParnt),
            new LuaField("currEnum", get_currEnum, set_currEnum),
            new LuaField("isJump", get_isJump, set_isJump),
            new LuaField("panel", get_panel, set_panel),
            new LuaField("notRankCountTip", get_notRankCountTip, set_notRankCountTip),
            new LuaField("forverDesLab", get_forverDesLab, set_forverDesLab),
            new LuaField("lvFoverDesLab", get_lvFoverDesLab, set_lvFoverDesLab),
            new LuaField("rankFoverDesLab", get_rankFoverDesLab, set_rankFoverDesLab),
            new LuaField("bgContain", get_bgContain, set_bgContain),
        };

        // Scripts can reach these members only after this call has run, and they find them under
        // the library name given here. Changing that string changes the name every script must
        // use.
        LuaScriptMgr.RegisterLib(L, "RankManager", typeof(RankManager), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateRankManager(IntPtr L)
    {
        // Under the Lua C API, luaL_error raises a script error and does not return normally. The
        // return 0 that follows is there only to satisfy the C# signature.
        LuaDLL.luaL_error(L, "RankManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returning 1 tells Lua that one value, the cached Type, was left on the stack as the
        // result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    // Resolves the instance at stack slot 1 and raises a script error when it is missing.
    private static RankManager GetTarget(IntPtr L, string memberName)
    {
        // The cast runs before the null check. If slot 1 maps to a C# object of another type, it
        // throws InvalidCastException instead of producing either script error below.
        RankManager target = (RankManager)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            // Chooses the message by what sits in slot 1. A Lua table, such as a script-side
            // object missing this member, gets the unknown-member text. Anything else, such as
            // nil, gets the nil-index text, e.g. "attempt to index markGrid on a nil value".
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        // luaL_error does not return normally. A caller that reaches its next line therefore holds
        // a non-null target, which is why the accessors dereference it without checking.
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_markGrid(IntPtr L)
    {
        RankManager target = GetTarget(L, "markGrid");
        // The generic Push overload is used for Unity component and GameObject references.
        // Returning 1 below reports one result on the stack, the pattern every getter follows.
        LuaScriptMgr.Push<GameObject>(L, target.markGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_markObj(IntPtr L)
    {
        RankManager target = GetTarget(L, "markObj");
        LuaScriptMgr.Push<GameObject>(L, target.markObj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_creatParentMark(IntPtr L)
    {
        RankManager target = GetTarget(L, "creatParentMark");
        // The dictionary is pushed with PushObject, not a typed Push overload. The same call
        // handles subMarkDic and the saveRankGo list.
        LuaScriptMgr.PushObject(L, target.creatParentMark);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_subMarkDic(IntPtr L)
    {
        RankManager target = GetTarget(L, "subMarkDic");
        LuaScriptMgr.PushObject(L, target.subMarkDic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_parentId(IntPtr L)
    {
        RankManager target = GetTarget(L, "parentId");
        // Lua receives this int as a Lua number. The matching setter turns a number back into an
        // int by truncation.
        LuaScriptMgr.Push(L, target.parentId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_subId(IntPtr L)
    {
        RankManager target = GetTarget(L, "subId");
        LuaScriptMgr.Push(L, target.subId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_muneScroView(IntPtr L)
    {
        RankManager target = GetTarget(L, "muneScroView");
        LuaScriptMgr.Push<UIScrollView>(L, target.muneScroView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSelfRankingLabel(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankingLabel");
        LuaScriptMgr.Push<UILabel>(L, target.mSelfRankingLabel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSelfRankPlayerNameLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankPlayerNameLab");
        LuaScriptMgr.Push<UILabel>(L, target.mSelfRankPlayerNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSelfRankUnionLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankUnionLab");
        LuaScriptMgr.Push<UILabel>(L, target.mSelfRankUnionLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mSelfRankForceOrLvLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankForceOrLvLab");
        LuaScriptMgr.Push<UILabel>(L, target.mSelfRankForceOrLvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lvLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "lvLab");
        LuaScriptMgr.Push<UILabel>(L, target.lvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_spriteRank(IntPtr L)
    {
        RankManager target = GetTarget(L, "spriteRank");
        LuaScriptMgr.Push<UISprite>(L, target.spriteRank);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeRankPanel(IntPtr L)
    {
        RankManager target = GetTarget(L, "closeRankPanel");
        LuaScriptMgr.Push<GameObject>(L, target.closeRankPanel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rankIconPrefab(IntPtr L)
    {
        RankManager target = GetTarget(L, "rankIconPrefab");
        LuaScriptMgr.Push<GameObject>(L, target.rankIconPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_scrollView(IntPtr L)
    {
        RankManager target = GetTarget(L, "scrollView");
        LuaScriptMgr.Push<UIScrollView>(L, target.scrollView);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rankGrid(IntPtr L)
    {
        RankManager target = GetTarget(L, "rankGrid");
        LuaScriptMgr.Push<UIWrapContent>(L, target.rankGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_saveRankGo(IntPtr L)
    {
        RankManager target = GetTarget(L, "saveRankGo");
        LuaScriptMgr.PushObject(L, target.saveRankGo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mRankType(IntPtr L)
    {
        RankManager target = GetTarget(L, "mRankType");
        // Enum fields go through the generic Push with the enum type as argument. The same pattern
        // serves parenType and currEnum.
        LuaScriptMgr.Push<RankType>(L, target.mRankType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_parenType(IntPtr L)
    {
        RankManager target = GetTarget(L, "parenType");
        LuaScriptMgr.Push<RankParentType>(L, target.parenType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_currParnt(IntPtr L)
    {
        RankManager target = GetTarget(L, "currParnt");
        LuaScriptMgr.Push<GameObject>(L, target.currParnt);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_currEnum(IntPtr L)
    {
        RankManager target = GetTarget(L, "currEnum");
        LuaScriptMgr.Push<LobbyPopEnum>(L, target.currEnum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isJump(IntPtr L)
    {
        RankManager target = GetTarget(L, "isJump");
        // The bool is pushed through the non-generic Push overload, as the two int fields are.
        LuaScriptMgr.Push(L, target.isJump);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_panel(IntPtr L)
    {
        RankManager target = GetTarget(L, "panel");
        // The UIPanel[] field is pushed with PushArray rather than Push, the only array-typed
        // member in this wrapper.
        LuaScriptMgr.PushArray(L, target.panel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_notRankCountTip(IntPtr L)
    {
        RankManager target = GetTarget(L, "notRankCountTip");
        LuaScriptMgr.Push<UILabel>(L, target.notRankCountTip);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_forverDesLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "forverDesLab");
        LuaScriptMgr.Push<UILabel>(L, target.forverDesLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lvFoverDesLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "lvFoverDesLab");
        LuaScriptMgr.Push<UILabel>(L, target.lvFoverDesLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rankFoverDesLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "rankFoverDesLab");
        LuaScriptMgr.Push<UILabel>(L, target.rankFoverDesLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bgContain(IntPtr L)
    {
        RankManager target = GetTarget(L, "bgContain");
        // The last getter follows the same pattern: resolve the target, push one value, return 1.
        LuaScriptMgr.Push<GameObject>(L, target.bgContain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_markGrid(IntPtr L)
    {
        RankManager target = GetTarget(L, "markGrid");
        // Slot 1 is the instance, slot 2 the key and slot 3 the assigned value. The key is not
        // read, because each setter already knows its field. Returning 0 means the assignment
        // yields no values to Lua.
        target.markGrid = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_markObj(IntPtr L)
    {
        RankManager target = GetTarget(L, "markObj");
        target.markObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_creatParentMark(IntPtr L)
    {
        RankManager target = GetTarget(L, "creatParentMark");
        // The field now points to whatever dictionary the script passed. Code that held the
        // previous dictionary keeps that old instance and will not see later changes made through
        // the field.
        target.creatParentMark = (Dictionary<int, ParentMark>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ParentMark>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_subMarkDic(IntPtr L)
    {
        RankManager target = GetTarget(L, "subMarkDic");
        target.subMarkDic = (Dictionary<int, SubMark>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, SubMark>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_parentId(IntPtr L)
    {
        RankManager target = GetTarget(L, "parentId");
        // The C# cast from a Lua number truncates toward zero. A script assigning 3.7 stores 3,
        // and -2.5 stores -2.
        target.parentId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_subId(IntPtr L)
    {
        RankManager target = GetTarget(L, "subId");
        // The same truncation as parentId applies. Writing these fields from a script does not
        // call SetData, so mRankType stays as it was.
        target.subId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_muneScroView(IntPtr L)
    {
        RankManager target = GetTarget(L, "muneScroView");
        target.muneScroView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSelfRankingLabel(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankingLabel");
        target.mSelfRankingLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSelfRankPlayerNameLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankPlayerNameLab");
        target.mSelfRankPlayerNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSelfRankUnionLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankUnionLab");
        target.mSelfRankUnionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mSelfRankForceOrLvLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "mSelfRankForceOrLvLab");
        target.mSelfRankForceOrLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lvLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "lvLab");
        target.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_spriteRank(IntPtr L)
    {
        RankManager target = GetTarget(L, "spriteRank");
        target.spriteRank = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeRankPanel(IntPtr L)
    {
        RankManager target = GetTarget(L, "closeRankPanel");
        target.closeRankPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rankIconPrefab(IntPtr L)
    {
        RankManager target = GetTarget(L, "rankIconPrefab");
        target.rankIconPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_scrollView(IntPtr L)
    {
        RankManager target = GetTarget(L, "scrollView");
        target.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rankGrid(IntPtr L)
    {
        RankManager target = GetTarget(L, "rankGrid");
        target.rankGrid = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_saveRankGo(IntPtr L)
    {
        RankManager target = GetTarget(L, "saveRankGo");
        // This replaces the whole list reference rather than copying its items into the existing
        // list.
        target.saveRankGo = (List<GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<GameObject>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mRankType(IntPtr L)
    {
        RankManager target = GetTarget(L, "mRankType");
        // The object returned is unboxed to RankType. By C# unboxing rules it must hold a RankType
        // or a value of its underlying integer type, otherwise the cast throws. A null result
        // throws as well.
        target.mRankType = (RankType)LuaScriptMgr.GetNetObject(L, 3, typeof(RankType));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_parenType(IntPtr L)
    {
        RankManager target = GetTarget(L, "parenType");
        // Unboxed under the same rules as mRankType, here to RankParentType.
        target.parenType = (RankParentType)LuaScriptMgr.GetNetObject(L, 3, typeof(RankParentType));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_currParnt(IntPtr L)
    {
        RankManager target = GetTarget(L, "currParnt");
        target.currParnt = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_currEnum(IntPtr L)
    {
        RankManager target = GetTarget(L, "currEnum");
        // Unboxed to LobbyPopEnum under the same rules as the other enum setters.
        target.currEnum = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LobbyPopEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_isJump(IntPtr L)
    {
        RankManager target = GetTarget(L, "isJump");
        // Read with GetBoolean, the boolean counterpart of the GetNumber calls used by the int
        // setters.
        target.isJump = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_panel(IntPtr L)
    {
        RankManager target = GetTarget(L, "panel");
        // GetArrayObject builds the UIPanel[] from the value at slot 3, and the field is replaced
        // by that array.
        target.panel = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_notRankCountTip(IntPtr L)
    {
        RankManager target = GetTarget(L, "notRankCountTip");
        target.notRankCountTip = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_forverDesLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "forverDesLab");
        target.forverDesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lvFoverDesLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "lvFoverDesLab");
        target.lvFoverDesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_rankFoverDesLab(IntPtr L)
    {
        RankManager target = GetTarget(L, "rankFoverDesLab");
        target.rankFoverDesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bgContain(IntPtr L)
    {
        RankManager target = GetTarget(L, "bgContain");
        // The last setter follows the same pattern: resolve the target, read slot 3, return 0.
        target.bgContain = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Exactly three stack values are required. With colon syntax, obj:SetData(2, 5) puts obj
        // in slot 1, 2 in slot 2 and 5 in slot 3, so calling with a dot and no object fails this
        // check.
        LuaScriptMgr.CheckArgsCount(L, 3);
        // This resolves self differently from GetTarget and passes the class name for its own
        // error reporting.
        RankManager target = (RankManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RankManager");
        int parentId = (int)LuaScriptMgr.GetNumber(L, 2);
        // Both ids are truncated like the field setters, so SetData(2.9, 5) forwards 2 and 5.
        int subId = (int)LuaScriptMgr.GetNumber(L, 3);
        // Per RankManager.SetData, only mRankType changes here. In the example above it becomes
        // (RankType)2, and the subId argument has no effect.
        target.SetData(parentId, subId);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // Lua invokes __eq with the two operands of ==, so exactly two stack values are expected.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast yields null for any value that is not a UnityEngine.Object, rather than
        // throwing.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses Unity's overloaded equality, under which a destroyed object compares equal to
        // null. Two operands that are both non-Unity values both became null above, so they report
        // as equal.
        bool isEqual = left == right;
        // Pushes the comparison result and returns 1, so the script's == expression receives
        // exactly this boolean.
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
