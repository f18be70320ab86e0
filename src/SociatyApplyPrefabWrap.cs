/*
 * Exposes SociatyApplyPrefab to Lua scripts through LuaInterface. Register gives LuaScriptMgr a
 * table of methods and eleven field accessor pairs, which it binds under the Lua name
 * SociatyApplyPrefab with ListItemBase as the parent type. Each callback takes the Lua state
 * pointer, reads its arguments from the Lua stack, and returns how many results it pushed back.
 * Getters and setters share one guard that turns a missing instance into a Lua error. SetData
 * forwards a single value of any type to the instance, and every callback is private, so Lua
 * reaches them only after Register has run.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no per-instance state; the only stored value is the cached type below.
/// </summary>
public class SociatyApplyPrefabWrap
{
	/// <summary>
	/// Type object returned by GetClassType, so that call does not need a fresh typeof each time.
	/// </summary>
	private static Type classType = typeof(SociatyApplyPrefab);

	/// <summary>
	/// Builds both arrays again on every call and registers them against the Lua state L that is
	/// passed in.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to its callback; "__eq" is the Lua equality
		// metamethod name, so the == operator in Lua between two of these objects runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSociatyApplyPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua name with its getter and setter; a C# field left out of this
		// array cannot be read or written from Lua through this binding.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("refuseBtn", get_refuseBtn, set_refuseBtn),
			new LuaField("agreeBtn", get_agreeBtn, set_agreeBtn),
			new LuaField("userNameLab", get_userNameLab, set_userNameLab),
			new LuaField("userLvLab", get_userLvLab, set_userLvLab),
			new LuaField("battleEffectLab", get_battleEffectLab, set_battleEffectLab),
			new LuaField("selectToggle", get_selectToggle, set_selectToggle),
			new LuaField("tallyIcon", get_tallyIcon, set_tallyIcon),
			new LuaField("userLeague", get_userLeague, set_userLeague),
			new LuaField("userData", get_userData, set_userData),
			new LuaField("frameSpr", get_frameSpr, set_frameSpr),
			new LuaField("heroIconSpri", get_heroIconSpri, set_heroIconSpri),
		};

		// The last argument names ListItemBase as the parent type of this Lua binding.
		LuaScriptMgr.RegisterLib(L, "SociatyApplyPrefab", typeof(SociatyApplyPrefab), regs, fields, typeof(ListItemBase));
	}

	/// <summary>
	/// Bound as New; it always raises a Lua error instead of creating an instance, so Lua can only
	/// work with instances created on the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyApplyPrefab(IntPtr L)
	{
		// luaL_error does not return normally; its int result only satisfies the method's return
		// type.
		return LuaDLL.luaL_error(L, "SociatyApplyPrefab class does not have a constructor function");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pattern shared by all eleven get_ callbacks: stack slot 1 holds the indexed object, its
	/// field value is pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refuseBtn(IntPtr L)
	{
		// Maps the Lua value in slot 1 back to the C# object it wraps; the null check below
		// handles the case where no instance comes back.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		// With no instance, the Lua type of slot 1 picks the message: a table is reported as a
		// lookup of an unknown member name, and any other value as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name refuseBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index refuseBtn on a nil value");
			}
		}

		// Returns 1 because exactly one value, the field, was left on the stack for Lua.
		LuaScriptMgr.Push(L, obj.refuseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_agreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.agreeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userNameLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userLvLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userLvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userLvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleEffectLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleEffectLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleEffectLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.battleEffectLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name selectToggle");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index selectToggle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.selectToggle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tallyIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tallyIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tallyIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tallyIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userLeague");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userLeague on a nil value");
			}
		}

		// userLeague is the only getter that uses PushObject rather than Push, and its setter
		// reads with GetNetObject rather than GetUnityObject.
		LuaScriptMgr.PushObject(L, obj.userLeague);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userData");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userData on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.userData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name frameSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.frameSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIconSpri(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroIconSpri");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroIconSpri on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroIconSpri);
		return 1;
	}

	/// <summary>
	/// Pattern shared by all set_ callbacks: the same slot-1 guard as the getters, then the new
	/// value is read from slot 3, because in a Lua field assignment slot 2 holds the member name; 0
	/// is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refuseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name refuseBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index refuseBtn on a nil value");
			}
		}

		// GetUnityObject is given the expected type, and its result is cast to the field's type
		// before it is stored.
		obj.refuseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_agreeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name agreeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index agreeBtn on a nil value");
			}
		}

		obj.agreeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userNameLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userNameLab on a nil value");
			}
		}

		obj.userNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userLvLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userLvLab on a nil value");
			}
		}

		obj.userLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleEffectLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name battleEffectLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index battleEffectLab on a nil value");
			}
		}

		obj.battleEffectLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name selectToggle");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index selectToggle on a nil value");
			}
		}

		obj.selectToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tallyIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tallyIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tallyIcon on a nil value");
			}
		}

		obj.tallyIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userLeague");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userLeague on a nil value");
			}
		}

		// LeagueRequestUser is read through GetNetObject, unlike the UI fields around it.
		obj.userLeague = (LeagueRequestUser)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueRequestUser));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name userData");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index userData on a nil value");
			}
		}

		// EnemyInfo is read through GetUnityObject, the same path that the UI component fields
		// use.
		obj.userData = (EnemyInfo)LuaScriptMgr.GetUnityObject(L, 3, typeof(EnemyInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frameSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name frameSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index frameSpr on a nil value");
			}
		}

		obj.frameSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIconSpri(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyApplyPrefab obj = (SociatyApplyPrefab)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroIconSpri");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroIconSpri on a nil value");
			}
		}

		obj.heroIconSpri = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Bound as SetData; a Lua call such as item:SetData(info) puts item in slot 1 and info in slot
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Checks that the call passed two values, counting the receiver.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads the receiver from slot 1 through the self-specific lookup and passes the class
		// name along with it.
		SociatyApplyPrefab obj = (SociatyApplyPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyApplyPrefab");
		// GetVarObject accepts a Lua value of any type, so the C# SetData receives a plain object
		// and has to interpret it.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	/// <summary>
	/// Lua's __eq handler; both operands are converted with as, so a wrapped value that is not a
	/// UnityEngine.Object becomes null before the comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator, under which a destroyed object also
		// equals null; two null operands compare as true.
		bool o = arg0 == arg1;
		// The boolean is the single result returned to Lua.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
