/// <summary>
/// Makes HeroSkillManager reachable from Lua under the name HeroSkillManager. Register binds Init,
/// a blocked New, GetClassType and __eq, and accessor pairs for two HeroSkillItem fields and two
/// GameObject fields. Each accessor resolves the value at stack index 1 to its C# instance and
/// raises a Lua error if none is found. Getters then push one value and return 1, while setters
/// assign from index 3 and return 0. Init takes a fixed three-value stack: the instance, a HeroData
/// and a boolean.
/// </summary>
public class HeroSkillManagerWrap
{
	public HeroSkillManagerWrap ()
	{
	}
	/// <summary>
	/// Type pushed by GetClassType. It is set once in this static initializer.
	/// </summary>
	private static System.Type classType = typeof (HeroSkillManager);
	
	public static void Register (System.IntPtr L)
	{
		// Four callables are registered. The "__eq" entry makes script-level == use Lua_Eq for
		// these objects.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod ("Init", new LuaInterface.LuaCSFunction (Init)), new LuaMethod ("New", new LuaInterface.LuaCSFunction (_CreateHeroSkillManager)), new LuaMethod ("GetClassType", new LuaInterface.LuaCSFunction (GetClassType)), new LuaMethod ("__eq", new LuaInterface.LuaCSFunction (Lua_Eq))};
		
		// heroSkillItem1 and heroSkillItem2 hold HeroSkillItem values, the type bound by
		// HeroSkillItemWrap. changeSkillBtn and effectObj are GameObjects.
		LuaField[] fields = new LuaField[]{new LuaField ("heroSkillItem1", new LuaInterface.LuaCSFunction (get_heroSkillItem1), new LuaInterface.LuaCSFunction (set_heroSkillItem1)), new LuaField ("heroSkillItem2", new LuaInterface.LuaCSFunction (get_heroSkillItem2), new LuaInterface.LuaCSFunction (set_heroSkillItem2)), new LuaField ("changeSkillBtn", new LuaInterface.LuaCSFunction (get_changeSkillBtn), new LuaInterface.LuaCSFunction (set_changeSkillBtn)), new LuaField ("effectObj", new LuaInterface.LuaCSFunction (get_effectObj), new LuaInterface.LuaCSFunction (set_effectObj))};
		
		LuaScriptMgr.RegisterLib (L, "HeroSkillManager", typeof (HeroSkillManager), regs, fields, typeof (HotFixBridge));
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int _CreateHeroSkillManager (System.IntPtr L)
	{
		// Scripts get an error from HeroSkillManager.New and cannot construct an instance through
		// it.
		LuaInterface.LuaDLL.luaL_error (L, "HeroSkillManager class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int GetClassType (System.IntPtr L)
	{
		LuaScriptMgr.Push (L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_heroSkillItem1 (System.IntPtr L)
	{
		// Index 1 is self in a field read. If it maps to nothing, the branch below raises a Lua
		// error before obj is used.
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		// The cast throws InvalidCastException if index 1 maps to an object that is not a
		// HeroSkillManager.
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			// A bare table gets the unknown-member message, and nil or any other non-table value
			// gets the nil-index message.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name heroSkillItem1");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index heroSkillItem1 on a nil value");
			}
		}
		// The field is pushed with HeroSkillItem as the declared type, and the return of 1 reports
		// that single result.
		LuaScriptMgr.Push<HeroSkillItem> (L, obj.heroSkillItem1);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_heroSkillItem2 (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name heroSkillItem2");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index heroSkillItem2 on a nil value");
			}
		}
		// Same path as heroSkillItem1, reading the second slot.
		LuaScriptMgr.Push<HeroSkillItem> (L, obj.heroSkillItem2);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_changeSkillBtn (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name changeSkillBtn");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index changeSkillBtn on a nil value");
			}
		}
		// changeSkillBtn is pushed as a GameObject, so scripts receive the object itself rather
		// than a component.
		LuaScriptMgr.Push<UnityEngine.GameObject> (L, obj.changeSkillBtn);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_effectObj (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name effectObj");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index effectObj on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject> (L, obj.effectObj);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_heroSkillItem1 (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name heroSkillItem1");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index heroSkillItem1 on a nil value");
			}
		}
		// The assigned value is at index 3, after table and key. GetUnityObject reads it as a
		// HeroSkillItem before the cast stores it.
		obj.heroSkillItem1 = (HeroSkillItem)LuaScriptMgr.GetUnityObject (L, 3, typeof (HeroSkillItem));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_heroSkillItem2 (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name heroSkillItem2");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index heroSkillItem2 on a nil value");
			}
		}
		// Writes the second slot with the same index-3 read.
		obj.heroSkillItem2 = (HeroSkillItem)LuaScriptMgr.GetUnityObject (L, 3, typeof (HeroSkillItem));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_changeSkillBtn (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name changeSkillBtn");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index changeSkillBtn on a nil value");
			}
		}
		obj.changeSkillBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject (L, 3, typeof (UnityEngine.GameObject));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_effectObj (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillManager obj = (HeroSkillManager)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name effectObj");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index effectObj on a nil value");
			}
		}
		// effectObj is read from index 3 as a GameObject. The return of 0 means nothing goes back
		// to the script.
		obj.effectObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject (L, 3, typeof (UnityEngine.GameObject));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Init (System.IntPtr L)
	{
		// Exactly three values are required. For example, mgr:Init(hero, false) gives self at 1,
		// the HeroData at 2 and the boolean at 3, and any other count is rejected.
		LuaScriptMgr.CheckArgsCount (L, 3);
		HeroSkillManager obj = (HeroSkillManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "HeroSkillManager");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject (L, 2, typeof (HeroData));
		// GetBoolean reads index 3 for the second argument of the C# Init.
		bool arg1 = LuaScriptMgr.GetBoolean (L, 3);
		obj.Init (arg0, arg1);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Lua_Eq (System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 2);
		// A non-UnityEngine.Object value becomes null through this `as` cast.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject (L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject (L, 2) as UnityEngine.Object;
		// The comparison uses UnityEngine.Object's overloaded ==, which also counts a destroyed
		// object as equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push (L, o);
		return 1;
	}
}
