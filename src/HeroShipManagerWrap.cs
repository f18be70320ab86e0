/// <summary>
/// Makes HeroShipManager reachable from Lua scripts. Register binds four callables (Init, a blocked
/// New, GetClassType and __eq) and read/write accessors for four fields, all under the Lua name
/// HeroShipManager. Each accessor maps the Lua value at stack index 1 back to its C# object and
/// raises a Lua error when no object comes back; otherwise it reads or writes the field. Getters
/// push one value and return 1, and setters return 0, because a Lua C function's return value
/// counts the results it pushed. Register has to run on a Lua state before scripts there can use
/// any of these names.
/// </summary>
public class HeroShipManagerWrap
{
	public HeroShipManagerWrap ()
	{
	}
	/// <summary>
	/// Kept in a static field so GetClassType can push this Type without looking it up on each
	/// call.
	/// </summary>
	private static System.Type classType = typeof (HeroShipManager);
	
	public static void Register (System.IntPtr L)
	{
		// Each LuaMethod pairs a script-visible name with its callback. "__eq" is the Lua equality
		// metamethod, so == between two such values in a script runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod ("Init", new LuaInterface.LuaCSFunction (Init)), new LuaMethod ("New", new LuaInterface.LuaCSFunction (_CreateHeroShipManager)), new LuaMethod ("GetClassType", new LuaInterface.LuaCSFunction (GetClassType)), new LuaMethod ("__eq", new LuaInterface.LuaCSFunction (Lua_Eq))};
		
		// Each LuaField pairs a getter with a setter. The strings are the keys scripts index, and
		// they stay separate from the C# field names the accessors use.
		LuaField[] fields = new LuaField[]{new LuaField ("mTable", new LuaInterface.LuaCSFunction (get_mTable), new LuaInterface.LuaCSFunction (set_mTable)), new LuaField ("mDecPre", new LuaInterface.LuaCSFunction (get_mDecPre), new LuaInterface.LuaCSFunction (set_mDecPre)), new LuaField ("tipsLab", new LuaInterface.LuaCSFunction (get_tipsLab), new LuaInterface.LuaCSFunction (set_tipsLab)), new LuaField ("closeBtn", new LuaInterface.LuaCSFunction (get_closeBtn), new LuaInterface.LuaCSFunction (set_closeBtn))};
		
		LuaScriptMgr.RegisterLib (L, "HeroShipManager", typeof (HeroShipManager), regs, fields, typeof (HotFixBridge));
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int _CreateHeroShipManager (System.IntPtr L)
	{
		// New is bound to this function, so a script calling HeroShipManager.New gets a Lua error
		// instead of an instance.
		LuaInterface.LuaDLL.luaL_error (L, "HeroShipManager class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int GetClassType (System.IntPtr L)
	{
		// Pushes the cached System.Type as one result, which is why the function returns 1.
		LuaScriptMgr.Push (L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_mTable (System.IntPtr L)
	{
		// In a field read, stack index 1 holds the value being indexed, that is the script's self.
		// A null result is handled by the check below.
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		// A non-null object of some other type makes this cast throw InvalidCastException before
		// the null check is reached.
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			// A table here is a Lua table with no HeroShipManager behind it, so the message
			// reports an unknown member. Any other type, such as nil, gets the nil-index message.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				// In the Lua C API, luaL_error raises an error and does not return, so the push
				// below runs only when obj is non-null.
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name mTable");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index mTable on a nil value");
			}
		}
		// UITable is the declared field type used for the push. The value pushed is the one result
		// counted by the return below.
		LuaScriptMgr.Push<UITable> (L, obj.mTable);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_mDecPre (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name mDecPre");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index mDecPre on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel> (L, obj.mDecPre);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_tipsLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name tipsLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index tipsLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel> (L, obj.tipsLab);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_closeBtn (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name closeBtn");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index closeBtn on a nil value");
			}
		}
		// closeBtn is pushed as a plain GameObject, with no component type attached.
		LuaScriptMgr.Push<UnityEngine.GameObject> (L, obj.closeBtn);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_mTable (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name mTable");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index mTable on a nil value");
			}
		}
		// For an assignment, Lua passes the table, the key and the new value, so the value sits at
		// index 3. GetUnityObject reads it with UITable as the expected type.
		obj.mTable = (UITable)LuaScriptMgr.GetUnityObject (L, 3, typeof (UITable));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_mDecPre (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name mDecPre");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index mDecPre on a nil value");
			}
		}
		obj.mDecPre = (UILabel)LuaScriptMgr.GetUnityObject (L, 3, typeof (UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_tipsLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name tipsLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index tipsLab on a nil value");
			}
		}
		obj.tipsLab = (UILabel)LuaScriptMgr.GetUnityObject (L, 3, typeof (UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_closeBtn (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroShipManager obj = (HeroShipManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name closeBtn");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index closeBtn on a nil value");
			}
		}
		// The same index-3 rule applies as in the other setters, here read as a GameObject.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject (L, 3, typeof (UnityEngine.GameObject));
		// Nothing is pushed, so 0 results go back to the script.
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Init (System.IntPtr L)
	{
		// Exactly two stack values are accepted: the instance, which a colon call such as
		// mgr:Init(data) places at index 1, and the HeroData argument.
		LuaScriptMgr.CheckArgsCount (L, 2);
		HeroShipManager obj = (HeroShipManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "HeroShipManager");
		// GetNetObject reads the argument as a plain .NET object, unlike the Unity-object readers
		// used for the instance and the fields.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject (L, 2, typeof (HeroData));
		obj.Init (arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Lua_Eq (System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 2);
		// The `as` cast turns any value that isn't a UnityEngine.Object into null. Two such values
		// therefore compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject (L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject (L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object also compares equal to null here.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push (L, o);
		return 1;
	}
}
