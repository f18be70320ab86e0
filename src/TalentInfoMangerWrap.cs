/*
 * Exposes the TalentInfoManger component to Lua scripts under the global name TalentInfoManger.
 * Register builds a method table and a field table and hands both to LuaScriptMgr.RegisterLib.
 * Each field getter and setter reads the target object from stack slot 1, raises a Lua error when
 * it cannot resolve one, and otherwise moves a value between the Lua stack and one public member.
 * Init unpacks five Lua arguments into typed values before forwarding them to the component, and
 * Lua_Eq backs the __eq metamethod. Register must run on a Lua state before scripts can reach any
 * of these members.
 */
using UnityEngine;
using System;
using LuaInterface;

public class TalentInfoMangerWrap
{
	/// <summary>
	/// Binds four callable names and eight fields. Each field name must match a getter/setter pair
	/// below, and any member missing from these arrays cannot be reached from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateTalentInfoManger),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mLvUpBtn", get_mLvUpBtn, set_mLvUpBtn),
			new LuaField("mTalentSpr", get_mTalentSpr, set_mTalentSpr),
			new LuaField("mNameLab", get_mNameLab, set_mNameLab),
			new LuaField("mLvLab", get_mLvLab, set_mLvLab),
			new LuaField("mDecLab", get_mDecLab, set_mDecLab),
			new LuaField("mNeedPointLab", get_mNeedPointLab, set_mNeedPointLab),
			new LuaField("mTipsLab", get_mTipsLab, set_mTipsLab),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		};

		LuaScriptMgr.RegisterLib(L, "TalentInfoManger", typeof(TalentInfoManger), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs New for this type but never builds an instance: it always raises a Lua error. Lua code
	/// can therefore only reach TalentInfoManger objects that C# hands to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTalentInfoManger(IntPtr L)
	{
		LuaDLL.luaL_error(L, "TalentInfoManger class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType, so Lua receives the System.Type of TalentInfoManger rather than
	/// an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Set once when the wrapper type is initialised; GetClassType reads it on every call.
	/// </summary>
	static Type classType = typeof(TalentInfoManger);

	/// <summary>
	/// Every get_ method here follows this pattern. Slot 1 holds the indexed object, and the cast
	/// throws InvalidCastException if it holds some other C# type. When it resolves to null, one of
	/// two errors is raised; since luaL_error raises a Lua error, the Push below runs only for a
	/// non-null object. Returning 1 tells Lua that one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLvUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			// Tells the two null cases apart: a table in slot 1 means a script object without this
			// member, and anything else means the receiver itself was nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLvUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLvUpBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLvUpBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTalentSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTalentSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDecLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDecLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDecLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mDecLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNeedPointLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNeedPointLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNeedPointLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mNeedPointLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTipsLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTipsLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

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
	/// Every set_ method here follows this pattern. The value to assign is read from slot 3, after
	/// the object in slot 1 and the member key in slot 2. It is fetched as a Unity object of the
	/// field's declared type and cast, and returning 0 means no results for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLvUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLvUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLvUpBtn on a nil value");
			}
		}

		obj.mLvUpBtn = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTalentSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTalentSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTalentSpr on a nil value");
			}
		}

		obj.mTalentSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNameLab on a nil value");
			}
		}

		obj.mNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLvLab on a nil value");
			}
		}

		obj.mLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDecLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDecLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDecLab on a nil value");
			}
		}

		obj.mDecLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNeedPointLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNeedPointLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNeedPointLab on a nil value");
			}
		}

		obj.mNeedPointLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTipsLab on a nil value");
			}
		}

		obj.mTipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentInfoManger obj = (TalentInfoManger)o;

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

		// closeBtn is the one field resolved as a GameObject rather than a UI component. The
		// requested type here must match the field's type.
		obj.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Expects exactly six stack values: the component itself, then the five arguments of
	/// TalentInfoManger.Init in that order. CheckArgsCount rejects any other count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		TalentInfoManger obj = (TalentInfoManger)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TalentInfoManger");
		TalentTreePro arg0 = (TalentTreePro)LuaScriptMgr.GetNetObject(L, 2, typeof(TalentTreePro));
		// The cast to int drops any fraction, so 3.9 becomes 3 and -3.9 becomes -3; the same
		// applies to the next argument.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		Vector3 arg3 = LuaScriptMgr.GetVector3(L, 5);
		Action arg4 = null;
		// Slot 6 may hold either a Lua function or a .NET delegate object, and this type check
		// picks which path turns it into an Action.
		LuaTypes funcType5 = LuaDLL.lua_type(L, 6);

		if (funcType5 != LuaTypes.LUA_TFUNCTION)
		{
			arg4 = (Action)LuaScriptMgr.GetNetObject(L, 6, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
			// Wraps the Lua function in a closure so C# can invoke it as a parameterless Action.
			// The closure keeps the LuaFunction wrapper referenced for as long as the Action is
			// held.
			arg4 = () => { func.Call(); };
		}

		obj.Init(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	/// <summary>
	/// Backs __eq by taking both operands as UnityEngine.Object, so Unity's overloaded == decides,
	/// and a destroyed object compares equal to null. An operand that is not a UnityEngine.Object
	/// becomes null through as, so two such values compare true.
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
