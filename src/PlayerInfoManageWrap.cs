/*
 * Exposes PlayerInfoManage to Lua through LuaScriptMgr: Register builds a method table and a field
 * table of static callbacks and hands both to RegisterLib, naming HotFixBridge as the base type.
 * Every callback takes the Lua state pointer, reads its arguments off the Lua stack and returns
 * how many values it pushed: 1 for getters, GetClassType and Lua_Eq, and 0 for setters and Init.
 * Getters and setters first resolve the instance in stack slot 1 through GetTarget, and setters
 * read the new value from slot 3. Lua can read, replace and call members but cannot construct the
 * component, because New only raises an error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class PlayerInfoManageWrap
{
    /// <summary>
    /// Cached Type that GetClassType pushes back to Lua.
    /// </summary>
    private static Type classType = typeof(PlayerInfoManage);

    public static void Register(IntPtr L)
    {
        // Lua-visible names map to callbacks here; "__eq" makes Lua's == on two wrapped objects
        // run Lua_Eq, and "New" routes to a callback that only raises an error.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreatePlayerInfoManage),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Every public field of PlayerInfoManage has a getter and setter pair here, and each Lua
        // name is the same as the C# field name.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("addFriendBtn", get_addFriendBtn, set_addFriendBtn),
            new LuaField("addBlackListBtn", get_addBlackListBtn, set_addBlackListBtn),
            new LuaField("sendMessegeBtn", get_sendMessegeBtn, set_sendMessegeBtn),
            new LuaField("showGoodsBtn", get_showGoodsBtn, set_showGoodsBtn),
            new LuaField("pkBtn", get_pkBtn, set_pkBtn),
            new LuaField("reqGroupBtn", get_reqGroupBtn, set_reqGroupBtn),
            new LuaField("applyGroupBtn", get_applyGroupBtn, set_applyGroupBtn),
            new LuaField("showInfoBtn", get_showInfoBtn, set_showInfoBtn),
            new LuaField("closeBtn", get_closeBtn, set_closeBtn),
            new LuaField("playerSprite", get_playerSprite, set_playerSprite),
            new LuaField("playerBorder", get_playerBorder, set_playerBorder),
            new LuaField("lvLab", get_lvLab, set_lvLab),
            new LuaField("playerNameLab", get_playerNameLab, set_playerNameLab),
            new LuaField("playerGroupLab", get_playerGroupLab, set_playerGroupLab),
            new LuaField("addDellab", get_addDellab, set_addDellab),
            new LuaField("userID", get_userID, set_userID),
            new LuaField("mEnemyHeroDataIdList", get_mEnemyHeroDataIdList, set_mEnemyHeroDataIdList),
        };

        // The library is registered under the same name as the class, with HotFixBridge given as
        // its base type.
        LuaScriptMgr.RegisterLib(L, "PlayerInfoManage", typeof(PlayerInfoManage), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// 取第一个参数作为对象，为空时按成员名报错
    /// </summary>
    private static PlayerInfoManage GetTarget(IntPtr L, string member)
    {
        // Slot 1 holds the Lua value being indexed; GetLuaObject maps it back to a C# object, and
        // the explicit cast throws InvalidCastException if that object is of some other type.
        PlayerInfoManage target = (PlayerInfoManage)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            // The message depends on what slot 1 held: a table with no wrapped object is reported
            // as an unknown member, anything else, such as nil, as indexing a nil value.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        return target;
    }

    /// <summary>
    /// Bound as New: raises a Lua error on every call, so Lua code cannot create a PlayerInfoManage
    /// through this table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreatePlayerInfoManage(IntPtr L)
    {
        LuaDLL.luaL_error(L, "PlayerInfoManage class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Pushes the cached Type and returns 1, the count of values left for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Pattern shared by every get_ callback below: resolve the instance, passing the field's own
    /// name for the error text, push the field's current value, return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_addFriendBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "addFriendBtn");
        // The generic Push is typed by the field's declared type; the sprite and label getters
        // below use Push<UISprite> and Push<UILabel> the same way.
        LuaScriptMgr.Push<GameObject>(L, target.addFriendBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_addBlackListBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "addBlackListBtn");
        LuaScriptMgr.Push<GameObject>(L, target.addBlackListBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sendMessegeBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "sendMessegeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.sendMessegeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_showGoodsBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "showGoodsBtn");
        LuaScriptMgr.Push<GameObject>(L, target.showGoodsBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pkBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "pkBtn");
        LuaScriptMgr.Push<GameObject>(L, target.pkBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_reqGroupBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "reqGroupBtn");
        LuaScriptMgr.Push<GameObject>(L, target.reqGroupBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_applyGroupBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "applyGroupBtn");
        LuaScriptMgr.Push<GameObject>(L, target.applyGroupBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_showInfoBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "showInfoBtn");
        LuaScriptMgr.Push<GameObject>(L, target.showInfoBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_playerSprite(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerSprite");
        LuaScriptMgr.Push<UISprite>(L, target.playerSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_playerBorder(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerBorder");
        LuaScriptMgr.Push<UISprite>(L, target.playerBorder);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lvLab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "lvLab");
        LuaScriptMgr.Push<UILabel>(L, target.lvLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_playerNameLab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerNameLab");
        LuaScriptMgr.Push<UILabel>(L, target.playerNameLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_playerGroupLab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerGroupLab");
        LuaScriptMgr.Push<UILabel>(L, target.playerGroupLab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_addDellab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "addDellab");
        LuaScriptMgr.Push<UILabel>(L, target.addDellab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userID(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "userID");
        // userID is an int, so the plain Push overload sends it as a Lua number.
        LuaScriptMgr.Push(L, target.userID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mEnemyHeroDataIdList(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "mEnemyHeroDataIdList");
        // Unlike the Unity-object getters, the list goes through PushObject.
        LuaScriptMgr.PushObject(L, target.mEnemyHeroDataIdList);
        return 1;
    }

    /// <summary>
    /// Pattern shared by every set_ callback: slot 1 is the instance, slot 3 the assigned value,
    /// and nothing is pushed, so the return is 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_addFriendBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "addFriendBtn");
        // The expected type is passed to GetUnityObject as well as used in the cast; the UISprite
        // and UILabel setters below follow the same form with their own types.
        target.addFriendBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_addBlackListBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "addBlackListBtn");
        target.addBlackListBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sendMessegeBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "sendMessegeBtn");
        target.sendMessegeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_showGoodsBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "showGoodsBtn");
        target.showGoodsBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_pkBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "pkBtn");
        target.pkBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_reqGroupBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "reqGroupBtn");
        target.reqGroupBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_applyGroupBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "applyGroupBtn");
        target.applyGroupBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_showInfoBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "showInfoBtn");
        target.showInfoBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "closeBtn");
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_playerSprite(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerSprite");
        target.playerSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_playerBorder(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerBorder");
        target.playerBorder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lvLab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "lvLab");
        target.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_playerNameLab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerNameLab");
        target.playerNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_playerGroupLab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "playerGroupLab");
        target.playerGroupLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_addDellab(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "addDellab");
        target.addDellab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_userID(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "userID");
        // The int cast drops any fractional part of the Lua number: assigning 12.9 stores 12.
        target.userID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mEnemyHeroDataIdList(IntPtr L)
    {
        PlayerInfoManage target = GetTarget(L, "mEnemyHeroDataIdList");
        // Assignment replaces the field's list object; a later Init appends to whatever list was
        // assigned here.
        target.mEnemyHeroDataIdList = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
        return 0;
    }

    /// <summary>
    /// Lua calls this as obj:Init(user, type), so CheckArgsCount expects three stack values: the
    /// instance plus the two arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        // Unlike the field callbacks, Init resolves the instance through GetUnityObjectSelf rather
        // than GetTarget.
        PlayerInfoManage target = (PlayerInfoManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayerInfoManage");
        ChatUser user = (ChatUser)LuaScriptMgr.GetNetObject(L, 2, typeof(ChatUser));
        // The FriendType enum arrives as a .NET object and is unboxed by the cast, so slot 3 must
        // hold a FriendType value.
        FriendType type = (FriendType)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendType));
        // Forwards to PlayerInfoManage.Init, which fills the labels and appends to
        // mEnemyHeroDataIdList; nothing is returned to Lua.
        target.Init(user, type);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both operands are converted with as, so a value that is not a UnityEngine.Object becomes
        // null.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, under which a destroyed object compares
        // equal to null; two non-Unity operands both become null and compare equal.
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
