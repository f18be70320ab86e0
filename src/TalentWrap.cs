/*
 * Exposes the Talent component to Lua scripts. Register hands LuaScriptMgr.RegisterLib a table of
 * method callbacks and a table of field getter/setter pairs under the Lua name "Talent". Each
 * callback reads its inputs from the Lua stack behind handle L, with the Talent instance in slot
 * 1, and returns the number of values it pushed back. Every field accessor starts with the same
 * guard, which raises a Lua error when slot 1 does not resolve to a Talent. Method callbacks check
 * the argument count first, then resolve self and the arguments, then forward to the matching
 * Talent method.
 */
using System;
using LuaInterface;

public class TalentWrap
{
	/// <summary>
	/// Builds both lookup tables and registers them together, so the Lua-visible names come only
	/// from the string keys below, not from the C# callback names.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to a callback that only raises an error, and "__eq" supplies the equality
		// metamethod, so Lua's == on two Talent values goes through Lua_Eq.
		LuaMethod[] define_funs =
		{
			new LuaMethod("TalentClick", TalentClick),
			new LuaMethod("Init", Init),
			new LuaMethod("InitByServer", InitByServer),
			new LuaMethod("SetTalentLvLab", SetTalentLvLab),
			new LuaMethod("New", _CreateTalent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua key with its getter and setter. Lua keys are case-sensitive, so
		// "nowLv" and "NowLv" are two separate entries, each reaching its own Talent member.
		LuaField[] define_fields =
		{
			new LuaField("mTalentInfo", get_mTalentInfo, set_mTalentInfo),
			new LuaField("mSprite", get_mSprite, set_mSprite),
			new LuaField("mLabSpr", get_mLabSpr, set_mLabSpr),
			new LuaField("mTalentLvLab", get_mTalentLvLab, set_mTalentLvLab),
			new LuaField("mTalentId", get_mTalentId, set_mTalentId),
			new LuaField("needAllPoint", get_needAllPoint, set_needAllPoint),
			new LuaField("talentIndex", get_talentIndex, set_talentIndex),
			new LuaField("talentPos", get_talentPos, set_talentPos),
			new LuaField("maxPoint", get_maxPoint, set_maxPoint),
			new LuaField("nowLayer", get_nowLayer, set_nowLayer),
			new LuaField("oneAddPoint", get_oneAddPoint, set_oneAddPoint),
			new LuaField("maxLv", get_maxLv, set_maxLv),
			new LuaField("nowLv", get_nowLv, set_nowLv),
			new LuaField("NowLv", get_NowLv, set_NowLv),
		};

		// The two tables and typeof(HotFixBridge) are passed on as they are; how the metatable is
		// built from them is left to LuaScriptMgr.
		LuaScriptMgr.RegisterLib(L, "Talent", typeof(Talent), define_funs, define_fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so scripts can get the managed type without
	/// a lookup per call.
	/// </summary>
	static Type classType = typeof(Talent);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTalent(IntPtr L)
	{
		// Talent has no constructor reachable from Lua, so any call to Talent.New raises a Lua
		// error here instead of creating an instance.
		LuaDLL.luaL_error(L, "Talent class does not have a constructor function");
		// The return keeps the callback signature satisfied and reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type; the returned 1 tells Lua that one value is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentInfo(IntPtr L)
	{
		// Slot 1 is the value being indexed. GetLuaObject maps it back to a managed object; the
		// cast yields null for nil, but throws InvalidCastException when the object is some other
		// non-null type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			// The message depends on the Lua type: a table means a name was looked up on a table,
			// while any other type is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentInfo on a nil value");
			}
		}

		// Pushes the field's current value as the single result.
		LuaScriptMgr.Push(L, obj.mTalentInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSprite on a nil value");
			}
		}

		// Same guard as get_mTalentInfo; the UISprite reference is pushed as the single result.
		LuaScriptMgr.Push(L, obj.mSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLabSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLabSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLabSpr on a nil value");
			}
		}

		// Pushes the second UISprite reference, mLabSpr, which is separate from mSprite.
		LuaScriptMgr.Push(L, obj.mLabSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentLvLab on a nil value");
			}
		}

