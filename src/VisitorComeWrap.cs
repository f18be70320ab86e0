/*
 * Exposes the VisitorCome class to Lua scripts through LuaInterface. Register builds a table of
 * callable functions and a table of named fields, each with a getter and a setter, and passes both
 * to LuaScriptMgr.RegisterLib under the Lua name "VisitorCome". Every instance accessor turns the
 * Lua value in stack slot 1 back into a VisitorCome and raises a Lua error if it is missing. It
 * then either pushes the field's current value or stores the value found in slot 3. depth is a
 * static field, so its accessors skip the object lookup, and Lua can neither construct the class
 * nor compare it except through Lua_Eq.
 */
using System;
using LuaInterface;

public class VisitorComeWrap
{
	/// <summary>
	/// Run this once per Lua state, before any script indexes VisitorCome; until then the name is
	/// unknown to Lua. The strings in both tables are the exact names Lua code uses, so renaming a
	/// C# field means changing its string and its accessor pair together.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is a Lua metamethod name, so Lua's == operator on two wrapped values is routed to
		// Lua_Eq rather than being a callable method. "New" and "GetClassType" are ordinary
		// functions reached as VisitorCome.New and VisitorCome.GetClassType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateVisitorCome),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Holds 23 entries, and each name matches its C# member exactly. Every entry supplies both
		// a getter and a setter, so every listed field is writable from Lua. To hide a field or
		// make it read-only, edit its entry here as well as the accessor methods below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mask", get_mask, set_mask),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("girlSpr", get_girlSpr, set_girlSpr),
			new LuaField("randomSpr", get_randomSpr, set_randomSpr),
			new LuaField("golinSpr", get_golinSpr, set_golinSpr),
			new LuaField("visitorNameLab", get_visitorNameLab, set_visitorNameLab),
			new LuaField("contaimLab", get_contaimLab, set_contaimLab),
			new LuaField("functionOpenLab", get_functionOpenLab, set_functionOpenLab),
			new LuaField("funTipLab", get_funTipLab, set_funTipLab),
			new LuaField("visitorSprEnum", get_visitorSprEnum, set_visitorSprEnum),
			new LuaField("visitorName", get_visitorName, set_visitorName),
			new LuaField("contaimString", get_contaimString, set_contaimString),
			new LuaField("fuctunOpenString", get_fuctunOpenString, set_fuctunOpenString),
			new LuaField("isfunctionOpen", get_isfunctionOpen, set_isfunctionOpen),
			new LuaField("type", get_type, set_type),
			new LuaField("visitorStr", get_visitorStr, set_visitorStr),
			new LuaField("containStr", get_containStr, set_containStr),
			new LuaField("haveGate", get_haveGate, set_haveGate),
			new LuaField("haveShop", get_haveShop, set_haveShop),
			new LuaField("gotoPanelBtn", get_gotoPanelBtn, set_gotoPanelBtn),
			new LuaField("popviewScale", get_popviewScale, set_popviewScale),
			new LuaField("fightVisitor", get_fightVisitor, set_fightVisitor),
			new LuaField("depth", get_depth, set_depth),
		};

		// Both tables and the class type go to the script manager in a single call. The accessors
		// below rely on this registration to receive the indexed object in slot 1 and, for
		// setters, the new value in slot 3.
		LuaScriptMgr.RegisterLib(L, "VisitorCome", typeof(VisitorCome), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". Any attempt from Lua to create a VisitorCome ends in a Lua error, so
	/// instances must be created on the C# side and then pushed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVisitorCome(IntPtr L)
	{
		LuaDLL.luaL_error(L, "VisitorCome class does not have a constructor function");
		// luaL_error raises the error and does not return, so this line is never reached. It is
		// present only because C# requires a return value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type cached in classType rather than calling typeof on every call. One
		// value is returned to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for mask, and the pattern every instance getter in this file repeats: fetch self,
	/// reject a missing object with a member-specific error, then push the field. Returning 1 tells
	/// Lua that exactly one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mask(IntPtr L)
	{
		// Slot 1 holds the object being indexed, which is the left side of obj.mask in Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null reference survives this cast and is handled just below. A non-null object of some
		// other class would throw InvalidCastException here, before the friendly Lua error can be
		// raised.
		VisitorCome obj = (VisitorCome)o;

		// A null obj means slot 1 did not map to a live C# object, so the two messages tell a Lua
		// table apart from anything else.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// When slot 1 is a plain Lua table, the script indexed a table that has no such
			// member. Any other type, most often nil, produces the message that mirrors Lua's own
			// "attempt to index" error.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches leave the function through
		// luaL_error. The static type of the field selects the Push overload used.
		LuaScriptMgr.Push(L, obj.mask);
		return 1;
	}

	/// <summary>
	/// Same guard as get_mask. The error text names closeBtn, so a failing script reports which
	/// member it was reading.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for girlSpr. Its setter stores it as a UnityEngine.GameObject, and that is the value
	/// pushed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_girlSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name girlSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index girlSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.girlSpr);
		return 1;
	}

	/// <summary>
	/// Getter for randomSpr, with the same null and table checks on slot 1 as every other instance
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_randomSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name randomSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index randomSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.randomSpr);
		return 1;
	}

	/// <summary>
	/// Getter for golinSpr. Lua scripts must use this exact spelling, because it is the registered
	/// key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_golinSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name golinSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index golinSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.golinSpr);
		return 1;
	}

	/// <summary>
	/// Getter for visitorNameLab. Its setter reads the value as a UILabel component, so Lua
	/// receives that component rather than its GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitorNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.visitorNameLab);
		return 1;
	}

	/// <summary>
	/// Getter for contaimLab, which is a UILabel. The name is distinct from containStr and
	/// contaimString, and each one is a separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contaimLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name contaimLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index contaimLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.contaimLab);
		return 1;
	}

	/// <summary>
	/// Getter for functionOpenLab, which is another UILabel field, pushed after the usual self
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_functionOpenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name functionOpenLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index functionOpenLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.functionOpenLab);
		return 1;
	}

	/// <summary>
	/// Getter for funTipLab. Despite its suffix, set_funTipLab stores a UnityEngine.GameObject and
	/// not a UILabel, so Lua code must treat it as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name funTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index funTipLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.funTipLab);
		return 1;
	}

	/// <summary>
	/// Getter for visitorSprEnum, which pushes the current VisitorEnum value held by the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitorSprEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorSprEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorSprEnum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.visitorSprEnum);
		return 1;
	}

	/// <summary>
	/// Getter for visitorName, which pushes the string field of the instance found in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitorName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.visitorName);
		return 1;
	}

	/// <summary>
	/// Getter for contaimString. It is separate from containStr, so writing one from Lua leaves the
	/// other unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contaimString(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name contaimString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index contaimString on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.contaimString);
		return 1;
	}

	/// <summary>
	/// Getter for fuctunOpenString. The registered key carries the same spelling, so Lua code must
	/// spell it the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fuctunOpenString(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fuctunOpenString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fuctunOpenString on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fuctunOpenString);
		return 1;
	}

	/// <summary>
	/// Getter for isfunctionOpen. The bool is pushed so Lua sees a boolean, and set_isfunctionOpen
	/// reads it back with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isfunctionOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isfunctionOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isfunctionOpen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isfunctionOpen);
		return 1;
	}

	/// <summary>
	/// Getter for the member registered as "type", which is a VisitorType. In Lua, obj.type reaches
	/// this accessor, and it does not conflict with Lua's global type function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	/// <summary>
	/// Getter for visitorStr, which is one of the string fields written through GetString in its
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitorStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.visitorStr);
		return 1;
	}

	/// <summary>
	/// Getter for containStr, which is a separate string from contaimString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_containStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name containStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index containStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.containStr);
		return 1;
	}

	/// <summary>
	/// Getter for haveGate, which is a bool flag on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveGate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveGate);
		return 1;
	}

	/// <summary>
	/// Getter for haveShop, which is a bool flag read and written the same way as haveGate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveShop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveShop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveShop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveShop);
		return 1;
	}

	/// <summary>
	/// Getter for gotoPanelBtn, which is a GameObject reference on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gotoPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoPanelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gotoPanelBtn);
		return 1;
	}

	/// <summary>
	/// Getter for popviewScale. Its setter types it as a TweenScale component, so Lua gets that
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_popviewScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.popviewScale);
		return 1;
	}

	/// <summary>
	/// Getter for fightVisitor, which is a bool. It is the last instance getter, and it uses the
	/// same guard as the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightVisitor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightVisitor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fightVisitor);
		return 1;
	}

	/// <summary>
	/// depth is static, so no object is read from slot 1 and no null check is needed. Reading depth
	/// through any instance, or through the class table, returns the same shared value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_depth(IntPtr L)
	{
		LuaScriptMgr.Push(L, VisitorCome.depth);
		return 1;
	}

	/// <summary>
	/// Setter for mask, and the pattern for every instance setter: the same self check as the
	/// getters, then the value in slot 3 is converted and stored. Returning 0 means nothing is
	/// pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mask on a nil value");
			}
		}

		// Slot 3 holds the assigned value. GetUnityObject is asked for a GameObject, and the cast
		// makes the field assignment compile.
		obj.mask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn. It must pass the slot 1 check before slot 3 is read, so assigning to a
	/// nil object fails without touching any field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for girlSpr, which reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_girlSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name girlSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index girlSpr on a nil value");
			}
		}

		obj.girlSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for randomSpr, which follows the same self check and GameObject read as set_mask.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_randomSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name randomSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index randomSpr on a nil value");
			}
		}

		obj.randomSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for golinSpr, which is assigned from slot 3 as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_golinSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name golinSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index golinSpr on a nil value");
			}
		}

		obj.golinSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for visitorNameLab, which requests a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitorNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorNameLab on a nil value");
			}
		}

		// The UILabel type passed here must match the field's declared type, because the cast
		// fails at run time if GetUnityObject returns another kind of object.
		obj.visitorNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for contaimLab, which reads a UILabel just as set_visitorNameLab does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contaimLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name contaimLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index contaimLab on a nil value");
			}
		}

		obj.contaimLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for functionOpenLab, which also takes a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_functionOpenLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name functionOpenLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index functionOpenLab on a nil value");
			}
		}

		obj.functionOpenLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for funTipLab. It stores a GameObject, matching the value its getter returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name funTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index funTipLab on a nil value");
			}
		}

		obj.funTipLab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for visitorSprEnum. The enum arrives as a .NET object, not a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitorSprEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorSprEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorSprEnum on a nil value");
			}
		}

		// GetNetObject returns object, and the cast unboxes it to VisitorEnum. The Lua side must
		// pass a value that unboxes to VisitorEnum, such as one read back from the getter.
		obj.visitorSprEnum = (VisitorEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(VisitorEnum));
		return 0;
	}

	/// <summary>
	/// Setter for visitorName, which stores slot 3 as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitorName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorName on a nil value");
			}
		}

		// GetString converts the Lua value in slot 3 into the C# string that is stored on the
		// instance.
		obj.visitorName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for contaimString, which reads its string through GetString like set_visitorName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contaimString(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name contaimString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index contaimString on a nil value");
			}
		}

		obj.contaimString = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for fuctunOpenString, which takes a string value from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fuctunOpenString(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fuctunOpenString");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fuctunOpenString on a nil value");
			}
		}

		obj.fuctunOpenString = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for isfunctionOpen, which reads a bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isfunctionOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isfunctionOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isfunctionOpen on a nil value");
			}
		}

		// GetBoolean does the Lua-to-bool conversion for this flag. set_haveGate, set_haveShop and
		// set_fightVisitor use the same call.
		obj.isfunctionOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for the member registered as "type". It follows the same unboxing path as
	/// set_visitorSprEnum, but with VisitorType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// The value is fetched as a .NET object of type VisitorType and unboxed into the field.
		obj.type = (VisitorType)LuaScriptMgr.GetNetObject(L, 3, typeof(VisitorType));
		return 0;
	}

	/// <summary>
	/// Setter for visitorStr, which stores slot 3 as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitorStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name visitorStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index visitorStr on a nil value");
			}
		}

		obj.visitorStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for containStr, which updates only this field and never contaimString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_containStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name containStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index containStr on a nil value");
			}
		}

		obj.containStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for haveGate, which stores a bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveGate on a nil value");
			}
		}

		obj.haveGate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for haveShop, which stores a bool the same way as haveGate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveShop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveShop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveShop on a nil value");
			}
		}

		obj.haveShop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for gotoPanelBtn, which reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gotoPanelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gotoPanelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gotoPanelBtn on a nil value");
			}
		}

		obj.gotoPanelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for popviewScale. It asks for a TweenScale component, so Lua must pass that component
	/// and not the GameObject that holds it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_popviewScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name popviewScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index popviewScale on a nil value");
			}
		}

		obj.popviewScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Setter for fightVisitor, which is the last instance setter and reads a bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightVisitor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VisitorCome obj = (VisitorCome)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightVisitor on a nil value");
			}
		}

		obj.fightVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter, so slot 1 is never examined. Whatever value arrives in slot 3 updates the one
	/// depth shared by all VisitorCome instances.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_depth(IntPtr L)
	{
		// GetNumber yields a double, and the int cast truncates toward zero. For example, 2.9
		// stores 2 and -2.9 stores -2.
		VisitorCome.depth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This is initialised once when the wrapper type is first used. GetClassType pushes this
	/// cached value.
	/// </summary>
	static Type classType = typeof(VisitorCome);

	/// <summary>
	/// Bound to the "__eq" metamethod, so it runs for Lua's == on values of this class and returns
	/// one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The call is rejected unless exactly two arguments are on the stack, which are the two
		// operands of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversions produce null instead of throwing when a value is not a
		// UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Because both variables are typed UnityEngine.Object, Unity's overloaded == is used,
		// which treats a destroyed object as equal to null. For example, two values that are not
		// Unity objects both become null, so null == null pushes true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
