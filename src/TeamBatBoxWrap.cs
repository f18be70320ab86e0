/*
 * Exposes the Unity component TeamBatBox to Lua as the library "TeamBatBox", in the same form used
 * for TeamBatBoxEve. Register lists the Lua-visible methods and the six property getter/setter
 * pairs and hands them to LuaScriptMgr.RegisterLib. Property callbacks locate the component in
 * stack slot 1, read new values from slot 3, and raise a Lua error when the component is missing.
 * Init picks one of two C# overloads from the number of Lua arguments, and its three-argument form
 * takes a TeamBatBoxEve and an integer index. ButtonClick forwards a GameObject argument to the
 * component.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless; every member used by Lua is a static callback.
/// </summary>
public class TeamBatBoxWrap
{
	public TeamBatBoxWrap()
	{
	}

	/// <summary>
	/// Returned unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(TeamBatBox);

	/// <summary>
	/// Must run on the Lua state before scripts reference TeamBatBox; each string below is the
	/// exact key a script uses.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Init is registered once even though it covers two C# overloads, because the callback
		// dispatches on argument count.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ButtonClick", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.ButtonClick)),
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.Init)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(TeamBatBoxWrap._CreateTeamBatBox)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.Lua_Eq))
		};
		// All six members get both a getter and a setter, so Lua can read and replace every one.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rewardIcon", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.get_rewardIcon), new LuaInterface.LuaCSFunction(TeamBatBoxWrap.set_rewardIcon)),
			new LuaField("rewardKug", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.get_rewardKug), new LuaInterface.LuaCSFunction(TeamBatBoxWrap.set_rewardKug)),
			new LuaField("mTpos", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.get_mTpos), new LuaInterface.LuaCSFunction(TeamBatBoxWrap.set_mTpos)),
			new LuaField("mTsca", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.get_mTsca), new LuaInterface.LuaCSFunction(TeamBatBoxWrap.set_mTsca)),
			new LuaField("rewardNameLab", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.get_rewardNameLab), new LuaInterface.LuaCSFunction(TeamBatBoxWrap.set_rewardNameLab)),
			new LuaField("boxId", new LuaInterface.LuaCSFunction(TeamBatBoxWrap.get_boxId), new LuaInterface.LuaCSFunction(TeamBatBoxWrap.set_boxId))
		};
		// The library name and the type argument must agree with the strings passed to
		// GetUnityObjectSelf further down.
		LuaScriptMgr.RegisterLib(L, "TeamBatBox", typeof(TeamBatBox), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTeamBatBox(IntPtr L)
	{
		// Raises a Lua error, so TeamBatBox.New() cannot build an instance from Lua; the return
		// after it is not reached.
		LuaDLL.luaL_error(L, "TeamBatBox class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardIcon(IntPtr L)
	{
		// Slot 1 holds the indexed object when Lua reads a property.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// Distinguishes a plain Lua table, reported as an unknown member, from nil or other
			// values, reported as indexing nil.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIcon on a nil value");
			}
		}
		// Reached only with a non-null component, since luaL_error does not return.
		LuaScriptMgr.Push<UISprite>(L, teamBatBox.rewardIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardKug(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardKug");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardKug on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, teamBatBox.rewardKug);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTpos(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTpos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTpos on a nil value");
			}
		}
		// Pushes the TweenPosition component stored on the box.
		LuaScriptMgr.Push<TweenPosition>(L, teamBatBox.mTpos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTsca(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTsca");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTsca on a nil value");
			}
		}
		// Pushes the TweenScale component stored on the box.
		LuaScriptMgr.Push<TweenScale>(L, teamBatBox.mTsca);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNameLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, teamBatBox.rewardNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_boxId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxId on a nil value");
			}
		}
		// boxId is an int and reaches Lua as a number.
		LuaScriptMgr.Push(L, teamBatBox.boxId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardIcon(IntPtr L)
	{
		// Setters repeat the getter lookup; they push nothing and return 0.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardIcon on a nil value");
			}
		}
		// In an assignment the new value sits in slot 3, after the object and the key.
		teamBatBox.rewardIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardKug(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardKug");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardKug on a nil value");
			}
		}
		// The value must resolve to a UISprite component.
		teamBatBox.rewardKug = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mTpos(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTpos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTpos on a nil value");
			}
		}
		// The value must resolve to a TweenPosition component.
		teamBatBox.mTpos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mTsca(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTsca");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTsca on a nil value");
			}
		}
		// The value must resolve to a TweenScale component.
		teamBatBox.mTsca = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardNameLab on a nil value");
			}
		}
		// The value must resolve to a UILabel component.
		teamBatBox.rewardNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_boxId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBox teamBatBox = (TeamBatBox)luaObject;
		if (teamBatBox == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxId on a nil value");
			}
		}
		// The Lua number is truncated toward zero, so assigning 7.8 stores 7.
		teamBatBox.boxId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ButtonClick(IntPtr L)
	{
		// Exactly two arguments are accepted: the box itself and the GameObject to pass on.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBatBox teamBatBox = (TeamBatBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBox");
		// Slot 2 is converted as a GameObject and forwarded as is.
		UnityEngine.GameObject go = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		teamBatBox.ButtonClick(go);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// The number of values on the stack, self included, decides which overload runs.
		int num = LuaDLL.lua_gettop(L);
		// A single value means only self was passed, as in box:Init(), which calls the
		// parameterless overload.
		if (num == 1)
		{
			TeamBatBox teamBatBox = (TeamBatBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBox");
			teamBatBox.Init();
			return 0;
		}
		else
		{
			// Three values are self, a TeamBatBoxEve and an index, as in box:Init(eve, 2).
			if (num == 3)
			{
				TeamBatBox teamBatBox2 = (TeamBatBox)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBox");
				TeamBatBoxEve ins = (TeamBatBoxEve)LuaScriptMgr.GetUnityObject(L, 2, typeof(TeamBatBoxEve));
				// The index is truncated toward zero like the other numeric conversions here, so
				// 2.5 becomes 2.
				int index = (int)LuaScriptMgr.GetNumber(L, 3);
				teamBatBox2.Init(ins, index);
				return 0;
			}
			// Any other count, for example two values, raises an error naming TeamBatBox.Init; the
			// return after it is not reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: TeamBatBox.Init");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Both operands of Lua's == are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A non-Unity operand becomes null, so two such operands compare as equal.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object equality is used, under which a destroyed object also compares equal
		// to null.
		bool b2 = a == b;
		LuaScriptMgr.Push(L, b2);
		return 1;
	}
}
