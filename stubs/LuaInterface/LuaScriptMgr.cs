// Stand-in for uLua's LuaScriptMgr, over Lua 5.1 (liblua5.1.so.0): owns the Lua state, registers the game's
// bindings through LuaBinder, moves values between C# and Lua, runs the hot-fix scripts and ticks the state.
// C# objects reach Lua as userdata holding a handle into a table of objects, so a binding gets back the same
// object. Every C# function reaches Lua through one dispatcher: an exception there (luaL_error, a failed
// argument check, any fault) becomes a marker result, and a small Lua wrapper raises it with error(), so no
// Lua error ever longjmps through C# frames. Scripts are found under HotFixAssets/lua in the persistent data
// folder, then in the streaming assets folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using LuaInterface;
using UnityEngine;

public class LuaScriptMgr
{
    public static bool isInit;
    public static bool isInMainThread = true;

    static LuaScriptMgr instance;
    internal static IntPtr mainL;

    const int REG = LuaDLL.LUA_REGISTRYINDEX;
    const int MAGIC = 0x43534F42;
    static readonly IntPtr errorMark = new IntPtr(MAGIC);
    static readonly LuaCSFunction dispatch = Dispatch;
    static readonly IntPtr dispatchPtr = Marshal.GetFunctionPointerForDelegate(dispatch);

    // C# functions by the number their Lua closure carries; C# objects by handle, and handles by object
    static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
    static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
    static readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
    static int lastHandle;
    // registry references: the class registrar, the path lookup, the plain metatable, the weak userdata cache
    static int registerRef, getPathRef, plainMetaRef, cacheRef;
    static readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();
    static readonly Dictionary<Type, int> classMeta = new Dictionary<Type, int>();
    static readonly Dictionary<Type, int> metaOfType = new Dictionary<Type, int>();

    const string Helper = @"
local mark, gc, root1, root2 = ...
local rawget, rawset, rawequal, select, error, tostring, type, pairs = rawget, rawset, rawequal, select, error, tostring, type, pairs
package.path = root1 .. '/?.lua;' .. root2 .. '/?.lua;' .. package.path
local classes = {}
local function check(...)
  if rawequal((...), mark) then error(select(2, ...), 3) end
  return ...
end
local function wrap(f) return function(...) return check(f(...)) end end
local function index(c, self, k)
  repeat
    local v = rawget(c.cls, k)
    if v ~= nil then return v end
    local g = c.get[k]
    if g then return g(self, k) end
    c = classes[c.base]
  until not c
end
local function newindex(c, self, k, v)
  repeat
    local s = c.set[k]
    if s then s(self, k, v) return true end
    if c.get[k] then error('field ' .. tostring(k) .. ' is read-only', 3) end
    c = classes[c.base]
  until not c
  return false
end
local function register(name, id, base, methods, getters, setters)
  local t = _G
  for part in name:gmatch('([^.]+)%.') do
    local n = rawget(t, part)
    if n == nil then n = {} rawset(t, part, n) end
    t = n
  end
  local last = name:match('([^.]+)$')
  local cls = rawget(t, last) or {}
  rawset(t, last, cls)
  local c = {cls = cls, get = {}, set = {}, base = base}
  classes[id] = c
  local mt = {__gc = gc}
  for k, f in pairs(methods) do
    f = wrap(f)
    rawset(cls, k, f)
    if k:sub(1, 2) == '__' then mt[k] = f end
  end
  for k, f in pairs(getters) do c.get[k] = wrap(f) end
  for k, f in pairs(setters) do c.set[k] = wrap(f) end
  mt.__index = function(self, k) return index(c, self, k) end
  mt.__newindex = function(self, k, v)
    if not newindex(c, self, k, v) then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
  end
  setmetatable(cls, {__index = mt.__index, __newindex = function(self, k, v)
    if not newindex(c, self, k, v) then rawset(self, k, v) end
  end})
  return mt
end
local function getpath(name)
  local v = _G
  for part in name:gmatch('[^.]+') do
    if type(v) ~= 'table' then return nil end
    v = v[part]
  end
  return v
end
return register, getpath, {__gc = gc}, setmetatable({}, {__mode = 'v'})
";

