/*
 * Exposes NpcTalking to Lua as a library named NpcTalking, with two callable methods, a
 * constructor stub, a type query, an equality metamethod and six read/write fields. Register must
 * run on a Lua state before any script uses the library. After that, Lua reads and writes of those
 * fields land in the get_ and set_ callbacks: they take the target from stack slot 1 and, for
 * writes, the new value from slot 3. Every callback returns the number of values it pushed back
 * onto the Lua stack.
 */
using System;
using LuaInterface;

public class NpcTalkingWrap
{

	public NpcTalkingWrap(){}
	/// <summary>
	/// Held statically so that GetClassType pushes this Type without looking it up again on each
	/// call.
	/// </summary>
	private static System.Type classType = typeof(NpcTalking);

/// <summary>
/// Takes the Lua state pointer. The strings in both tables are the exact keys that scripts index,
/// so renaming a C# callback is harmless, but renaming a string breaks every script that uses the
/// old key.
/// </summary>
static public void Register(System.IntPtr L)
{
		// __eq is the Lua equality metamethod, so Lua's == on two NpcTalking values runs Lua_Eq
		// rather than the other entries here.
		LuaMethod[] methodList ={
		new LuaMethod("GetIdelName", GetIdelName),
		new LuaMethod("CreatNpc", CreatNpc),
		new LuaMethod("New", _CreateNpcTalking),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};
		LuaField[] fieldList ={
		new LuaField("questProDic", get_questProDic, set_questProDic),
		new LuaField("npcProDic", get_npcProDic, set_npcProDic),
		new LuaField("npcWidgetPrefab", get_npcWidgetPrefab, set_npcWidgetPrefab),
		new LuaField("prefabShadow", get_prefabShadow, set_prefabShadow),
		new LuaField("scrollView", get_scrollView, set_scrollView),
		new LuaField("taskListManager", get_taskListManager, set_taskListManager),
	};

	// The last argument passes HotFixBridge to RegisterLib as the base type of the registered
	// library.
	LuaScriptMgr.RegisterLib(L, "NpcTalking", typeof(NpcTalking), methodList, fieldList, typeof(HotFixBridge));
}

