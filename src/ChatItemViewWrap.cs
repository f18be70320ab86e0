/*
 * Binds ChatItemView to Lua through LuaScriptMgr. Register builds a table of callable methods and
 * a table of field getter and setter pairs, then registers both under the Lua name ChatItemView
 * with ListItemBase as parent type. Each callback takes the raw Lua state, reads its arguments
 * from stack slots and returns how many results it pushed. Field accessors find the object in slot
 * 1 through GetTarget, and setters read the new value from slot 3. Register must run before any
 * script touches ChatItemView, and Lua cannot create instances through New.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ChatItemViewWrap
{
    /// <summary>
    /// The System.Type handed to Lua by GetClassType, computed once for the type.
    /// </summary>
    static Type classType = typeof(ChatItemView);

    /// <summary>
    /// Each LuaMethod pairs a Lua-visible name with its callback. "New" maps to a function that
    /// only raises an error, and "__eq" installs Lua_Eq as the equality metamethod, so == between
    /// two ChatItemView values in Lua compares the underlying Unity objects rather than the Lua
    /// wrappers.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateChatItemView),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // One entry for each of the 21 public fields of ChatItemView, each with a getter and a
        // setter. The Lua name matches the C# field name, so a field added to ChatItemView needs a
        // new entry here plus its two callbacks.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("iconSprite", get_iconSprite, set_iconSprite),
            new LuaField("borderSprite", get_borderSprite, set_borderSprite),
            new LuaField("nameLabel", get_nameLabel, set_nameLabel),
            new LuaField("chatLabel", get_chatLabel, set_chatLabel),
            new LuaField("channelLabel", get_channelLabel, set_channelLabel),
            new LuaField("sysChatLabel", get_sysChatLabel, set_sysChatLabel),
            new LuaField("sysChatChannelLabel", get_sysChatChannelLabel, set_sysChatChannelLabel),
            new LuaField("iconSpriteSelf", get_iconSpriteSelf, set_iconSpriteSelf),
            new LuaField("borderSpriteSelf", get_borderSpriteSelf, set_borderSpriteSelf),
            new LuaField("nameLabelSelf", get_nameLabelSelf, set_nameLabelSelf),
            new LuaField("chatLabelSelf", get_chatLabelSelf, set_chatLabelSelf),
            new LuaField("channelLabelSelf", get_channelLabelSelf, set_channelLabelSelf),
            new LuaField("selfChatUI", get_selfChatUI, set_selfChatUI),
            new LuaField("normalChatUI", get_normalChatUI, set_normalChatUI),
            new LuaField("systemChatUI", get_systemChatUI, set_systemChatUI),
            new LuaField("titleNameLabSelf", get_titleNameLabSelf, set_titleNameLabSelf),
            new LuaField("titleNameSprSelf", get_titleNameSprSelf, set_titleNameSprSelf),
            new LuaField("effectSelf", get_effectSelf, set_effectSelf),
            new LuaField("titleNameLabNormal", get_titleNameLabNormal, set_titleNameLabNormal),
            new LuaField("titleNameSprNormal", get_titleNameSprNormal, set_titleNameSprNormal),
            new LuaField("effectNormal", get_effectNormal, set_effectNormal),
        };

        // Uses ChatItemView as the Lua name and passes ListItemBase as the parent type; what Lua
        // sees for inherited members depends on that parent's own registration.
        LuaScriptMgr.RegisterLib(L, "ChatItemView", typeof(ChatItemView), regs, fields, typeof(ListItemBase));
    }

    /// <summary>
    /// Backs ChatItemView.New in Lua and always raises a Lua error, so scripts must work with
    /// instances they get some other way.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateChatItemView(IntPtr L)
    {
        LuaDLL.luaL_error(L, "ChatItemView class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Pushes one value, the cached Type, and returns 1 to tell Lua that one result is on the
    /// stack.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Shared by every field accessor, where slot 1 is the self value of the field access. A null
    /// result means slot 1 held nothing bound to a ChatItemView, and the error text depends on what
    /// was there: a Lua table gives "unknown member name iconSprite", while anything else, such as
    /// nil, gives "attempt to index iconSprite on a nil value".
    /// </summary>
    static ChatItemView GetTarget(IntPtr L, string name)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatItemView obj = (ChatItemView)o;

        if (obj == null)
        {
            // The Lua type is checked only after the lookup has failed, and only to choose the
            // message.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + name);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
            }
        }

        return obj;
    }

    /// <summary>
    /// Every get_ callback follows the same pattern: resolve self, push the field with the Push
    /// overload for its declared type, and return 1 for the single result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_iconSprite(IntPtr L)
    {
        // The string passed to GetTarget only feeds its error message, so it must match the Lua
        // field name for an error to point at the right member.
        ChatItemView obj = GetTarget(L, "iconSprite");
        LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_borderSprite(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "borderSprite");
        LuaScriptMgr.Push<UISprite>(L, obj.borderSprite);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_nameLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "nameLabel");
        LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_chatLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "chatLabel");
        LuaScriptMgr.Push<UILabel>(L, obj.chatLabel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_channelLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "channelLabel");
        LuaScriptMgr.Push<UILabel>(L, obj.channelLabel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_sysChatLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "sysChatLabel");
        LuaScriptMgr.Push<UILabel>(L, obj.sysChatLabel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_sysChatChannelLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "sysChatChannelLabel");
        LuaScriptMgr.Push<UILabel>(L, obj.sysChatChannelLabel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_iconSpriteSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "iconSpriteSelf");
        LuaScriptMgr.Push<UISprite>(L, obj.iconSpriteSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_borderSpriteSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "borderSpriteSelf");
        LuaScriptMgr.Push<UISprite>(L, obj.borderSpriteSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_nameLabelSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "nameLabelSelf");
        LuaScriptMgr.Push<UILabel>(L, obj.nameLabelSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_chatLabelSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "chatLabelSelf");
        LuaScriptMgr.Push<UILabel>(L, obj.chatLabelSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_channelLabelSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "channelLabelSelf");
        LuaScriptMgr.Push<UILabel>(L, obj.channelLabelSelf);
        return 1;
    }

    /// <summary>
    /// GameObject fields use Push&lt;GameObject&gt;. The generic argument follows the field's
    /// declared type, so changing a field's type in ChatItemView means changing it here and in the
    /// matching setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_selfChatUI(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "selfChatUI");
        LuaScriptMgr.Push<GameObject>(L, obj.selfChatUI);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_normalChatUI(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "normalChatUI");
        LuaScriptMgr.Push<GameObject>(L, obj.normalChatUI);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_systemChatUI(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "systemChatUI");
        LuaScriptMgr.Push<GameObject>(L, obj.systemChatUI);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_titleNameLabSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameLabSelf");
        LuaScriptMgr.Push<UILabel>(L, obj.titleNameLabSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_titleNameSprSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameSprSelf");
        LuaScriptMgr.Push<UISprite>(L, obj.titleNameSprSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_effectSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "effectSelf");
        LuaScriptMgr.Push<GameObject>(L, obj.effectSelf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_titleNameLabNormal(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameLabNormal");
        LuaScriptMgr.Push<UILabel>(L, obj.titleNameLabNormal);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_titleNameSprNormal(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameSprNormal");
        LuaScriptMgr.Push<UISprite>(L, obj.titleNameSprNormal);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_effectNormal(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "effectNormal");
        LuaScriptMgr.Push<GameObject>(L, obj.effectNormal);
        return 1;
    }

    /// <summary>
    /// Every set_ callback follows the same pattern. Lua calls it with self, key and value, so the
    /// new value is in slot 3 and the key in slot 2 is not read. GetUnityObject is asked for the
    /// field's type and its result is cast to that type; returning 0 means no results are pushed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_iconSprite(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "iconSprite");
        // Slot 3 is fixed by the self, key, value order; reading slot 2 would fetch the field name
        // instead of the value.
        obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_borderSprite(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "borderSprite");
        obj.borderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_nameLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "nameLabel");
        obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_chatLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "chatLabel");
        obj.chatLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_channelLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "channelLabel");
        obj.channelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sysChatLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "sysChatLabel");
        obj.sysChatLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sysChatChannelLabel(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "sysChatChannelLabel");
        obj.sysChatChannelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_iconSpriteSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "iconSpriteSelf");
        obj.iconSpriteSelf = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_borderSpriteSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "borderSpriteSelf");
        obj.borderSpriteSelf = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_nameLabelSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "nameLabelSelf");
        obj.nameLabelSelf = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_chatLabelSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "chatLabelSelf");
        obj.chatLabelSelf = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_channelLabelSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "channelLabelSelf");
        obj.channelLabelSelf = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Replacing a layout root here changes only this stored reference; the labels and sprites of
    /// the same layout keep their old references until set separately.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_selfChatUI(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "selfChatUI");
        obj.selfChatUI = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_normalChatUI(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "normalChatUI");
        obj.normalChatUI = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_systemChatUI(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "systemChatUI");
        obj.systemChatUI = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_titleNameLabSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameLabSelf");
        obj.titleNameLabSelf = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_titleNameSprSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameSprSelf");
        obj.titleNameSprSelf = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_effectSelf(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "effectSelf");
        obj.effectSelf = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_titleNameLabNormal(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameLabNormal");
        obj.titleNameLabNormal = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_titleNameSprNormal(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "titleNameSprNormal");
        obj.titleNameSprNormal = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_effectNormal(IntPtr L)
    {
        ChatItemView obj = GetTarget(L, "effectNormal");
        obj.effectNormal = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    /// <summary>
    /// Handles item:SetData(data) from Lua. CheckArgsCount requires exactly two arguments, self and
    /// data. GetUnityObjectSelf reads slot 1 as a ChatItemView and uses the type name in its error
    /// message. GetVarObject takes slot 2 as a plain object whatever its Lua type, so tables,
    /// numbers and strings all pass through to ChatItemView.SetData. Nothing is pushed back, hence
    /// 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ChatItemView obj = (ChatItemView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatItemView");
        object data = LuaScriptMgr.GetVarObject(L, 2);
        obj.SetData(data);
        return 0;
    }

    /// <summary>
    /// Equality metamethod. Both operands are read as UnityEngine.Object, and any operand that is
    /// not one becomes null through the as cast. The comparison then uses UnityEngine.Object's
    /// overloaded ==, under which a destroyed object counts as equal to null. For example, a row
    /// compared with itself gives true, two different live rows give false, and two rows that have
    /// both been destroyed give true.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool equal = left == right;
        // Lua expects the metamethod to leave its boolean answer as the single result.
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