    public static LuaScriptMgr Instance
    {
        get
        {
            if (instance == null) instance = new LuaScriptMgr();
            return instance;
        }
    }

    LuaScriptMgr()
    {
        mainL = LuaDLL.luaL_newstate();
        LuaDLL.luaL_openlibs(mainL);
        byte[] chunk = Encoding.UTF8.GetBytes(Helper);
        LuaDLL.luaL_loadbuffer(mainL, chunk, (IntPtr)chunk.Length, "LuaScriptMgr");
        LuaDLL.lua_pushlightuserdata(mainL, errorMark);
        PushFunction(mainL, Collect);
        Push(mainL, ScriptRoot(Application.persistentDataPath));
        Push(mainL, ScriptRoot(Application.streamingAssetsPath));
        LuaDLL.lua_pcall(mainL, 4, 4, 0);
        cacheRef = LuaDLL.luaL_ref(mainL, REG);
        plainMetaRef = LuaDLL.luaL_ref(mainL, REG);
        getPathRef = LuaDLL.luaL_ref(mainL, REG);
        registerRef = LuaDLL.luaL_ref(mainL, REG);
        LuaBinder.Bind(mainL);
    }

    static string ScriptRoot(string dir)
    {
        return Path.Combine(dir, "HotFixAssets", "lua");
    }

    public void Init()
    {
        isInit = true;
    }

    public object[] DoFile(string fileName)
    {
        if (!fileName.EndsWith(".lua")) fileName += ".lua";
        foreach (string dir in new string[] { Application.persistentDataPath, Application.streamingAssetsPath })
        {
            string path = Path.Combine(ScriptRoot(dir), fileName);
            if (File.Exists(path)) return Run(File.ReadAllBytes(path), "@" + path);
        }
        Debug.LogError("lua file not found: " + fileName);
        return null;
    }

    public object[] DoString(string str)
    {
        return Run(Encoding.UTF8.GetBytes(str), str);
    }

    object[] Run(byte[] chunk, string chunkName)
    {
        int top = LuaDLL.lua_gettop(mainL);
        if (LuaDLL.luaL_loadbuffer(mainL, chunk, (IntPtr)chunk.Length, chunkName) != 0) ThrowError(mainL, top);
        return PCall(mainL, top, 0);
    }

    public object[] CallLuaFunction(string name, params object[] args)
    {
        LuaFunction func = GetLuaFunction(name);
        if (func == null) return null;
        object[] results = func.Call(args);
        func.Release();
        return results;
    }

    // the function at a dotted global path such as "Bar.new", or null
    public LuaFunction GetLuaFunction(string name)
    {
        int top = LuaDLL.lua_gettop(mainL);
        LuaDLL.lua_rawgeti(mainL, REG, getPathRef);
        Push(mainL, name);
        if (LuaDLL.lua_pcall(mainL, 1, 1, 0) != 0) ThrowError(mainL, top);
        LuaFunction func = LuaDLL.lua_type(mainL, -1) == LuaTypes.LUA_TFUNCTION ? new LuaFunction(Ref(mainL, -1)) : null;
        LuaDLL.lua_settop(mainL, top);
        return func;
    }

    // The frame hooks call the script's global Update, LateUpdate and FixedUpdate when it has them.
    public void Update()
    {
        CallLuaFunction("Update", Time.deltaTime);
        LuaDLL.lua_gc(mainL, 5, 0);
    }

    public void LateUpate()
    {
        CallLuaFunction("LateUpdate");
    }

    public void FixedUpdate()
    {
        CallLuaFunction("FixedUpdate", Time.fixedDeltaTime);
    }

    public void LuaGC()
    {
        LuaDLL.lua_gc(mainL, 2, 0);
    }

