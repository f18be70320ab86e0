/*
 * Exposes LobbyNpcQuest to Lua as a library table "LobbyNpcQuest", registered with HotFixBridge as
 * its base type. Scripts get two methods, an equality metamethod and eight readable and writable
 * members. Instance getters read the object from stack slot 1 and push the member's value; setters
 * read the object from slot 1 and the new value from slot 3. When slot 1 does not resolve to an
 * object, each accessor raises a Lua error whose text depends on whether slot 1 is a table.
 * currentShow is static, so its accessors ignore slot 1.
 */
using System;
using LuaInterface;

public class LobbyNpcQuestWrap
{
	/// <summary>
	/// Cached Type returned to scripts by GetClassType.
	/// </summary>
	private static Type classType = typeof(LobbyNpcQuest);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetHeight", new LuaCSFunction(LobbyNpcQuestWrap.SetHeight)),
			new LuaMethod("ChangeState", new LuaCSFunction(LobbyNpcQuestWrap.ChangeState)),
			new LuaMethod("New", new LuaCSFunction(LobbyNpcQuestWrap._CreateLobbyNpcQuest)),
			new LuaMethod("GetClassType", new LuaCSFunction(LobbyNpcQuestWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(LobbyNpcQuestWrap.Lua_Eq))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("currentShow", new LuaCSFunction(LobbyNpcQuestWrap.get_currentShow), new LuaCSFunction(LobbyNpcQuestWrap.set_currentShow)),
			new LuaField("questSprite", new LuaCSFunction(LobbyNpcQuestWrap.get_questSprite), new LuaCSFunction(LobbyNpcQuestWrap.set_questSprite)),
			new LuaField("talkBg", new LuaCSFunction(LobbyNpcQuestWrap.get_talkBg), new LuaCSFunction(LobbyNpcQuestWrap.set_talkBg)),
			new LuaField("talkLabel", new LuaCSFunction(LobbyNpcQuestWrap.get_talkLabel), new LuaCSFunction(LobbyNpcQuestWrap.set_talkLabel)),
			new LuaField("panel", new LuaCSFunction(LobbyNpcQuestWrap.get_panel), new LuaCSFunction(LobbyNpcQuestWrap.set_panel)),
			new LuaField("id", new LuaCSFunction(LobbyNpcQuestWrap.get_id), new LuaCSFunction(LobbyNpcQuestWrap.set_id)),
			new LuaField("questState", new LuaCSFunction(LobbyNpcQuestWrap.get_questState), new LuaCSFunction(LobbyNpcQuestWrap.set_questState)),
			new LuaField("bgRect", new LuaCSFunction(LobbyNpcQuestWrap.get_bgRect), new LuaCSFunction(LobbyNpcQuestWrap.set_bgRect))
		};
		LuaScriptMgr.RegisterLib(L, "LobbyNpcQuest", typeof(LobbyNpcQuest), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLobbyNpcQuest(IntPtr L)
	{
		// Scripts cannot construct LobbyNpcQuest; calling New always raises this error.
		LuaDLL.luaL_error(L, "LobbyNpcQuest class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, LobbyNpcQuestWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentShow(IntPtr L)
	{
		// currentShow is a static field, so the getter pushes it without reading any object from
		// the stack.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, LobbyNpcQuest.currentShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_questSprite(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		// A null here means slot 1 did not map to a wrapped LobbyNpcQuest. A table gets the
		// unknown-member message; nil or any other type gets the nil-index message.
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				// luaL_error does not return normally, so the dereference below is never reached
				// with a null object.
				LuaDLL.luaL_error(L, "unknown member name questSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index questSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, lobbyNpcQuest.questSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_talkBg(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		// Same lookup and error choice as in get_questSprite, with the member name in the
		// messages.
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talkBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talkBg on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, lobbyNpcQuest.talkBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_talkLabel(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talkLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talkLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, lobbyNpcQuest.talkLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panel(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panel on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, lobbyNpcQuest.panel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// id is pushed as a Lua number.
		LuaScriptMgr.Push(L, lobbyNpcQuest.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_questState(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name questState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index questState on a nil value");
			}
		}
		// questState is pushed through the generic Push for the enum type QuestState.
		LuaScriptMgr.Push<QuestState>(L, lobbyNpcQuest.questState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bgRect(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgRect on a nil value");
			}
		}
		LuaScriptMgr.Push<UIRect>(L, lobbyNpcQuest.bgRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentShow(IntPtr L)
	{
		// Static setter: the new GameObject is taken from slot 3 and no object in slot 1 is
		// checked, so assigning through any LobbyNpcQuest value changes the one shared field.
		LobbyNpcQuest.currentShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_questSprite(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		// Setters repeat the getter check, so a failed lookup raises an error before any
		// assignment happens.
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name questSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index questSprite on a nil value");
			}
		}
		// Slot 3 holds the assigned value; none of these setters reads slot 2.
		lobbyNpcQuest.questSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_talkBg(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talkBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talkBg on a nil value");
			}
		}
		lobbyNpcQuest.talkBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_talkLabel(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talkLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talkLabel on a nil value");
			}
		}
		lobbyNpcQuest.talkLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panel(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panel on a nil value");
			}
		}
		lobbyNpcQuest.panel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// GetNumber returns a double and the cast truncates toward zero, so assigning 3.7 stores 3
		// and -2.9 stores -2.
		lobbyNpcQuest.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_questState(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name questState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index questState on a nil value");
			}
		}
		// The enum is fetched as a .NET object of type QuestState, unboxed to int and converted
		// back, as in ChangeState.
		lobbyNpcQuest.questState = (QuestState)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestState)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bgRect(IntPtr L)
	{
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetLuaObject(L, 1);
		if (lobbyNpcQuest == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgRect on a nil value");
			}
		}
		// The assigned value is read from slot 3 as a UIRect.
		lobbyNpcQuest.bgRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeight(IntPtr L)
	{
		// Exactly two slots are required: the object and the height.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Methods resolve the object through GetUnityObjectSelf with the class name. The field
		// accessors instead use GetLuaObject and report their own errors.
		LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyNpcQuest");
		// The Lua number, a double, is narrowed to float before SetHeight receives it.
		float height = (float)LuaScriptMgr.GetNumber(L, 2);
		lobbyNpcQuest.SetHeight(height);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeState(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// The overload is picked by slot count. quest:ChangeState(7) gives two slots and calls
		// ChangeState(int); quest:ChangeState(7, state, pro) gives four and calls ChangeState(int,
		// QuestState, NpcPro). Three slots, or any other count, raise an error.
		if (num == 2)
		{
			LobbyNpcQuest lobbyNpcQuest = (LobbyNpcQuest)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyNpcQuest");
			// The id is truncated from the Lua number the same way as in set_id.
			int id = (int)LuaScriptMgr.GetNumber(L, 2);
			lobbyNpcQuest.ChangeState(id);
			return 0;
		}
		if (num == 4)
		{
			LobbyNpcQuest lobbyNpcQuest2 = (LobbyNpcQuest)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LobbyNpcQuest");
			int id2 = (int)LuaScriptMgr.GetNumber(L, 2);
			QuestState questState = (QuestState)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestState)));
			// NpcPro is read as a plain .NET object, with no Unity object lookup.
			NpcPro npcPro = (NpcPro)LuaScriptMgr.GetNetObject(L, 4, typeof(NpcPro));
			lobbyNpcQuest2.ChangeState(id2, questState, npcPro);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: LobbyNpcQuest.ChangeState");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with as, so any value that is not a UnityEngine.Object becomes
		// null. Two such values therefore compare equal, and one of them against a Unity object
		// compares unequal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == compares identity and also treats a destroyed object
		// as equal to null.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