        /// <summary>
        /// Any Lua call to NpcTalking.New ends in a Lua error, so scripts cannot construct an
        /// NpcTalking through this library. The return of 0 only satisfies the callback signature.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateNpcTalking(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NpcTalking class does not have a constructor function");
		return 0;
	}

        /// <summary>
        /// Reads nothing from the stack and returns 1 for the single Type value it pushes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
	  {
                LuaScriptMgr.Push(L, classType);
                return 1;
	  }
	
        /// <summary>
        /// Field read: slot 1 holds the value being indexed. If a non-null object of another type
        /// is there, the cast throws InvalidCastException before the null check runs. The
        /// dictionary goes through PushObject, the general object path, while the Unity-typed
        /// fields below use Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_questProDic(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            // The error text depends on the Lua type in slot 1: a table means the key is not a
            // known member, and anything else is reported as indexing nil. luaL_error raises a Lua
            // error and does not return normally, so the member access below runs only with a
            // non-null obj.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name questProDic");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index questProDic on a nil value");
                }
            }
		LuaScriptMgr.PushObject(L, obj.questProDic);
            return 1;
        }

        /// <summary>
        /// Same check as get_questProDic. The setter shows npcProDic is a Dictionary&lt;int,
        /// NpcPro&gt;, which is pushed as a general object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_npcProDic(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name npcProDic");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index npcProDic on a nil value");
                }
            }
		LuaScriptMgr.PushObject(L, obj.npcProDic);
            return 1;
        }

        /// <summary>
        /// Uses Push rather than PushObject, which matches the GetUnityObject conversion that
        /// set_npcWidgetPrefab uses for this field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_npcWidgetPrefab(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name npcWidgetPrefab");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index npcWidgetPrefab on a nil value");
                }
            }
		LuaScriptMgr.Push(L, obj.npcWidgetPrefab);
            return 1;
        }

        /// <summary>
        /// Same pattern as get_npcWidgetPrefab, for the second GameObject field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_prefabShadow(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name prefabShadow");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index prefabShadow on a nil value");
                }
            }
		LuaScriptMgr.Push(L, obj.prefabShadow);
            return 1;
        }

        /// <summary>
        /// Same null and type check, then pushes the UIScrollView through Push like the GameObject
        /// fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_scrollView(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name scrollView");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
                }
            }
		LuaScriptMgr.Push(L, obj.scrollView);
            return 1;
        }

        /// <summary>
        /// Same null and type check, then pushes the TaskListManager through Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_taskListManager(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name taskListManager");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index taskListManager on a nil value");
                }
            }
		LuaScriptMgr.Push(L, obj.taskListManager);
            return 1;
        }

        /// <summary>
        /// Field write: Lua's __newindex passes the object at slot 1, the key at slot 2 and the new
        /// value at slot 3. That is why the value is read from 3 and slot 2 is ignored.
        /// GetNetObject converts the value, and the cast throws if a non-null result is not a
        /// Dictionary&lt;int, QuestPro&gt;. Returns 0 because a write pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_questProDic(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name questProDic");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index questProDic on a nil value");
                }
            }
            obj.questProDic = (System.Collections.Generic.Dictionary<int,QuestPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,QuestPro>));
            return 0;
        }

        /// <summary>
        /// Same layout as set_questProDic; the value at slot 3 must convert to Dictionary&lt;int,
        /// NpcPro&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_npcProDic(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name npcProDic");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index npcProDic on a nil value");
                }
            }
            obj.npcProDic = (System.Collections.Generic.Dictionary<int,NpcPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,NpcPro>));
            return 0;
        }

        /// <summary>
        /// Unity-typed fields are read with GetUnityObject instead of GetNetObject, and the result
        /// is cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_npcWidgetPrefab(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name npcWidgetPrefab");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index npcWidgetPrefab on a nil value");
                }
            }
            obj.npcWidgetPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
            return 0;
        }

        /// <summary>
        /// Same conversion as set_npcWidgetPrefab, for the second GameObject field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_prefabShadow(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name prefabShadow");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index prefabShadow on a nil value");
                }
            }
            obj.prefabShadow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
            return 0;
        }

        /// <summary>
        /// UIScrollView also goes through GetUnityObject, the same path as the GameObject fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_scrollView(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name scrollView");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
                }
            }
            obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
            return 0;
        }

        /// <summary>
        /// TaskListManager is read through GetUnityObject as well, with the type passed so the
        /// conversion targets it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_taskListManager(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NpcTalking obj = (NpcTalking)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name taskListManager");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index taskListManager on a nil value");
                }
            }
            obj.taskListManager = (TaskListManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(TaskListManager));
            return 0;
        }

	    /// <summary>
	    /// Static call with no self: the only argument is a SkeletonAnimation at slot 1, so Lua
	    /// calls it as NpcTalking.GetIdelName(anim). The string that NpcTalking.GetIdelName returns
	    /// is pushed, and 1 is returned.
	    /// </summary>
	    [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetIdelName(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SkeletonAnimation arg0 = (SkeletonAnimation)LuaScriptMgr.GetUnityObject(L, 1, typeof(SkeletonAnimation));
			string o = NpcTalking.GetIdelName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

	    /// <summary>
	    /// Instance call taking two stack values: the NpcTalking self at slot 1 and an NpcPro at
	    /// slot 2. Lua must therefore use the colon form obj:CreatNpc(pro) or pass the object
	    /// explicitly. Nothing is pushed, so the Lua call yields no value.
	    /// </summary>
	    [MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreatNpc(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NpcTalking obj = (NpcTalking)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NpcTalking");
			NpcPro arg0 = (NpcPro)LuaScriptMgr.GetNetObject(L, 2, typeof(NpcPro));
			obj.CreatNpc(arg0);
			return 0;
		}

	/// <summary>
	/// Both operands go through "as UnityEngine.Object", so any operand that is not a Unity object
	/// becomes null, and two such operands compare equal. The comparison uses UnityEngine.Object's
	/// overloaded ==, under which a destroyed object equals null. A destroyed NpcTalking therefore
	/// also equals a non-Unity operand.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
