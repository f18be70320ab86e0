// Stand-in for the uLua framework's LuaInterface types (LuaDLL, LuaTypes, LuaCSFunction, MonoPInvokeCallbackAttribute),
// handing on to Lua 5.1 from Debian's liblua5.1-0. Errors never longjmp through C# frames: luaL_error throws
// a LuaException, which LuaScriptMgr's dispatcher turns into an error raised on the Lua side.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    // A Lua error raised from C#: thrown by luaL_error and the argument checks inside a binding, and by
    // DoFile, DoString and LuaFunction calls when the script fails.
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public static class LuaDLL
    {
        const string LIB = "liblua5.1.so.0";
        internal const int LUA_REGISTRYINDEX = -10000;
        internal const int LUA_GLOBALSINDEX = -10002;

        public static int luaL_error(IntPtr L, string message)
        {
            throw new LuaException(message);
        }

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_type(IntPtr L, int index);

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumber(IntPtr L, int index);

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return toboolean(L, index) != 0;
        }

        [DllImport(LIB, EntryPoint = "lua_toboolean", CallingConvention = CallingConvention.Cdecl)]
        static extern int toboolean(IntPtr L, int index);

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void luaL_openlibs(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_close(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_settop(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushvalue(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_insert(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int lua_isnumber(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr lua_tolstring(IntPtr L, int index, out IntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr lua_touserdata(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr lua_objlen(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushnil(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushboolean(IntPtr L, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushlstring(IntPtr L, byte[] s, IntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr lua_newuserdata(IntPtr L, IntPtr size);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_rawget(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_rawset(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_rawgeti(IntPtr L, int index, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void lua_rawseti(IntPtr L, int index, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int lua_setmetatable(IntPtr L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void luaL_unref(IntPtr L, int t, int reference);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int luaL_loadbuffer(IntPtr L, byte[] buff, IntPtr size, string name);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int lua_gc(IntPtr L, int what, int data);
    }
}
