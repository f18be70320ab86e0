/// <summary>
/// Exposes ChangeAppearanceSprite to Lua: Register hands a method table and a field table to
/// LuaScriptMgr.RegisterLib, binding five members to getter and setter callbacks. Every accessor
/// starts the same way, taking the target object from Lua stack slot 1 and raising a Lua error when
/// it is null. Getters push the member's current value and report one result; setters convert stack
/// slot 3 to the member's Unity type, assign it and report none. Construction from Lua is refused,
/// and equality compares the two operands as Unity objects.
/// </summary>
public class ChangeAppearanceSpriteWrap
{
	public ChangeAppearanceSpriteWrap()
	{
	}
	/// <summary>
	/// Static Type returned to Lua by GetClassType, set once when the class is first used.
	/// </summary>
	private static System.Type classType = typeof(ChangeAppearanceSprite);
	public static void Register(System.IntPtr L)
	{
		// The __eq entry binds Lua_Eq under the name Lua uses for its equality metamethod, next to
		// the refusing New and the type getter.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateChangeAppearanceSprite),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		
		// Each entry pairs a member name with its getter and setter callback; a new member needs
		// both callbacks written and listed here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("QuieBtn", get_QuieBtn, set_QuieBtn),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("EnsureBtn", get_EnsureBtn, set_EnsureBtn),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("prefab", get_prefab, set_prefab),
		};
		
		LuaScriptMgr.RegisterLib(L, "ChangeAppearanceSprite", typeof(ChangeAppearanceSprite), regs, fields, typeof(HotFixBridge));
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateChangeAppearanceSprite(System.IntPtr L)
	{
		// Lua scripts cannot create instances: calling New raises an error, and the 0 returned
		// means no values are pushed.
		LuaInterface.LuaDLL.luaL_error(L, "ChangeAppearanceSprite class does not have a constructor function");
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returns 1 because exactly one value, the Type, is left on the stack for the caller.
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_QuieBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast means an object of some other C# type in slot 1 throws
		// InvalidCastException instead of becoming null.
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            // The error text depends on the Lua type of slot 1: a table with no backing object is
            // reported as an unknown member name, anything else, such as nil, as indexing a nil
            // value.
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name QuieBtn");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index QuieBtn on a nil value");
        }
        // Pushes the stored GameObject reference as is; one result is returned to Lua.
        LuaScriptMgr.Push(L, target.QuieBtn);
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeArea(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeArea");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
        }
        LuaScriptMgr.Push(L, target.closeArea);
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnsureBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name EnsureBtn");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index EnsureBtn on a nil value");
        }
        LuaScriptMgr.Push(L, target.EnsureBtn);
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrid");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
        }
        // mGrid is a UIGrid, so the pushed value is that component rather than a GameObject.
        LuaScriptMgr.Push(L, target.mGrid);
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name prefab");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
        }
        LuaScriptMgr.Push(L, target.prefab);
		return 1;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_QuieBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name QuieBtn");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index QuieBtn on a nil value");
        }
		// The new value comes from slot 3, and slot 2 is not read; GetUnityObject is asked for a
		// GameObject and its result is cast to that type before assignment.
		target.QuieBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Setters return 0 because they leave no results for Lua.
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeArea(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeArea");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
        }
		target.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EnsureBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name EnsureBtn");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index EnsureBtn on a nil value");
        }
		target.EnsureBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGrid");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
        }
		// Unlike the other setters, mGrid expects a UIGrid component in slot 3 rather than a
		// GameObject.
		target.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChangeAppearanceSprite target = (ChangeAppearanceSprite)o;
        if (target == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                 LuaInterface.LuaDLL.luaL_error(L, "unknown member name prefab");
            else LuaInterface.LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
        }
		target.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Checks that exactly two arguments were passed before either one is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Values that are not UnityEngine.Object become null through the as casts, so two of them
		// compare equal; between real Unity objects, UnityEngine.Object's overloaded == operator
		// decides.
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
