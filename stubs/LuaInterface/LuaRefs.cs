// Stand-in for uLua's LuaFunction, LuaTable, LuaMethod and LuaField: a function or table held in the Lua registry,
// and the name/function pairs that two bindings write as LuaInterface.LuaMethod and LuaInterface.LuaField.
using System;

namespace LuaInterface
{
    public class LuaFunction
    {
        internal readonly IntPtr L;
        internal int reference;

        internal LuaFunction(int reference)
        {
            L = LuaScriptMgr.mainL;
            this.reference = reference;
        }

        // pushes the function; the caller pushes the arguments, then calls PCall and EndPCall with the returned top
        public int BeginPCall()
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
            return top;
        }

        public void PCall(int top, int nargs)
        {
            LuaScriptMgr.PCall(L, top, nargs);
        }

        public void EndPCall(int top)
        {
            LuaDLL.lua_settop(L, top);
        }

        public object[] Call(params object[] args)
        {
            int top = BeginPCall();
            foreach (object arg in args) LuaScriptMgr.Push(L, arg);
            return LuaScriptMgr.PCall(L, top, args.Length);
        }

        public object[] Call<T1, T2>(T1 arg1, T2 arg2)
        {
            return Call(new object[] { arg1, arg2 });
        }

        public object[] Call<T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7)
        {
            return Call(new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7 });
        }

        public void Release()
        {
            Dispose();
        }

        public void Dispose()
        {
            LuaScriptMgr.Unref(L, reference);
            reference = -2;
        }
    }

    public class LuaTable
    {
        internal readonly IntPtr L;
        internal int reference;

        internal LuaTable(int reference)
        {
            L = LuaScriptMgr.mainL;
            this.reference = reference;
        }

        /// <summary>
        /// This stub writes with rawset, so the table's __newindex never runs, and the key cannot
        /// be read back. The LuaInterface indexer can also be read and goes through metamethods.
        /// </summary>
        public object this[object key]
        {
            set
            {
                int top = LuaDLL.lua_gettop(L);
                LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
                LuaScriptMgr.Push(L, key);
                LuaScriptMgr.Push(L, value);
                LuaDLL.lua_rawset(L, -3);
                LuaDLL.lua_settop(L, top);
            }
        }

        // the table's own function of that name (no metatable lookup), or null
        public LuaFunction RawGetFunc(string name)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
            LuaScriptMgr.Push(L, name);
            LuaDLL.lua_rawget(L, -2);
            LuaFunction func = LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TFUNCTION ? new LuaFunction(LuaScriptMgr.Ref(L, -1)) : null;
            LuaDLL.lua_settop(L, top);
            return func;
        }

        public void Dispose()
        {
            LuaScriptMgr.Unref(L, reference);
            reference = -2;
        }
    }

    public struct LuaMethod
    {
        public string name;
        public LuaCSFunction func;

        public LuaMethod(string name, LuaCSFunction func)
        {
            this.name = name;
            this.func = func;
        }
    }

    public struct LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;

        public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
        {
            this.name = name;
            this.getter = getter;
            this.setter = setter;
        }
    }
}
