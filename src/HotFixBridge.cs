/*
 * Lets a MonoBehaviour hand its lifecycle and chosen methods to a Lua object. LuaInit runs from
 * Awake: it indexes objList by name, loads the Lua script named by logicClassName, calls its new
 * function and keeps the returned table, giving it gameObject, transform and this bridge.
 * CallMethod forwards whenever useLua is set; UseLua also needs asset-download mode and an
 * existing function, and reports Lua's first return as whether Lua handled the call. Every path
 * shares funcCache, which OnDestroy disposes together with the table after Lua's own OnDestroy has
 * run.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;

[LuaExport]
public class HotFixBridge : MonoBehaviour
{
    /// <summary>
    /// Serialized switch. LuaInit forces it off outside asset-download mode or when no Lua table is
    /// built, and Lua's constructor may override it through a second return value.
    /// </summary>
    [SerializeField]
    private bool useLua;
    /// <summary>
    /// Path of the Lua logic under the logic folder. If left empty it defaults to the runtime type
    /// name plus _Lua, for example HotFixDemo_Lua.
    /// </summary>
    public string logicClassName;
    public LuaTable mLuaTable;

    /// <summary>
    /// Objects exposed to Lua by name through GetGameObject. Null entries are skipped, and when two
    /// entries share a name the later one wins in objDic.
    /// </summary>
    public List<GameObject> objList = new List<GameObject>();

    private bool waitInit;

    #region Lua 代码
    protected Dictionary<string, GameObject> objDic = new Dictionary<string, GameObject>();
    /// <summary>
    /// Maps Lua function names to functions found in mLuaTable. The CallLuaMethod paths also store
    /// null for absent names, so later lookups skip the table, and IsFuncUseLua then reports those
    /// names as not handled.
    /// </summary>
    Dictionary<string, LuaFunction> funcCache = new Dictionary<string, LuaFunction>();


    /// <summary>
    /// Holds what Lua's OnDestroy returned through UseLua, so a subclass can tell whether Lua
    /// reported handling teardown.
    /// </summary>
    public bool isUseOnDestroy;

    #endregion

    /// <summary>
    /// LuaInit must run before any call because it builds mLuaTable; Lua's Awake runs only if init
    /// left useLua on.
    /// </summary>
    protected virtual void Awake()
    {
        LuaInit();
        if (useLua) CallMethod("Awake");
    }   

	#region Common
	public bool isUseLua
	{
		get
		{
			return useLua;
		}
		set
		{
			useLua = value;
		}
	}

    /// <summary>
    /// Only method.Name is used, so C# overloads sharing a name all reach one Lua function; a null
    /// method gives false.
    /// </summary>
    public bool UseLua(MethodBase method, params object[] args)
    {
        if (method == null) return false;
        if (IsFuncUseLua(method.Name))
        {
            var returns = CallLuaMethod(method.Name, args);
            if (returns != null && returns.Length > 0)
                return (bool)returns[0];
        }
        return false;
    }

    public bool UseLua(string methodName, params object[] args)
    {
        if (IsFuncUseLua(methodName))
        {
            var returns = CallLuaMethod(methodName, args);
            if (returns != null && returns.Length > 0)
                return (bool)returns[0];
        }
        return false;
    }

    public bool UseLua(string methodName)
    {
        // Resolves to the one-argument generic overload with null as that argument, so it follows
        // the padded generic chain down to the seven-type-parameter UseLua.
        return UseLua<object>(methodName, null);
    }

    // UseLua(args) and UseLua(out result, args) call the Lua function named after the calling method.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool UseLua(params object[] args)
    {
        // StackFrame(1) is the method that called UseLua, and NoInlining keeps UseLua in its own
        // frame so that index 1 really is the caller. For example, TestVoid calling UseLua() looks
        // up the Lua function TestVoid.
        return UseLua(new System.Diagnostics.StackFrame(1).GetMethod(), args);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool UseLua<retrunType>(out retrunType returnValue, params object[] args)
    {
        // Same caller lookup as above; the caller's name is then passed on with args, and
        // returnValue is filled from Lua's second return.
        return UseLua(new System.Diagnostics.StackFrame(1).GetMethod().Name, out returnValue, args);
    }

    public bool UseLua<argsType>(string methodName, argsType args)
    {
        // Each shorter overload pads its unused slots with ArgsHolder.mArgs and steps one arity
        // up, so all of them end in the seven-type-parameter UseLua. For example, (name, x)
        // becomes (name, x, mArgs, mArgs, mArgs, mArgs).
        return UseLua<argsType, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, argsType>(string methodName, arg1Type arg1, argsType args)
    {
        return UseLua<arg1Type, argsType, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return UseLua<arg1Type, arg2Type, argsType, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, arg3Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return UseLua<arg1Type, arg2Type, arg3Type, argsType, ArgsHolder, ArgsHolder>(methodName, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return UseLua<arg1Type, arg2Type, arg3Type, arg4Type, argsType, ArgsHolder>(methodName, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    public bool UseLua<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        object returnValue;
        // Forwards with an object-typed returnValue that is then discarded, so only the handled
        // flag reaches the caller.
        return UseLua<object, arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(methodName, out returnValue, arg1, arg2, arg3, arg4, arg5, args);
    }

    /// <summary>
    /// 调用lua函数
    /// </summary>
    public bool UseLua<retrunType>(string methodName, out retrunType returnValue)
    {
        // Passes null as the lone argument, so this takes the padded generic chain rather than the
        // params overload.
        return UseLua<retrunType, object>(methodName, out returnValue, null);
    }

    public bool UseLua<retrunType, argsType>(string methodName, out retrunType returnValue, argsType args)
    {
        return UseLua<retrunType, argsType, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, out returnValue, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<retrunType, arg1Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, argsType args)
    {
        return UseLua<retrunType, arg1Type, argsType, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, out returnValue, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<retrunType, arg1Type, arg2Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return UseLua<retrunType, arg1Type, arg2Type, argsType, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, out returnValue, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<retrunType, arg1Type, arg2Type, arg3Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return UseLua<retrunType, arg1Type, arg2Type, arg3Type, argsType, ArgsHolder, ArgsHolder>(methodName, out returnValue, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public bool UseLua<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return UseLua<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, argsType, ArgsHolder>(methodName, out returnValue, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    [NoToLua]
    public bool UseLua<retrunType, arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, out retrunType returnValue, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        // returnValue starts at default(T) and keeps it whenever Lua is not consulted or returns
        // fewer than two values.
        returnValue = default(retrunType);
        if (IsFuncUseLua(methodName))
        {
            var returns = CallLuaMethod<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(methodName, arg1, arg2, arg3, arg4, arg5, args);
            if (returns != null && returns.Length > 0)
            {
                // The second Lua return is the result and is converted with Convert.ChangeType, so
                // a numeric return becomes T. For example, Lua returning true, 3 with T int yields
                // returnValue 3 and true.
                if (returns.Length > 1)
                {
                    object val = Convert.ChangeType(returns[1], typeof(retrunType));
                    returnValue = (retrunType)val;
                }
                // The first Lua return is the handled flag and is cast straight to bool, so Lua
                // must return a boolean first and put any result in the second slot.
                return (bool)returns[0];
            }
        }
        return false;
    }

    public bool UseLua<retrunType>(string methodName, out retrunType returnValue, params object[] args)
    {
        returnValue = default(retrunType);
        if (IsFuncUseLua(methodName))
        {
            // Unlike the generic path, args go as one array that CallLuaMethod spreads after the
            // table.
            var returns = CallLuaMethod(methodName, args);
            if (returns != null && returns.Length > 0)
            {
                if (returns.Length > 1)
                {
                    object val = Convert.ChangeType(returns[1], typeof(retrunType));
                    returnValue = (retrunType)val;
                }
                return (bool)returns[0];
            }
        }
        return false;
    }


    /// <summary>
    /// Gives true only in asset-download mode, with a table, and when RawGetFunc finds a function
    /// of that name. Found functions are cached; a miss is not cached here, so it is looked up
    /// again next time unless a CallLuaMethod path has already cached null.
    /// </summary>
    private bool IsFuncUseLua(string methodName)
    {
        if (!Config.Instance.assetDownMode)
        {
            return false;
        }
        if (mLuaTable == null) return false;
        LuaFunction mFunction = null;
        // A cached null entry, stored by a CallLuaMethod path, counts as no function.
        if (funcCache.TryGetValue(methodName, out mFunction)) return mFunction != null;
        mFunction = mLuaTable.RawGetFunc(methodName);
        if (mFunction != null)
        {
            funcCache[methodName] = mFunction;
            return true;
        }
        return false;
    }

    #endregion
    #region Lua 专有代码

    #region 初始化
    protected void LuaInit()
    {
        // Outside asset-download mode Lua stays off, whatever the serialized flag says.
        if (!Config.Instance.assetDownMode)
        {
            isUseLua = false;
        }
        if (string.IsNullOrEmpty(logicClassName))
        {
            logicClassName = string.Format("{0}{1}", GetType().ToString(), "_Lua");
        }
        // Runs even when Lua is off, so GetGameObject also works for the C# side.
        for (int i = 0; i < objList.Count; i++)
        {
            if (objList[i] == null) continue;
            objDic[objList[i].name] = objList[i];
        }

        if (useLua)
        {
            
            // For example, a logicClassName of ui/ShopPanel_Lua loads logic/ui/ShopPanel_Lua.
            LuaScriptMgr.Instance.DoFile(string.Format("logic/{0}", logicClassName));
            
            var className = logicClassName;
            int index = logicClassName.LastIndexOf('/');
            // Only the part after the last slash names the Lua class, so ui/ShopPanel_Lua calls
            // ShopPanel_Lua.new. A slash at index 0 is kept because the index must exceed 0.
            if (index > 0)
            {
                className = logicClassName.Substring(index + 1);
            }
            // The constructor's first return must be the instance table; an optional second
            // boolean switches Lua use for this object.
            var args = LuaScriptMgr.Instance.CallLuaFunction(string.Format("{0}.new", className));
            if (args != null && args.Length > 0)
            {
                mLuaTable = args[0] as LuaTable;
                if (mLuaTable == null)
                {
                    isUseLua = false;
                    Debug.LogError("lua not found : " + logicClassName);
                }
                else
                {
                    // These fields let Lua reach the Unity object and call back into this bridge;
                    // OnDestroy clears them again.
                    mLuaTable["gameObject"] = gameObject;
                    mLuaTable["transform"] = transform;
                    mLuaTable["hotFixBridge"] = this;
                    if (args.Length > 1) isUseLua = (bool)args[1];

                }
            }
            else
            {
                // A constructor that returns nothing leaves Lua disabled and mLuaTable null.
                isUseLua = false;
            }
        }
    }
    #endregion

    /// <summary>
    /// Checks the names collected from objList first, then a child found through
    /// transform.FindChild relative to this object; gives null when neither matches.
    /// </summary>
    public GameObject GetGameObject(string objName)
    {
        if (objDic.ContainsKey(objName))
        {
            return objDic[objName];
        }

        Transform t = transform.FindChild(objName);

        if (t != null)
        {
            return t.gameObject;
        }
        return null;
    }


    /// <summary>
    /// Gives default(T), which is null for reference types, when no object of that name is found.
    /// </summary>
    public T GetObjCompendent<T>(string objName)
    {
        GameObject go = GetGameObject(objName);
        if (go != null)
        {
            return go.GetComponent<T>();
        }
        return default(T);

    }


    public Component GetObjCompendent(string objName, string typeName)
    {
        GameObject go = GetGameObject(objName);
        if (go != null)
        {
            return go.GetComponent(typeName);
        }
        return null;


    }


    /// <summary>
    /// Static so Lua can fetch a component by type name from any object; a null object gives null.
    /// </summary>
    public static Component GetCompendent(GameObject obj, string typeName)
    {
        if (obj != null)
        {
            return obj.GetComponent(typeName);
        }
        return null;
    }

    public static Component GetCompendent(Component obj, string typeName)
    {
        if (obj != null)
        {
            return obj.GetComponent(typeName);
        }
        return null;
    }

    /// <summary>
    /// CallMethod checks useLua, so Start reaches Lua only when it is on; the returned values are
    /// dropped.
    /// </summary>
    protected virtual void Start()
    {
        CallMethod("Start");
    }

    protected virtual void OnEnable()
    {
        CallMethod("OnEnable");
    }

    protected virtual void OnDisable()
    {
        CallMethod("OnDisable");
    }

    /// <summary>
    /// Lua's OnDestroy runs before teardown, while its table still has gameObject, transform and
    /// the cached functions.
    /// </summary>
    protected virtual void OnDestroy()
    {
        isUseOnDestroy = (UseLua("OnDestroy"));
        // Teardown order: drop the back-references, dispose every non-null cached function,
        // dispose the table, clear the cache, then pass this bridge to CollectObject. Later calls
        // find mLuaTable null and return null.
        if (useLua)
        {
            mLuaTable["gameObject"] = null;
            mLuaTable["transform"] = null;
            mLuaTable["hotFixBridge"] = null;
            var itor = funcCache.GetEnumerator();
            while (itor.MoveNext())
            {
                if (itor.Current.Value != null)
                    itor.Current.Value.Dispose();
            }
           

            itor.Dispose();
            mLuaTable.Dispose();
            funcCache.Clear();
            mLuaTable = null;
            LuaScriptMgr.Instance.CollectObject(this);

        }
    }
    #region 调用lua函数
    /// <summary>
    /// 调用lua函数
    /// </summary>
    public virtual object[] CallMethod<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        // Only this arity checks useLua directly; the shorter CallMethod overloads pad with
        // ArgsHolder.mArgs and land here.
        if (useLua)
        {
            return CallLuaMethod<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(methodName, arg1, arg2, arg3, arg4, arg5, args);
        }
        return null;
    }

    /// <summary>
    /// 调用lua函数
    /// </summary>
    public virtual object[] CallMethod<arg1Type, arg2Type, arg3Type, arg4Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, argsType args)
    {
        return CallMethod<arg1Type, arg2Type, arg3Type, arg4Type, argsType, ArgsHolder>(methodName, arg1, arg2, arg3, arg4, args, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 调用lua函数
    /// </summary>
    public virtual object[] CallMethod<arg1Type, arg2Type, arg3Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, argsType args)
    {
        return CallMethod<arg1Type, arg2Type, arg3Type, argsType, ArgsHolder, ArgsHolder>(methodName, arg1, arg2, arg3, args, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 调用lua函数
    /// </summary>
    public virtual object[] CallMethod<arg1Type, arg2Type, argsType>(string methodName, arg1Type arg1, arg2Type arg2, argsType args)
    {
        return CallMethod<arg1Type, arg2Type, argsType, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, arg1, arg2, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 调用lua函数
    /// </summary>
    public virtual object[] CallMethod<arg1Type, argsType>(string methodName, arg1Type arg1, argsType args)
    {
        return CallMethod<arg1Type, argsType, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, arg1, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    /// <summary>
    /// 调用lua函数
    /// </summary>
    public virtual object[] CallMethod<argsType>(string methodName, argsType args)
    {
        return CallMethod<argsType, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder, ArgsHolder>(methodName, args, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs, ArgsHolder.mArgs);
    }

    public virtual object[] CallMethod(string methodName, params object[] param)
    {
        if (useLua)
        {
            return CallLuaMethod(methodName, param);
        }
        return null;
    }

    public virtual object[] CallMethod(string methodName)
    {
        if (useLua)
        {
            return CallLuaMethod(methodName);
        }

        return null;
    }

    /// <summary>
    /// Uses a plain cast, so returns[0] must already be of type T; GetResult converts instead.
    /// </summary>
    public virtual T CallMethod<T>(string methodName, params object[] param)
    {
        if (useLua)
        {
            var returns = CallLuaMethod(methodName, param);
            if (returns != null && returns.Length > 0)
            {
                return (T)returns[0];
            }
        }
        return default(T);
    }

    public virtual T CallMethod<T>(string methodName)
    {
        if (useLua)
        {
            var returns = CallLuaMethod(methodName);
            if (returns != null && returns.Length > 0)
            {
                return (T)returns[0];
            }
        }
        return default(T);
    }

    /// <summary>
    /// 调用lua的函数
    /// </summary>
    private object[] CallLuaMethod(string methodName, params object[] param)
    {
        // Unlike the generic path, this checks only that a table exists, not asset-download mode.
        if (mLuaTable != null)
        {
            LuaFunction mFunction = null;
            if (!funcCache.TryGetValue(methodName, out mFunction))
            {
                mFunction = mLuaTable.RawGetFunc(methodName);
                // The lookup is cached even when it is null, so an absent function is not searched
                // for again until OnDestroy clears the cache.
                funcCache[methodName] = mFunction;
            }
            // The table goes first as Lua's self. For example, param {go, 3} becomes {mLuaTable,
            // go, 3}, and a call with no params passes just the table.
            object[] paramNew = new object[param.Length + 1];
            paramNew[0] = mLuaTable;
            param.CopyTo(paramNew, 1);
            if (mFunction != null)
                return mFunction.Call(paramNew);
        }
        return null;
    }

    /// <summary>
    /// 调用lua的函数
    /// </summary>
    private object[] CallLuaMethod<arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(
        string methodName, arg1Type arg1, arg2Type arg2, arg3Type arg3, arg4Type arg4, arg5Type arg5, argsType args)
    {
        if (!Config.Instance.assetDownMode)
        {
            return null;
        }
        if (mLuaTable != null)
        {
            LuaFunction mFunction = null;
            if (!funcCache.TryGetValue(methodName, out mFunction))
            {
                mFunction = mLuaTable.RawGetFunc(methodName);
                funcCache[methodName] = mFunction;
            }
            if (mFunction != null)
            {
                // mLuaTable goes first as self, followed by all six arguments, including any
                // ArgsHolder.mArgs padding.
                return mFunction.Call<LuaTable, arg1Type, arg2Type, arg3Type, arg4Type, arg5Type, argsType>(mLuaTable, arg1, arg2, arg3, arg4, arg5, args);
            }
        }
        return null;
    }
    #endregion

    /// <summary>
    /// Looks the function up directly and bypasses funcCache, so OnDestroy does not dispose it.
    /// Each call adds another handler, so registering twice fires twice per click.
    /// </summary>
    public void AddClick(GameObject go, string methodName)
    {
        if (mLuaTable != null)
        {
            LuaFunction mFunction = mLuaTable.RawGetFunc(methodName);
            if (mFunction != null)
            {
                // The handler reads mLuaTable when the click happens, not when it is registered.
                UIEventListener.Get(go).onClick += (GameObject obj) =>
                {
                    mFunction.Call<LuaTable, GameObject>(mLuaTable, obj);
                };
            }
        }
    }

    public void AddClick(GameObject go, LuaFunction mFunction)
    {
        if (mLuaTable != null && mFunction != null)
        {
            UIEventListener.Get(go).onClick += (GameObject obj) =>
            {
                mFunction.Call<LuaTable, GameObject>(mLuaTable, obj);
            };
        }
    }

    #region 获取结果
    /// <summary>
    /// 将lua返回值转换为需要的类型
    /// </summary>
    public T GetResult<T>(object[] returns)
    {
        // Converts the first Lua return with Convert.ChangeType; for example, a Lua number 2.0
        // becomes 2 for T int. Null or empty returns give default(T).
        if (returns == null) return default(T);
        if (returns.Length > 0)
        {
            object val = Convert.ChangeType(returns[0], typeof(T));
            if (val != null)
            {
                return (T)val;
            }
        }
        return default(T);
    }
    #endregion

    #endregion
}
