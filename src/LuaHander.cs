/*
 * Binds a C# object to a Lua table so its methods can be replaced from Lua. Init runs
 * logic/<classPath> and keeps the table returned by <last path segment>.new. UseLua and
 * TryCallLuaOverrideFun* look up a function of that name on the table and, if found, call it with
 * the table as self; CallMethod calls it with no existence check. The UseLua family expects a bool
 * first result saying whether Lua handled the call, plus an optional second result converted to
 * the requested type. UseLuaStatic instead runs a file on each call and invokes a global function
 * with no self table. Function lookups are cached per name until Dispose.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;
using System.Reflection;
using System.Diagnostics;
using System.Linq;

[LuaExport]
public class LuaHander
{
    /// <summary>
    /// Run as logic/&lt;classPath&gt;; the text after its last '/' names the Lua class whose new()
    /// builds mLuaTable.
    /// </summary>
    public string classPath; //资源路径，如 logic/Bar
    /// <summary>
    /// The Lua instance passed as self on every call; it is null until Init succeeds, after
    /// Dispose, or when new() returned no table, and then every Lua check returns false.
    /// </summary>
    public LuaTable mLuaTable;
    /// <summary>
    /// Maps each method name to the function found on mLuaTable, so the table is searched at most
    /// once per name through CallLuaMethod; Dispose releases every entry and clears it.
    /// </summary>
    private Dictionary<string, LuaFunction> funcCache = new Dictionary<string, LuaFunction>();

    /// <summary>
    /// True once Init has either run new() or found asset-download mode off. It stays false when
    /// Init ran off the main thread, before LuaScriptMgr was ready, or when new() returned nothing,
    /// which lets isUseLua and TryCallLuaOverrideFun* run Init again.
    /// </summary>
    private bool isInit = false;

    public object target;

    [NoToLuaAttribute]
    public LuaHander(string luaClassName, object target)
    {
        this.classPath = luaClassName;
        this.target = target;

        Init();
    }

    [NoToLuaAttribute]
    public bool isUseLua
    {
        get
        {
            if (!Config.Instance.assetDownMode)
                return false;

            if (!LuaScriptMgr.isInit)
                return false;
            if (!isInit)
                Init();
            if (mLuaTable == null)
                return false;
            // Frame 1 is the method that read this property, so that method's own name is what
            // gets looked up: reading isUseLua inside Update checks for an Update function. Only
            // existence is checked; nothing is called.
            var trace = new StackTrace().GetFrame(1);
            var func = trace.GetMethod();
            string methodName = func.Name;
            return IsFuncUseLua(methodName);
        }
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    public bool UseLua(string methodName, params object[] args)
    {
        if (IsFuncUseLua(methodName))
        {
            var objs = CallLuaMethod(methodName, args);   //调用lua 的方法
            if (objs != null && objs.Length > 0)
            {
                return (bool)objs[0];
            }
        }
        return false;
    }
    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    public bool UseLua(string methodName)
    {
        // Goes through the one-argument generic overload with a null object, so Lua receives self,
        // null, then ArgsHolder.mArgs in the five slots after it.
        return UseLua<object>(methodName, null);
    }

    // if (UseLua<obj1type, obj2type>("FunName", obj1, obj2)) - Lua代码检测
    #region if (UseLua<obj1type, obj2type>("FunName", obj1, obj2)) - Lua代码检测
    public bool UseLua<argsType>(string methodName, argsType args)
    {
        // Each shorter overload keeps its arguments in front and fills the rest of the six slots
        // with ArgsHolder.mArgs before reaching the five-argument form. A one-value call therefore
        // reaches Lua as self, that value, then five ArgsHolder.mArgs.
        return UseLua(methodName, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, argsType>(string methodName, arg1Type arg1, argsType args)
    {
        return UseLua(methodName, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return UseLua(methodName, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, arg3Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return UseLua(methodName, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return UseLua(methodName, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        // The converted second result is dropped; only the bool decides which path the caller
        // takes.
        object returnValue;
        return UseLua<object, arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(methodName, out returnValue, arg1, arg2, arg3, arg4, arg5, args);
    }
    #endregion

    // if (UseLua<returnType, obj1type, obj2type>("FunName", out result, obj1,obj2)) - Lua代码检测
    #region if (UseLua<obj1type, obj2type>("FunName", out result, obj1,obj2)) - Lua代码检测

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    public bool UseLua<retrunType>(string methodName, out retrunType returnValue, params object[] args)
    {
        // Assigned first so the out value is default(retrunType) on every false path and when Lua
        // returns only the flag.
        returnValue = default(retrunType);
        if (IsFuncUseLua(methodName))
        {
            object[] objs = CallLuaMethod(methodName, args);   //调用lua 的方法
            if (objs != null && objs.Length > 0)
            {
                if (objs.Length > 1)
                {
                    // The second Lua result becomes the out value: Convert.ChangeType turns a
                    // double 3.0 into int 3 when retrunType is int. A value it cannot convert
                    // throws instead of falling back to default.
                    var convertedValue = Convert.ChangeType(objs[1], typeof(retrunType));
                    returnValue = (retrunType)convertedValue;
                }
                // The first Lua result must be a bool; the unboxing cast throws for any other
                // type, null included.
                return (bool)objs[0];
            }
        }
        return false;
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    public bool UseLua<retrunType>(string methodName, out retrunType returnValue)
    {
        return UseLua<retrunType, object>(methodName, out returnValue, null);
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    /// <param name="args">调用参数</param>
    public bool UseLua<retrunType, argsType>(string methodName, out retrunType returnValue, argsType args)
    {
        // Moves the single argument to the front and fills the remaining five slots with
        // ArgsHolder.mArgs, as in the overloads without an out value.
        return UseLua(methodName, out returnValue, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    /// <param name="arg1">调用参数</param>
    public bool UseLua<retrunType, arg1Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, argsType args)
    {
        return UseLua(methodName, out returnValue, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    /// <param name="arg1">调用参数</param>
    public bool UseLua<retrunType, arg1Type, arg2Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return UseLua(methodName, out returnValue, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    /// <param name="arg1">调用参数</param>
    public bool UseLua<retrunType, arg1Type, arg2Type, arg3Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return UseLua(methodName, out returnValue, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    /// <param name="arg1">调用参数</param>
    public bool UseLua<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {

        return UseLua(methodName, out returnValue, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 检测是否走lua方法
    /// </summary>
    /// <param name="methodName">当前Lua 方法名</param>
    /// <param name="returnValue">方法返回参数</param>
    /// <param name="arg1">调用参数</param>
    [NoToLuaAttribute]
    public bool UseLua<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        //初始化一个默认值返回值
        returnValue = default(retrunType);
        // Every generic UseLua overload ends here. The name is checked on mLuaTable, then the six
        // values go through the generic CallLuaMethod, which hands them to func.Call without
        // building an object array.
        if (IsFuncUseLua(methodName))
        {
            //调用lua 的方法
            object[] objs = CallLuaMethod(methodName, arg1, arg2, arg3, arg4, arg5, args);
            if (objs != null && objs.Length > 0)
            {
                if (objs.Length > 1)
                {
                    var convertedValue = Convert.ChangeType(objs[1], typeof(retrunType));
                    returnValue = (retrunType)convertedValue;
                }

                return (bool)objs[0];
            }
        }
        return false;
    }
    #endregion

    //如果有相应脚本，且脚本中有对应函数则执行
    private bool IsFuncUseLua(string methodName)
    {
        if (!Config.Instance.assetDownMode)
            return false;
        if (mLuaTable == null)
            return false;
        if (mLuaTable.RawGetFunc(methodName) != null)
            return true;
        return false;
    }

    /// <summary>
    /// Releases every cached function and then the table. Afterwards UseLua returns false and
    /// CallMethod returns null. isInit is left unchanged, so when it was true no later call builds
    /// a new table. If no table was ever built, nothing happens.
    /// </summary>
    public void Dispose()
    {
        if (mLuaTable != null)
        {
            var enu = funcCache.GetEnumerator();
            while (enu.MoveNext())
                if (enu.Current.Value != null)
                    enu.Current.Value.Dispose();
            enu.Dispose();
            funcCache.Clear();

            mLuaTable.Dispose();
            mLuaTable = null;
        }
    }

    void Init()
    {
        // Lua is only touched on the main thread; elsewhere Init changes nothing and a later call
        // can complete it.
        if (!LuaScriptMgr.isInMainThread)
            return;

        if (!Config.Instance.assetDownMode)
        {
            // With asset-download mode off, no table is built but isInit becomes true, so there is
            // no retry and every Lua check returns false.
            isInit = true;
            return;
        }

        if (!LuaScriptMgr.isInit)
        {
            isInit = false;
            return;
        }
        // For classPath ui/Bar this loads logic/ui/Bar, and the lines below then call Bar.new.
        LuaScriptMgr.Instance.DoFile(string.Format("logic/{0}", classPath)); //初始化lua场景  
        var index = classPath.LastIndexOf("/");
        var tmp = classPath;
        // Only a '/' after the first character cuts the path: a leading '/' at index 0 leaves the
        // whole string, so /Bar would call /Bar.new. The index += 1 only moves past the slash.
        if (index > 0)
            tmp = classPath.Substring(index += 1);

        // The first value new() returns becomes the instance table; a call that returns nothing
        // leaves isInit false, so Init is tried again later.
        object[] objs = LuaScriptMgr.Instance.CallLuaFunction(tmp + ".new");
        if (objs != null && objs.Length > 0)
        {
            mLuaTable = objs[0] as LuaTable;
            // A non-table result is logged, but isInit is still set, so no retry follows.
            if (mLuaTable == null)
                Debuger.LogError("lua not found : " + classPath);
            isInit = true;
        }
    }

    [NoToLuaAttribute]
    public static LuaHander GetInstance(string luaClassName, object target)
    {
        LuaHander h = new LuaHander(luaClassName, target);
        return h;
    }

    //调用方法
    [NoToLuaAttribute]
    public virtual void CallMethod(string methodName, params object[] param)
    {
        CallLuaMethod(methodName, param);
    }
    //调用方法
    [NoToLuaAttribute]
    public virtual void CallMethod(string methodName)
    {
        CallLuaMethod(methodName);
    }

    /// <summary>
    /// Returns the Lua results, or null if the table or function is missing. Like UseLua, the
    /// shorter overloads fill the slots up to six with ArgsHolder.mArgs. Nothing here checks
    /// asset-download mode.
    /// </summary>
    public virtual object[] CallMethod<argsType>(string methodName, argsType args)
    {
        return CallMethod(methodName, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public virtual object[] CallMethod<arg1Type, argsType>(string methodName, arg1Type arg1, argsType args)
    {
        return CallMethod(methodName, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public virtual object[] CallMethod<arg1Type, arg2Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return CallMethod(methodName, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public virtual object[] CallMethod<arg1Type, arg2Type, arg3Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return CallMethod(methodName, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public virtual object[] CallMethod<arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return CallMethod(methodName, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }
    //调用方法              
    public virtual object[] CallMethod<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        return CallLuaMethod(methodName, arg1, arg2, arg3, arg4, arg5, args);
    }
    //调用方法              
    private object[] CallLuaMethod<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        // A name missing from the table is stored as null in funcCache, so this method keeps
        // returning null for it even if the function is added later, until Dispose clears the
        // cache.
        if (mLuaTable != null)
        {
            LuaFunction func = null;
            if (!funcCache.TryGetValue(methodName, out func))
            {
                func = mLuaTable.RawGetFunc(methodName);
                funcCache[methodName] = func;
            }
            if (func != null)
            {
                // mLuaTable goes first so the Lua function receives it as self, followed by
                // exactly six values.
                return func.Call(mLuaTable, arg1, arg2, arg3, arg4, arg5, args);
            }
        }
        return null;
    }
    //调用方法
    private object[] CallLuaMethod(string methodName, params object[] param)
    {
        if (mLuaTable == null)
            return null;
        // The array is one longer than param so the table can sit in slot 0 as self: param {a, b}
        // becomes {mLuaTable, a, b}.
        object[] objs = new object[param.Length + 1];
        objs[0] = mLuaTable;
        for (int i = 0; i < param.Length; i++)
        {
            objs[i + 1] = param[i];
        }

        if (mLuaTable != null)
        {
            LuaFunction func = null;
            if (!funcCache.TryGetValue(methodName, out func))
            {
                func = mLuaTable.RawGetFunc(methodName);
                funcCache[methodName] = func;
            }
            if (func != null)
            {
                return func.Call(objs);
            }
        }
        return null;
    }

    #region UseLuaStatic
    public static bool UseLuaStatic<argsType>(string methodName, argsType args)
    {
        // The real argument goes first and the placeholder second, as in the instance overload.
        return UseLuaStatic(methodName, args, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<arg1Type, argsType>(string methodName, arg1Type arg1, argsType args)
    {
        return UseLuaStatic(methodName, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<arg1Type, arg2Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return UseLuaStatic(methodName, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<arg1Type, arg2Type, arg3Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return UseLuaStatic(methodName, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return UseLuaStatic(methodName, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        object returnValue;
        return UseLuaStatic(methodName, out returnValue, arg1, arg2, arg3, arg4, arg5, args);
    }

    public static bool UseLuaStatic<retrunType>(string methodName, out retrunType returnValue)
    {
        return UseLuaStatic<retrunType, object>(methodName, out returnValue, null);
    }

    public static bool UseLuaStatic<retrunType, argsType>(string methodName, out retrunType returnValue, argsType args)
    {
        return UseLuaStatic(methodName, out returnValue, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<retrunType, arg1Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, argsType args)
    {
        return UseLuaStatic(methodName, out returnValue, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<retrunType, arg1Type, arg2Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return UseLuaStatic(methodName, out returnValue, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<retrunType, arg1Type, arg2Type, arg3Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return UseLuaStatic(methodName, out returnValue, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public static bool UseLuaStatic<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return UseLuaStatic(methodName, out returnValue, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    [NoToLuaAttribute]
    public static bool UseLuaStatic<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        //初始化一个默认值返回值
        returnValue = default(retrunType);

        // Runs only when asset-download mode is on and LuaScriptMgr is ready; otherwise it returns
        // false with a default out value.
        if (Config.Instance.assetDownMode && LuaScriptMgr.isInit)
        {
            var tmpStr = methodName;
            // methodName carries both a file path and a function name. For ui/Bar.Show, the text
            // before the last '.' gives rePath ui/Bar, loaded as logic/ui/Bar. Without a '.', the
            // whole name is used as the path.
            var index = tmpStr.LastIndexOf('.');
            var rePath = methodName;
            if (index > 0)
                rePath = tmpStr.Substring(0, index);

            // DoFile is called on every invocation, before the function lookup.
            LuaScriptMgr.Instance.DoFile(string.Format("logic/{0}", rePath));

            index = tmpStr.LastIndexOf('/');
            // The text after the last '/' is the global function name, Bar.Show in the example.
            // With no '/', index is -1 and Substring(0) keeps the whole name.
            var reFuncName = tmpStr.Substring(index + 1);

            // The function is looked up by its global name and called without a self table, so it
            // receives only the six values given to func.Call.
            LuaFunction func = LuaScriptMgr.Instance.GetLuaFunction(reFuncName);

            // A missing function makes this return false before anything is called.
            if (func == null)
                return false;
            //调用lua 的方法
            object[] objs = func.Call(arg1, arg2, arg3, arg4, arg5, args);
            if (objs != null && objs.Length > 0)
            {
                // The first result must be a bool and becomes the return value; it is read before
                // the function reference is released.
                var tmp = (bool)objs[0];
                if (objs.Length > 1)
                {
                    // Values already of retrunType are cast directly; others, such as Lua numbers
                    // arriving as double, go through Convert.ChangeType.
                    returnValue = objs[1] is retrunType ? (retrunType)objs[1] : (retrunType)Convert.ChangeType(objs[1], typeof(retrunType));
                }
                func.Release();

                return tmp;
            }
        }
        return false;
    }

    /// <summary>
    /// Discards the converted result and returns only the Lua flag.
    /// </summary>
    public static bool UseLuaStatic(string methodName, params object[] objs)
    {
        object returnValue = null;
        return UseLuaStatic(methodName, out returnValue, objs);
    }


    /// <summary>
    /// 直接调用静态方法
    /// </summary>
    public static bool UseLuaStatic<T>(string methodName, out T returnValue, params object[] objs)
    {
        //初始化一个默认值返回值
        returnValue = default(T);

        // Splits methodName into file path and function name exactly as the generic overload above
        // does.
        if (Config.Instance.assetDownMode && LuaScriptMgr.isInit)
        {
            var tmpStr = methodName;
            var index = tmpStr.LastIndexOf('.');
            var rePath = methodName;
            if (index > 0)
                rePath = tmpStr.Substring(0, index);

            LuaScriptMgr.Instance.DoFile(string.Format("logic/{0}", rePath));

            index = tmpStr.LastIndexOf('/');
            var reFuncName = tmpStr.Substring(index + 1);

            // func is fetched here only to confirm the function exists. The call itself goes
            // through CallLuaFunction by name, passing objs with no self table.
            LuaFunction func = LuaScriptMgr.Instance.GetLuaFunction(reFuncName);

            if (func == null)
                return false;
            //调用lua 的方法
            object[] objRes = LuaScriptMgr.Instance.CallLuaFunction(reFuncName, objs);
            if (objRes != null && objRes.Length > 0)
            {
                var tmp = (bool)objRes[0];
                if (objRes.Length > 1)
                {
                    returnValue = objRes[1] is T ? (T)objRes[1] : (T)Convert.ChangeType(objRes[1], typeof(T));
                }
                func.Release();

                return tmp;
            }
        }
        return false;
    }

    #endregion

    // if (TryCallLuaOverrideFunVoid<Obj1, Obj2>(this, obj1, obj2)) return; - Lua代码检测
    #region if (TryCallLuaOverrideFunVoid<Obj1, Obj2>(this, obj1, obj2)) return; - Lua代码检测
    [NoToLuaAttribute]
    public bool TryCallLuaOverrideFunVoid(object cls, params object[] objs)
    {
        // Asset-download mode is not checked here, but when Init ran with that mode off, mLuaTable
        // is null and this returns false.
        if (!LuaScriptMgr.isInit)
            return false;
        if (!isInit)
            Init();
        if (mLuaTable == null)
            return false;
        StackFrame sf = new StackFrame(1);
        // The Lua name joins the runtime type of cls with the calling method: an AirShip calling
        // this from Start looks for AirShip_Start. A subclass instance uses its own type name, not
        // that of the declaring class.
        var funTmpName = cls.GetType().Name + "_" + sf.GetMethod().Name;
        if (mLuaTable.RawGetFunc(funTmpName) != null)
        {
            // Calls with cls after self, then each of objs as an argument of its own.
            CallLuaMethod(funTmpName, new object[] { cls }.Concat(objs).ToArray());
            // True only means the function existed and was called; its return values are ignored.
            return true;
        }
        return false;
    }

    [NoToLuaAttribute]
    public bool TryCallLuaOverrideFun<T>(object cls, out T retObj, params object[] objs)
    {
        retObj = default(T);

        if (!LuaScriptMgr.isInit)
            return false;
        if (!isInit)
            Init();
        if (mLuaTable == null)
            return false;
        StackFrame sf = new StackFrame(1);
        var funTmpName = cls.GetType().Name + "_" + sf.GetMethod().Name;

        if (mLuaTable.RawGetFunc(funTmpName) != null)
        {
            var objRes = CallLuaMethod(funTmpName, new object[] { cls }.Concat(objs).ToArray());
            if (objRes != null && objRes.Length > 0)
            {
                // The value is cast directly when it already has type T; otherwise
                // Convert.ChangeType converts it and throws if it cannot.
                retObj = objRes[0] is T ? (T)objRes[0] : (T)Convert.ChangeType(objRes[0], typeof(T));
            }
            // Returns true whenever the function exists, even if it returned nothing and retObj
            // stays default(T).
            return true;
        }
        return false;
    }
    #endregion
}
