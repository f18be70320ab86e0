/*
 * Exposes SociatyMemberManager to Lua scripts through the LuaInterface binding. Register hands
 * LuaScriptMgr one table of callable methods and one table of field accessors. Each accessor is a
 * static callback that reads its arguments from the Lua stack and unwraps the target object from
 * stack slot 1. It then either pushes one field value back or stores a value from slot 3. The
 * returned int tells Lua how many results the callback left on the stack.
 */
using System;
using LuaInterface;

public class SociatyMemberManagerWrap
{
	/// <summary>
	/// Cached once per class load and pushed unchanged by GetClassType, so every Lua call gets the
	/// same Type instance.
	/// </summary>
	private static Type classType = typeof(SociatyMemberManager);

	public static void Register(IntPtr L)
	{
		// Lua-visible names mapped to callbacks. "New" resolves to a function that only raises an
		// error, and "__eq" installs Lua_Eq as the equality metamethod, so == between wrapped
		// values runs that function.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RedCircleDisplay", RedCircleDisplay),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSociatyMemberManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each entry pairs a Lua field name with a getter and a setter below. The string is what
		// scripts index with, and it matches the name quoted in that pair's error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("scrollList", get_scrollList, set_scrollList),
			new LuaField("toggleList", get_toggleList, set_toggleList),
			new LuaField("disbandBtn", get_disbandBtn, set_disbandBtn),
			new LuaField("quitBtn", get_quitBtn, set_quitBtn),
			new LuaField("promoteBtn", get_promoteBtn, set_promoteBtn),
			new LuaField("promoteEffect", get_promoteEffect, set_promoteEffect),
			new LuaField("promoteLab", get_promoteLab, set_promoteLab),
			new LuaField("applyBtn", get_applyBtn, set_applyBtn),
			new LuaField("memberNumLabel", get_memberNumLabel, set_memberNumLabel),
			new LuaField("appleyPrefab", get_appleyPrefab, set_appleyPrefab),
			new LuaField("memberInfoPrefab", get_memberInfoPrefab, set_memberInfoPrefab),
			new LuaField("redCircle", get_redCircle, set_redCircle),
			new LuaField("redCircleLab", get_redCircleLab, set_redCircleLab),
		};

