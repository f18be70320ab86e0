/*
 * Exposes the TeamBatItem component to Lua scripts through LuaInterface's LuaScriptMgr. Register
 * builds two tables (callable methods, and fields with a getter and setter each) and hands them to
 * RegisterLib under the global name "TeamBatItem". Every callback receives the raw Lua state,
 * reads its arguments from fixed stack slots, and converts them with LuaScriptMgr helpers before
 * touching the C# object. The field accessors share one guard that turns a missing receiver into a
 * Lua error. Lua cannot create instances, so scripts work on TeamBatItem objects obtained
 * elsewhere and pushed to Lua.
 */
using System;
using LuaInterface;

public class TeamBatItemWrap
{
	
	/// <summary>
	/// Cached once per class load and pushed by GetClassType, so Lua receives the same Type object
	/// on every call.
	/// </summary>
	static Type classType = typeof(TeamBatItem);
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua calls with its C# callback; "New" and "__eq" sit in the
		// same table as the instance methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ClickItem", ClickItem),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateTeamBatItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field gets a getter and a setter, so every one of these members is both readable
		// and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("limitLab", get_limitLab, set_limitLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("selectSpr", get_selectSpr, set_selectSpr),
			new LuaField("kuangSpr", get_kuangSpr, set_kuangSpr),
			new LuaField("bkgSpr", get_bkgSpr, set_bkgSpr),
			new LuaField("doubleSpr", get_doubleSpr, set_doubleSpr),
			new LuaField("selectId", get_selectId, set_selectId),
		};

		// Both tables are installed in one call; a name missing from regs or fields is not
		// reachable from Lua through this class.
		LuaScriptMgr.RegisterLib(L, "TeamBatItem", typeof(TeamBatItem), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBatItem(IntPtr L)
	{
		// Lua constructor calls always end in this error, so instances must come from C# and be
		// pushed to Lua rather than created by scripts.
		LuaDLL.luaL_error(L, "TeamBatItem class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because one value, the cached Type, is left on the Lua stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameLab(IntPtr L)
    {
		// Slot 1 holds the receiver; a value of another C# type makes the cast below throw
		// InvalidCastException instead of yielding null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        // A null receiver is reported as a Lua error rather than a C# exception. A Lua table in
        // slot 1 is taken to mean a missing member, and any other value is reported as indexing
        // nil.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name nameLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
            }
        }
		
		// Push<UILabel> pushes the label reference, and the callback returns 1 for that one
		// result.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_limitLab(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name limitLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index limitLab on a nil value");
            }
        }
		
		// Same guard as nameLab; only the member name in the messages and the field read differ.
		LuaScriptMgr.Push<UILabel>(L, obj.limitLab);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lvLab(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name lvLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
            }
        }
		
		// The getters differ only in the field read and the type given to Push: UILabel here,
		// UISprite for the sprite fields, GameObject for doubleSpr.
		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selectSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name selectSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
            }
        }
		
		LuaScriptMgr.Push<UISprite>(L, obj.selectSpr);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_kuangSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name kuangSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
            }
        }
		
		LuaScriptMgr.Push<UISprite>(L, obj.kuangSpr);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bkgSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name bkgSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bkgSpr on a nil value");
            }
        }
		
		LuaScriptMgr.Push<UISprite>(L, obj.bkgSpr);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_doubleSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name doubleSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index doubleSpr on a nil value");
            }
        }
		
		// doubleSpr is a GameObject, not a UISprite, so it is pushed with the GameObject type
		// argument.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.doubleSpr);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selectId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name selectId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selectId on a nil value");
            }
        }
		
		// selectId is pushed with the non-generic Push overload, since it is a plain number and
		// not a Unity object.
		LuaScriptMgr.Push(L, obj.selectId);

		return 1;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameLab(IntPtr L)
    {
		// Setters run the same receiver guard as the getters before any assignment.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name nameLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
            }
        }

		// The new value is read from stack slot 3, and slot 2 is not read. GetUnityObject is asked
		// for a UILabel, and the result is cast to match the field.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        // Returns 0 because an assignment leaves no result on the Lua stack.
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_limitLab(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name limitLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index limitLab on a nil value");
            }
        }

		obj.limitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lvLab(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name lvLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
            }
        }

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selectSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name selectSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selectSpr on a nil value");
            }
        }

		// Same pattern as the label setters but typed as UISprite; passing the wrong Unity type
		// through GetUnityObject changes only the requested type, not the slot.
		obj.selectSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_kuangSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name kuangSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
            }
        }

		obj.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bkgSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name bkgSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index bkgSpr on a nil value");
            }
        }

		obj.bkgSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_doubleSpr(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name doubleSpr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index doubleSpr on a nil value");
            }
        }

		// doubleSpr is assigned as a GameObject, matching the type its getter pushes.
		obj.doubleSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selectId(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        TeamBatItem obj = (TeamBatItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name selectId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index selectId on a nil value");
            }
        }

		// The Lua number arrives as a double and the int cast truncates toward zero, so 2.9
		// becomes 2 and -1.5 becomes -1.
		obj.selectId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClickItem(IntPtr L)
	{
		// Exactly two stack values are required: the receiver in slot 1 and the GameObject
		// argument in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads the receiver from slot 1; the "TeamBatItem" string names the
		// expected type.
		TeamBatItem obj = (TeamBatItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatItem");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Returns 0 because ClickItem produces no value for Lua.
		obj.ClickItem(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Three values are required: receiver, a TeamBattleBossPro, and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		TeamBatItem obj = (TeamBatItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatItem");
		// TeamBattleBossPro is a plain .NET object rather than a Unity object, so it is fetched
		// with GetNetObject.
		TeamBattleBossPro arg0 = (TeamBattleBossPro)LuaScriptMgr.GetNetObject(L, 2, typeof(TeamBattleBossPro));
		// The boolean is read from slot 3 and passed as the second argument of Init, after the
		// TeamBattleBossPro object.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each operand is converted with `as`, so a value that is not a UnityEngine.Object becomes
		// null rather than throwing.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, so two references to the same component give
		// true. Two operands that both became null through `as` also compare equal.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		// Returns 1 for the single boolean result pushed for Lua's == operator.
		return 1;
	}
}