		// Pushes the UILabel reference held in mTalentLvLab.
		LuaScriptMgr.Push(L, obj.mTalentLvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentId on a nil value");
			}
		}

		// The int fields, this one and the ones below, reach Lua as plain numbers.
		LuaScriptMgr.Push(L, obj.mTalentId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needAllPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needAllPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needAllPoint on a nil value");
			}
		}

		// needAllPoint is read back exactly as set_needAllPoint stored it, already truncated to an
		// int.
		LuaScriptMgr.Push(L, obj.needAllPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_talentIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talentIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talentIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.talentIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_talentPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talentPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talentPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.talentPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxPoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowLayer on a nil value");
			}
		}

		// Same pattern: guard on slot 1, push one value, return 1.
		LuaScriptMgr.Push(L, obj.nowLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oneAddPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneAddPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneAddPoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.oneAddPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowLv on a nil value");
			}
		}

		// Reads the lowercase nowLv member; get_NowLv below reads a different member.
		LuaScriptMgr.Push(L, obj.nowLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NowLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NowLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NowLv on a nil value");
			}
		}

		// Reads NowLv, which is distinct from nowLv even though the two names differ only in case.
		LuaScriptMgr.Push(L, obj.NowLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentInfo on a nil value");
			}
		}

		// The new value is taken from slot 3, after the object in slot 1 and the key in slot 2.
		// GetUnityObject is given the expected type, and the result is cast to TalentInfoManger.
		obj.mTalentInfo = (TalentInfoManger)LuaScriptMgr.GetUnityObject(L, 3, typeof(TalentInfoManger));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSprite on a nil value");
			}
		}

		// Expects a UISprite in slot 3; the returned 0 means nothing is pushed back to Lua.
		obj.mSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLabSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLabSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLabSpr on a nil value");
			}
		}

		// Same as set_mSprite, but the sprite is stored in mLabSpr.
		obj.mLabSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentLvLab on a nil value");
			}
		}

		// Expects a UILabel in slot 3.
		obj.mTalentLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentId on a nil value");
			}
		}

		// Lua numbers arrive as doubles, and the int cast truncates toward zero: 3.7 is stored as
		// 3 and -2.5 as -2. A value outside the int range gives an unspecified result in an
		// unchecked C# conversion.
		obj.mTalentId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needAllPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needAllPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needAllPoint on a nil value");
			}
		}

		// Fractional input is truncated here in the same way as in set_mTalentId.
		obj.needAllPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_talentIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talentIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talentIndex on a nil value");
			}
		}

		obj.talentIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_talentPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name talentPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index talentPos on a nil value");
			}
		}

		obj.talentPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxPoint on a nil value");
			}
		}

		// Same truncating conversion as the other int setters; the stored value is read back by
		// get_maxPoint.
		obj.maxPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowLayer on a nil value");
			}
		}

		obj.nowLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oneAddPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneAddPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneAddPoint on a nil value");
			}
		}

		obj.oneAddPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxLv on a nil value");
			}
		}

		// Writes maxLv with the same truncation. No setter here compares it against nowLv or
		// NowLv.
		obj.maxLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowLv on a nil value");
			}
		}

		// Writes the lowercase nowLv field only; NowLv is changed only through set_NowLv.
		obj.nowLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NowLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Talent obj = (Talent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NowLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NowLv on a nil value");
			}
		}

		// Assigns through the NowLv member, which is separate from the nowLv field written above.
		obj.NowLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TalentClick(IntPtr L)
	{
		// The count includes self, so a Lua call like talent:TalentClick(go) supplies exactly 2
		// values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is resolved from slot 1 with GetUnityObjectSelf, unlike the field accessors, which
		// use GetLuaObject and their own null guard.
		Talent obj = (Talent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Talent");
		// The clicked GameObject is read from slot 2 with a type check against GameObject.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.TalentClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Four slots: self, a TalentTreePro, a number and an ITalentClick, in the order
		// Talent.Init takes them.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Talent obj = (Talent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Talent");
		// TalentTreePro and ITalentClick are read with GetNetObject and their expected types,
		// rather than with GetUnityObject.
		TalentTreePro arg0 = (TalentTreePro)LuaScriptMgr.GetNetObject(L, 2, typeof(TalentTreePro));
		// The number is truncated toward zero, so passing 2.9 from Lua hands Init the value 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		ITalentClick arg2 = (ITalentClick)LuaScriptMgr.GetNetObject(L, 4, typeof(ITalentClick));
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitByServer(IntPtr L)
	{
		// Self plus a single TalentLv taken from slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Talent obj = (Talent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Talent");
		TalentLv arg0 = (TalentLv)LuaScriptMgr.GetNetObject(L, 2, typeof(TalentLv));
		obj.InitByServer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTalentLvLab(IntPtr L)
	{
		// Only self is expected, so any extra argument from Lua fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Talent obj = (Talent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Talent");
		obj.SetTalentLvLab();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn nil, and any value that is not a UnityEngine.Object, into null
		// instead of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are typed UnityEngine.Object, so Unity's overloaded == is used, and a
		// destroyed object compares equal to null. Two non-Unity values both become null here and
		// so compare as true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
