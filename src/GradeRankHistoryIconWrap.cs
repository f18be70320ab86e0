/*
 * Exposes the GradeRankHistoryIcon component's UI fields and its Init method to Lua scripts
 * through the LuaInterface binding layer. Register builds a table of callable methods and a table
 * of field accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * "GradeRankHistoryIcon", with HotFixBridge passed as the final type argument. Every accessor
 * takes the target object from Lua stack slot 1. If that slot does not yield an instance, the
 * accessor raises a Lua error whose message depends on whether slot 1 holds a table or something
 * else. Setters read the new value from slot 3. Lua code cannot construct the type, because New
 * only raises an error.
 */
using System;
using LuaInterface;

public class GradeRankHistoryIconWrap
{
	/// <summary>
	/// Empty instance constructor; all behaviour lives in the static members, and Register needs no
	/// instance.
	/// </summary>
	public GradeRankHistoryIconWrap() // 这是一个构造函数
    { // 构造函数主体开始
	} // 构造函数主体结束
    /// <summary>
    /// Cached once per class load so GetClassType can push the same Type object on every call
    /// without calling typeof again.
    /// </summary>
    private static System.Type classType = typeof(GradeRankHistoryIcon);
	/// <summary>
	/// Must be called with a live Lua state before scripts touch GradeRankHistoryIcon, since the
	/// binding exists only after RegisterLib has run.
	/// </summary>
	public static void Register(System.IntPtr L) // 静态方法，注册到Lua虚拟机
    {
		// Entries pair the Lua-visible name with its C# callback; "__eq" is a metamethod name, so
		// Lua's == operator on these objects is routed to Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGradeRankHistoryIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each entry pairs one exposed member name with its getter and setter, giving eleven
		// readable and writable fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("winOrLoseSpr", get_winOrLoseSpr, set_winOrLoseSpr),
			new LuaField("mRankLab", get_mRankLab, set_mRankLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("fightPowerLab", get_fightPowerLab, set_fightPowerLab),
			new LuaField("rankLab", get_rankLab, set_rankLab),
			new LuaField("TimeLab", get_TimeLab, set_TimeLab),
			new LuaField("upOrDownSpr", get_upOrDownSpr, set_upOrDownSpr),
			new LuaField("enemySpr", get_enemySpr, set_enemySpr),
            new LuaField("fightBtn", get_fightBtn, set_fightBtn),
            new LuaField("backResult", get_backResult, set_backResult),
		};

        // The name string given here is the one Lua code uses.
        LuaScriptMgr.RegisterLib(L, "GradeRankHistoryIcon", typeof(GradeRankHistoryIcon), methods, fields, typeof(HotFixBridge));
	} // Register方法结束
    /// <summary>
    /// Bound to "New", so any Lua attempt to create an instance fails with this message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGradeRankHistoryIcon(IntPtr L) // 私有静态方法，该类不支持在Lua中构造，直接报错
    {
        // luaL_error raises a Lua error carrying the message, so script code sees a failure rather
        // than a new object.
        LuaDLL.luaL_error(L, "GradeRankHistoryIcon class does not have a constructor function");
        // Zero results; this return is only reached in the sense that a C# function must return an
        // int.
        return 0;
    } // _CreateGradeRankHistoryIcon方法结束
	/// <summary>
	/// Lets Lua obtain the System.Type of GradeRankHistoryIcon, for example to pass it to other
	/// bound APIs that take a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) // 私有静态方法，允许Lua获取类型
    {
		// Pushes the cached classType as one Lua value, which matches the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1; // 返回一个Lua值
	} // GetClassType方法结束
    /// <summary>
    /// Getter template shared by every get_ method below; only the field name in the messages and
    /// the pushed member change.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_winOrLoseSpr(IntPtr L) // 私有静态方法
    {
        // Slot 1 is the object being indexed, such as t in t.winOrLoseSpr.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A direct cast, so a null reference from slot 1 stays null and leads into the error
        // branch below.
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            // The error text separates two cases: a Lua table that is not a bound instance reports
            // an unknown member, and any other type, nil included, reports indexing a nil value.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name winOrLoseSpr");
            else
                LuaDLL.luaL_error(L, "attempt to index winOrLoseSpr on a nil value");
        }
        // Pushes the current field value as the single result; the value is whatever Unity
        // reference the field holds, which may itself be null.
        LuaScriptMgr.Push(L, obj.winOrLoseSpr);
        return 1; // 返回一个Lua值
    } // get_winOrLoseSpr方法结束
    /// <summary>
    /// Same pattern as get_winOrLoseSpr, returning the mRankLab field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mRankLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mRankLab");
            else
                LuaDLL.luaL_error(L, "attempt to index mRankLab on a nil value");
        }
        LuaScriptMgr.Push(L, obj.mRankLab);
        return 1; // 返回一个Lua值
    } // get_mRankLab方法结束
    /// <summary>
    /// Same pattern, returning the lvLab field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lvLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name lvLab");
            else
                LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
        }
        LuaScriptMgr.Push(L, obj.lvLab);
        return 1; // 返回一个Lua值
    } // get_lvLab方法结束
    /// <summary>
    /// Same pattern, returning the nameLab field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name nameLab");
            else
                LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
        }
        LuaScriptMgr.Push(L, obj.nameLab);
        return 1; // 返回一个Lua值
    } // get_nameLab方法结束
    /// <summary>
    /// Same pattern, returning the fightPowerLab field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightPowerLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name fightPowerLab");
            else
                LuaDLL.luaL_error(L, "attempt to index fightPowerLab on a nil value");
        }
        LuaScriptMgr.Push(L, obj.fightPowerLab);
        return 1; // 返回一个Lua值
    } // get_fightPowerLab方法结束
    /// <summary>
    /// Same pattern, returning the rankLab field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rankLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name rankLab");
            else
                LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
        }
        LuaScriptMgr.Push(L, obj.rankLab);
        return 1; // 返回一个Lua值
    } // get_rankLab方法结束
    /// <summary>
    /// Same pattern, returning the TimeLab field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TimeLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name TimeLab");
            else
                LuaDLL.luaL_error(L, "attempt to index TimeLab on a nil value");
        }
        LuaScriptMgr.Push(L, obj.TimeLab);
        return 1; // 返回一个Lua值
    } // get_TimeLab方法结束
    /// <summary>
    /// Same pattern, returning the upOrDownSpr field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_upOrDownSpr(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name upOrDownSpr");
            else
                LuaDLL.luaL_error(L, "attempt to index upOrDownSpr on a nil value");
        }
        LuaScriptMgr.Push(L, obj.upOrDownSpr);
        return 1; // 返回一个Lua值
    } // get_upOrDownSpr方法结束
    /// <summary>
    /// Same pattern, returning the enemySpr field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_enemySpr(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name enemySpr");
            else
                LuaDLL.luaL_error(L, "attempt to index enemySpr on a nil value");
        }
        LuaScriptMgr.Push(L, obj.enemySpr);
        return 1; // 返回一个Lua值
    } // get_enemySpr方法结束
    /// <summary>
    /// Same pattern, returning the fightBtn field, which holds a GameObject rather than a widget
    /// component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightBtn(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name fightBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
        }
        LuaScriptMgr.Push(L, obj.fightBtn);
        return 1; // 返回一个Lua值
    } // get_fightBtn方法结束
    /// <summary>
    /// Same pattern, returning the integer backResult field, which reaches Lua as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_backResult(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name backResult");
            else
                LuaDLL.luaL_error(L, "attempt to index backResult on a nil value");
        }
        LuaScriptMgr.Push(L, obj.backResult);
        return 1; // 返回一个Lua值
    } // get_backResult方法结束
    /// <summary>
    /// Setter template shared by every set_ method below; it checks slot 1 like the getters, then
    /// assigns from slot 3 and returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_winOrLoseSpr(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name winOrLoseSpr");
            else
                LuaDLL.luaL_error(L, "attempt to index winOrLoseSpr on a nil value");
        }
        // Slot 3 holds the assigned value in t.winOrLoseSpr = v, and slot 2 is skipped.
        // GetUnityObject is asked for a UISprite, and the result is cast to that type before it is
        // stored.
        obj.winOrLoseSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0; // 不返回Lua值
    } // set_winOrLoseSpr方法结束
    /// <summary>
    /// Same checks as set_winOrLoseSpr, storing a UILabel into mRankLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mRankLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mRankLab");
            else
                LuaDLL.luaL_error(L, "attempt to index mRankLab on a nil value");
        }
        // The requested type is UILabel, matching the declared field type.
        obj.mRankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0; // 不返回Lua值
    } // set_mRankLab方法结束
    /// <summary>
    /// Same pattern, assigning a UILabel to lvLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lvLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name lvLab");
            else
                LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
        }
        obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0; // 不返回Lua值
    } // set_lvLab方法结束
    /// <summary>
    /// Same pattern, assigning a UILabel to nameLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name nameLab");
            else
                LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
        }
        obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0; // 不返回Lua值
    } // set_nameLab方法结束
    /// <summary>
    /// Same pattern, assigning a UILabel to fightPowerLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightPowerLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name fightPowerLab");
            else
                LuaDLL.luaL_error(L, "attempt to index fightPowerLab on a nil value");
        }
        obj.fightPowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0; // 不返回Lua值
    } // set_fightPowerLab方法结束
    /// <summary>
    /// Same pattern, assigning a UILabel to rankLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rankLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name rankLab");
            else
                LuaDLL.luaL_error(L, "attempt to index rankLab on a nil value");
        }
        obj.rankLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0; // 不返回Lua值
    } // set_rankLab方法结束
    /// <summary>
    /// Same pattern, assigning a UILabel to TimeLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TimeLab(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name TimeLab");
            else
                LuaDLL.luaL_error(L, "attempt to index TimeLab on a nil value");
        }
        obj.TimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0; // 不返回Lua值
    } // set_TimeLab方法结束
    /// <summary>
    /// Same pattern, assigning a UISprite to upOrDownSpr.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_upOrDownSpr(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name upOrDownSpr");
            else
                LuaDLL.luaL_error(L, "attempt to index upOrDownSpr on a nil value");
        }
        obj.upOrDownSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0; // 不返回Lua值
    } // set_upOrDownSpr方法结束
    /// <summary>
    /// Same pattern, assigning a UISprite to enemySpr.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_enemySpr(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name enemySpr");
            else
                LuaDLL.luaL_error(L, "attempt to index enemySpr on a nil value");
        }
        obj.enemySpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0; // 不返回Lua值
    } // set_enemySpr方法结束
    /// <summary>
    /// Same pattern, but the field takes a whole GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightBtn(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name fightBtn");
            else
                LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
        }
        // Asks for UnityEngine.GameObject, so a component passed from Lua is not converted to its
        // GameObject by this code.
        obj.fightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0; // 不返回Lua值
    } // set_fightBtn方法结束
    /// <summary>
    /// Only setter that takes a plain number instead of a Unity object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_backResult(IntPtr L) // 私有静态方法
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GradeRankHistoryIcon obj = (GradeRankHistoryIcon)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name backResult");
            else
                LuaDLL.luaL_error(L, "attempt to index backResult on a nil value");
        }
        // Lua numbers arrive as double, and the explicit int cast truncates toward zero: 2.9 is
        // stored as 2 and -1.5 as -1.
        obj.backResult = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0; // 不返回Lua值
    } // set_backResult方法结束
    /// <summary>
    /// Bound to "Init" and called from Lua in method style, as icon:Init(), so the instance arrives
    /// as argument 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) // 私有静态方法
    {
        // Exactly one argument is required, the instance itself, so calling Init with extra
        // arguments fails here before any work is done.
        LuaScriptMgr.CheckArgsCount(L, 1); // 检查参数个数
		// GetUnityObjectSelf fetches argument 1 as the named type; the type name is passed for
		// that lookup.
		GradeRankHistoryIcon obj = (GradeRankHistoryIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GradeRankHistoryIcon");
		// Forwards to the component's own Init, and everything it does is defined on
		// GradeRankHistoryIcon.
		obj.Init();
		return 0; // 不返回Lua值
	} // Init方法结束
    /// <summary>
    /// Registered as the "__eq" metamethod, so Lua a == b on two wrapped objects calls this with a
    /// in slot 1 and b in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) // 私有静态方法，允许在Lua里比较两个Unity对象
	{
		// The __eq metamethod always receives two operands, so this check matches the normal call
		// path.
		LuaScriptMgr.CheckArgsCount(L, 2); // 检查参数个数
		// The "as" cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object 	lhsObj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object 	rhsObj = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which compares underlying native objects. A
		// destroyed object therefore equals null, and two values that are not Unity objects both
		// become null and compare true.
		bool o = lhsObj == rhsObj;
		// Pushes the comparison as a Lua boolean, which Lua uses as the result of ==.
		LuaScriptMgr.Push(L, o);
		return 1; // 返回一个Lua值
	} // Lua_Eq方法结束
}