		// Publishes the method and field tables under the global name "SociatyMemberManager" for
		// the SociatyMemberManager type. HotFixBridge is passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "SociatyMemberManager", typeof(SociatyMemberManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSociatyMemberManager(IntPtr L)
	{
		// luaL_error raises a Lua error, so a script calling SociatyMemberManager.New() gets this
		// message instead of an instance. Instances have to reach Lua some other way, for example
		// through a getter that pushes one. The return 0 is never reached at runtime.
		LuaDLL.luaL_error(L, "SociatyMemberManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, so it returns 1 and Lua sees a single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollList(IntPtr L)
	{
		// For a field read, Lua puts the indexed object in slot 1 and the key in slot 2. Only slot
		// 1 is read here, because the field is fixed by which callback was bound.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		// A null here means slot 1 did not map to a live SociatyMemberManager. luaL_error does not
		// return normally, so the push below only runs with a non-null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what was indexed. A Lua table gets "unknown member name", and
			// anything else, such as nil, gets "attempt to index ... on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}

		// The generic Push wraps the CommonScrollList reference for Lua, and returning 1 makes it
		// the value of the field expression.
		LuaScriptMgr.Push<CommonScrollList>(L, obj.scrollList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toggleList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toggleList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toggleList on a nil value");
			}
		}

		// toggleList is an array, so it goes through PushArray rather than the single-object Push
		// used by the other getters.
		LuaScriptMgr.PushArray(L, obj.toggleList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disbandBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disbandBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disbandBtn on a nil value");
			}
		}

		// Same check-then-push pattern as above, pushing the disbandBtn GameObject as one result.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.disbandBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		// quitBtn is pushed as a GameObject. If the field is unassigned, the script receives
		// whatever Push produces for a null reference.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.quitBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_promoteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name promoteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index promoteBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.promoteBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_promoteEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name promoteEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index promoteEffect on a nil value");
			}
		}

		// promoteEffect is pushed as a GameObject in the same way as the button fields.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.promoteEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_promoteLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name promoteLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index promoteLab on a nil value");
			}
		}

		// UILabel fields go through Push<UILabel>, so Lua receives the label component rather than
		// its GameObject.
		LuaScriptMgr.Push<UILabel>(L, obj.promoteLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.applyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memberNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberNumLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.memberNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_appleyPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name appleyPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index appleyPrefab on a nil value");
			}
		}

		// The field name is spelled "appleyPrefab" in both the C# member and the Lua key. A script
		// must use that exact spelling.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.appleyPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memberInfoPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberInfoPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberInfoPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.memberInfoPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircle on a nil value");
			}
		}

		// redCircle is returned as a GameObject. RedCircleDisplay below is the exposed method that
		// acts on the instance from C#.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.redCircle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_redCircleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircleLab on a nil value");
			}
		}

		// Last getter. Like the others it returns 1 after a single push.
		LuaScriptMgr.Push<UILabel>(L, obj.redCircleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollList(IntPtr L)
	{
		// For a field write, Lua's __newindex protocol fills slot 1 with the object, slot 2 with
		// the key and slot 3 with the new value. Only slots 1 and 3 are used.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}

		// Reads slot 3 as a Unity object of type CommonScrollList and casts it before assigning.
		// Returning 0 means the assignment leaves no results for Lua.
		obj.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toggleList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toggleList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toggleList on a nil value");
			}
		}

		// Converts the Lua value in slot 3 into a GameObject array and replaces the whole
		// toggleList reference. It does not update the existing array element by element.
		obj.toggleList = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disbandBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name disbandBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index disbandBtn on a nil value");
			}
		}

		// disbandBtn is read from slot 3 with the expected type GameObject. The same call shape is
		// repeated for every GameObject field below.
		obj.disbandBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
			}
		}

		// quitBtn is assigned from slot 3. Nothing here checks the button's state before the
		// reference is overwritten.
		obj.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_promoteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name promoteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index promoteBtn on a nil value");
			}
		}

		obj.promoteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_promoteEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name promoteEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index promoteEffect on a nil value");
			}
		}

		// promoteEffect is replaced with the GameObject from slot 3.
		obj.promoteEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_promoteLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name promoteLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index promoteLab on a nil value");
			}
		}

		// UILabel setters pass typeof(UILabel) so GetUnityObject reads the component type the
		// field holds.
		obj.promoteLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name applyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index applyBtn on a nil value");
			}
		}

		// applyBtn is assigned from slot 3 under the same null-guard as the other setters.
		obj.applyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memberNumLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberNumLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberNumLabel on a nil value");
			}
		}

		obj.memberNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_appleyPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name appleyPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index appleyPrefab on a nil value");
			}
		}

		// The "appleyPrefab" spelling is kept so the setter matches the getter and the registered
		// key.
		obj.appleyPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memberInfoPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name memberInfoPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index memberInfoPrefab on a nil value");
			}
		}

		// memberInfoPrefab is replaced from slot 3.
		obj.memberInfoPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redCircle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircle on a nil value");
			}
		}

		obj.redCircle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redCircleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name redCircleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index redCircleLab on a nil value");
			}
		}

		// Last setter. The write happens only after the null-guard, and 0 is returned because
		// nothing is pushed.
		obj.redCircleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RedCircleDisplay(IntPtr L)
	{
		// Method calls use colon syntax, so exactly one stack value, the instance itself, is
		// expected. Any other count is rejected before the instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads slot 1 as the receiver and is given the class name as a string.
		SociatyMemberManager obj = (SociatyMemberManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyMemberManager");
		// Forwards to the C# method. Nothing is pushed, so the Lua call yields no values.
		obj.RedCircleDisplay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SociatyMemberManager obj = (SociatyMemberManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyMemberManager");
		// Init takes no arguments from Lua besides the receiver and returns nothing to the script.
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The __eq metamethod always receives the two operands, so exactly two stack values are
		// required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast gives null for anything that is not a UnityEngine.Object, so both operands
		// are normalized to Unity objects or null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The == here is UnityEngine.Object's overloaded operator, not plain reference comparison.
		// Two values that both failed the cast are both null and compare true.
		bool o = obj1 == obj2;
		// Pushes the bool and returns 1, giving Lua's == its single boolean result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
