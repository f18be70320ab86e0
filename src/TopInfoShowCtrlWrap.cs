/*
 * Exposes TopInfoShowCtrl to Lua scripts. Register builds a method table and one getter/setter
 * pair per field, then passes both to LuaScriptMgr.RegisterLib under the name "TopInfoShowCtrl".
 * Each accessor takes the target instance from Lua stack slot 1 and raises a Lua error when that
 * instance is missing. Otherwise a getter pushes the field's value, and a setter writes the value
 * found in slot 3 into the field. The only state is the cached Type, so the accessors can run in
 * any order once Register has been called on the Lua state.
 */
using System;
using LuaInterface;

public class TopInfoShowCtrlWrap
{
	/// <summary>
	/// Bound to "New", so a Lua call to TopInfoShowCtrl.New gets an error instead of an instance.
	/// luaL_error raises a Lua error, so the return below is not reached in that case.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTopInfoShowCtrl(IntPtr L)
	{
		LuaDLL.luaL_error(L, "TopInfoShowCtrl class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Looked up once per class and pushed by GetClassType, so Lua receives the same Type object on
	/// every call.
	/// </summary>
	static Type classType = typeof(TopInfoShowCtrl);

	/// <summary>
	/// Pushes the cached Type and returns 1, the number of results handed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are converted with "as UnityEngine.Object", so any
	/// value that is not a UnityEngine.Object becomes null. Unity's overloaded == then compares
	/// them, so two such values compare true, and a destroyed object also equals null.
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

	/// <summary>
	/// Must run on a Lua state before scripts use TopInfoShowCtrl. The two arrays are built fresh
	/// on each call and handed over whole.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTopInfoShowCtrl),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the Lua-visible name with its getter and setter. A name added here
		// needs both accessors below. The getter's push and the setter's read must match the
		// field's C# type: int, bool, enum or string.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("needDepth", get_needDepth, set_needDepth),
			new LuaField("isOnlyReturnBtn", get_isOnlyReturnBtn, set_isOnlyReturnBtn),
			new LuaField("isOnTopDepth", get_isOnTopDepth, set_isOnTopDepth),
			new LuaField("channelType", get_channelType, set_channelType),
			new LuaField("_ChatShowType", get__ChatShowType, set__ChatShowType),
			new LuaField("isEnableChat", get_isEnableChat, set_isEnableChat),
			new LuaField("title_SceneStrProIndex", get_title_SceneStrProIndex, set_title_SceneStrProIndex),
			new LuaField("isCanGoToVip", get_isCanGoToVip, set_isCanGoToVip),
			new LuaField("isCustomClose", get_isCustomClose, set_isCustomClose),
		};

		LuaScriptMgr.RegisterLib(L, "TopInfoShowCtrl", typeof(TopInfoShowCtrl), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needDepth(IntPtr L)
	{
		// Slot 1 holds the object being indexed, and GetLuaObject maps it back to its C# instance.
		// If that instance is not a TopInfoShowCtrl, the cast throws InvalidCastException before
		// the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		// A null target is reported by its Lua type. A table in slot 1 gives the unknown-member
		// message, and any other type gives the nil-index message. luaL_error raises a Lua error,
		// so the dereference below runs only with a non-null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needDepth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needDepth on a nil value");
			}
		}

		// Pushes one int and returns 1, the count of values returned to Lua.
		LuaScriptMgr.Push(L, obj.needDepth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOnlyReturnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOnlyReturnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOnlyReturnBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isOnlyReturnBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOnTopDepth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOnTopDepth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOnTopDepth on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isOnTopDepth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channelType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name channelType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index channelType on a nil value");
			}
		}

		// Enum fields use the generic Push<T> overload with their enum type, unlike the int and
		// bool fields above.
		LuaScriptMgr.Push<ChannelTypeEnum>(L, obj.channelType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__ChatShowType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _ChatShowType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _ChatShowType on a nil value");
			}
		}

		// Same enum path as channelType, with the nested ChatComponent.ChatShowType as the type
		// argument.
		LuaScriptMgr.Push<ChatComponent.ChatShowType>(L, obj._ChatShowType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEnableChat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnableChat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEnableChat on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isEnableChat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title_SceneStrProIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title_SceneStrProIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title_SceneStrProIndex on a nil value");
			}
		}

		// The matching setter reads this field with GetString, so the value pushed here is a
		// string.
		LuaScriptMgr.Push(L, obj.title_SceneStrProIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCanGoToVip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isCanGoToVip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isCanGoToVip on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isCanGoToVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCustomClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isCustomClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isCustomClose on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isCustomClose);
		return 1;
	}

	/// <summary>
	/// Setters find the target in slot 1 and the new value in slot 3. They return 0 because nothing
	/// is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needDepth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needDepth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needDepth on a nil value");
			}
		}

		// GetNumber yields a double, and the (int) cast truncates toward zero: 3.9 stores 3 and
		// -2.5 stores -2. No range check is made before the cast.
		obj.needDepth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOnlyReturnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOnlyReturnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOnlyReturnBtn on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a bool. Every bool field below is written the same way.
		obj.isOnlyReturnBtn = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOnTopDepth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOnTopDepth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOnTopDepth on a nil value");
			}
		}

		obj.isOnTopDepth = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channelType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name channelType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index channelType on a nil value");
			}
		}

		// The cast unboxes whatever GetNetObject returns for slot 3. That result must be unboxable
		// to ChannelTypeEnum, or the cast throws.
		obj.channelType = (ChannelTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(ChannelTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__ChatShowType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _ChatShowType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _ChatShowType on a nil value");
			}
		}

		// Same unboxing rule as channelType, here with ChatComponent.ChatShowType.
		obj._ChatShowType = (ChatComponent.ChatShowType)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatComponent.ChatShowType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isEnableChat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnableChat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEnableChat on a nil value");
			}
		}

		obj.isEnableChat = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title_SceneStrProIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title_SceneStrProIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title_SceneStrProIndex on a nil value");
			}
		}

		// GetString reads slot 3 as a string, and the result is stored as returned.
		obj.title_SceneStrProIndex = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCanGoToVip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isCanGoToVip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isCanGoToVip on a nil value");
			}
		}

		obj.isCanGoToVip = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCustomClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoShowCtrl obj = (TopInfoShowCtrl)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isCustomClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isCustomClose on a nil value");
			}
		}

		// Overwrites isCustomClose with the bool from slot 3 without comparing it to the current
		// value. Like the other setters, it returns 0.
		obj.isCustomClose = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
