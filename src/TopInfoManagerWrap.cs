/*
 * Exposes the Unity component TopInfoManager to Lua scripts through a table of native callbacks.
 * Register builds a method table and a field table, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "TopInfoManager". Each getter and setter pulls the target object from stack
 * slot 1 and reports a Lua error when that slot does not hold one. Each method wrapper checks the
 * argument count, converts the Lua values to typed arguments and forwards the call. Every
 * callback's return value is the number of results it left on the Lua stack.
 */
using LuaInterface;

public class TopInfoManagerWrap
{
	/// <summary>
	/// Has no body; every member is static, so nothing here depends on an instance.
	/// </summary>
	public TopInfoManagerWrap()
	{
	}

	/// <summary>
	/// Cached once and pushed unchanged by GetClassType, so Lua always receives the same Type
	/// object.
	/// </summary>
	static System.Type classType = typeof(TopInfoManager);

	/// <summary>
	/// Must run against a live Lua state before scripts touch TopInfoManager; until then the names
	/// in both tables do not exist on the Lua side.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua-visible names map to the static callbacks below; "New" is listed but only raises an
		// error, and "__eq" sets how two wrapped values compare.
		LuaMethod[] regs =
		{
			new LuaMethod("ShowPop", ShowPop),
			new LuaMethod("ClosePop", ClosePop),
			new LuaMethod("New", _CreateTopInfoManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Pairs each Lua field name with a getter and a setter; Instance has a null setter, so Lua
		// can read it but not assign it.
		LuaField[] fields =
		{
			new LuaField("coin", get_coin, set_coin),
			new LuaField("gold", get_gold, set_gold),
			new LuaField("physicalPowerLab", get_physicalPowerLab, set_physicalPowerLab),
			new LuaField("chatComponent", get_chatComponent, set_chatComponent),
			new LuaField("titleLabel", get_titleLabel, set_titleLabel),
			new LuaField("buyTiliBtn", get_buyTiliBtn, set_buyTiliBtn),
			new LuaField("gotoVip", get_gotoVip, set_gotoVip),
			new LuaField("closePopBtn", get_closePopBtn, set_closePopBtn),
			new LuaField("infoBtn", get_infoBtn, set_infoBtn),
			new LuaField("Instance", get_Instance, null),
		};

		// HotFixBridge is passed as the extra type argument to RegisterLib, alongside the two
		// tables built above.
		LuaScriptMgr.RegisterLib(L, "TopInfoManager", typeof(TopInfoManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a C callback, which
	/// ahead-of-time compiled Unity builds require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTopInfoManager(System.IntPtr L)
	{
		// Reports a Lua error naming the class; the 0 returned means nothing was pushed.
		LuaDLL.luaL_error(L, "TopInfoManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter: slot 1 holds the object being indexed, and the single pushed value is the
	/// field's current contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coin(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a wrapped object of some other type throws InvalidCastException
		// instead of falling into the null branch.
		TopInfoManager obj = (TopInfoManager)o;

		// Tells the two failure cases apart: a plain Lua table in slot 1 gets "unknown member
		// name", while anything else, such as nil, gets "attempt to index ... on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coin on a nil value");
			}
		}

		// Pushes the CoinChangeEffect reference as it stands, which may itself be null if the
		// field is unassigned.
		LuaScriptMgr.Push<CoinChangeEffect>(L, obj.coin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}

		LuaScriptMgr.Push<CoinChangeEffect>(L, obj.gold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_physicalPowerLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name physicalPowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index physicalPowerLab on a nil value");
			}
		}

		// Same pattern as get_coin, with the pushed value typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, obj.physicalPowerLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chatComponent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatComponent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatComponent on a nil value");
			}
		}

		LuaScriptMgr.Push<ChatComponent>(L, obj.chatComponent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_titleLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.titleLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyTiliBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyTiliBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyTiliBtn on a nil value");
			}
		}

