/*
 * Exposes RoleChangeSkillShow to Lua with the same pattern as the other wrappers. Register
 * collects four callable entries and six field accessors and passes them to
 * LuaScriptMgr.RegisterLib under the name "RoleChangeSkillShow". Every getter and setter first
 * resolves the instance from stack slot 1 and reports a Lua error when it is missing. A getter
 * then pushes the field's current value, and a setter converts slot 3 to the field's declared
 * type. Init forwards one SkillData argument, and __eq compares two Unity objects.
 */
using LuaInterface;
using System;
using UnityEngine;

public class RoleChangeSkillShowWrap
{
	/// <summary>
	/// Cached type returned to Lua by GetClassType, so scripts can obtain the System.Type without
	/// reflection of their own.
	/// </summary>
	private static Type classType = typeof(RoleChangeSkillShow);

	public static void Register(IntPtr L)
	{
		// Method table: Init is the only call into RoleChangeSkillShow itself; the other three
		// entries are construction, type lookup and the equality metamethod.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(RoleChangeSkillShowWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(RoleChangeSkillShowWrap._CreateRoleChangeSkillShow)),
			new LuaMethod("GetClassType", new LuaCSFunction(RoleChangeSkillShowWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(RoleChangeSkillShowWrap.Lua_Eq))
		};
		// Six field accessors: two UIAtlas fields, one UISprite, two UILabel fields and one
		// GameObject; each getter and setter below matches one of these types.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("normalAtlas", new LuaCSFunction(RoleChangeSkillShowWrap.get_normalAtlas), new LuaCSFunction(RoleChangeSkillShowWrap.set_normalAtlas)),
			new LuaField("spAtlas", new LuaCSFunction(RoleChangeSkillShowWrap.get_spAtlas), new LuaCSFunction(RoleChangeSkillShowWrap.set_spAtlas)),
			new LuaField("skillSprite", new LuaCSFunction(RoleChangeSkillShowWrap.get_skillSprite), new LuaCSFunction(RoleChangeSkillShowWrap.set_skillSprite)),
			new LuaField("skillName", new LuaCSFunction(RoleChangeSkillShowWrap.get_skillName), new LuaCSFunction(RoleChangeSkillShowWrap.set_skillName)),
			new LuaField("skillTipsLabel", new LuaCSFunction(RoleChangeSkillShowWrap.get_skillTipsLabel), new LuaCSFunction(RoleChangeSkillShowWrap.set_skillTipsLabel)),
			new LuaField("closeBtn", new LuaCSFunction(RoleChangeSkillShowWrap.get_closeBtn), new LuaCSFunction(RoleChangeSkillShowWrap.set_closeBtn))
		};
		// The string is the global name Lua scripts use for this class, so renaming it breaks
		// every script that refers to RoleChangeSkillShow.
		LuaScriptMgr.RegisterLib(L, "RoleChangeSkillShow", typeof(RoleChangeSkillShow), reg, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRoleChangeSkillShow(IntPtr L)
	{
		// Calling New from Lua always raises this error, so instances must reach Lua by other
		// means.
		LuaDLL.luaL_error(L, "RoleChangeSkillShow class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes exactly one value, the cached System.Type, and returns 1 to match.
		LuaScriptMgr.Push(L, RoleChangeSkillShowWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normalAtlas(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		// The instance lookup yields null when slot 1 holds no mapped C# object; the type check
		// then chooses between the table message and the nil message.
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalAtlas on a nil value");
			}
		}
		// Push<UIAtlas> sends the atlas reference as a Lua value; a getter returns 1 because it
		// leaves exactly one result.
		LuaScriptMgr.Push<UIAtlas>(L, roleChangeSkillShow.normalAtlas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spAtlas(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}
		// spAtlas has the same type as normalAtlas, so the two getters differ only in the field
		// they read and the names in their messages.
		LuaScriptMgr.Push<UIAtlas>(L, roleChangeSkillShow.spAtlas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSprite on a nil value");
			}
		}
		// The sprite component goes back to Lua as a reference, so scripts that change its
		// properties change the object on this instance.
		LuaScriptMgr.Push<UISprite>(L, roleChangeSkillShow.skillSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillName on a nil value");
			}
		}
		// skillName is a UILabel component, not a string; scripts must read its text through the
		// label.
		LuaScriptMgr.Push<UILabel>(L, roleChangeSkillShow.skillName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillTipsLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTipsLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTipsLabel on a nil value");
			}
		}
		// Same shape as get_skillName; keep each message's member name in step with the field when
		// copying this pattern.
		LuaScriptMgr.Push<UILabel>(L, roleChangeSkillShow.skillTipsLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// closeBtn is a GameObject rather than a component, hence Push<GameObject> instead of a
		// component type.
		LuaScriptMgr.Push<GameObject>(L, roleChangeSkillShow.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normalAtlas(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalAtlas on a nil value");
			}
		}
		// Setters return 0 because they push nothing; the new atlas is read from slot 3 and cast
		// to UIAtlas.
		roleChangeSkillShow.normalAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spAtlas(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}
		// Replaces only spAtlas; normalAtlas keeps its value.
		roleChangeSkillShow.spAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillSprite on a nil value");
			}
		}
		// GetUnityObject is asked for a UISprite, so the value in slot 3 must be convertible to
		// that component type.
		roleChangeSkillShow.skillSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillName on a nil value");
			}
		}
		// Assigning a label here swaps which component the field points to; it does not change any
		// label's text.
		roleChangeSkillShow.skillName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillTipsLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTipsLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTipsLabel on a nil value");
			}
		}
		// Same conversion as set_skillName, written to skillTipsLabel instead.
		roleChangeSkillShow.skillTipsLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)obj;
		if (roleChangeSkillShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// The only setter whose target is a GameObject rather than a component; slot 3 is
		// converted to GameObject.
		roleChangeSkillShow.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly two stack values: the instance in slot 1 and a SkillData in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleChangeSkillShow roleChangeSkillShow = (RoleChangeSkillShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RoleChangeSkillShow");
		SkillData value = (SkillData)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillData));
		// Init receives the converted SkillData unchanged; the wrapper adds no checks of its own.
		roleChangeSkillShow.Init(value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null here, so a non-Unity value compares
		// equal to null and to other non-Unity values.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == overload is used, so an instance whose native object is destroyed compares
		// equal to null.
		bool b = x == y;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
