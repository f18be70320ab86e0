/// <summary>
/// Makes HeroSkillItem reachable from Lua under the name HeroSkillItem. Register binds Init,
/// InitNull, a blocked New, GetClassType and __eq, plus getter/setter pairs for three UILabel
/// fields and one UISprite field. Every accessor resolves the Lua value at index 1 to the C# object
/// and raises a Lua error if none is found. Getters push the field and return 1, and setters read
/// the value at index 3, assign it and return 0. Init is the one binding here that picks a C#
/// overload, and it decides by how many values are on the stack.
/// </summary>
public class HeroSkillItemWrap
{
	public HeroSkillItemWrap ()
	{
	}
	/// <summary>
	/// Static cache read by GetClassType.
	/// </summary>
	private static System.Type classType = typeof (HeroSkillItem);
	
	public static void Register (System.IntPtr L)
	{
		// Unlike the other bindings in this document, this list also exposes InitNull, which calls
		// a C# method taking no arguments.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod ("Init", new LuaInterface.LuaCSFunction (Init)), new LuaMethod ("InitNull", new LuaInterface.LuaCSFunction (InitNull)), new LuaMethod ("New", new LuaInterface.LuaCSFunction (_CreateHeroSkillItem)), new LuaMethod ("GetClassType", new LuaInterface.LuaCSFunction (GetClassType)), new LuaMethod ("__eq", new LuaInterface.LuaCSFunction (Lua_Eq))};
		
		// The four Lua keys index three UILabel fields and one UISprite field. Each key must
		// appear here for a script read or write of it to reach the matching accessor.
		LuaField[] fields = new LuaField[]{new LuaField ("skillNameLab", new LuaInterface.LuaCSFunction (get_skillNameLab), new LuaInterface.LuaCSFunction (set_skillNameLab)), new LuaField ("skillLvLab", new LuaInterface.LuaCSFunction (get_skillLvLab), new LuaInterface.LuaCSFunction (set_skillLvLab)), new LuaField ("iconSprite", new LuaInterface.LuaCSFunction (get_iconSprite), new LuaInterface.LuaCSFunction (set_iconSprite)), new LuaField ("descLab", new LuaInterface.LuaCSFunction (get_descLab), new LuaInterface.LuaCSFunction (set_descLab))};
		
		LuaScriptMgr.RegisterLib (L, "HeroSkillItem", typeof (HeroSkillItem), regs, fields, typeof (HotFixBridge));
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int _CreateHeroSkillItem (System.IntPtr L)
	{
		// Blocks construction from script: HeroSkillItem.New always ends in a Lua error.
		LuaInterface.LuaDLL.luaL_error (L, "HeroSkillItem class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int GetClassType (System.IntPtr L)
	{
		LuaScriptMgr.Push (L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_skillNameLab (System.IntPtr L)
	{
		// Stack index 1 is the object being indexed. GetLuaObject maps it back to the C#
		// HeroSkillItem, and a null result is dealt with next.
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			// Telling a table apart from other types only changes the error text. Both paths raise
			// an error.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name skillNameLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index skillNameLab on a nil value");
			}
		}
		// After the null check, obj is known to be non-null here, because luaL_error does not
		// return.
		LuaScriptMgr.Push<UILabel> (L, obj.skillNameLab);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_skillLvLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name skillLvLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index skillLvLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel> (L, obj.skillLvLab);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_iconSprite (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name iconSprite");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index iconSprite on a nil value");
			}
		}
		// iconSprite is pushed with UISprite as the type argument, while the other three fields
		// use UILabel.
		LuaScriptMgr.Push<UISprite> (L, obj.iconSprite);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_descLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name descLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index descLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel> (L, obj.descLab);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_skillNameLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name skillNameLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index skillNameLab on a nil value");
			}
		}
		// The new value comes from index 3, after the table and key that Lua passes first to a
		// field assignment.
		obj.skillNameLab = (UILabel)LuaScriptMgr.GetUnityObject (L, 3, typeof (UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_skillLvLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name skillLvLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index skillLvLab on a nil value");
			}
		}
		obj.skillLvLab = (UILabel)LuaScriptMgr.GetUnityObject (L, 3, typeof (UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_iconSprite (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name iconSprite");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index iconSprite on a nil value");
			}
		}
		// GetUnityObject is given typeof(UISprite), so the value from index 3 is read as a sprite
		// before the cast.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject (L, 3, typeof (UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_descLab (System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		HeroSkillItem obj = (HeroSkillItem)o;
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type (L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error (L, "unknown member name descLab");
			} else {
				LuaInterface.LuaDLL.luaL_error (L, "attempt to index descLab on a nil value");
			}
		}
		obj.descLab = (UILabel)LuaScriptMgr.GetUnityObject (L, 3, typeof (UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Init (System.IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, including self. It decides which C#
		// overload runs.
		int count = LuaInterface.LuaDLL.lua_gettop (L);
		
		// Two values means self plus a SkillData. For example, item:Init(skill) leaves a count of
		// 2 and calls the one-argument overload.
		if (count == 2) {
			HeroSkillItem obj = (HeroSkillItem)LuaScriptMgr.GetUnityObjectSelf (L, 1, "HeroSkillItem");
			SkillData arg0 = (SkillData)LuaScriptMgr.GetNetObject (L, 2, typeof (SkillData));
			obj.Init (arg0);
			return 0;
		} else if (count == 3) {
			HeroSkillItem obj = (HeroSkillItem)LuaScriptMgr.GetUnityObjectSelf (L, 1, "HeroSkillItem");
			SkillData arg0 = (SkillData)LuaScriptMgr.GetNetObject (L, 2, typeof (SkillData));
			// GetBoolean reads index 3 as the second argument of the two-argument overload.
			bool arg1 = LuaScriptMgr.GetBoolean (L, 3);
			obj.Init (arg0, arg1);
			return 0;
		}
		
		// Any other count, such as item:Init() with a count of 1, reaches this error, and neither
		// overload runs.
		LuaInterface.LuaDLL.luaL_error (L, "invalid arguments to method: HeroSkillItem.Init");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int InitNull (System.IntPtr L)
	{
		// Only the instance is allowed, so a call like item:InitNull() must pass no extra
		// arguments.
		LuaScriptMgr.CheckArgsCount (L, 1);
		HeroSkillItem obj = (HeroSkillItem)LuaScriptMgr.GetUnityObjectSelf (L, 1, "HeroSkillItem");
		obj.InitNull ();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Lua_Eq (System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 2);
		// Values that aren't UnityEngine.Object become null through `as`.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject (L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject (L, 2) as UnityEngine.Object;
		// The overloaded UnityEngine.Object == is used, so two references to one Unity object
		// compare true, and so does a destroyed object compared with null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push (L, o);
		return 1;
	}
}
