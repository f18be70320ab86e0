/// <summary>
/// Exposes ChatComponent to Lua scripts through static callbacks that follow the Lua C-function
/// convention: each reads its arguments from the Lua stack by slot index and returns how many
/// values it pushed back. Register builds a table of methods and a table of named fields, each
/// field pairing a get_ and a set_ callback, and hands both to LuaScriptMgr.RegisterLib under the
/// name ChatComponent, which must happen before scripts use that name. Every field accessor
/// resolves its target from stack slot 1 and raises a Lua error when that slot yields no
/// ChatComponent. The only static state is the cached class type.
/// </summary>
public class ChatComponentWrap
{
	/// <summary>
	/// Shared by every call to GetClassType, so the same Type object is pushed each time.
	/// </summary>
	private static System.Type classType = typeof(ChatComponent);

	public static void Register(System.IntPtr L)
	{
		// Besides the ordinary Reset method, New and __eq are listed here, so construction and ==
		// from Lua also route through this wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Reset", Reset),
			new LuaMethod("New", _CreateChatComponent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The string is the name scripts index, while the callbacks touch the ChatComponent member
		// directly, so scripts depend only on the string.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("chatType1", get_chatType1, set_chatType1),
			new LuaField("chatType2", get_chatType2, set_chatType2),
			new LuaField("miniChatLabel1", get_miniChatLabel1, set_miniChatLabel1),
			new LuaField("miniChatLabel2", get_miniChatLabel2, set_miniChatLabel2),
			new LuaField("chatBtn", get_chatBtn, set_chatBtn),
			new LuaField("channelType", get_channelType, set_channelType),
			new LuaField("type", get_type, set_type),
			new LuaField("offsetX", get_offsetX, set_offsetX),
			new LuaField("offsetY", get_offsetY, set_offsetY),
			new LuaField("widthMax", get_widthMax, set_widthMax),
		};

		// Binds both tables to the Lua name ChatComponent in one call, so methods and fields
		// become visible to scripts together.
		LuaScriptMgr.RegisterLib(L, "ChatComponent", typeof(ChatComponent), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateChatComponent(System.IntPtr L)
	{
		// Registered under New, so any script call to ChatComponent.New raises this Lua error
		// instead of creating an object.
		LuaInterface.LuaDLL.luaL_error(L, "ChatComponent class does not have a constructor function");
		// luaL_error raises rather than returning normally, so this zero only keeps the result
		// count well formed.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes exactly one value, matching the returned count of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chatType1(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed; the cast yields null when the lookup returns
		// nothing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			// Picks the message by what slot 1 really is: a table that did not resolve to a
			// ChatComponent is reported as an unknown member name, while nil or any other value is
			// reported as indexing a nil value. luaL_error raises a Lua error, so the dereference
			// below is meant to run only for a resolved obj.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chatType1");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chatType1 on a nil value");
		}

		// Pushed typed as UISprite; the returned 1 tells Lua one result is on the stack.
		LuaScriptMgr.Push<UISprite>(L, obj.chatType1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chatType2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chatType2");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chatType2 on a nil value");
		}

		LuaScriptMgr.Push<UISprite>(L, obj.chatType2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_miniChatLabel1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name miniChatLabel1");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index miniChatLabel1 on a nil value");
		}

		// Same guard as the sprite getters; the label is pushed typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, obj.miniChatLabel1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_miniChatLabel2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name miniChatLabel2");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index miniChatLabel2 on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.miniChatLabel2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chatBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chatBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chatBtn on a nil value");
		}

		// chatBtn is pushed as a GameObject rather than as a component.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.chatBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_channelType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name channelType");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index channelType on a nil value");
		}

		// The enum goes through the generic Push with its own type, and set_channelType reads it
		// back through GetNetObject with the same type.
		LuaScriptMgr.Push<ChannelTypeEnum>(L, obj.channelType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name type");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index type on a nil value");
		}

		// The Lua field named type carries the nested ChatComponent.ChatShowType enum, the same
		// enum Reset takes as its second argument.
		LuaScriptMgr.Push<ChatComponent.ChatShowType>(L, obj.type);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_offsetX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetX");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index offsetX on a nil value");
		}

		// Uses the non-generic Push overload; set_offsetX writes it back from a Lua number
		// truncated to int.
		LuaScriptMgr.Push(L, obj.offsetX);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_offsetY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetY");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index offsetY on a nil value");
		}

		LuaScriptMgr.Push(L, obj.offsetY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_widthMax(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name widthMax");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index widthMax on a nil value");
		}

		// Follows the offset getters: pushed as is, written back through GetNumber.
		LuaScriptMgr.Push(L, obj.widthMax);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chatType1(System.IntPtr L)
	{
		// Setters share the slot-1 lookup and messages of the getters, so a failed write reports
		// the same text as a failed read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chatType1");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chatType1 on a nil value");
		}

		// The new value comes from slot 3; slot 2 is never read. GetUnityObject is asked for
		// UISprite and the result is cast to UISprite.
		obj.chatType1 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chatType2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chatType2");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chatType2 on a nil value");
		}

		obj.chatType2 = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_miniChatLabel1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name miniChatLabel1");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index miniChatLabel1 on a nil value");
		}

		// Reads slot 3 requesting UILabel, then casts to UILabel.
		obj.miniChatLabel1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_miniChatLabel2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name miniChatLabel2");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index miniChatLabel2 on a nil value");
		}

		obj.miniChatLabel2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chatBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chatBtn");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chatBtn on a nil value");
		}

		// Stores the GameObject from slot 3; setters return 0 because they push nothing back.
		obj.chatBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_channelType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name channelType");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index channelType on a nil value");
		}

		// GetNetObject is asked for ChannelTypeEnum and the cast unboxes the result.
		obj.channelType = (ChannelTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ChannelTypeEnum));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name type");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index type on a nil value");
		}

		// Same unboxing path as channelType, for the nested ChatShowType enum.
		obj.type = (ChatComponent.ChatShowType)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatComponent.ChatShowType));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_offsetX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetX");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index offsetX on a nil value");
		}

		// C# converts double to int by truncating toward zero: a script writing 12.9 stores 12,
		// and -3.7 stores -3; a number outside the int range gives an unspecified value in an
		// unchecked context.
		obj.offsetX = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_offsetY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetY");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index offsetY on a nil value");
		}

		// Same truncation as offsetX, so 0.99 becomes 0.
		obj.offsetY = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_widthMax(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChatComponent obj = (ChatComponent)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name widthMax");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index widthMax on a nil value");
		}

		// Same rule again: 300.5 from Lua is stored as 300.
		obj.widthMax = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		// Four slots: the component as self in slot 1, then three arguments read in order below.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Self is fetched with GetUnityObjectSelf and the type name, not with the GetLuaObject
		// lookup and hand-written nil check the field accessors use.
		ChatComponent obj = (ChatComponent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChatComponent");
		ChannelTypeEnum arg0 = (ChannelTypeEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(ChannelTypeEnum));
		ChatComponent.ChatShowType arg1 = (ChatComponent.ChatShowType)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatComponent.ChatShowType));
		// The bool in slot 4 becomes the third argument to ChatComponent.Reset.
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// Nothing is pushed after the call, so Lua receives no return value.
		obj.Reset(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Registered as __eq, so Lua passes the two operands in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any value that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator compares Unity object identity and treats a destroyed
		// object as equal to null; two operands that both became null above compare as true.
		var o = (obj1 == obj2);
		// The bool is the single result Lua takes from __eq.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
