/*
 * Exposes the GetRewardGain component to Lua scripts through the LuaInterface binding layer.
 * Register builds two tables: one maps Lua names to callback methods, the other maps field names
 * to getter and setter pairs. It hands both to LuaScriptMgr under the library name
 * "GetRewardGain". Each callback takes the Lua state L, reads its arguments from fixed stack slots
 * (slot 1 is always the instance), and returns how many values it pushed back. Getters push one
 * value, setters and the wrapped instance methods push none, and the __eq handler pushes a
 * boolean. No state is kept between calls except the cached Type object.
 */
using System;
using LuaInterface;

/// <summary>
/// Static binding class, never instantiated; Lua reaches a GetRewardGain only through the callbacks
/// registered here, so any field or method missing from the tables below is invisible to scripts.
/// </summary>
public class GetRewardGainWrap
{
	/// <summary>
	/// Must run once against a live Lua state before any script touches GetRewardGain, because
	/// every other method in this class is reachable only through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: the string on the left is the name Lua code calls and must match exactly;
		// the C# callback on the right may differ, as "New" maps to _CreateGetRewardGain. The
		// "__eq" entry is a metamethod name, so Lua's == operator on two wrapped objects goes to
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreatSpilingSpineSuccessPosAttack1", CreatSpilingSpineSuccessPosAttack1),
			new LuaMethod("CreatSpilingSpineSuccessPosIdle1", CreatSpilingSpineSuccessPosIdle1),
			new LuaMethod("CreatSpilingSpineSuccessPosAttack2", CreatSpilingSpineSuccessPosAttack2),
			new LuaMethod("CreatSpilingSpineSuccessPosAttack2Attack", CreatSpilingSpineSuccessPosAttack2Attack),
			new LuaMethod("CreatSpilingSpineSuccessPosIdle2", CreatSpilingSpineSuccessPosIdle2),
			new LuaMethod("CreatSpilingSpineSuccessPosIdle3", CreatSpilingSpineSuccessPosIdle3),
			new LuaMethod("CreatSpilingSpineSuccessPosIdle4", CreatSpilingSpineSuccessPosIdle4),
			new LuaMethod("CreatSpilingSpineSuccessPosIdle5", CreatSpilingSpineSuccessPosIdle5),
			new LuaMethod("New", _CreateGetRewardGain),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field table: each entry gives Lua read access through the getter and write access
		// through the setter for one public member of GetRewardGain. Names such as gradeLable,
		// starAniamtion and heroLvUpRighrPos must match the C# members exactly as spelled, or the
		// getter and setter bodies stop compiling.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("effectBtn", get_effectBtn, set_effectBtn),
			new LuaField("gradeLable", get_gradeLable, set_gradeLable),
			new LuaField("taskNameLable", get_taskNameLable, set_taskNameLable),
			new LuaField("exitBtn", get_exitBtn, set_exitBtn),
			new LuaField("lockBtn", get_lockBtn, set_lockBtn),
			new LuaField("resultLable", get_resultLable, set_resultLable),
			new LuaField("succeedIcon", get_succeedIcon, set_succeedIcon),
			new LuaField("failIcon", get_failIcon, set_failIcon),
			new LuaField("completeBtn", get_completeBtn, set_completeBtn),
			new LuaField("nextBtn", get_nextBtn, set_nextBtn),
			new LuaField("box", get_box, set_box),
			new LuaField("boxBg", get_boxBg, set_boxBg),
			new LuaField("background", get_background, set_background),
			new LuaField("rewardGrid", get_rewardGrid, set_rewardGrid),
			new LuaField("rewardShowPre", get_rewardShowPre, set_rewardShowPre),
			new LuaField("goalPosition", get_goalPosition, set_goalPosition),
			new LuaField("rewardBonderSprite", get_rewardBonderSprite, set_rewardBonderSprite),
			new LuaField("successRateLable", get_successRateLable, set_successRateLable),
			new LuaField("successNum", get_successNum, set_successNum),
			new LuaField("raskResultLable", get_raskResultLable, set_raskResultLable),
			new LuaField("expNumLable", get_expNumLable, set_expNumLable),
			new LuaField("failIconX", get_failIconX, set_failIconX),
			new LuaField("starAniamtion", get_starAniamtion, set_starAniamtion),
			new LuaField("stars", get_stars, set_stars),
			new LuaField("goalPos1", get_goalPos1, set_goalPos1),
			new LuaField("goalPos2", get_goalPos2, set_goalPos2),
			new LuaField("heroPos1", get_heroPos1, set_heroPos1),
			new LuaField("heroPos2", get_heroPos2, set_heroPos2),
			new LuaField("heroPos3", get_heroPos3, set_heroPos3),
			new LuaField("goalIconMiddle", get_goalIconMiddle, set_goalIconMiddle),
			new LuaField("goalIconLeft", get_goalIconLeft, set_goalIconLeft),
			new LuaField("goalIconRight", get_goalIconRight, set_goalIconRight),
			new LuaField("heroLeft", get_heroLeft, set_heroLeft),
			new LuaField("heroMiddle", get_heroMiddle, set_heroMiddle),
			new LuaField("heroRight", get_heroRight, set_heroRight),
			new LuaField("heroLvUpMiddlePos", get_heroLvUpMiddlePos, set_heroLvUpMiddlePos),
			new LuaField("heroLvUpLeftPos", get_heroLvUpLeftPos, set_heroLvUpLeftPos),
			new LuaField("heroLvUpRighrPos", get_heroLvUpRighrPos, set_heroLvUpRighrPos),
			new LuaField("heroIdListTemp", get_heroIdListTemp, set_heroIdListTemp),
			new LuaField("bg", get_bg, set_bg),
		};

		// Publishes both tables under the global library name "GetRewardGain" for the Type
		// GetRewardGain, with typeof(HotFixBridge) as the final argument. Renaming the string
		// changes the name every Lua script must use to reach the class.
		LuaScriptMgr.RegisterLib(L, "GetRewardGain", typeof(GetRewardGain), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so native Lua code can call back into managed code
	/// under ahead-of-time compilation; every callback in this class carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGetRewardGain(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a Lua call to
		// GetRewardGain.New() always fails with this message instead of producing an instance;
		// objects reach Lua by being pushed from C#.
		LuaDLL.luaL_error(L, "GetRewardGain class does not have a constructor function");
		// Reached only as far as the C# compiler is concerned; it satisfies the int return type of
		// the LuaCSFunction signature.
		return 0;
	}

	/// <summary>
	/// Resolved once when the class is first used, so GetClassType pushes the same Type object on
	/// every call instead of evaluating typeof again.
	/// </summary>
	static Type classType = typeof(GetRewardGain);

	/// <summary>
	/// Lets Lua code obtain the System.Type for GetRewardGain, for example to pass to other bound
	/// APIs that take a type argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type onto the Lua stack; it takes no arguments and ignores anything
		// the caller passed.
		LuaScriptMgr.Push(L, classType);
		// Reports one return value to Lua, the Type just pushed.
		return 1;
	}

	/// <summary>
	/// Getter for effectBtn, invoked when Lua reads obj.effectBtn. Every get_ method below follows
	/// the same four steps: fetch slot 1, cast, reject a null with an error that depends on the
	/// slot's Lua type, then push the field. Only the field name and the Push variant change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectBtn(IntPtr L)
	{
		// Slot 1 holds the table or userdata being indexed; GetLuaObject maps it back to the
		// managed object it wraps, and yields null when nothing is attached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// Direct cast rather than "as": the null check below tests the object GetLuaObject
		// returned, not whether it has the right type.
		GetRewardGain obj = (GetRewardGain)o;

		// A null instance cannot be read from, so the code picks an error message that tells the
		// script author what went wrong before touching obj.
		if (obj == null)
		{
			// Inspects the raw Lua type of slot 1 to tell the two null cases apart.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the script indexed a table that carries no
			// GetRewardGain, so the name is reported as unknown rather than as a nil access.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error unwinds the Lua call, so the Push below is never reached with a null
				// obj.
				LuaDLL.luaL_error(L, "unknown member name effectBtn");
			}
			else
			{
				// Any other type, nil included, gets the standard Lua wording for indexing a nil
				// value, naming the field the script asked for.
				LuaDLL.luaL_error(L, "attempt to index effectBtn on a nil value");
			}
		}

		// Hands the field's current value to Lua; LuaScriptMgr.Push picks the overload from the
		// field's static type, so a null field reaches Lua as whatever that overload pushes for
		// null.
		LuaScriptMgr.Push(L, obj.effectBtn);
		// One value was pushed, so one is returned; a getter that returned 0 would make the Lua
		// read yield nothing.
		return 1;
	}

	/// <summary>
	/// Getter for gradeLable; the value is whatever set_gradeLable last stored as a UILabel, or the
	/// value assigned on the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeLable(IntPtr L)
	{
		// Same instance lookup as in get_effectBtn; slot 1 is always the object being indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeLable on a nil value");
			}
		}

		// Pushes the label reference itself, so Lua changes to its properties act on the same
		// object the component holds.
		LuaScriptMgr.Push(L, obj.gradeLable);
		return 1;
	}

	/// <summary>
	/// Getter for taskNameLable, paired with set_taskNameLable, which assigns a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_taskNameLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskNameLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.taskNameLable);
		return 1;
	}

	/// <summary>
	/// Getter for exitBtn; the paired setter stores a UnityEngine.GameObject, so Lua receives the
	/// GameObject rather than a component on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.exitBtn);
		return 1;
	}

	/// <summary>
	/// Getter for lockBtn, which set_lockBtn assigns as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lockBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lockBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lockBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lockBtn);
		return 1;
	}

	/// <summary>
	/// Getter for resultLable, stored by its setter as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resultLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resultLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resultLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.resultLable);
		return 1;
	}

	/// <summary>
	/// Getter for succeedIcon, a GameObject reference according to set_succeedIcon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_succeedIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name succeedIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index succeedIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.succeedIcon);
		return 1;
	}

	/// <summary>
	/// Getter for failIcon, also a GameObject per its setter; failIconX further down is a separate
	/// UISprite field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_failIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name failIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index failIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.failIcon);
		return 1;
	}

	/// <summary>
	/// Getter for completeBtn, a GameObject per set_completeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_completeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name completeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index completeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.completeBtn);
		return 1;
	}

	/// <summary>
	/// Getter for nextBtn, a GameObject per set_nextBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nextBtn);
		return 1;
	}

	/// <summary>
	/// Getter for box, which its setter assigns as a UISprite; boxBg below is a separate GameObject
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_box(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name box");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index box on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.box);
		return 1;
	}

	/// <summary>
	/// Getter for boxBg, a GameObject per set_boxBg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boxBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.boxBg);
		return 1;
	}

	/// <summary>
	/// Getter for background, stored as a UITexture by its setter, unlike bg at the end, which is a
	/// UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.background);
		return 1;
	}

	/// <summary>
	/// Getter for rewardGrid, a UIGrid per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardGrid);
		return 1;
	}

	/// <summary>
	/// Getter for rewardShowPre, which set_rewardShowPre stores as a RewardShow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardShowPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardShowPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardShowPre on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardShowPre);
		return 1;
	}

	/// <summary>
	/// Getter for goalPosition; its setter stores a UnityEngine.Transform, so Lua gets the
	/// Transform itself rather than its GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goalPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goalPosition);
		return 1;
	}

	/// <summary>
	/// Getter for rewardBonderSprite, a UISprite per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardBonderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardBonderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardBonderSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardBonderSprite);
		return 1;
	}

	/// <summary>
	/// Getter for successRateLable, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_successRateLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name successRateLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index successRateLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.successRateLable);
		return 1;
	}

	/// <summary>
	/// Getter for successNum; despite the name, set_successNum stores a UILabel, so Lua receives
	/// the label object, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_successNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name successNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index successNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.successNum);
		return 1;
	}

	/// <summary>
	/// Getter for raskResultLable, a UILabel per its setter; the Lua name keeps this exact
	/// spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_raskResultLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name raskResultLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index raskResultLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.raskResultLable);
		return 1;
	}

	/// <summary>
	/// Getter for expNumLable; set_expNumLable stores a UILabel, so this too yields a label object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expNumLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expNumLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expNumLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.expNumLable);
		return 1;
	}

	/// <summary>
	/// Getter for failIconX, a UISprite per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_failIconX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name failIconX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index failIconX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.failIconX);
		return 1;
	}

	/// <summary>
	/// Getter for starAniamtion, a GameObject per its setter; the Lua-visible name uses this
	/// spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starAniamtion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starAniamtion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starAniamtion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starAniamtion);
		return 1;
	}

	/// <summary>
	/// Getter for stars, the only array field in this binding; set_stars reads it as a GameObject
	/// array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stars(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stars");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stars on a nil value");
			}
		}

		// PushArray instead of Push because the field is an array; the whole array is handed over
		// in one call.
		LuaScriptMgr.PushArray(L, obj.stars);
		return 1;
	}

	/// <summary>
	/// Getter for goalPos1, a GameObject per set_goalPos1; goalPos2 is handled the same way just
	/// below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goalPos1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalPos1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalPos1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goalPos1);
		return 1;
	}

	/// <summary>
	/// Getter for goalPos2, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goalPos2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalPos2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalPos2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goalPos2);
		return 1;
	}

	/// <summary>
	/// Getter for heroPos1, a GameObject per its setter; heroPos2 and heroPos3 follow the same
	/// shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroPos1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPos1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPos1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroPos1);
		return 1;
	}

	/// <summary>
	/// Getter for heroPos2, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroPos2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPos2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPos2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroPos2);
		return 1;
	}

	/// <summary>
	/// Getter for heroPos3, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroPos3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPos3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPos3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroPos3);
		return 1;
	}

	/// <summary>
	/// Getter for goalIconMiddle, which set_goalIconMiddle stores as a GetRewardGoalIconShow; the
	/// Left and Right variants below share that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goalIconMiddle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalIconMiddle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalIconMiddle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goalIconMiddle);
		return 1;
	}

	/// <summary>
	/// Getter for goalIconLeft, a GetRewardGoalIconShow per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goalIconLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalIconLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalIconLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goalIconLeft);
		return 1;
	}

	/// <summary>
	/// Getter for goalIconRight, a GetRewardGoalIconShow per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goalIconRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalIconRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalIconRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goalIconRight);
		return 1;
	}

	/// <summary>
	/// Getter for heroLeft, stored as a GetRewardHeroInformation by its setter, as are heroMiddle
	/// and heroRight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroLeft);
		return 1;
	}

	/// <summary>
	/// Getter for heroMiddle, a GetRewardHeroInformation per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroMiddle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroMiddle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroMiddle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroMiddle);
		return 1;
	}

	/// <summary>
	/// Getter for heroRight, a GetRewardHeroInformation per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroRight);
		return 1;
	}

	/// <summary>
	/// Getter for heroLvUpMiddlePos, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroLvUpMiddlePos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUpMiddlePos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUpMiddlePos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroLvUpMiddlePos);
		return 1;
	}

	/// <summary>
	/// Getter for heroLvUpLeftPos, a GameObject per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroLvUpLeftPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUpLeftPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUpLeftPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroLvUpLeftPos);
		return 1;
	}

	/// <summary>
	/// Getter for heroLvUpRighrPos, a GameObject per its setter; scripts must use this exact
	/// spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroLvUpRighrPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUpRighrPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUpRighrPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroLvUpRighrPos);
		return 1;
	}

	/// <summary>
	/// Getter for heroIdListTemp, the one field whose type, List&lt;int&gt;, is not a Unity object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIdListTemp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIdListTemp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIdListTemp on a nil value");
			}
		}

		// PushObject rather than Push, matching set_heroIdListTemp's use of GetNetObject, because
		// a List<int> is a plain .NET object rather than a UnityEngine.Object.
		LuaScriptMgr.PushObject(L, obj.heroIdListTemp);
		return 1;
	}

	/// <summary>
	/// Getter for bg, which set_bg stores as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bg);
		return 1;
	}

	/// <summary>
	/// Setter for effectBtn, invoked when Lua assigns obj.effectBtn = value. Every set_ method
	/// below repeats the same null guard as the getters, then reads the new value from stack slot 3
	/// and assigns it; only the field and the expected type change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectBtn(IntPtr L)
	{
		// Slot 1 is again the instance being written to; the same null handling as in the getters
		// applies before any assignment.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		// Without this guard the assignment below would dereference a null obj; luaL_error ends
		// the call first.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name effectBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index effectBtn on a nil value");
			}
		}

		// The value comes from slot 3 while slot 2 is left unread, and it is cast to UIToggle
		// before it is stored in the field.
		obj.effectBtn = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		// Returns 0 because an assignment produces no Lua values.
		return 0;
	}

	/// <summary>
	/// Setter for gradeLable; the value in slot 3 is taken as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeLable on a nil value");
			}
		}

		// Replaces the stored label reference; nothing about the old label is changed.
		obj.gradeLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for taskNameLable, reading a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_taskNameLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskNameLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskNameLable on a nil value");
			}
		}

		obj.taskNameLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for exitBtn; slot 3 is read as a UnityEngine.GameObject, so Lua must pass the
	/// GameObject rather than a component on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exitBtn on a nil value");
			}
		}

		obj.exitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for lockBtn, reading a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lockBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lockBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lockBtn on a nil value");
			}
		}

		obj.lockBtn = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for resultLable, reading a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resultLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resultLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resultLable on a nil value");
			}
		}

		obj.resultLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for succeedIcon, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_succeedIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name succeedIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index succeedIcon on a nil value");
			}
		}

		obj.succeedIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for failIcon, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_failIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name failIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index failIcon on a nil value");
			}
		}

		obj.failIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for completeBtn, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_completeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name completeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index completeBtn on a nil value");
			}
		}

		obj.completeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for nextBtn, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextBtn on a nil value");
			}
		}

		obj.nextBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for box, reading a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_box(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name box");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index box on a nil value");
			}
		}

		obj.box = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for boxBg, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boxBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxBg on a nil value");
			}
		}

		obj.boxBg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for background, reading a UITexture from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background on a nil value");
			}
		}

		obj.background = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Setter for rewardGrid, reading a UIGrid from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}

		obj.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for rewardShowPre, reading a RewardShow from slot 3 through GetUnityObject, the same
	/// call used for the built-in Unity types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardShowPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardShowPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardShowPre on a nil value");
			}
		}

		obj.rewardShowPre = (RewardShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardShow));
		return 0;
	}

	/// <summary>
	/// Setter for goalPosition, reading a UnityEngine.Transform from slot 3; passing a GameObject
	/// here does not match the type requested.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goalPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalPosition on a nil value");
			}
		}

		obj.goalPosition = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	/// <summary>
	/// Setter for rewardBonderSprite, reading a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardBonderSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardBonderSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardBonderSprite on a nil value");
			}
		}

		obj.rewardBonderSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for successRateLable, reading a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_successRateLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name successRateLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index successRateLable on a nil value");
			}
		}

		obj.successRateLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for successNum, reading a UILabel from slot 3; a Lua number is not what this setter
	/// asks for.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_successNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name successNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index successNum on a nil value");
			}
		}

		obj.successNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for raskResultLable, reading a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_raskResultLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name raskResultLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index raskResultLable on a nil value");
			}
		}

		obj.raskResultLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for expNumLable, reading a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expNumLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expNumLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expNumLable on a nil value");
			}
		}

		obj.expNumLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for failIconX, reading a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_failIconX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name failIconX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index failIconX on a nil value");
			}
		}

		obj.failIconX = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for starAniamtion, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starAniamtion(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starAniamtion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starAniamtion on a nil value");
			}
		}

		obj.starAniamtion = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for stars, the array counterpart to get_stars.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stars(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stars");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stars on a nil value");
			}
		}

		// GetArrayObject builds a GameObject array from the value in slot 3 and the field is
		// replaced by that array as a whole; individual elements are not assigned one by one.
		obj.stars = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for goalPos1, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goalPos1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalPos1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalPos1 on a nil value");
			}
		}

		obj.goalPos1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for goalPos2, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goalPos2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalPos2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalPos2 on a nil value");
			}
		}

		obj.goalPos2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for heroPos1, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroPos1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPos1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPos1 on a nil value");
			}
		}

		obj.heroPos1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for heroPos2, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroPos2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPos2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPos2 on a nil value");
			}
		}

		obj.heroPos2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for heroPos3, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroPos3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPos3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPos3 on a nil value");
			}
		}

		obj.heroPos3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for goalIconMiddle, reading a GetRewardGoalIconShow from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goalIconMiddle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalIconMiddle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalIconMiddle on a nil value");
			}
		}

		obj.goalIconMiddle = (GetRewardGoalIconShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetRewardGoalIconShow));
		return 0;
	}

	/// <summary>
	/// Setter for goalIconLeft, reading a GetRewardGoalIconShow from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goalIconLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalIconLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalIconLeft on a nil value");
			}
		}

		obj.goalIconLeft = (GetRewardGoalIconShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetRewardGoalIconShow));
		return 0;
	}

	/// <summary>
	/// Setter for goalIconRight, reading a GetRewardGoalIconShow from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goalIconRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goalIconRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goalIconRight on a nil value");
			}
		}

		obj.goalIconRight = (GetRewardGoalIconShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetRewardGoalIconShow));
		return 0;
	}

	/// <summary>
	/// Setter for heroLeft, reading a GetRewardHeroInformation from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLeft on a nil value");
			}
		}

		obj.heroLeft = (GetRewardHeroInformation)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetRewardHeroInformation));
		return 0;
	}

	/// <summary>
	/// Setter for heroMiddle, reading a GetRewardHeroInformation from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroMiddle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroMiddle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroMiddle on a nil value");
			}
		}

		obj.heroMiddle = (GetRewardHeroInformation)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetRewardHeroInformation));
		return 0;
	}

	/// <summary>
	/// Setter for heroRight, reading a GetRewardHeroInformation from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroRight on a nil value");
			}
		}

		obj.heroRight = (GetRewardHeroInformation)LuaScriptMgr.GetUnityObject(L, 3, typeof(GetRewardHeroInformation));
		return 0;
	}

	/// <summary>
	/// Setter for heroLvUpMiddlePos, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroLvUpMiddlePos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUpMiddlePos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUpMiddlePos on a nil value");
			}
		}

		obj.heroLvUpMiddlePos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for heroLvUpLeftPos, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroLvUpLeftPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUpLeftPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUpLeftPos on a nil value");
			}
		}

		obj.heroLvUpLeftPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for heroLvUpRighrPos, reading a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroLvUpRighrPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroLvUpRighrPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroLvUpRighrPos on a nil value");
			}
		}

		obj.heroLvUpRighrPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for heroIdListTemp, the only setter that reads a plain .NET object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIdListTemp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroIdListTemp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroIdListTemp on a nil value");
			}
		}

		// GetNetObject is used instead of GetUnityObject because List<int> does not derive from
		// UnityEngine.Object; the list object returned is assigned directly, so the field and Lua
		// then refer to that same list.
		obj.heroIdListTemp = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	/// <summary>
	/// Setter for bg, reading a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetRewardGain obj = (GetRewardGain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bg on a nil value");
			}
		}

		obj.bg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Lua entry point for the instance method of the same name; Lua calls it as
	/// obj:CreatSpilingSpineSuccessPosAttack1(go). The seven wrappers after it have the same shape
	/// and differ only in which GetRewardGain method they forward to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosAttack1(IntPtr L)
	{
		// Requires exactly two stack values, the instance and one argument, so a call with the
		// colon omitted or with an extra argument is rejected before any cast.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf fetches the instance from slot 1; the class name string is passed
		// along with it for that lookup.
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		// The single argument in slot 2 is read as a GameObject; GetUnityObject is used with that
		// type and the result is cast to match the method's parameter.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Forwards to the component's own method; any work or side effect happens there, this
		// wrapper only moves values across the boundary.
		obj.CreatSpilingSpineSuccessPosAttack1(arg0);
		// The wrapped method returns nothing to Lua, so no values are reported.
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosIdle1: same two-argument check and slot layout as the
	/// Attack1 wrapper above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosIdle1(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosIdle1(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosAttack2, taking the instance in slot 1 and a
	/// GameObject in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosAttack2(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosAttack2(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosAttack2Attack, a method distinct from Attack2 despite
	/// the shared prefix; same argument layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosAttack2Attack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosAttack2Attack(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosIdle2, with the same instance and GameObject
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosIdle2(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosIdle2(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosIdle3, with the same instance and GameObject
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosIdle3(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosIdle3(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosIdle4, with the same instance and GameObject
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosIdle4(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosIdle4(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for CreatSpilingSpineSuccessPosIdle5, the last of the eight forwarding wrappers
	/// registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatSpilingSpineSuccessPosIdle5(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetRewardGain obj = (GetRewardGain)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GetRewardGain");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatSpilingSpineSuccessPosIdle5(arg0);
		return 0;
	}

	/// <summary>
	/// Handler for the __eq metamethod, so "a == b" in Lua on two wrapped objects compares them as
	/// Unity objects instead of by Lua identity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands of == to __eq, so exactly two values are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// "as" turns anything that is not a UnityEngine.Object into null instead of throwing, so a
		// non-Unity operand compares like a null one.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator is used here, so two null operands give true, and a
		// destroyed Unity object compares equal to null. For example, comparing a destroyed
		// component with a null operand yields true.
		bool o = arg0 == arg1;
		// Pushes the comparison result as a Lua boolean.
		LuaScriptMgr.Push(L, o);
		// One value, the boolean, is returned as the result of the == expression.
		return 1;
	}
}
