/*
 * Exposes the FightResultLost component to Lua scripts. Register builds one table of method
 * callbacks and one table of getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib
 * under the name "FightResultLost". Every callback reads its inputs from the Lua stack L and
 * returns how many values it pushed back. Field getters find the object at stack index 1 and push
 * one value. Setters read the new value from index 3 and push nothing. The two instance methods
 * check the argument count and then call the component; "New" always raises a Lua error, and
 * "__eq" compares two operands as Unity objects.
 */
using System;
using LuaInterface;

public class FightResultLostWrap
{
	/// <summary>
	/// Cached Type of the wrapped component, so GetClassType pushes the same Type object on every
	/// call instead of evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(FightResultLost);

	/// <summary>
	/// The strings in these tables are the keys Lua code uses, and each one maps to a static
	/// callback below. Renaming a string changes the API that Lua sees without touching
	/// FightResultLost, and every Lua script that uses the old name stops finding it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Because "New" is listed here, calling FightResultLost.New from Lua reaches the
		// error-raising callback. "__eq" routes Lua's == operator for these objects to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitLostResult", InitLostResult),
			new LuaMethod("ResetWinResult", ResetWinResult),
			new LuaMethod("New", _CreateFightResultLost),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Fifteen fields, each with both a getter (used for reads such as obj.grid) and a setter
		// (used for assignments such as obj.grid = v). Leaving out either half removes that
		// direction of access from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("showReward", get_showReward, set_showReward),
			new LuaField("showButton", get_showButton, set_showButton),
			new LuaField("sigeReward", get_sigeReward, set_sigeReward),
			new LuaField("heroMainBtn", get_heroMainBtn, set_heroMainBtn),
			new LuaField("luckBoxBtn", get_luckBoxBtn, set_luckBoxBtn),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("tipsLab", get_tipsLab, set_tipsLab),
			new LuaField("goldLab", get_goldLab, set_goldLab),
			new LuaField("scoreLab", get_scoreLab, set_scoreLab),
			new LuaField("takeExercisePrefab", get_takeExercisePrefab, set_takeExercisePrefab),
			new LuaField("takeExercisePrefabList", get_takeExercisePrefabList, set_takeExercisePrefabList),
			new LuaField("mRewardItem", get_mRewardItem, set_mRewardItem),
			new LuaField("damageBtn", get_damageBtn, set_damageBtn),
			new LuaField("scrollView", get_scrollView, set_scrollView),
		};

		// The type passed here must be the same class that every callback below casts stack
		// objects to. Otherwise the getters and setters would receive objects they cannot handle.
		LuaScriptMgr.RegisterLib(L, "FightResultLost", typeof(FightResultLost), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightResultLost(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FightResultLost class does not have a constructor function");
		// Satisfies the callback signature. luaL_error raises the Lua error before this return is
		// reached.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the cached Type, has been pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		// A null target means argument 1 did not yield a FightResultLost. The message depends on
		// the Lua type of that argument. For example, reading closeBtn from a plain table reports
		// "unknown member name closeBtn", while reading it from nil reports "attempt to index
		// closeBtn on a nil value".
		if (target == null)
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

		// Reached only with a non-null target, because luaL_error raises a Lua error and does not
		// return to this method.
		LuaScriptMgr.Push(L, target.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.showReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showButton on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.showButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sigeReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sigeReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sigeReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.sigeReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroMainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroMainBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroMainBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.heroMainBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luckBoxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luckBoxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luckBoxBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.luckBoxBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		// grid is pushed as its UIGrid component, the same type its setter requests.
		LuaScriptMgr.Push(L, target.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.tipsLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goldLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goldLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goldLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.goldLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.scoreLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_takeExercisePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name takeExercisePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index takeExercisePrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.takeExercisePrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_takeExercisePrefabList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name takeExercisePrefabList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index takeExercisePrefabList on a nil value");
			}
		}

		// takeExercisePrefabList is a generic List<TakeExercisePrefab> rather than a
		// UnityEngine.Object, which is why it is pushed through PushObject instead of Push.
		LuaScriptMgr.PushObject(L, target.takeExercisePrefabList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.mRewardItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_damageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damageBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.damageBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		// The last getter. Any field added to the fields table needs a getter of this same shape:
		// the null check with both messages, a push, and a return of 1.
		LuaScriptMgr.Push(L, target.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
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

		// GetUnityObject is asked for the field's exact type: GameObject here, and UIButton,
		// UIGrid, UILabel, UIScrollView or FightRewardItem in the other setters. Its result is
		// cast to that same type, so the typeof argument and the cast must change together with
		// the field's declared type.
		target.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showReward on a nil value");
			}
		}

		target.showReward = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showButton(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showButton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showButton on a nil value");
			}
		}

		target.showButton = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sigeReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sigeReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sigeReward on a nil value");
			}
		}

		target.sigeReward = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroMainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroMainBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroMainBtn on a nil value");
			}
		}

		// heroMainBtn requests a UIButton, while closeBtn, showButton and damageBtn request a
		// GameObject. A Lua assignment must therefore supply whatever GetUnityObject accepts for
		// UIButton.
		target.heroMainBtn = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luckBoxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luckBoxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luckBoxBtn on a nil value");
			}
		}

		// Same UIButton request as heroMainBtn.
		target.luckBoxBtn = (UIButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIButton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}

		target.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		// tipsLab, goldLab and scoreLab all request UILabel. Changing one label field's type does
		// not affect the other two setters.
		target.tipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goldLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goldLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goldLab on a nil value");
			}
		}

		target.goldLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreLab on a nil value");
			}
		}

		target.scoreLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_takeExercisePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name takeExercisePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index takeExercisePrefab on a nil value");
			}
		}

		target.takeExercisePrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_takeExercisePrefabList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name takeExercisePrefabList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index takeExercisePrefabList on a nil value");
			}
		}

		// This is the only setter that reads argument 3 through GetNetObject instead of
		// GetUnityObject, because the field is a plain .NET List rather than a UnityEngine.Object.
		// The requested type and the cast must both stay List<TakeExercisePrefab>.
		target.takeExercisePrefabList = (System.Collections.Generic.List<TakeExercisePrefab>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TakeExercisePrefab>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
			}
		}

		// FightRewardItem is requested through GetUnityObject like the component fields. Keep the
		// typeof argument and the cast in step with mRewardItem's declared type.
		target.mRewardItem = (FightRewardItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightRewardItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_damageBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damageBtn on a nil value");
			}
		}

		target.damageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultLost target = (FightResultLost)o;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		// The last setter. As with the others, it stores the result of GetUnityObject for argument
		// 3 and returns 0.
		target.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLostResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf fetches argument 1 and is given the name "FightResultLost". The
		// result is then cast, so the instance method runs on that object.
		FightResultLost obj = (FightResultLost)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultLost");
		obj.InitLostResult();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetWinResult(IntPtr L)
	{
		// Same one-argument contract as InitLostResult: the instance is the only argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultLost obj = (FightResultLost)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultLost");
		// Forwards directly to the component's ResetWinResult and pushes no result.
		obj.ResetWinResult();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator. For example, two references to the
		// same live component give true, and two different components give false. A destroyed
		// object compares equal to null, so comparing it with a non-Unity value also gives true.
		bool o = obj1 == obj2;
		// The boolean result is the single value returned to Lua, hence the return of 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