    // Lua no longer reaches the object: its userdata now read as nil in the bindings.
    public void CollectObject(object o)
    {
        int handle;
        if (o != null && handles.TryGetValue(o, out handle))
        {
            handles.Remove(o);
            objects.Remove(handle);
        }
    }

    public void Destroy()
    {
        LuaDLL.lua_close(mainL);
        mainL = IntPtr.Zero;
        functions.Clear();
        objects.Clear();
        handles.Clear();
        typeIds.Clear();
        classMeta.Clear();
        metaOfType.Clear();
        isInit = false;
        instance = null;
    }

    // ---- calls into Lua ----

    // Calls the function at top + 1 with the nargs values above it; returns its results, or throws its error.
    internal static object[] PCall(IntPtr L, int top, int nargs)
    {
        if (LuaDLL.lua_pcall(L, nargs, -1, 0) != 0) ThrowError(L, top);
        object[] results = new object[LuaDLL.lua_gettop(L) - top];
        for (int i = 0; i < results.Length; i++) results[i] = GetVarObject(L, top + 1 + i);
        LuaDLL.lua_settop(L, top);
        return results;
    }

    static void ThrowError(IntPtr L, int top)
    {
        string message = ToString(L, -1);
        LuaDLL.lua_settop(L, top);
        throw new LuaException(message);
    }

    internal static int Ref(IntPtr L, int index)
    {
        LuaDLL.lua_pushvalue(L, index);
        return LuaDLL.luaL_ref(L, REG);
    }

    internal static void Unref(IntPtr L, int reference)
    {
        if (L == mainL && L != IntPtr.Zero) LuaDLL.luaL_unref(L, REG, reference);
    }

    // ---- C# functions called from Lua ----

