/*
 * Exposes the StudySkillItem UI item to Lua scripts. Register binds Lua names to static callbacks,
 * and each callback reads its arguments from the Lua stack of the state L, acts on the
 * StudySkillItem found there, and pushes any results back. Member getters take the item at stack
 * index 1, while setters take the item at index 1 and the new value at index 3. SelectState and
 * Init check the argument count, convert each Lua argument to its C# type and forward the call.
 * Init can also wrap Lua functions as C# delegates that call back into the same Lua state later.
 */
using System;
using LuaInterface;
using UnityEngine;

public class StudySkillItemWrap
{
    /// <summary>
    /// Cached Type object for StudySkillItem, set once by the static initializer and pushed to Lua
    /// by GetClassType.
    /// </summary>
    private static Type classType = typeof(StudySkillItem);

    /// <summary>
    /// Builds the method table and the member table, then hands both to LuaScriptMgr.RegisterLib
    /// under the name "StudySkillItem". None of these names resolve in Lua before this runs.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry maps a Lua-visible name to its callback. "New" is routed to a callback that
        // raises an error, so Lua cannot construct an item here, and "__eq" supplies the equality
        // metamethod behind Lua's == on two items.
        LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SelectState", SelectState),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateStudySkillItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

        // Each entry pairs one member name with its getter and setter callbacks. The setter casts
        // fix each member's type: UISprite for the two sprites, UILabel for the nine labels,
        // GameObject for maskObj, studyBtn, curStudySkillObj, conditionBack and coinBack, and
        // TweenScale for scaleAction, which makes 17 members in all.
        LuaField[] fields = new LuaField[]
		{
			new LuaField("backSprite", get_backSprite, set_backSprite),
			new LuaField("maskObj", get_maskObj, set_maskObj),
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("needStarLab", get_needStarLab, set_needStarLab),
			new LuaField("stageLab", get_stageLab, set_stageLab),
			new LuaField("starLab", get_starLab, set_starLab),
			new LuaField("completenessLab", get_completenessLab, set_completenessLab),
			new LuaField("studyBtn", get_studyBtn, set_studyBtn),
			new LuaField("btnLab", get_btnLab, set_btnLab),
			new LuaField("descLab", get_descLab, set_descLab),
			new LuaField("priceLab", get_priceLab, set_priceLab),
			new LuaField("curStudySkillObj", get_curStudySkillObj, set_curStudySkillObj),
			new LuaField("conditionBack", get_conditionBack, set_conditionBack),
			new LuaField("coinBack", get_coinBack, set_coinBack),
			new LuaField("scaleAction", get_scaleAction, set_scaleAction),
		};

        LuaScriptMgr.RegisterLib(L, "StudySkillItem", typeof(StudySkillItem), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Bound to "New". Any Lua call to it raises a Lua error with the message below instead of
    /// creating an object, and the return 0 only satisfies the int result that LuaCSFunction
    /// requires.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateStudySkillItem(IntPtr L)
    {
        LuaDLL.luaL_error(L, "StudySkillItem class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached classType so Lua receives the System.Type of StudySkillItem, and
        // returns 1 because exactly one value was pushed.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter for backSprite. The detailed steps here are shared by every getter below, which
    /// differ only in the member name in the messages and in the member pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_backSprite(IntPtr L)
    {
        // GetLuaObject maps stack slot 1 to its C# object, and the direct cast then expects either
        // a StudySkillItem or null.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        // A null object means no item is bound at index 1, and the Lua type found there decides
        // which error message is raised.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table at index 1 is reported as lacking this member name, and any other value,
            // such as nil, is reported as indexing a nil value.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name backSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index backSprite on a nil value");
            }
        }

        // Pushes the current UISprite reference and returns 1, the number of Lua results.
        LuaScriptMgr.Push(L, obj.backSprite);
        return 1;
    }

    /// <summary>
    /// Getter for maskObj. It handles a missing receiver as get_backSprite does, then pushes the
    /// GameObject held in the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maskObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name maskObj");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index maskObj on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.maskObj);
        return 1;
    }

