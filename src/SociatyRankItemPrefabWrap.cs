/*
 * Exposes SociatyRankItemPrefab to Lua through LuaInterface. Register builds a table of method
 * callbacks and a table of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib
 * with ListItemBase as the base type. Every callback reads its arguments from the Lua stack of
 * state L and returns the number of values it pushed back. The field accessors share one pattern:
 * they fetch the instance at stack index 1, raise a Lua error if there is none, and then either
 * push the field or assign it from the value at stack index 3. Construction from Lua is refused,
 * so scripts can only work with instances they receive from elsewhere.
 */
using System;
using LuaInterface;


        public class SociatyRankItemPrefabWrap
    {
        /// <summary>
        /// Cached once per class load so GetClassType can push the same Type object on every call.
        /// </summary>
        private static Type classType = typeof(SociatyRankItemPrefab);
        public static void Register(System.IntPtr L)
        {
// Each entry binds a Lua-visible name to a callback. "__eq" is the Lua equality metamethod, so a
// Lua == between two wrapped values is routed to Lua_Eq rather than compared by reference in Lua.
LuaMethod[] methods=new LuaMethod[]{

                    new LuaMethod("SetData", SetData),
                    new LuaMethod("New",_CreateSociatyRankItemPrefab),
                    new LuaMethod("GetClassType", GetClassType),
                    new LuaMethod("__eq",Lua_Eq),                    
                    
        };
// Each entry pairs a field name with its getter and setter. Every field here is both readable and
// writable from Lua; the names are the ones Lua code must use.
LuaField[] fields=new LuaField[]{

        new LuaField("icon", get_icon, set_icon),
        new LuaField("iconBg", get_iconBg, set_iconBg),
        new LuaField("rankLabel", get_rankLabel, set_rankLabel),
        new LuaField("rankSpLabel", get_rankSpLabel, set_rankSpLabel),
        new LuaField("nameLabel", get_nameLabel, set_nameLabel),
        new LuaField("levelLabel", get_levelLabel, set_levelLabel),
        new LuaField("scoreLabel", get_scoreLabel, set_scoreLabel),
        new LuaField("memberNumLabel", get_memberNumLabel, set_memberNumLabel),
        new LuaField("conditionLabel", get_conditionLabel, set_conditionLabel),
        new LuaField("toggle", get_toggle, set_toggle),                   
        
};


// Registers both tables under the global name "SociatyRankItemPrefab" and passes ListItemBase as
// the base type alongside them.
LuaScriptMgr.RegisterLib(L, "SociatyRankItemPrefab", typeof(SociatyRankItemPrefab), methods, fields, typeof(ListItemBase));
        }

#region Register

	/// <summary>
	/// Bound to "New". It always raises a Lua error, so no instance can be created from a script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateSociatyRankItemPrefab(IntPtr L)
        {
			{
                // luaL_error raises a Lua error and does not return normally, so the return below
                // is only there to satisfy the C# compiler.
                LuaDLL.luaL_error(L, "SociatyRankItemPrefab class does not have a constructor function");
                return 0;
            }
        }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            // Pushes the cached Type as one value; the returned 1 tells Lua how many results are
            // on the stack.
            LuaScriptMgr.Push(L, classType);
            return 1;
        }




        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_icon(IntPtr L)
        {
			// Stack index 1 holds the value being indexed, for example item in the Lua expression
			// item.icon.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A direct cast lets null through unchanged, but throws InvalidCastException if index
			// 1 wraps an object of another type.
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				// The Lua type of index 1 selects the message. A table with no C# instance behind
				// it reports an unknown member; nil or any other value reports indexing a nil
				// value.
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name icon");
				else
					LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
         	// Reached only when obj is non-null, because the error branch above leaves the
         	// function through the raised Lua error.
         	LuaScriptMgr.Push(L, obj.icon);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_iconBg(IntPtr L)
        {
			// Same lookup and null check as get_icon, applied to iconBg.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name iconBg");
				else
					LuaDLL.luaL_error(L, "attempt to index iconBg on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.iconBg);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_rankLabel(IntPtr L)
        {
			// Same pattern as get_icon; the message strings name rankLabel so script errors point
			// at the field that was accessed.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name rankLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index rankLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.rankLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_rankSpLabel(IntPtr L)
        {
			// Same pattern, for rankSpLabel.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name rankSpLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index rankSpLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.rankSpLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_nameLabel(IntPtr L)
        {
			// Same pattern, for nameLabel.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name nameLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.nameLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_levelLabel(IntPtr L)
        {
			// Same pattern, for levelLabel.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name levelLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.levelLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_scoreLabel(IntPtr L)
        {
			// Same pattern, for scoreLabel.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name scoreLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.scoreLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_memberNumLabel(IntPtr L)
        {
			// Same pattern, for memberNumLabel.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name memberNumLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index memberNumLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.memberNumLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_conditionLabel(IntPtr L)
        {
			// Same pattern, for conditionLabel.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name conditionLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index conditionLabel on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.conditionLabel);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_toggle(IntPtr L)
        {
			// Same pattern, for toggle, which holds a GameObject rather than a UI component.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name toggle");
				else
					LuaDLL.luaL_error(L, "attempt to index toggle on a nil value");
			}
         	LuaScriptMgr.Push(L, obj.toggle);
            return 1;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_icon(IntPtr L)
        {
            
			// Setters see the __newindex layout: index 1 is the target, index 2 the field name and
			// index 3 the assigned value.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name icon");
				else
					LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
            	// GetUnityObject reads index 3 and asks for a UISprite, and the result is cast to
            	// that type. Assigning from Lua with item.icon = sprite stores sprite here.
            	obj.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3,typeof(UISprite));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_iconBg(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name iconBg");
				else
					LuaDLL.luaL_error(L, "attempt to index iconBg on a nil value");
			}
            	// Same as set_icon, storing a UISprite into iconBg.
            	obj.iconBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3,typeof(UISprite));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_rankLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name rankLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index rankLabel on a nil value");
			}
            	// The label setters request UILabel instead of UISprite; otherwise they follow
            	// set_icon.
            	obj.rankLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_rankSpLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name rankSpLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index rankSpLabel on a nil value");
			}
            	// Same as set_rankLabel, for rankSpLabel.
            	obj.rankSpLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_nameLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name nameLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
            	// Same as set_rankLabel, for nameLabel.
            	obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_levelLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name levelLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
            	// Same as set_rankLabel, for levelLabel.
            	obj.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_scoreLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name scoreLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index scoreLabel on a nil value");
			}
            	// Same as set_rankLabel, for scoreLabel.
            	obj.scoreLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_memberNumLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name memberNumLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index memberNumLabel on a nil value");
			}
            	// Same as set_rankLabel, for memberNumLabel.
            	obj.memberNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_conditionLabel(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name conditionLabel");
				else
					LuaDLL.luaL_error(L, "attempt to index conditionLabel on a nil value");
			}
            	// Same as set_rankLabel, for conditionLabel.
            	obj.conditionLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3,typeof(UILabel));
            return 0;
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_toggle(IntPtr L)
        {
            
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SociatyRankItemPrefab obj = (SociatyRankItemPrefab)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name toggle");
				else
					LuaDLL.luaL_error(L, "attempt to index toggle on a nil value");
			}
            	// toggle takes a whole UnityEngine.GameObject, not a component, so the value at
            	// index 3 is requested as that type.
            	obj.toggle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3,typeof(UnityEngine.GameObject));
            return 0;
        }


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int SetData(IntPtr L)
        {
            // Called with method syntax item:SetData(x), so the stack holds exactly two values,
            // self and x. Any other count is rejected before the instance is read.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // Takes self from index 1, checked as a Unity object. The type name string is used in
            // the error raised when index 1 does not hold one.
            SociatyRankItemPrefab obj = (SociatyRankItemPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyRankItemPrefab");
            // GetVarObject accepts any Lua value and converts it to a plain object, so the type of
            // x is not checked here. It is passed untyped to the instance's SetData, and nothing
            // is pushed back.
            System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            obj.SetData(arg0);
            return 0;
        }

#endregion

[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Lua_Eq(IntPtr L)
        {
            // __eq always receives the two operands of ==, so the count check expects two.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // The as-casts turn any value that is not a UnityEngine.Object into null, without
            // throwing.
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            // This uses UnityEngine.Object's overloaded ==. If neither operand converts, both are
            // null and the result is true; if only one converts, the result is false.
            bool o = obj1 == obj2;
            // The bool is pushed as the single result Lua takes as the value of the == expression.
            LuaScriptMgr.Push(L, o);
            return 1;
        }
    }
