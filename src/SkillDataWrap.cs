/*
 * Lets Lua scripts create and use SkillData objects through the LuaInterface binding layer.
 * Register builds a table of method callbacks and a table of getter/setter pairs, then hands both
 * to LuaScriptMgr.RegisterLib under the Lua name "SkillData". Each callback reads its arguments
 * from the Lua stack at L, converts them to CLR values, calls into SkillData and pushes any
 * result. Its return value is the number of values it pushed. Field accessors find the object at
 * stack index 1, and setters find the new value at index 3, so the method and field tables must be
 * registered before scripts touch SkillData.
 */
using System;
using LuaInterface;

public class SkillDataWrap
{
    /// <summary>
    /// Builds the Lua-visible surface of SkillData and registers it in one call; nothing in this
    /// class is reachable from Lua until this has run on the given state.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // The strings are the names Lua code uses, which need not match the C# method; for example
        // a script calling SkillData.New() runs _CreateSkillData.
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("SetLvSkill", SetLvSkill),
			new LuaMethod("SetSkillControllerPro", SetSkillControllerPro),
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetIcon", GetIcon),
			new LuaMethod("GetName", GetName),
			new LuaMethod("GetDesc", GetDesc),
			new LuaMethod("SkillCopy", SkillCopy),
			new LuaMethod("New", _CreateSkillData),
			new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a getter and a setter under one Lua-side name, so reading obj.mId runs
        // get_mId and assigning obj.mId = 4 runs set_mId.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("mLevel", get_mLevel, set_mLevel),
			new LuaField("mId", get_mId, set_mId),
			new LuaField("skillControllerPro", get_skillControllerPro, set_skillControllerPro),
			new LuaField("mSkillTypeEnum", get_mSkillTypeEnum, set_mSkillTypeEnum),
			new LuaField("mSkillCombosPro", get_mSkillCombosPro, set_mSkillCombosPro),
			new LuaField("mSkillCombosPassivePro", get_mSkillCombosPassivePro, set_mSkillCombosPassivePro),
			new LuaField("mFightTalentEffectPro", get_mFightTalentEffectPro, set_mFightTalentEffectPro),
			new LuaField("mhander", get_mhander, set_mhander),
        };

        // Ties the tables to typeof(SkillData), so objects of that type pushed later by PushObject
        // resolve these members.
        LuaScriptMgr.RegisterLib(L, "SkillData", typeof(SkillData), regs, fields, typeof(object));
    }

    /// <summary>
    /// Cached once per process and handed back unchanged by GetClassType.
    /// </summary>
    static Type classType = typeof(SkillData);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillData(IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed; New accepts none.
		int count = LuaDLL.lua_gettop(L);

		// SkillData.New() builds an object with the parameterless constructor, while
		// SkillData.New(1) falls into the error branch.
		if (count == 0)
		{
			SkillData obj = new SkillData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below
			// only satisfies the compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: SkillData.New");
		}

		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the Type object itself rather than a SkillData instance, and needs no arguments.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mLevel(IntPtr L)
    {
        // Getters receive the indexed object at stack index 1; the cast below throws if it
        // resolves to some other CLR type.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        // A null object means index 1 did not hold a SkillData, and the Lua type picks the
        // message: a plain table gets an "unknown member" error, and anything else reads as
        // indexing nil.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mLevel on a nil value");
            }
        }

        // Only reached with a non-null obj, because both error branches above leave the function
        // through luaL_error.
        LuaScriptMgr.Push(L, obj.mLevel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skillControllerPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name skillControllerPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index skillControllerPro on a nil value");
            }
        }

        // Reference-typed members go through PushObject, unlike the int members, which use Push; a
        // null member is handed to PushObject as it stands.
        LuaScriptMgr.PushObject(L, obj.skillControllerPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mSkillTypeEnum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillTypeEnum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSkillTypeEnum on a nil value");
            }
        }

        // The generic overload pushes the enum value typed as SkillTypeEnum, so Lua receives the
        // enum rather than a bare number.
        LuaScriptMgr.Push<SkillTypeEnum>(L, obj.mSkillTypeEnum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mSkillCombosPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillCombosPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSkillCombosPro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.mSkillCombosPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mSkillCombosPassivePro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillCombosPassivePro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSkillCombosPassivePro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.mSkillCombosPassivePro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mFightTalentEffectPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mFightTalentEffectPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mFightTalentEffectPro on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.mFightTalentEffectPro);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mhander(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mhander");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
            }
        }

        // mhander is pushed as an object like the other reference-typed members.
        LuaScriptMgr.PushObject(L, obj.mhander);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mLevel(IntPtr L)
    {
        // Setters repeat the getter's null check on index 1 before touching the new value.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mLevel on a nil value");
            }
        }

        // The value is at index 3 because an assignment reaches the setter as (object, key,
        // value); the int cast truncates, so a Lua number 2.9 stores 2.
        obj.mLevel = (int)LuaScriptMgr.GetNumber(L, 3);        
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
            }
        }

        // Same truncating conversion as mLevel; a value of -1.5 stores -1.
        obj.mId = (int)LuaScriptMgr.GetNumber(L, 3);        
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skillControllerPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name skillControllerPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index skillControllerPro on a nil value");
            }
        }

        // GetNetObject reads index 3 with SkillControllerPro as the expected type before the cast
        // assigns it.
        obj.skillControllerPro = (SkillControllerPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillControllerPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mSkillTypeEnum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillTypeEnum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSkillTypeEnum on a nil value");
            }
        }

        // The enum arrives boxed; it is unboxed as int and then cast to SkillTypeEnum, so its
        // underlying type has to be int for the unbox to succeed.
        obj.mSkillTypeEnum = (SkillTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillTypeEnum));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mSkillCombosPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillCombosPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSkillCombosPro on a nil value");
            }
        }

        // Replaces the whole mSkillCombosPro reference rather than copying into the existing
        // object.
        obj.mSkillCombosPro = (SkillCombosPro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillCombosPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mSkillCombosPassivePro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillCombosPassivePro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mSkillCombosPassivePro on a nil value");
            }
        }

        // Same pattern as mSkillCombosPro, for the passive combo member.
        obj.mSkillCombosPassivePro = (SkillCombosPassivePro)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillCombosPassivePro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mFightTalentEffectPro(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mFightTalentEffectPro");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mFightTalentEffectPro on a nil value");
            }
        }

        // The value at index 3 is read with FightTalentEffectPro as the expected type.
        obj.mFightTalentEffectPro = (FightTalentEffectPro)LuaScriptMgr.GetNetObject(L, 3, typeof(FightTalentEffectPro));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mhander(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SkillData obj = (SkillData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mhander");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mhander on a nil value");
            }
        }

        // Stores whatever LuaHander object the script passes, replacing the previous handler
        // reference.
        obj.mhander = (LuaHander)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaHander));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLvSkill(IntPtr L)
	{
		// Three stack slots are self plus two arguments, matching a Lua call such as
		// skill:SetLvSkill(kind, 3); any other count fails here.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SkillData obj = (SkillData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillData");
		// The skill type is converted the same way as in set_mSkillTypeEnum, and the level is
		// truncated to int.
		SkillTypeEnum arg0 = (SkillTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillTypeEnum));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.SetLvSkill(arg0,arg1);
		// The bool result of SetLvSkill goes back to Lua as the call's single return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkillControllerPro(IntPtr L)
	{
		// Takes only the receiver, so a call like skill:SetSkillControllerPro() passes the count
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillData obj = (SkillData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillData");
		obj.SetSkillControllerPro();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Receiver plus one number; the number is truncated to int before it reaches SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkillData obj = (SkillData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIcon(IntPtr L)
	{
		// GetIcon, GetName and GetDesc share this shape: receiver only, one string pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillData obj = (SkillData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillData");
		string o = obj.GetIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		// The string from GetName is pushed back as this call's single return value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillData obj = (SkillData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillData");
		string o = obj.GetName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDesc(IntPtr L)
	{
		// The string from GetDesc is pushed back as this call's single return value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkillData obj = (SkillData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillData");
		string o = obj.GetDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkillCopy(IntPtr L)
	{
		// SkillCopy is static, so index 1 is an ordinary SkillData argument rather than a
		// receiver; scripts call SkillData.SkillCopy(skill, hero) with a dot, not a colon.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkillData arg0 = (SkillData)LuaScriptMgr.GetNetObject(L, 1, typeof(SkillData));
		HeroData arg1 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// Nothing is pushed, so the Lua call returns no values.
		SkillData.SkillCopy(arg0,arg1);
		return 0;
	}
}
