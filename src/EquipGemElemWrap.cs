/*
 * Exposes the Unity component EquipGemElem to Lua by registering C# callbacks with LuaScriptMgr.
 * Register hands over two tables: callable methods (Init, OnToggleValueChange, New, GetClassType
 * and an __eq handler) and fourteen named fields, each paired with a get_ and a set_ callback.
 * Every callback receives only the raw Lua state pointer and works through the Lua stack: slot 1
 * holds the Lua-side object, which LuaScriptMgr maps back to the C# instance, and later slots hold
 * arguments or the value being assigned. The integer each callback returns is the number of values
 * it pushed back onto the stack for Lua.
 */
using System;
using LuaInterface;

public class EquipGemElemWrap
{
	/// <summary>
	/// Cached Type of the wrapped component; GetClassType pushes this same value every time it is
	/// called.
	/// </summary>
	private static Type classType = typeof(EquipGemElem);

	/// <summary>
	/// Nothing in this class calls Register, so the caller decides when the EquipGemElem library
	/// becomes available in a given Lua state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code uses, and the delegate is the C# callback
		// that runs. New is mapped to a callback that always raises an error, so Lua can never
		// construct an instance and can only work with existing ones. "__eq" is the standard Lua
		// metamethod name for the == operator, and its entry points at Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("OnToggleValueChange", OnToggleValueChange),
			new LuaMethod("New", _CreateEquipGemElem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Lua scripts must use these strings exactly as written, since each one is the only link
		// between a Lua field access and its getter and setter. The getters and setters read and
		// write the C# members directly, so a member's type here must match the type each callback
		// pushes or casts to.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("equipNameLab", get_equipNameLab, set_equipNameLab),
			new LuaField("countLab", get_countLab, set_countLab),
			new LuaField("activeAttrLab", get_activeAttrLab, set_activeAttrLab),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("bound", get_bound, set_bound),
			new LuaField("profressionId", get_profressionId, set_profressionId),
			new LuaField("detailPanel", get_detailPanel, set_detailPanel),
			new LuaField("nextLab", get_nextLab, set_nextLab),
			new LuaField("detailTween", get_detailTween, set_detailTween),
			new LuaField("tweenalpha", get_tweenalpha, set_tweenalpha),
			new LuaField("detailTitle", get_detailTitle, set_detailTitle),
			new LuaField("unreceiveSpr", get_unreceiveSpr, set_unreceiveSpr),
			new LuaField("receicveSpr", get_receicveSpr, set_receicveSpr),
			new LuaField("isOn", get_isOn, set_isOn),
		};

		// The string "EquipGemElem" is the library name Lua scripts refer to; it matches the type
		// passed alongside it and the name used in this class's error messages.
		LuaScriptMgr.RegisterLib(L, "EquipGemElem", typeof(EquipGemElem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to Lua's New: it always raises a Lua error, so script code cannot create an
	/// EquipGemElem. The return 0 only satisfies the callback signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipGemElem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EquipGemElem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns one value, the cached classType, so Lua receives the System.Type object for
	/// EquipGemElem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback below. Slot 1 is converted back to the C#
	/// object. If that yields null, the Lua type of slot 1 chooses the message: a table gets
	/// "unknown member name", and any other type gets "attempt to index ... on a nil value".
	/// Example: calling this getter with nil in slot 1 raises "attempt to index equipNameLab on a
	/// nil value". Otherwise the member's value is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.equipNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countLab on a nil value");
			}
		}