		// The three GameObject getters below follow this same shape, differing only in the field
		// read.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.buyTiliBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gotoVip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoVip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoVip on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gotoVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closePopBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closePopBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closePopBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closePopBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_infoBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name infoBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index infoBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.infoBtn);
		return 1;
	}

	/// <summary>
	/// Static getter: reads no stack slots at all, so it works whether or not slot 1 holds a
	/// TopInfoManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// Whatever TopInfoManager.Instance holds at call time is pushed, including null.
		LuaScriptMgr.Push<TopInfoManager>(L, TopInfoManager.Instance);
		return 1;
	}

	/// <summary>
	/// Field setter: slot 1 is the target object and slot 3 the new value; slot 2 is never read
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coin(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coin on a nil value");
			}
		}

		// GetUnityObject converts slot 3 to the requested Unity type, and the result is assigned
		// directly to the component's field.
		obj.coin = (CoinChangeEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(CoinChangeEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gold on a nil value");
			}
		}

		obj.gold = (CoinChangeEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(CoinChangeEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_physicalPowerLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name physicalPowerLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index physicalPowerLab on a nil value");
			}
		}

		// Same setter shape as set_coin, converting slot 3 to UILabel.
		obj.physicalPowerLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatComponent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chatComponent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chatComponent on a nil value");
			}
		}

		obj.chatComponent = (ChatComponent)LuaScriptMgr.GetUnityObject(L, 3, typeof(ChatComponent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_titleLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLabel on a nil value");
			}
		}

		obj.titleLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyTiliBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyTiliBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyTiliBtn on a nil value");
			}
		}

		// Each GameObject setter requests typeof(UnityEngine.GameObject) from slot 3 and assigns
		// it to its own field.
		obj.buyTiliBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gotoVip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoVip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoVip on a nil value");
			}
		}

		obj.gotoVip = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closePopBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closePopBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closePopBtn on a nil value");
			}
		}

		obj.closePopBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_infoBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TopInfoManager obj = (TopInfoManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name infoBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index infoBtn on a nil value");
			}
		}

		obj.infoBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Lua calls this with the component as slot 1 followed by ten arguments, in the order of the
	/// C# ShowPop parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPop(System.IntPtr L)
	{
		// 11 counts the self slot plus the ten forwarded arguments.
		LuaScriptMgr.CheckArgsCount(L, 11);
		// Reads slot 1 as the receiver, passing the type name for use in error reporting.
		TopInfoManager obj = (TopInfoManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TopInfoManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Enum arguments arrive as wrapped .NET objects and are turned into the enum type by going
		// through int.
		ChannelTypeEnum arg2 = (ChannelTypeEnum)(int)LuaScriptMgr.GetNetObject(L, 4, typeof(ChannelTypeEnum));
		ChatComponent.ChatShowType arg3 = (ChatComponent.ChatShowType)(int)LuaScriptMgr.GetNetObject(L, 5, typeof(ChatComponent.ChatShowType));
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		// Slots 7 to 11 are five booleans passed positionally, so swapping any two in Lua silently
		// changes meaning.
		bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
		bool arg6 = LuaScriptMgr.GetBoolean(L, 8);
		bool arg7 = LuaScriptMgr.GetBoolean(L, 9);
		bool arg8 = LuaScriptMgr.GetBoolean(L, 10);
		bool arg9 = LuaScriptMgr.GetBoolean(L, 11);
		// Returns 0 because ShowPop's result, if any, is not pushed back to Lua.
		obj.ShowPop(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClosePop(System.IntPtr L)
	{
		// Self plus one numeric argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TopInfoManager obj = (TopInfoManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TopInfoManager");
		// The Lua number is cast to int before being handed to ClosePop.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ClosePop(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the "__eq" entry, deciding equality for wrapped values compared in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast yields null for any value that is not a UnityEngine.Object, rather than
		// throwing.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so two references to the same object give true,
		// and, for example, two non-Unity values both become null and also give true.
		bool o = arg0 == arg1;
		// One boolean is pushed, matching the return of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
