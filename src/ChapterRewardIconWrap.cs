/*
 * Lets Lua scripts read and write the UI members of an existing ChapterRewardIcon, call its
 * IniInfo method and compare two icons with ==, but not create one. Register builds a method table
 * and a field table of getter and setter callbacks and passes both to LuaScriptMgr.RegisterLib
 * under the name ChapterRewardIcon. Each callback takes the Lua state pointer, reads its arguments
 * from the Lua stack, and returns how many results it pushed. The field accessors share one
 * pattern: fetch the receiver from stack slot 1, raise a Lua error if it is null, then push or
 * assign the member.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ChapterRewardIconWrap
{
	/// <summary>
	/// Shared by GetClassType, which pushes this Type object to Lua rather than an instance.
	/// </summary>
	static Type classType = typeof(ChapterRewardIcon);
	public static void Register(IntPtr L)
	{
		// The strings here are the names Lua code uses. New maps to a callback that only raises an
		// error, and __eq is the equality metamethod, so == between two icons in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("IniInfo", IniInfo),
			new LuaMethod("New", _CreateChapterRewardIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter for one member of ChapterRewardIcon. The member
		// types differ (UILabel, GameObject, UISprite), and each accessor pushes or fetches with
		// its own type.
		LuaField[] fields = new LuaField[]{
			new LuaField("startNumLab", get_startNumLab, set_startNumLab),
			new LuaField("getRewardBtn", get_getRewardBtn, set_getRewardBtn),
			new LuaField("btnLab", get_btnLab, set_btnLab),
			new LuaField("gateRewardPro", get_gateRewardPro, set_gateRewardPro),
			new LuaField("boxSprite", get_boxSprite, set_boxSprite),
			new LuaField("btnMarkSpr", get_btnMarkSpr, set_btnMarkSpr),
			new LuaField("canGetRewardTip", get_canGetRewardTip, set_canGetRewardTip),
		};

		// Both tables are passed together with the wrapped type, and typeof(HotFixBridge) is the
		// final argument; ChapterRewardLogWrap passes typeof(object) in that position.
		LuaScriptMgr.RegisterLib(L, "ChapterRewardIcon", typeof(ChapterRewardIcon), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChapterRewardIcon(IntPtr L)
	{
		// Calling New from Lua always raises this error, so scripts can only work with icons
		// obtained from C#. luaL_error does not return, so the return below is not reached.
		LuaDLL.luaL_error(L, "ChapterRewardIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the Type object, is pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startNumLab(IntPtr L)
	{
		// Slot 1 holds the receiver of the field access, and the cast assumes it maps to a
		// ChapterRewardIcon.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		// A null receiver raises a Lua error instead of a C# NullReferenceException. Because
		// luaL_error does not return, the dereference of obj below runs only for a non-null
		// object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on the Lua type in slot 1. A table yields the unknown-member
			// message, and any other type, such as nil, yields the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name startNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index startNumLab on a nil value");
		}

		// The value is pushed typed as UILabel, and the getter returns 1 for that single result.
		// The other getters differ only in the member name and the element type.
		LuaScriptMgr.Push<UILabel>(L, obj.startNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getRewardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.getRewardBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.btnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateRewardPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gateRewardPro");
			else
				LuaDLL.luaL_error(L, "attempt to index gateRewardPro on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.gateRewardPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boxSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boxSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index boxSprite on a nil value");
		}

		LuaScriptMgr.Push<UISprite>(L, obj.boxSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnMarkSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnMarkSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index btnMarkSpr on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.btnMarkSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canGetRewardTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name canGetRewardTip");
			else
				LuaDLL.luaL_error(L, "attempt to index canGetRewardTip on a nil value");
		}

		LuaScriptMgr.Push<GameObject>(L, obj.canGetRewardTip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startNumLab(IntPtr L)
	{
		// Setters repeat the getter's receiver check. They read the new value from slot 3, do not
		// read slot 2, and return 0 because they push nothing.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name startNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index startNumLab on a nil value");
		}

		// The type requested from GetUnityObject matches the member's type: UILabel here, and
		// GameObject or UISprite in the setters below.
		obj.startNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getRewardBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getRewardBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index getRewardBtn on a nil value");
		}

		obj.getRewardBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnLab");
			else
				LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
		}

		obj.btnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateRewardPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gateRewardPro");
			else
				LuaDLL.luaL_error(L, "attempt to index gateRewardPro on a nil value");
		}

		obj.gateRewardPro = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boxSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boxSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index boxSprite on a nil value");
		}

		obj.boxSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnMarkSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name btnMarkSpr");
			else
				LuaDLL.luaL_error(L, "attempt to index btnMarkSpr on a nil value");
		}

		obj.btnMarkSpr = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canGetRewardTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ChapterRewardIcon obj = (ChapterRewardIcon)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name canGetRewardTip");
			else
				LuaDLL.luaL_error(L, "attempt to index canGetRewardTip on a nil value");
		}

		obj.canGetRewardTip = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IniInfo(IntPtr L)
	{
		// Eight stack values are expected: the icon in slot 1 plus the seven IniInfo parameters.
		LuaScriptMgr.CheckArgsCount(L, 8);
		ChapterRewardIcon obj = (ChapterRewardIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ChapterRewardIcon");
		// Slot 2 is fetched as a .NET object and cast directly to List<RewardGoodPro>.
		System.Collections.Generic.List<RewardGoodPro> arg0 = (System.Collections.Generic.List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<RewardGoodPro>));
		// Slots 3 to 8 map in order to the six integer parameters. For example, icon:IniInfo(list,
		// 10, 20, 30, 40, 50, 60) puts icon in slot 1 and passes 10 as arg1 and 60 as arg6.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
		int arg6 = (int)LuaScriptMgr.GetNumber(L, 8);
		// Nothing is pushed back, so the Lua call receives no result.
		obj.IniInfo(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null, so comparing two
		// such values gives true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, so a destroyed object also compares equal to
		// null. Two references to the same live icon give true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