    static void PushFunction(IntPtr L, LuaCSFunction func)
    {
        functions.Add(func);
        LuaDLL.lua_pushnumber(L, functions.Count - 1);
        LuaDLL.lua_pushcclosure(L, dispatchPtr, 1);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Dispatch(IntPtr L)
    {
        try
        {
            return functions[(int)LuaDLL.lua_tonumber(L, LuaDLL.LUA_GLOBALSINDEX - 1)](L);
        }
        catch (Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            LuaDLL.lua_settop(L, 0);
            LuaDLL.lua_pushlightuserdata(L, errorMark);
            Push(L, e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message);
            return 2;
        }
    }

    // __gc of every userdata: forgets the object its handle held
    static int Collect(IntPtr L)
    {
        int handle = ToHandle(L, 1);
        object o;
        if (objects.TryGetValue(handle, out o))
        {
            objects.Remove(handle);
            int current;
            if (!(o is ValueType) && handles.TryGetValue(o, out current) && current == handle) handles.Remove(o);
        }
        return 0;
    }

    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        RegisterLib(L, libName, null, regs, null, null);
    }

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs)
    {
        RegisterLib(L, libName, t, regs, null, null);
    }

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaInterface.LuaMethod[] regs, LuaInterface.LuaField[] fields, Type baseType)
    {
        RegisterLib(L, libName, t, Array.ConvertAll(regs, m => new LuaMethod(m.name, m.func)),
            Array.ConvertAll(fields, f => new LuaField(f.name, f.getter, f.setter)), baseType);
    }

    // A global table (dotted names nest) holding the class's methods and reaching its static fields; instances
    // of t get a metatable that finds methods, field getters and setters here and then in the base class's.
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_rawgeti(L, REG, registerRef);
        Push(L, libName);
        LuaDLL.lua_pushnumber(L, TypeId(t));
        LuaDLL.lua_pushnumber(L, TypeId(baseType));
        LuaDLL.lua_createtable(L, 0, 0);
        foreach (LuaMethod m in regs ?? new LuaMethod[0]) SetFunction(L, m.name, m.func);
        LuaDLL.lua_createtable(L, 0, 0);
        foreach (LuaField f in fields ?? new LuaField[0]) SetFunction(L, f.name, f.getter);
        LuaDLL.lua_createtable(L, 0, 0);
        foreach (LuaField f in fields ?? new LuaField[0]) SetFunction(L, f.name, f.setter);
        if (LuaDLL.lua_pcall(L, 6, 1, 0) != 0) ThrowError(L, top);
        if (t != null)
        {
            classMeta[t] = LuaDLL.luaL_ref(L, REG);
            metaOfType.Clear();
        }
        LuaDLL.lua_settop(L, top);
    }

    static void SetFunction(IntPtr L, string name, LuaCSFunction func)
    {
        if (func == null) return;
        Push(L, name);
        PushFunction(L, func);
        LuaDLL.lua_rawset(L, -3);
    }

    static int TypeId(Type t)
    {
        if (t == null) return 0;
        int id;
        if (!typeIds.TryGetValue(t, out id)) typeIds[t] = id = typeIds.Count + 1;
        return id;
    }

    // ---- C# values to Lua ----

    // nil, a boolean, a number (enums too), a string, a Lua reference, a vector or colour as a table, else userdata
    public static void Push(IntPtr L, object o)
    {
        if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null))
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        TypeCode code = Type.GetTypeCode(o.GetType());
        if (o is string)
        {
            byte[] bytes = Encoding.UTF8.GetBytes((string)o);
            LuaDLL.lua_pushlstring(L, bytes, (IntPtr)bytes.Length);
        }
        else if (o is bool) LuaDLL.lua_pushboolean(L, (bool)o ? 1 : 0);
        else if (code == TypeCode.Char) LuaDLL.lua_pushnumber(L, (char)o);
        else if (code > TypeCode.Char && code <= TypeCode.Decimal) LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
        else if (o is LuaTable) LuaDLL.lua_rawgeti(L, REG, ((LuaTable)o).reference);
        else if (o is LuaFunction) LuaDLL.lua_rawgeti(L, REG, ((LuaFunction)o).reference);
        else if (o is Vector3) PushTable(L, "x", ((Vector3)o).x, "y", ((Vector3)o).y, "z", ((Vector3)o).z);
        else if (o is Vector2) PushTable(L, "x", ((Vector2)o).x, "y", ((Vector2)o).y);
        else if (o is Color) PushTable(L, "r", ((Color)o).r, "g", ((Color)o).g, "b", ((Color)o).b, "a", ((Color)o).a);
        else PushUserdata(L, o);
    }

    public static void Push<T>(IntPtr L, T o)
    {
        Push(L, (object)o);
    }

    public static void PushObject(IntPtr L, object o)
    {
        Push(L, o);
    }

    public static void PushVarObject(IntPtr L, object o)
    {
        Push(L, o);
    }

    public static void PushValue(IntPtr L, object o)
    {
        Push(L, o);
    }

    public static void PushArray<T>(IntPtr L, T[] array)
    {
        Push(L, array);
    }

    static void PushTable(IntPtr L, params object[] pairs)
    {
        LuaDLL.lua_createtable(L, 0, pairs.Length / 2);
        for (int i = 0; i < pairs.Length; i += 2)
        {
            Push(L, pairs[i]);
            Push(L, pairs[i + 1]);
            LuaDLL.lua_rawset(L, -3);
        }
    }

    static void PushUserdata(IntPtr L, object o)
    {
        bool byReference = !(o is ValueType);
        int handle;
        if (byReference && handles.TryGetValue(o, out handle))
        {
            LuaDLL.lua_rawgeti(L, REG, cacheRef);
            LuaDLL.lua_rawgeti(L, -1, handle);
            if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TUSERDATA)
            {
                LuaDLL.lua_insert(L, -2);
                LuaDLL.lua_settop(L, -2);
                return;
            }
            LuaDLL.lua_settop(L, -3);
        }
        handle = ++lastHandle;
        objects[handle] = o;
        if (byReference) handles[o] = handle;
        IntPtr block = LuaDLL.lua_newuserdata(L, (IntPtr)8);
        Marshal.WriteInt32(block, MAGIC);
        Marshal.WriteInt32(block, 4, handle);
        LuaDLL.lua_rawgeti(L, REG, MetaOf(o.GetType()));
        LuaDLL.lua_setmetatable(L, -2);
        if (!byReference) return;
        LuaDLL.lua_rawgeti(L, REG, cacheRef);
        LuaDLL.lua_pushvalue(L, -2);
        LuaDLL.lua_rawseti(L, -2, handle);
        LuaDLL.lua_settop(L, -2);
    }

    // the metatable of the nearest registered class of t
    static int MetaOf(Type t)
    {
        int meta;
        if (metaOfType.TryGetValue(t, out meta)) return meta;
        meta = plainMetaRef;
        for (Type b = t; b != null; b = b.BaseType)
        {
            if (classMeta.TryGetValue(b, out meta)) break;
            meta = plainMetaRef;
        }
        metaOfType[t] = meta;
        return meta;
    }

    // ---- Lua values to C# ----

    static int ToHandle(IntPtr L, int index)
    {
        if (LuaDLL.lua_type(L, index) != LuaTypes.LUA_TUSERDATA || (long)LuaDLL.lua_objlen(L, index) != 8) return 0;
        IntPtr block = LuaDLL.lua_touserdata(L, index);
        return Marshal.ReadInt32(block) == MAGIC ? Marshal.ReadInt32(block, 4) : 0;
    }

    // the C# object of a userdata, else null
    public static object GetLuaObject(IntPtr L, int index)
    {
        object o;
        objects.TryGetValue(ToHandle(L, index), out o);
        return o;
    }

    public static object GetVarObject(IntPtr L, int index)
    {
        switch (LuaDLL.lua_type(L, index))
        {
            case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, index);
            case LuaTypes.LUA_TSTRING: return ToString(L, index);
            case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, index);
            case LuaTypes.LUA_TTABLE: return new LuaTable(Ref(L, index));
            case LuaTypes.LUA_TFUNCTION: return new LuaFunction(Ref(L, index));
            case LuaTypes.LUA_TUSERDATA: return GetLuaObject(L, index);
            default: return null;
        }
    }

    static string ToString(IntPtr L, int index)
    {
        IntPtr len;
        IntPtr s = LuaDLL.lua_tolstring(L, index, out len);
        if (s == IntPtr.Zero) return null;
        byte[] bytes = new byte[(int)len];
        Marshal.Copy(s, bytes, 0, bytes.Length);
        return Encoding.UTF8.GetString(bytes);
    }

    static LuaException ArgError(IntPtr L, int index, string expected)
    {
        LuaTypes type = LuaDLL.lua_type(L, index);
        object o = GetLuaObject(L, index);
        string got = o != null ? o.GetType().Name : type == LuaTypes.LUA_TNONE ? "no value" : type.ToString().Substring(5).ToLower();
        return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", index, expected, got));
    }

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = LuaDLL.lua_gettop(L);
        if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
    }

    // whether the values from begin on fit the types (a null type fits anything)
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
        {
            if (types[i] != null && !Fits(L, begin + i, types[i])) return false;
        }
        return true;
    }

    public static bool CheckParamsType(IntPtr L, Type t, int begin, int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (!Fits(L, begin + i, t)) return false;
        }
        return true;
    }

    static bool Fits(IntPtr L, int index, Type t)
    {
        switch (LuaDLL.lua_type(L, index))
        {
            case LuaTypes.LUA_TNIL: return !t.IsValueType;
            case LuaTypes.LUA_TNUMBER: return IsNumber(t) || t.IsAssignableFrom(typeof(double));
            case LuaTypes.LUA_TSTRING: return t.IsAssignableFrom(typeof(string));
            case LuaTypes.LUA_TBOOLEAN: return t.IsAssignableFrom(typeof(bool));
            case LuaTypes.LUA_TTABLE:
                return t.IsAssignableFrom(typeof(LuaTable)) || t.IsArray || t == typeof(Vector3) || t == typeof(Vector2) || t == typeof(Color);
            case LuaTypes.LUA_TFUNCTION: return t.IsAssignableFrom(typeof(LuaFunction)) || typeof(Delegate).IsAssignableFrom(t);
            case LuaTypes.LUA_TUSERDATA: return t.IsInstanceOfType(GetLuaObject(L, index));
            default: return false;
        }
    }

    static bool IsNumber(Type t)
    {
        TypeCode code = Type.GetTypeCode(t);
        return code > TypeCode.Char && code <= TypeCode.Decimal;
    }

    // a Lua value as a C# value of type t: numbers convert to t's number or enum type, a function to t's delegate type
    static object ToType(object v, Type t, int index)
    {
        if (v == null || t.IsInstanceOfType(v)) return v;
        if (v is double && IsNumber(t))
        {
            double d = (double)v;
            if (t.IsEnum) return Enum.ToObject(t, (long)d);
            return Convert.ChangeType(Type.GetTypeCode(t) < TypeCode.Single ? Math.Truncate(d) : d, t);
        }
        if (v is LuaFunction && typeof(Delegate).IsAssignableFrom(t)) return ToDelegate((LuaFunction)v, t);
        throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", index, t.Name, v.GetType().Name));
    }

    static Delegate ToDelegate(LuaFunction func, Type t)
    {
        MethodInfo invoke = t.GetMethod("Invoke");
        ParameterExpression[] args = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        Expression call = Expression.Call(Expression.Constant(func), typeof(LuaFunction).GetMethod("Call", new Type[] { typeof(object[]) }),
            Expression.NewArrayInit(typeof(object), args.Select(a => Expression.Convert(a, typeof(object)))));
        if (invoke.ReturnType != typeof(void))
            call = Expression.Call(typeof(LuaScriptMgr).GetMethod("FirstResult", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(invoke.ReturnType), call);
        return Expression.Lambda(t, call, args).Compile();
    }

    static T FirstResult<T>(object[] results)
    {
        if (results == null || results.Length == 0 || results[0] == null) return default(T);
        return (T)ToType(results[0], typeof(T), 1);
    }

    public static object GetNetObject(IntPtr L, int index, Type t)
    {
        return ToType(GetVarObject(L, index), t, index);
    }

    public static object GetUnityObject(IntPtr L, int index, Type t)
    {
        return GetNetObject(L, index, t);
    }

    // the object a method is called on
    public static object GetNetObjectSelf(IntPtr L, int index, string typeName)
    {
        object o = GetLuaObject(L, index);
        if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null)) throw ArgError(L, index, typeName);
        return o;
    }

    public static object GetUnityObjectSelf(IntPtr L, int index, string typeName)
    {
        return GetNetObjectSelf(L, index, typeName);
    }

    public static double GetNumber(IntPtr L, int index)
    {
        if (LuaDLL.lua_isnumber(L, index) == 0) throw ArgError(L, index, "number");
        return LuaDLL.lua_tonumber(L, index);
    }

    public static bool GetBoolean(IntPtr L, int index)
    {
        return LuaDLL.lua_toboolean(L, index);
    }

    public static string GetString(IntPtr L, int index)
    {
        object o = GetLuaObject(L, index);
        return o != null ? o.ToString() : GetLuaString(L, index);
    }

    public static string GetLuaString(IntPtr L, int index)
    {
        LuaTypes type = LuaDLL.lua_type(L, index);
        if (type == LuaTypes.LUA_TSTRING || type == LuaTypes.LUA_TNUMBER) return ToString(L, index);
        if (type == LuaTypes.LUA_TNIL) return null;
        throw ArgError(L, index, "string");
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int index)
    {
        LuaTypes type = LuaDLL.lua_type(L, index);
        if (type == LuaTypes.LUA_TNIL) return null;
        if (type != LuaTypes.LUA_TFUNCTION) throw ArgError(L, index, "function");
        return new LuaFunction(Ref(L, index));
    }

    public static LuaFunction ToLuaFunction(IntPtr L, int index)
    {
        return GetLuaFunction(L, index);
    }

    public static LuaTable GetLuaTable(IntPtr L, int index)
    {
        LuaTypes type = LuaDLL.lua_type(L, index);
        if (type == LuaTypes.LUA_TNIL) return null;
        if (type != LuaTypes.LUA_TTABLE) throw ArgError(L, index, "table");
        return new LuaTable(Ref(L, index));
    }

    // an array from a userdata holding one, or from the list part of a table
    public static T[] GetArrayObject<T>(IntPtr L, int index)
    {
        LuaTypes type = LuaDLL.lua_type(L, index);
        if (type == LuaTypes.LUA_TNIL) return null;
        if (type == LuaTypes.LUA_TUSERDATA && GetLuaObject(L, index) is T[]) return (T[])GetLuaObject(L, index);
        if (type != LuaTypes.LUA_TTABLE) throw ArgError(L, index, typeof(T).Name + "[]");
        T[] array = new T[(int)LuaDLL.lua_objlen(L, index)];
        for (int i = 0; i < array.Length; i++)
        {
            LuaDLL.lua_rawgeti(L, index, i + 1);
            array[i] = (T)ToType(GetVarObject(L, -1), typeof(T), index);
            LuaDLL.lua_settop(L, -2);
        }
        return array;
    }

    public static T[] GetArrayNumber<T>(IntPtr L, int index)
    {
        return GetArrayObject<T>(L, index);
    }

    public static string[] GetArrayString(IntPtr L, int index)
    {
        return GetArrayObject<string>(L, index);
    }

    public static object[] GetParamsObject(IntPtr L, int begin, int count)
    {
        return GetParamsObject<object>(L, begin, count);
    }

    public static T[] GetParamsObject<T>(IntPtr L, int begin, int count)
    {
        T[] values = new T[Math.Max(count, 0)];
        for (int i = 0; i < values.Length; i++) values[i] = (T)ToType(GetVarObject(L, begin + i), typeof(T), begin + i);
        return values;
    }

    public static T[] GetParamsNumber<T>(IntPtr L, int begin, int count)
    {
        return GetParamsObject<T>(L, begin, count);
    }

    public static string[] GetParamsString(IntPtr L, int begin, int count)
    {
        string[] values = new string[Math.Max(count, 0)];
        for (int i = 0; i < values.Length; i++) values[i] = GetString(L, begin + i);
        return values;
    }

    static float Field(IntPtr L, int index, string name)
    {
        if (LuaDLL.lua_type(L, index) != LuaTypes.LUA_TTABLE) throw ArgError(L, index, "table");
        Push(L, name);
        LuaDLL.lua_rawget(L, index);
        float value = (float)LuaDLL.lua_tonumber(L, -1);
        LuaDLL.lua_settop(L, -2);
        return value;
    }

    public static Vector2 GetVector2(IntPtr L, int index)
    {
        return new Vector2(Field(L, index, "x"), Field(L, index, "y"));
    }

    public static Vector3 GetVector3(IntPtr L, int index)
    {
        return new Vector3(Field(L, index, "x"), Field(L, index, "y"), Field(L, index, "z"));
    }

    public static Color GetColor(IntPtr L, int index)
    {
        return new Color(Field(L, index, "r"), Field(L, index, "g"), Field(L, index, "b"), Field(L, index, "a"));
    }

    // replaces the value a userdata holds, after a binding changed a copy of it
    public static void SetValueObject(IntPtr L, int index, object o)
    {
        int handle = ToHandle(L, index);
        if (objects.ContainsKey(handle)) objects[handle] = o;
    }
}
