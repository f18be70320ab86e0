/*
 * Binds the FightBossTittle component to Lua under that name, exposing four GameObject fields,
 * ShowBossTittle, a type query and an equality metamethod. Scripts cannot create an instance,
 * because New always raises an error. Field accessors take the instance from stack slot 1 and, for
 * writes, the new GameObject from slot 3. ShowBossTittle resolves its receiver as a Unity object,
 * and HotFixBridge is passed as the final type to RegisterLib.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class FightBossTittleWrap
{
    public FightBossTittleWrap()
    {
    }
    /// <summary>
    /// Type returned to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(FightBossTittle);
    /// <summary>
    /// The __eq entry installs Lua_Eq as the equality metamethod, so Lua's == on these values is
    /// decided by Lua_Eq. The field names in the second table are the keys scripts index.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("ShowBossTittle", ShowBossTittle),
			new LuaMethod("New", _CreateFightBossTittle),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

        LuaField[] fields = new LuaField[]{
			new LuaField("moveObj1", get_moveObj1, set_moveObj1),
			new LuaField("moveObj2", get_moveObj2, set_moveObj2),
			new LuaField("moveObj3", get_moveObj3, set_moveObj3),
			new LuaField("moveObj4", get_moveObj4, set_moveObj4)
		};

        LuaScriptMgr.RegisterLib(L, "FightBossTittle", typeof(FightBossTittle), regs, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Kept under the name New so that FightBossTittle.New() reports that no constructor exists. It
    /// never creates an object and pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateFightBossTittle(IntPtr L)
    {
        LuaDLL.luaL_error(L, "FightBossTittle class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter layout for all four moveObj fields: slot 1 is the instance. A null result reports an
    /// unknown member for a table receiver and a nil index for anything else. Otherwise the
    /// GameObject is pushed, and the method returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveObj1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj1 on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.moveObj1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveObj2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj2 on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.moveObj2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveObj3(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj3");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj3 on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.moveObj3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveObj4(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj4");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj4 on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.moveObj4);
        return 1;
    }

    /// <summary>
    /// Setter layout for all four moveObj fields: after the same receiver check, slot 3 is
    /// requested from GetUnityObject as a GameObject and cast. It is assigned straight onto the
    /// component's field, and nothing is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveObj1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj1 on a nil value");
            }
        }

        obj.moveObj1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveObj2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj2 on a nil value");
            }
        }

        obj.moveObj2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveObj3(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj3");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj3 on a nil value");
            }
        }

        obj.moveObj3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveObj4(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBossTittle obj = (FightBossTittle)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name moveObj4");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index moveObj4 on a nil value");
            }
        }

        obj.moveObj4 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Accepts only the receiver, so it is called as obj:ShowBossTittle(). GetUnityObjectSelf
    /// resolves slot 1 by the class name before the call, and no value is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowBossTittle(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        FightBossTittle obj = (FightBossTittle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightBossTittle");
        obj.ShowBossTittle();
        return 0;
    }

    /// <summary>
    /// Both operands are converted with as, so any value that is not a UnityEngine.Object becomes
    /// null before UnityEngine.Object's == operator compares them. Two non-Unity operands therefore
    /// compare equal, and by Unity's equality rules a destroyed object also compares equal to null.
    /// The boolean result is pushed as the single return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