		// Pushed with the UILabel type argument, the same way as the other single-label getters.
		LuaScriptMgr.Push<UILabel>(L, obj.countLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeAttrLab on a nil value");
			}
		}

		// Unlike the single-object getters, this member is an array and goes through PushArray,
		// yet it still counts as one returned value.
		LuaScriptMgr.PushArray(L, obj.activeAttrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// The icon and bound getters both push a UISprite, matching the casts in their setters.
		LuaScriptMgr.Push<UISprite>(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bound on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.bound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_profressionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name profressionId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index profressionId on a nil value");
			}
		}

		// profressionId is a plain number rather than a Unity object, so it uses the non-generic
		// Push overload.
		LuaScriptMgr.Push(L, obj.profressionId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailPanel on a nil value");
			}
		}

		// detailPanel is a GameObject rather than a component, which is why the type argument here
		// is UnityEngine.GameObject.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.detailPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nextLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailTween on a nil value");
			}
		}

		// Tween members keep their concrete tween type when pushed: TweenPosition here, TweenAlpha
		// in get_tweenalpha.
		LuaScriptMgr.Push<TweenPosition>(L, obj.detailTween);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenalpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenalpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenalpha on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenAlpha>(L, obj.tweenalpha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailTitle on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.detailTitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unreceiveSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unreceiveSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unreceiveSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.unreceiveSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_receicveSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name receicveSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index receicveSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.receicveSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOn on a nil value");
			}
		}

		// isOn is pushed as a plain value through the non-generic Push overload, like
		// profressionId.
		LuaScriptMgr.Push(L, obj.isOn);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback below. Slot 1 gets the same null check and
	/// messages as the getters. The new value is then read from slot 3 and stored; slot 2 is never
	/// read. Returning 0 means nothing is pushed back to Lua. Unity-object members are fetched with
	/// GetUnityObject, given the same type the result is then cast to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipNameLab on a nil value");
			}
		}

		obj.equipNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countLab on a nil value");
			}
		}

		obj.countLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeAttrLab on a nil value");
			}
		}

		// GetArrayObject<UILabel> converts the Lua value in slot 3 into a UILabel array. The
		// member is reassigned as a whole, so Lua cannot change single elements through this
		// setter.
		obj.activeAttrLab = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		obj.icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bound on a nil value");
			}
		}

		obj.bound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_profressionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name profressionId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index profressionId on a nil value");
			}
		}

		// The Lua number is cast to int, which drops any fractional part toward zero: assigning
		// 3.9 stores 3, and assigning -3.9 stores -3.
		obj.profressionId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailPanel on a nil value");
			}
		}

		// Expects a GameObject in slot 3; the type passed to GetUnityObject and the cast must stay
		// in step if the member's type changes.
		obj.detailPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextLab on a nil value");
			}
		}

		obj.nextLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailTween on a nil value");
			}
		}

		// The tween setters follow the same pattern, each fetching slot 3 as its own tween type.
		obj.detailTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenalpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenalpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenalpha on a nil value");
			}
		}

		obj.tweenalpha = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailTitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailTitle on a nil value");
			}
		}

		obj.detailTitle = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_unreceiveSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unreceiveSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unreceiveSpr on a nil value");
			}
		}

		obj.unreceiveSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_receicveSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name receicveSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index receicveSpr on a nil value");
			}
		}

		obj.receicveSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGemElem obj = (EquipGemElem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isOn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isOn on a nil value");
			}
		}

		// isOn is read from slot 3 as a boolean and stored directly, with no Unity-object lookup.
		obj.isOn = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Exactly three stack values are checked for: the component itself, an EquipData and a number.
	/// Slot 1 is read through GetUnityObjectSelf with the type name "EquipGemElem". The EquipData
	/// comes through GetNetObject, the plain .NET object path rather than the Unity object path.
	/// The number is truncated to int as in set_profressionId. Nothing is pushed, so the Lua call
	/// returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipGemElem obj = (EquipGemElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipGemElem");
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Checks that the argument count is one, reads the component from slot 1, and forwards the
	/// call with no arguments; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnToggleValueChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipGemElem obj = (EquipGemElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipGemElem");
		obj.OnToggleValueChange();
		return 0;
	}

	/// <summary>
	/// Handles == between two wrapped values. Both slots are converted with "as
	/// UnityEngine.Object", so any value that is not a Unity object becomes null. The comparison
	/// then uses Unity's overloaded == operator, which treats a destroyed object as equal to null.
	/// Examples: two references to the same live component give true, two different live components
	/// give false, and two different components that have both been destroyed give true. One
	/// boolean is pushed and 1 is returned.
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
