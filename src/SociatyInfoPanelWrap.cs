/// <summary>
/// Exposes SociatyInfoPanel to Lua: Register publishes a method table and a table of field
/// getter/setter pairs under the name SociatyInfoPanel, and Lua code reaches the panel's UI
/// references through those callbacks. Each field accessor finds the panel in Lua stack slot 1
/// through GetPanel, which raises a Lua error naming the member when that slot holds no panel.
/// Getters push one value and return 1, and setters read the new value from slot 3, assign it and
/// return 0, because a Lua C function's return value counts the results it pushed. Init forwards a
/// League and a callback, accepting either a Lua function or a delegate object, while New raises an
/// error instead of constructing a panel.
/// </summary>
public class SociatyInfoPanelWrap {
    public SociatyInfoPanelWrap() {
    }
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type object on every call.
    /// </summary>
    private static System.Type classType = typeof(SociatyInfoPanel);
    public static void Register(System.IntPtr L) {
        // Lua calls New to construct, so mapping it to a function that only raises an error blocks
        // construction from script; __eq is the Lua equality metamethod, so == between two panels
        // in Lua runs Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]{new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateSociatyInfoPanel)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};
        // Each entry pairs a Lua-visible field name with its getter and setter; keep these names
        // in step with the literals passed to GetPanel so error messages name the field Lua
        // actually touched.
        LuaField[] fields = new LuaField[]{new LuaField("iconSprite", new LuaInterface.LuaCSFunction(get_iconSprite), new LuaInterface.LuaCSFunction(set_iconSprite)), new LuaField("iconBg", new LuaInterface.LuaCSFunction(get_iconBg), new LuaInterface.LuaCSFunction(set_iconBg)), new LuaField("nameLabel", new LuaInterface.LuaCSFunction(get_nameLabel), new LuaInterface.LuaCSFunction(set_nameLabel)), new LuaField("memberNumLabel", new LuaInterface.LuaCSFunction(get_memberNumLabel), new LuaInterface.LuaCSFunction(set_memberNumLabel)), new LuaField("levelLabel", new LuaInterface.LuaCSFunction(get_levelLabel), new LuaInterface.LuaCSFunction(set_levelLabel)), new LuaField("rankLabel", new LuaInterface.LuaCSFunction(get_rankLabel), new LuaInterface.LuaCSFunction(set_rankLabel)), new LuaField("noticeContentLabel", new LuaInterface.LuaCSFunction(get_noticeContentLabel), new LuaInterface.LuaCSFunction(set_noticeContentLabel)), new LuaField("scrollList", new LuaInterface.LuaCSFunction(get_scrollList), new LuaInterface.LuaCSFunction(set_scrollList)), new LuaField("closeBtn", new LuaInterface.LuaCSFunction(get_closeBtn), new LuaInterface.LuaCSFunction(set_closeBtn)), new LuaField("toggleList", new LuaInterface.LuaCSFunction(get_toggleList), new LuaInterface.LuaCSFunction(set_toggleList))};
        LuaScriptMgr.RegisterLib(L, "SociatyInfoPanel", typeof(SociatyInfoPanel), methods, fields, typeof(HotFixBridge));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSociatyInfoPanel(System.IntPtr L) {
        // Raises a Lua error instead of creating an object, so script code works only with panels
        // already pushed to it from C#.
        LuaInterface.LuaDLL.luaL_error(L, "SociatyInfoPanel class does not have a constructor function");
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    /// <summary>
    /// Shared lookup for every field accessor, which expects the panel in slot 1. When it is
    /// missing, the message depends on what Lua passed there: a plain Lua table gives "unknown
    /// member name", while anything else, such as nil, gives the nil-index message.
    /// </summary>
    private static SociatyInfoPanel GetPanel(System.IntPtr L, string memberName) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        // A direct cast throws if slot 1 holds some other C# type, so only a null object reaches
        // the check below.
        SociatyInfoPanel panel = (SociatyInfoPanel)obj;
        if (panel == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name " + memberName);
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return panel;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_iconSprite(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "iconSprite");
        // Example: Lua reads panel.iconSprite, slot 1 holds the panel, the UISprite reference is
        // pushed, and returning 1 tells Lua one result is on the stack.
        LuaScriptMgr.Push<UISprite>(L, panel.iconSprite);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_iconBg(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "iconBg");
        LuaScriptMgr.Push<UISprite>(L, panel.iconBg);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_nameLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "nameLabel");
        LuaScriptMgr.Push<UILabel>(L, panel.nameLabel);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_memberNumLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "memberNumLabel");
        LuaScriptMgr.Push<UILabel>(L, panel.memberNumLabel);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_levelLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "levelLabel");
        LuaScriptMgr.Push<UILabel>(L, panel.levelLabel);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_rankLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "rankLabel");
        LuaScriptMgr.Push<UILabel>(L, panel.rankLabel);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_noticeContentLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "noticeContentLabel");
        LuaScriptMgr.Push<UILabel>(L, panel.noticeContentLabel);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_scrollList(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "scrollList");
        LuaScriptMgr.Push<CommonScrollList>(L, panel.scrollList);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_closeBtn(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "closeBtn");
        LuaScriptMgr.Push<UnityEngine.GameObject>(L, panel.closeBtn);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_toggleList(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "toggleList");
        // toggleList is an array of GameObjects, so it goes through PushArray rather than Push<T>.
        LuaScriptMgr.PushArray(L, panel.toggleList);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_iconSprite(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "iconSprite");
        // Slot 3 holds the value being assigned, so for panel.iconSprite = s the value s sits
        // there; slot 2 is not read.
        panel.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_iconBg(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "iconBg");
        panel.iconBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_nameLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "nameLabel");
        panel.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_memberNumLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "memberNumLabel");
        panel.memberNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_levelLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "levelLabel");
        panel.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_rankLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "rankLabel");
        panel.rankLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_noticeContentLabel(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "noticeContentLabel");
        panel.noticeContentLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_scrollList(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "scrollList");
        panel.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_closeBtn(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "closeBtn");
        panel.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_toggleList(System.IntPtr L) {
        SociatyInfoPanel panel = GetPanel(L, "toggleList");
        // The array read from slot 3 replaces the whole field rather than being merged into the
        // existing one.
        panel.toggleList = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Init(System.IntPtr L) {
        // Exactly three arguments are expected: the panel as self, the League and the callback.
        LuaScriptMgr.CheckArgsCount(L, 3);
        SociatyInfoPanel panel = (SociatyInfoPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyInfoPanel");
        League league = (League)LuaScriptMgr.GetNetObject(L, 2, typeof(League));
        System.Action callback = null;
        LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 3);
        // A third argument that is not a Lua function is fetched as a C# object and cast to
        // System.Action, so it must already be a delegate of that type; a Lua function is wrapped
        // in a closure instead.
        if (argType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
            callback = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
        } else {
            LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // The closure captures func, so the Lua function stays referenced for as long as the
            // delegate is held, and each invocation calls back into Lua with no arguments.
            callback = () => func.Call();
        }
        panel.Init(league, callback);
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Lua_Eq(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-casts turn any value that is not a UnityEngine.Object into null, so the
        // comparison below is only ever between Unity objects or nulls.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Unity's overloaded == is used here, so a destroyed object compares equal to null and two
        // Lua references to the same object compare equal.
        bool equal = left == right;
        // Pushes the boolean and returns 1 so Lua's == receives exactly one result.
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