    /// <summary>
    /// Getter for iconSprite, the second UISprite member. It uses the same null and table checks on
    /// index 1 before pushing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iconSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name iconSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.iconSprite);
        return 1;
    }

    /// <summary>
    /// Getter for nameLab. It pushes the UILabel reference and reports one result once the receiver
    /// check passes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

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

        LuaScriptMgr.Push(L, obj.nameLab);
        return 1;
    }

    /// <summary>
    /// Getter for lvLab. It uses the same receiver check, then pushes that UILabel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lvLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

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

        LuaScriptMgr.Push(L, obj.lvLab);
        return 1;
    }

    /// <summary>
    /// Getter for needStarLab, which pushes a UILabel after confirming that index 1 holds an item.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_needStarLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name needStarLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index needStarLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.needStarLab);
        return 1;
    }

    /// <summary>
    /// Getter for stageLab. The error text names stageLab so a failing script shows which member it
    /// tried to read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name stageLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index stageLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.stageLab);
        return 1;
    }

    /// <summary>
    /// Getter for starLab. Its pattern matches the other label getters, returning one pushed value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_starLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name starLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.starLab);
        return 1;
    }

    /// <summary>
    /// Getter for completenessLab. It pushes that UILabel, or raises one of the two errors when
    /// index 1 is not an item.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_completenessLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completenessLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completenessLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.completenessLab);
        return 1;
    }

    /// <summary>
    /// Getter for studyBtn, which pushes the GameObject stored there.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_studyBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name studyBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index studyBtn on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.studyBtn);
        return 1;
    }

    /// <summary>
    /// Getter for btnLab, the UILabel member paired by name with studyBtn. It uses the same
    /// receiver check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_btnLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name btnLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.btnLab);
        return 1;
    }

    /// <summary>
    /// Getter for descLab. It pushes the UILabel reference once the item is found.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_descLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name descLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.descLab);
        return 1;
    }

    /// <summary>
    /// Getter for priceLab. It uses the same null and table checks, then pushes one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_priceLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name priceLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.priceLab);
        return 1;
    }

    /// <summary>
    /// Getter for curStudySkillObj, which pushes the GameObject member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_curStudySkillObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name curStudySkillObj");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index curStudySkillObj on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.curStudySkillObj);
        return 1;
    }

    /// <summary>
    /// Getter for conditionBack, which pushes that GameObject after the receiver check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_conditionBack(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name conditionBack");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index conditionBack on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.conditionBack);
        return 1;
    }

    /// <summary>
    /// Getter for coinBack. It pushes that GameObject, following the same pattern as conditionBack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_coinBack(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name coinBack");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index coinBack on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.coinBack);
        return 1;
    }

    /// <summary>
    /// Getter for scaleAction, the only TweenScale member. It pushes the component reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scaleAction(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name scaleAction");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index scaleAction on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.scaleAction);
        return 1;
    }

    /// <summary>
    /// Setter for backSprite. The item sits at index 1, index 2 sits between the item and the new
    /// value and is not read, and the new value is at index 3. The receiver check matches the
    /// getters, and the setter returns 0 because it pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_backSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name backSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index backSprite on a nil value");
            }
        }

        // GetUnityObject reads index 3 as a UISprite, and the cast fixes the type stored in the
        // field.
        obj.backSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for maskObj. It reads index 3 as a GameObject and stores it after the usual receiver
    /// check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maskObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name maskObj");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index maskObj on a nil value");
            }
        }

        obj.maskObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for iconSprite. It converts index 3 to UISprite, like set_backSprite.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iconSprite(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name iconSprite");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
            }
        }

        obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    /// <summary>
    /// Setter for nameLab. It stores the UILabel read from index 3 and returns no results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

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

        obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for lvLab, which converts index 3 with typeof(UILabel) before assigning.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lvLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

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

    /// <summary>
    /// Setter for needStarLab. It uses the same receiver check as its getter, then assigns the
    /// UILabel from index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_needStarLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name needStarLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index needStarLab on a nil value");
            }
        }

        obj.needStarLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for stageLab, which reads the value at index 3 as a UILabel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name stageLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index stageLab on a nil value");
            }
        }

        obj.stageLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for starLab. Its UILabel assignment returns 0 to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_starLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name starLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
            }
        }

        obj.starLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for completenessLab, which assigns the UILabel converted from index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_completenessLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name completenessLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index completenessLab on a nil value");
            }
        }

        obj.completenessLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for studyBtn. It takes a GameObject from index 3, unlike the UILabel used for btnLab.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_studyBtn(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name studyBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index studyBtn on a nil value");
            }
        }

        obj.studyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for btnLab. It converts index 3 to UILabel and stores it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_btnLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name btnLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
            }
        }

        obj.btnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for descLab, which assigns a UILabel after confirming that index 1 holds an item.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_descLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name descLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
            }
        }

        obj.descLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for priceLab. It reads index 3 as a UILabel and pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_priceLab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name priceLab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index priceLab on a nil value");
            }
        }

        obj.priceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    /// <summary>
    /// Setter for curStudySkillObj, which stores the GameObject read from index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_curStudySkillObj(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name curStudySkillObj");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index curStudySkillObj on a nil value");
            }
        }

        obj.curStudySkillObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for conditionBack. It converts index 3 to GameObject before assigning.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_conditionBack(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name conditionBack");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index conditionBack on a nil value");
            }
        }

        obj.conditionBack = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for coinBack, which assigns the GameObject from index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_coinBack(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name coinBack");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index coinBack on a nil value");
            }
        }

        obj.coinBack = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Setter for scaleAction. It is the one setter that converts index 3 to a TweenScale
    /// component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scaleAction(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        StudySkillItem obj = (StudySkillItem)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name scaleAction");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index scaleAction on a nil value");
            }
        }

        obj.scaleAction = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
        return 0;
    }

    /// <summary>
    /// Lua calls this as item:SelectState(flag), so exactly two stack values are required, the item
    /// and the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SelectState(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetUnityObjectSelf fetches the receiver at index 1 and passes it the name
        // "StudySkillItem".
        StudySkillItem obj = (StudySkillItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "StudySkillItem");
        // Reads index 2 as a bool and forwards it unchanged. The method returns 0 because
        // SelectState pushes no results.
        System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.SelectState(arg0);
        return 0;
    }

    /// <summary>
    /// Lua calls this as item:Init(n1, n2, cb1, cb2, cb3, cb4), which makes seven stack values
    /// counting the receiver. Each of the four callback slots is handled the same way: a Lua
    /// function is wrapped in a C# lambda, and any other value is read by GetNetObject as a
    /// delegate of the exact expected type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 7);
        StudySkillItem obj = (StudySkillItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "StudySkillItem");
        // Lua numbers arrive as double, and the (int) cast truncates toward zero, so 3.7 becomes 3
        // and -2.5 becomes -2.
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        System.Action<SpSkillPro, HeroData> arg2 = null;
        LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

        // Only a non-function value takes this path, and it must already be a .NET delegate of
        // type Action<SpSkillPro, HeroData>.
        if (funcType3 != LuaTypes.LUA_TFUNCTION)
        {
            arg2 = (System.Action<SpSkillPro, HeroData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<SpSkillPro, HeroData>));
        }
        else
        {
            // GetLuaFunction keeps a handle to the Lua function so the lambda can still call it
            // after Init has returned.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
            // The lambda captures func and this call's state L. On each call, BeginPCall records
            // the stack top, both arguments are pushed in parameter order, PCall runs the function
            // with 2 arguments, and EndPCall restores the stack to that top. The 2 must match the
            // number of pushes.
            arg2 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                LuaScriptMgr.PushObject(L, param1);
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        System.Action<SpSkillPro> arg3 = null;
        // The second callback slot, at index 5, takes a single SpSkillPro argument.
        LuaTypes funcType4 = LuaDLL.lua_type(L, 5);

        if (funcType4 != LuaTypes.LUA_TFUNCTION)
        {
            arg3 = (System.Action<SpSkillPro>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action<SpSkillPro>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
            // The wrapper follows the same shape as arg2 with one push, so PCall is told 1
            // argument.
            arg3 = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        System.Action<SpSkillPro, HeroData> arg4 = null;
        // The third callback slot, at index 6, has the same type and wrapping as the slot at index
        // 4.
        LuaTypes funcType5 = LuaDLL.lua_type(L, 6);

        if (funcType5 != LuaTypes.LUA_TFUNCTION)
        {
            arg4 = (System.Action<SpSkillPro, HeroData>)LuaScriptMgr.GetNetObject(L, 6, typeof(System.Action<SpSkillPro, HeroData>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
            arg4 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                LuaScriptMgr.PushObject(L, param1);
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        System.Action<StudySkillItem> arg5 = null;
        // The last callback slot, at index 7, receives a StudySkillItem.
        LuaTypes funcType6 = LuaDLL.lua_type(L, 7);

        if (funcType6 != LuaTypes.LUA_TFUNCTION)
        {
            arg5 = (System.Action<StudySkillItem>)LuaScriptMgr.GetNetObject(L, 7, typeof(System.Action<StudySkillItem>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 7);
            arg5 = (param0) =>
            {
                int top = func.BeginPCall();
                // The item argument is pushed with Push, whereas the SpSkillPro and HeroData
                // arguments above use PushObject.
                LuaScriptMgr.Push(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        // Forwards the two ints and the four delegates in stack order, and returns 0 because
        // nothing is pushed.
        obj.Init(arg0, arg1, arg2, arg3, arg4, arg5);
        return 0;
    }

    /// <summary>
    /// Backs the __eq metamethod. Each operand goes through "as UnityEngine.Object", so any operand
    /// that is not a Unity object becomes null, and two such operands compare equal.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // The comparison uses UnityEngine.Object's overloaded == operator, so a destroyed object
        // compares equal to null. The result is pushed as a Lua boolean, which is one result.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
