/*
 * Exposes MarkEquipManage instances to Lua through the LuaInterface binding layer. Register builds
 * a method table and a table of sixteen getter/setter pairs, and hands both to
 * LuaScriptMgr.RegisterLib under the name "MarkEquipManage". Each field accessor reads the target
 * object from Lua stack slot 1 and raises a Lua error when it is null. Otherwise a getter pushes
 * one field value, and a setter assigns a value taken from slot 3. Init forwards three Lua
 * arguments to MarkEquipManage.Init, and __eq compares two values as Unity objects. Register has
 * to run against a Lua state before scripts can reach any of these callbacks.
 */
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Holds only static members. Each callback takes the Lua state pointer and returns how many
/// results it left on the Lua stack, following the lua_CFunction convention.
/// </summary>
public class MarkEquipManageWrap
{
	/// <summary>
	/// Pushed by GetClassType so Lua scripts can obtain the System.Type of the wrapped class.
	/// </summary>
	private static Type classType = typeof(MarkEquipManage);

	/// <summary>
	/// The Lua-visible names in both tables are the keys scripts index with, so renaming an entry
	/// here changes the script API even though the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New is mapped to a callback that always raises an error, so the only working calls are
		// Init, GetClassType and the __eq metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateMarkEquipManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with a getter and a setter, and both callbacks for a
		// name read and write the C# member of that same name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("getPanelTween", get_getPanelTween, set_getPanelTween),
			new LuaField("mainTween", get_mainTween, set_mainTween),
			new LuaField("markPath", get_markPath, set_markPath),
			new LuaField("ensureBtn", get_ensureBtn, set_ensureBtn),
			new LuaField("backBtn", get_backBtn, set_backBtn),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("equipBtnLab", get_equipBtnLab, set_equipBtnLab),
			new LuaField("markIcon", get_markIcon, set_markIcon),
			new LuaField("border", get_border, set_border),
			new LuaField("attrSpr", get_attrSpr, set_attrSpr),
			new LuaField("markName", get_markName, set_markName),
			new LuaField("markNum", get_markNum, set_markNum),
			new LuaField("markAttr", get_markAttr, set_markAttr),
			new LuaField("ownedLab", get_ownedLab, set_ownedLab),
			new LuaField("getPanel", get_getPanel, set_getPanel),
			new LuaField("closeChildBtn", get_closeChildBtn, set_closeChildBtn),
		};

		LuaScriptMgr.RegisterLib(L, "MarkEquipManage", typeof(MarkEquipManage), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled Mono or IL2CPP builds need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkEquipManage(IntPtr L)
	{
		// A script calling MarkEquipManage.New always lands here and gets a Lua error, so a script
		// cannot create an instance through this table.
		LuaDLL.luaL_error(L, "MarkEquipManage class does not have a constructor function");
		// The 0 is only a formal return, because luaL_error raises a Lua error and does not return
		// normally.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the cached Type, is left on the stack for the
		// caller.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Lua field read: slot 1 holds the object being indexed, and the pushed field value is the
	/// single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getPanelTween(IntPtr L)
	{
		// GetLuaObject yields a plain object, and the direct cast means a C# value of some other
		// type throws InvalidCastException here instead of reaching the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		// When obj is null, the error text depends on what slot 1 actually holds: a Lua table
		// gives "unknown member name", and anything else gives "attempt to index ... on a nil
		// value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getPanelTween");
			else
				LuaDLL.luaL_error(L, "attempt to index getPanelTween on a nil value");
		}

		// Reached only for a non-null obj, since luaL_error above does not return normally.
		LuaScriptMgr.Push(L, obj.getPanelTween);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_getPanelTween. Only the member name in both messages and the pushed
	/// field differ, so an accessor copied from this one must change all three occurrences.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mainTween");
			else
				LuaDLL.luaL_error(L, "attempt to index mainTween on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mainTween);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markPath");
			else
				LuaDLL.luaL_error(L, "attempt to index markPath on a nil value");
		}

		LuaScriptMgr.Push(L, obj.markPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ensureBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name backBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index backBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.backBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeArea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name equipBtnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index equipBtnLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.equipBtnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index markIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.markIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name border");
			else
				LuaDLL.luaL_error(L, "attempt to index border on a nil value");
		}

		LuaScriptMgr.Push(L, obj.border);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.attrSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markName");
			else
				LuaDLL.luaL_error(L, "attempt to index markName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.markName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markNum");
			else
				LuaDLL.luaL_error(L, "attempt to index markNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.markNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index markAttr on a nil value");
		}

		LuaScriptMgr.Push(L, obj.markAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ownedLab");
			else
				LuaDLL.luaL_error(L, "attempt to index ownedLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ownedLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index getPanel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.getPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeChildBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeChildBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeChildBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeChildBtn);
		return 1;
	}

	/// <summary>
	/// Lua field write: slot 1 holds the target object, slot 2 is not read, and slot 3 holds the
	/// new value. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getPanelTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		// A setter raises the same messages as its matching getter, so the error text alone does
		// not say whether a read or a write failed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getPanelTween");
			else
				LuaDLL.luaL_error(L, "attempt to index getPanelTween on a nil value");
		}

		// GetUnityObject is asked for TweenPosition and the result is cast to that same type.
		// Changing the field's type means changing both the typeof argument and the cast.
		obj.getPanelTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mainTween");
			else
				LuaDLL.luaL_error(L, "attempt to index mainTween on a nil value");
		}

		obj.mainTween = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markPath");
			else
				LuaDLL.luaL_error(L, "attempt to index markPath on a nil value");
		}

		// MarkPath is fetched through GetUnityObject with its own type, in the same way as the UI
		// component fields.
		obj.markPath = (MarkPath)LuaScriptMgr.GetUnityObject(L, 3, typeof(MarkPath));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ensureBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index ensureBtn on a nil value");
		}

		// ensureBtn, backBtn, closeArea and closeChildBtn take whole GameObjects rather than
		// components, so scripts must pass the GameObject itself.
		obj.ensureBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name backBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index backBtn on a nil value");
		}

		obj.backBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			else
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
		}

		obj.closeArea = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipBtnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name equipBtnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index equipBtnLab on a nil value");
		}

		// The UILabel fields are equipBtnLab, markName, markNum, markAttr and ownedLab. Each of
		// them requests typeof(UILabel) from slot 3.
		obj.equipBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index markIcon on a nil value");
		}

		// markIcon, border and attrSpr are the UISprite fields. All three use the same typeof and
		// cast pair.
		obj.markIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_border(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name border");
			else
				LuaDLL.luaL_error(L, "attempt to index border on a nil value");
		}

		obj.border = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index attrSpr on a nil value");
		}

		obj.attrSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markName");
			else
				LuaDLL.luaL_error(L, "attempt to index markName on a nil value");
		}

		obj.markName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markNum");
			else
				LuaDLL.luaL_error(L, "attempt to index markNum on a nil value");
		}

		obj.markNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name markAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index markAttr on a nil value");
		}

		obj.markAttr = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ownedLab");
			else
				LuaDLL.luaL_error(L, "attempt to index ownedLab on a nil value");
		}

		obj.ownedLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index getPanel on a nil value");
		}

		// getPanel is the only field typed as UIPanel, and getPanelTween and mainTween are the
		// only fields typed as TweenPosition.
		obj.getPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeChildBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkEquipManage obj = (MarkEquipManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeChildBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeChildBtn on a nil value");
		}

		obj.closeChildBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Called from Lua as obj:Init(a, b, heroData). The count of four covers the object in slot 1
	/// plus the three parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Slot 1 is fetched with GetUnityObjectSelf and the class name, unlike the field
		// accessors, which use GetLuaObject followed by their own null handling.
		MarkEquipManage obj = (MarkEquipManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkEquipManage");
		// Lua numbers go through a C# (int) cast, which truncates toward zero. For example, 2.9
		// becomes 2 and -1.5 becomes -1 before Init sees them.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// The fourth argument is fetched with GetNetObject as a plain .NET object rather than as a
		// Unity object.
		HeroData arg2 = (HeroData)LuaScriptMgr.GetNetObject(L, 4, typeof(HeroData));
		// The callback pushes nothing after this call, so the Lua call to Init yields no results.
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod registered above, so Lua's == on two wrapped objects routes here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded == operator, which also treats a destroyed
		// Unity object as equal to null.
		bool o = obj1 == obj2;
		// Pushes a Lua boolean as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
