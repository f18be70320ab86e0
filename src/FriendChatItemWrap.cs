/*
 * Exposes FriendChatItem to Lua scripts: Register hands a table of callable methods and a table of
 * field accessors to LuaScriptMgr.RegisterLib under the name "FriendChatItem", with ListItemBase
 * named as its base type. Every callback receives the Lua state L, reads its arguments from fixed
 * stack slots, and returns how many values it pushed back. The field getters and setters share one
 * pattern: they take the object from slot 1, raise a Lua error if none is found, then read or
 * write one UI reference. Lua cannot construct an item here; it can only call SetData and
 * GetUserInfo on existing ones or compare two with ==.
 */
using System;
using LuaInterface;

public class FriendChatItemWrap
{
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs the name Lua code calls with the static callback that services it;
		// "__eq" is the metamethod Lua uses for ==, so that operator is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetUserInfo", GetUserInfo),
			new LuaMethod("New", _CreateFriendChatItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a member name with its getter and setter, so reading item.nameLabel
		// in Lua runs get_nameLabel and assigning it runs set_nameLabel.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("borderSprite", get_borderSprite, set_borderSprite),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("chatLabel", get_chatLabel, set_chatLabel),
			new LuaField("timeLab", get_timeLab, set_timeLab),
			new LuaField("chatBg", get_chatBg, set_chatBg),
			new LuaField("agreeBtn", get_agreeBtn, set_agreeBtn),
			new LuaField("disagreeBtn", get_disagreeBtn, set_disagreeBtn),
		};

		LuaScriptMgr.RegisterLib(L, "FriendChatItem", typeof(FriendChatItem), regs, fields, typeof(ListItemBase));
	}

	/// <summary>
	/// Registered as "New" but it raises a Lua error on every call, so scripts cannot create a
	/// FriendChatItem through this wrapper and must work with instances that already exist.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendChatItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FriendChatItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Type that GetClassType pushes, letting Lua code obtain the System.Type of FriendChatItem.
	/// </summary>
	static Type classType = typeof(FriendChatItem);


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the iconSprite field of the item in slot 1 and pushes it as the single return value.
	/// When GetLuaObject yields null for slot 1, a Lua table in that slot gets the "unknown member
	/// name" error and any other value gets the "nil value" error; the seven getters below follow
	/// the same steps for their own field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			// The Lua type of slot 1 picks the message: a table means the member was looked up on
			// a plain Lua table, and anything else is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name borderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index borderSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.borderSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.chatLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.timeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatBg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.chatBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_agreeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.agreeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disagreeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disagreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disagreeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.disagreeBtn);
		return 1;
	}

	/// <summary>
	/// Assigns iconSprite from the value in slot 3, leaving slot 2 unread; GetUnityObject is asked
	/// for a UISprite and its result is cast to that type. The null check on slot 1 matches the
	/// getters, and the other setters differ only in field and target type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		self.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name borderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index borderSprite on a nil value");
			}
		}

		self.borderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		self.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatLabel on a nil value");
			}
		}

		self.chatLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLab on a nil value");
			}
		}

		self.timeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatBg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatBg on a nil value");
			}
		}

		self.chatBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_agreeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
			}
		}

		// agreeBtn and disagreeBtn are fetched as UnityEngine.GameObject, unlike the other six
		// fields, which are fetched as UISprite or UILabel.
		self.agreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disagreeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		FriendChatItem self = (FriendChatItem)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disagreeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disagreeBtn on a nil value");
			}
		}

		self.disagreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Expects exactly two values, the item and one payload. Slot 1 is fetched as a FriendChatItem
	/// by GetUnityObjectSelf, while GetVarObject passes slot 2 on as a plain object, so any Lua
	/// value reaches SetData and SetData alone decides what the payload must be.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendChatItem obj = (FriendChatItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendChatItem");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Expects three values: the item in slot 1, a ChatUser in slot 2 and a FriendType in slot 3,
	/// all forwarded to GetUserInfo with nothing returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FriendChatItem obj = (FriendChatItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendChatItem");
		ChatUser arg0 = (ChatUser)LuaScriptMgr.GetNetObject(L, 2, typeof(ChatUser));
		// The fetched object is unboxed as int and then cast to FriendType; C# does not check that
		// cast against the enum's members, so a number such as 99 reaches GetUserInfo as
		// (FriendType)99.
		FriendType arg1 = (FriendType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendType));
		obj.GetUserInfo(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Backs Lua's == by comparing both operands as UnityEngine.Object with Unity's overloaded ==.
	/// A value that is not a UnityEngine.Object becomes null through the as cast, so two such
	/// values compare equal, and a destroyed Unity object also compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
