/*
 * Exposes Npc to Lua as a library named Npc, with a zero-argument constructor, a type query and
 * four read/write fields: an integer id and three integer lists. Register must be called on a Lua
 * state before scripts use Npc. Field reads and writes take the target from stack slot 1 and, for
 * writes, the value from slot 3. They raise a Lua error when slot 1 holds nil or a table. No __eq
 * entry is registered for this type.
 */
using System;
using LuaInterface;

public class NpcWrap
{

	public NpcWrap(){}
	/// <summary>
	/// Held statically so that GetClassType pushes this Type without looking it up again on each
	/// call.
	/// </summary>
	private static System.Type classType = typeof(Npc);

static public void Register(System.IntPtr L)
{
		LuaMethod[] methodList ={
		new LuaMethod("New", _CreateNpc),
		new LuaMethod("GetClassType", GetClassType),
	};
		LuaField[] fieldList ={
		new LuaField("mNpcProId", get_mNpcProId, set_mNpcProId),
		new LuaField("mFinishedQuestIdList", get_mFinishedQuestIdList, set_mFinishedQuestIdList),
		new LuaField("mCanGetQuestIdList", get_mCanGetQuestIdList, set_mCanGetQuestIdList),
		new LuaField("mDoingQuestList", get_mDoingQuestList, set_mDoingQuestList),
	};

	// typeof(object) is passed to RegisterLib as the base type of the registered library.
	LuaScriptMgr.RegisterLib(L, "Npc", typeof(Npc), methodList, fieldList, typeof(object));
}

        /// <summary>
        /// lua_gettop returns the number of values on the stack, which here is the argument count
        /// of Npc.New. With none, a new Npc from its parameterless constructor is pushed and 1 is
        /// returned. Npc.New(5), or any other argument, makes count non-zero and raises a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateNpc(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Npc obj = new Npc();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Npc.New");
		}

		// Follows the error path; 0 means no value is pushed.
		return 0;
	}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
	  {
                LuaScriptMgr.Push(L, classType);
                return 1;
	  }
	
        /// <summary>
        /// Slot 1 must hold an Npc: a table there is reported as an unknown member, and nil as
        /// indexing nil. A non-null object of another type makes the cast throw first. mNpcProId is
        /// pushed with Push as a number, while the three lists below use PushObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_mNpcProId(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mNpcProId");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mNpcProId on a nil value");
                }
            }
		LuaScriptMgr.Push(L, obj.mNpcProId);
            return 1;
        }

        /// <summary>
        /// Same check as get_mNpcProId, then pushes the list as a general object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_mFinishedQuestIdList(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mFinishedQuestIdList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mFinishedQuestIdList on a nil value");
                }
            }
		LuaScriptMgr.PushObject(L, obj.mFinishedQuestIdList);
            return 1;
        }

        /// <summary>
        /// Same check and PushObject path as get_mFinishedQuestIdList.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_mCanGetQuestIdList(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mCanGetQuestIdList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mCanGetQuestIdList on a nil value");
                }
            }
		LuaScriptMgr.PushObject(L, obj.mCanGetQuestIdList);
            return 1;
        }

        /// <summary>
        /// Same check and PushObject path as the other list getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_mDoingQuestList(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mDoingQuestList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mDoingQuestList on a nil value");
                }
            }
		LuaScriptMgr.PushObject(L, obj.mDoingQuestList);
            return 1;
        }

        /// <summary>
        /// The new value is at slot 3 under the __newindex layout of object, key, value. The (int)
        /// cast truncates a fractional Lua number toward zero, so setting 3.9 stores 3 and -2.5
        /// stores -2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_mNpcProId(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mNpcProId");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mNpcProId on a nil value");
                }
            }
            obj.mNpcProId = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        /// <summary>
        /// GetNetObject converts slot 3, and the cast throws if a non-null result is not a
        /// List&lt;int&gt;. The same conversion serves all three list fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_mFinishedQuestIdList(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mFinishedQuestIdList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mFinishedQuestIdList on a nil value");
                }
            }
            obj.mFinishedQuestIdList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
            return 0;
        }

        /// <summary>
        /// Same slot 3 read and List&lt;int&gt; conversion as set_mFinishedQuestIdList.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_mCanGetQuestIdList(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mCanGetQuestIdList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mCanGetQuestIdList on a nil value");
                }
            }
            obj.mCanGetQuestIdList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
            return 0;
        }

        /// <summary>
        /// Same slot 3 read and List&lt;int&gt; conversion as the other list setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_mDoingQuestList(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Npc obj = (Npc)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name mDoingQuestList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index mDoingQuestList on a nil value");
                }
            }
            obj.mDoingQuestList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
            return 0;
        }
}
