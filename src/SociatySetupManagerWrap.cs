/*
 * Exposes Unity `SociatySetupManager` components to Lua scripts through the LuaInterface binding
 * layer. `Register` builds two tables, one of callable methods and one of fields backed by
 * getter/setter pairs, and hands both to `LuaScriptMgr.RegisterLib` under the Lua name
 * "SociatySetupManager". Each getter and setter takes the object from Lua stack slot 1 and raises
 * a Lua error when it is null. Otherwise a getter pushes the C# field, and a setter stores the
 * value from slot 3. The method wrappers check argument counts and convert Lua arguments,
 * including turning a Lua function into a C# `Action`, before calling the instance. `Lua_Eq` gives
 * Lua `==` the semantics of Unity object equality.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Static-only glue class; it holds no per-instance state, and every callback reads its inputs from
/// the Lua state pointer it is given.
/// </summary>
public class SociatySetupManagerWrap
{
	/// <summary>
	/// Cached once so that `GetClassType` can push the same `Type` object on every call.
	/// </summary>
	private static Type classType = typeof(SociatySetupManager);

	/// <summary>
	/// Must run against a live Lua state before any script uses "SociatySetupManager". The string
	/// names in both tables are the exact identifiers Lua code uses, so renaming one breaks every
	/// script that calls it even though the C# still compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is mapped to a callback that only raises an error, so Lua scripts cannot construct
		// instances. "__eq" is registered as the equality metamethod, so Lua `a == b` between two
		// instances goes through `Lua_Eq`.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init), 
			new LuaMethod("CreateSociatyInit", CreateSociatyInit), 
			new LuaMethod("SociatySettingInit", SociatySettingInit), 
			new LuaMethod("New", _CreateSociatySetupManager), 
			new LuaMethod("GetClassType", GetClassType), 
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each entry pairs one exposed name with its read and write callbacks. Adding a field to
		// `SociatySetupManager` makes it visible to Lua only once a matching entry and both
		// callbacks exist here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("soMarkSpr", get_soMarkSpr, set_soMarkSpr), 
			new LuaField("markBg", get_markBg, set_markBg), 
			new LuaField("soMarkChangeBtn", get_soMarkChangeBtn, set_soMarkChangeBtn), 
			new LuaField("soNameInput", get_soNameInput, set_soNameInput), 
			new LuaField("soAnnounceInput", get_soAnnounceInput, set_soAnnounceInput), 
			new LuaField("sociatyApplyClassLab", get_sociatyApplyClassLab, set_sociatyApplyClassLab), 
			new LuaField("soTypeLab", get_soTypeLab, set_soTypeLab), 
			new LuaField("sociatySettingTittle", get_sociatySettingTittle, set_sociatySettingTittle), 
			new LuaField("coinCreateBtnLab", get_coinCreateBtnLab, set_coinCreateBtnLab), 
			new LuaField("diamondCreateBtnLab", get_diamondCreateBtnLab, set_diamondCreateBtnLab), 
			new LuaField("sendEmailBtn", get_sendEmailBtn, set_sendEmailBtn), 
			new LuaField("saveMessageBtn", get_saveMessageBtn, set_saveMessageBtn), 
			new LuaField("soTypeLeftBtn", get_soTypeLeftBtn, set_soTypeLeftBtn), 
			new LuaField("soTypeRightBtn", get_soTypeRightBtn, set_soTypeRightBtn), 
			new LuaField("applyCLeftBtn", get_applyCLeftBtn, set_applyCLeftBtn), 
			new LuaField("applyCRightBtn", get_applyCRightBtn, set_applyCRightBtn), 
			new LuaField("sociatyMailPanel", get_sociatyMailPanel, set_sociatyMailPanel), 
			new LuaField("sociatySettingPanel", get_sociatySettingPanel, set_sociatySettingPanel), 
			new LuaField("coinMakeSociatyBtn", get_coinMakeSociatyBtn, set_coinMakeSociatyBtn), 
			new LuaField("diamondMakeSociatyBtn", get_diamondMakeSociatyBtn, set_diamondMakeSociatyBtn), 
			new LuaField("soSettingCloseBtn", get_soSettingCloseBtn, set_soSettingCloseBtn), 
			new LuaField("blackMask", get_blackMask, set_blackMask), 
			new LuaField("soMarkAtlas", get_soMarkAtlas, set_soMarkAtlas)
		};

		// Binds the method and field tables to the type under the library name. The type passed in
		// the last argument is forwarded as given.
		LuaScriptMgr.RegisterLib(L, "SociatySetupManager", typeof(SociatySetupManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Target of Lua's "New". It exists so that a construction attempt fails with a clear message
	/// instead of an unknown-member error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatySetupManager(IntPtr L)
	{
		// `luaL_error` raises a Lua error that unwinds out of this callback, so the `return 0`
		// below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "SociatySetupManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Lets Lua obtain the `System.Type` of `SociatySetupManager`. Returning 1 tells Lua that one
	/// value, the cached `classType`, was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter below follows this same shape: read the receiver, report a null receiver, push
	/// the field, return 1. Only the member name in the messages and the pushed type differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soMarkSpr(IntPtr L)
	{
		// Slot 1 holds the object being indexed, so `obj.soMarkSpr` in Lua arrives here with `obj`
		// at the bottom of the stack.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// An explicit cast lets null through but throws for any non-null object of another type.
		// Only the null case is handled by the branch below.
		SociatySetupManager obj = (SociatySetupManager)o;

		// A null result can mean two things, and the Lua type of slot 1 decides which message is
		// shown.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the receiver is a Lua table rather than a bound object, so
			// the name is reported as unknown. Any other type, typically nil, gets the nil-index
			// message.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soMarkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soMarkSpr on a nil value");
			}
		}

		// `luaL_error`, as in the Lua C API, does not return, so this dereference is reached only
		// with a non-null `obj`. The generic `Push` sends the sprite as a `UISprite` userdata.
		LuaScriptMgr.Push<UISprite>(L, obj.soMarkSpr);
		// One result pushed, the field value.
		return 1;
	}

	/// <summary>
	/// Same getter shape as `get_soMarkSpr`; `markBg` is also exposed as a `UISprite`.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBg on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.markBg);
		return 1;
	}

	/// <summary>
	/// Button fields from here on are plain `GameObject` references, not NGUI widgets, so Lua sees
	/// them as `GameObject` values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soMarkChangeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soMarkChangeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soMarkChangeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.soMarkChangeBtn);
		return 1;
	}

	/// <summary>
	/// The only field read and written as a `UIInput`. Lua code receives the input component
	/// itself, not its text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soNameInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soNameInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soNameInput on a nil value");
			}
		}

		LuaScriptMgr.Push<UIInput>(L, obj.soNameInput);
		return 1;
	}

	/// <summary>
	/// Despite its name, `soAnnounceInput` is typed and pushed as a `UILabel`, and its setter below
	/// also reads a `UILabel`. Lua code must treat it as a label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soAnnounceInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soAnnounceInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soAnnounceInput on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.soAnnounceInput);
		return 1;
	}

	/// <summary>
	/// Label getters from here to `diamondCreateBtnLab` each push a `UILabel` using the same
	/// receiver checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sociatyApplyClassLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyApplyClassLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyApplyClassLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.sociatyApplyClassLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soTypeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTypeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTypeLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.soTypeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sociatySettingTittle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatySettingTittle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatySettingTittle on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.sociatySettingTittle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinCreateBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinCreateBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinCreateBtnLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.coinCreateBtnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diamondCreateBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamondCreateBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamondCreateBtnLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.diamondCreateBtnLab);
		return 1;
	}

	/// <summary>
	/// `GameObject` getters from here to `blackMask` differ only in the field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sendEmailBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendEmailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendEmailBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.sendEmailBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveMessageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveMessageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveMessageBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.saveMessageBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soTypeLeftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTypeLeftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTypeLeftBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.soTypeLeftBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soTypeRightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTypeRightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTypeRightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.soTypeRightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyCLeftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyCLeftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyCLeftBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.applyCLeftBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyCRightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyCRightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyCRightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.applyCRightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sociatyMailPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyMailPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyMailPanel on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.sociatyMailPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sociatySettingPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatySettingPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatySettingPanel on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.sociatySettingPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinMakeSociatyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinMakeSociatyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinMakeSociatyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.coinMakeSociatyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diamondMakeSociatyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamondMakeSociatyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamondMakeSociatyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.diamondMakeSociatyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soSettingCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soSettingCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soSettingCloseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.soSettingCloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.blackMask);
		return 1;
	}

	/// <summary>
	/// The only getter that pushes an asset-type reference, a `UIAtlas`, rather than a scene
	/// widget.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soMarkAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soMarkAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soMarkAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push<UIAtlas>(L, obj.soMarkAtlas);
		return 1;
	}

	/// <summary>
	/// Every setter below mirrors the getters' receiver check and then assigns from the stack. None
	/// of them pushes anything.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soMarkSpr(IntPtr L)
	{
		// The receiver is again at slot 1; a Lua assignment `obj.soMarkSpr = v` puts the object,
		// the member name and the new value on the stack in that order.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soMarkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soMarkSpr on a nil value");
			}
		}

		// The new value is taken from slot 3, after the object and the name. It is fetched as a
		// Unity object of the field's declared type and cast to that type.
		obj.soMarkSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Zero results, since a Lua assignment produces no value.
		return 0;
	}

	/// <summary>
	/// Same setter shape; `markBg` accepts a `UISprite`.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBg on a nil value");
			}
		}

		obj.markBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// `GameObject` setters read slot 3 with `typeof(GameObject)`, so any replacement assigned from
	/// Lua must be a `GameObject`, not a component on one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soMarkChangeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soMarkChangeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soMarkChangeBtn on a nil value");
			}
		}

		obj.soMarkChangeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// The value is read as `UIInput`, matching the type its getter pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soNameInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soNameInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soNameInput on a nil value");
			}
		}

		obj.soNameInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	/// <summary>
	/// Reads a `UILabel`, consistent with its getter, so assigning a `UIInput` from Lua here would
	/// not match the field type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soAnnounceInput(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soAnnounceInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soAnnounceInput on a nil value");
			}
		}

		obj.soAnnounceInput = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sociatyApplyClassLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyApplyClassLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyApplyClassLab on a nil value");
			}
		}

		obj.sociatyApplyClassLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soTypeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTypeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTypeLab on a nil value");
			}
		}

		obj.soTypeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sociatySettingTittle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatySettingTittle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatySettingTittle on a nil value");
			}
		}

		obj.sociatySettingTittle = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinCreateBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinCreateBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinCreateBtnLab on a nil value");
			}
		}

		obj.coinCreateBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamondCreateBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamondCreateBtnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamondCreateBtnLab on a nil value");
			}
		}

		obj.diamondCreateBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sendEmailBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendEmailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendEmailBtn on a nil value");
			}
		}

		obj.sendEmailBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveMessageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveMessageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveMessageBtn on a nil value");
			}
		}

		obj.saveMessageBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soTypeLeftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTypeLeftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTypeLeftBtn on a nil value");
			}
		}

		obj.soTypeLeftBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soTypeRightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soTypeRightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soTypeRightBtn on a nil value");
			}
		}

		obj.soTypeRightBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyCLeftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyCLeftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyCLeftBtn on a nil value");
			}
		}

		obj.applyCLeftBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyCRightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyCRightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyCRightBtn on a nil value");
			}
		}

		obj.applyCRightBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sociatyMailPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatyMailPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatyMailPanel on a nil value");
			}
		}

		obj.sociatyMailPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sociatySettingPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sociatySettingPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sociatySettingPanel on a nil value");
			}
		}

		obj.sociatySettingPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinMakeSociatyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coinMakeSociatyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coinMakeSociatyBtn on a nil value");
			}
		}

		obj.coinMakeSociatyBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamondMakeSociatyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamondMakeSociatyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamondMakeSociatyBtn on a nil value");
			}
		}

		obj.diamondMakeSociatyBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soSettingCloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soSettingCloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soSettingCloseBtn on a nil value");
			}
		}

		obj.soSettingCloseBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackMask on a nil value");
			}
		}

		obj.blackMask = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigning the atlas from Lua replaces the `UIAtlas` reference held by the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soMarkAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatySetupManager obj = (SociatySetupManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name soMarkAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index soMarkAtlas on a nil value");
			}
		}

		obj.soMarkAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Wrapper for `Init(SociatySettingType, Action)`, called from Lua as `obj:Init(kind,
	/// callback)`, so the colon syntax supplies `obj` as the first argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Three stack values are expected: the receiver, the setting type and the callback.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The receiver is fetched as a Unity object at slot 1, with the class name passed along to
		// the lookup.
		SociatySetupManager obj = (SociatySetupManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatySetupManager");
		// The setting type is read as a .NET object and cast to `SociatySettingType`, so Lua must
		// pass a value the binding maps to that type.
		SociatySettingType arg0 = (SociatySettingType)LuaScriptMgr.GetNetObject(L, 2, typeof(SociatySettingType));
		// Starts null and is filled from slot 3 by one of the two branches below.
		Action arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		// Any slot-3 value that is not a Lua function is treated as an already-wrapped .NET
		// `Action` and cast directly.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// A Lua function is held as a `LuaFunction` reference, and the closure below captures
			// that reference rather than the stack slot. This lets it be invoked after this
			// callback has returned.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Adapts the Lua function to the parameterless `Action` signature. Each invocation
			// calls the Lua function with no arguments and ignores any values it returns.
			arg1 = () =>
			{
				func.Call();
			};
		}

		// Hands the converted type and callback to the instance; nothing is pushed back to Lua.
		obj.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Wrapper for the parameterless `CreateSociatyInit`; from Lua it is called as
	/// `obj:CreateSociatyInit()`.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateSociatyInit(IntPtr L)
	{
		// Exactly one stack value is expected: the receiver.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SociatySetupManager obj = (SociatySetupManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatySetupManager");
		obj.CreateSociatyInit();
		return 0;
	}

	/// <summary>
	/// Wrapper for the parameterless `SociatySettingInit`, built the same way as
	/// `CreateSociatyInit`, with the receiver as the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SociatySettingInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SociatySetupManager obj = (SociatySetupManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatySetupManager");
		obj.SociatySettingInit();
		return 0;
	}

	/// <summary>
	/// Handler for the "__eq" metamethod registered above. It returns a Lua boolean telling whether
	/// both operands refer to the same Unity object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` cast turns any operand that is not a `UnityEngine.Object` into null, so two
		// such operands compare equal below.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses `UnityEngine.Object`'s overloaded `==`, so a destroyed object also compares
		// equal to null, not just a missing one.
		bool o = obj1 == obj2;
		// The comparison result is pushed as one boolean, matching the `return 1` below.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
