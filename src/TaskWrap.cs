/*
 * Exposes the Task component to Lua through the LuaScriptMgr binding layer. Register builds a
 * method table and a table of sixteen getter/setter pairs and hands both to RegisterLib under the
 * Lua name "Task". Every callback takes the raw Lua state pointer, reads its arguments from stack
 * slots, and returns how many results it pushed. Member accessors find the target object in slot
 * 1, and setters take the new value from slot 3. The "New" entry always raises a Lua error, so Lua
 * code gets Task instances from C# rather than constructing them.
 */
using System;
using LuaInterface;

public class TaskWrap
{
	/// <summary>
	/// Binds the four methods and sixteen fields of Task into the given Lua state; Lua code can
	/// only reach the callbacks below after this has run on that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "Init" forwards to Task.Init, "GetClassType" returns the cached Type, and "__eq" is the
		// Lua metamethod name, so Lua's == operator on two Task values goes to Lua_Eq rather than
		// comparing raw userdata.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateTask),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each string must match the member name on Task exactly, because the accessor bound to it
		// reads or writes that member directly; renaming a Task member means editing both the
		// string here and the matching get_/set_ pair.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gradeLabel", get_gradeLabel, set_gradeLabel),
			new LuaField("taskName", get_taskName, set_taskName),
			new LuaField("timeLable", get_timeLable, set_timeLable),
			new LuaField("hourLable", get_hourLable, set_hourLable),
			new LuaField("minuteLable", get_minuteLable, set_minuteLable),
			new LuaField("underwayLabel", get_underwayLabel, set_underwayLabel),
			new LuaField("immediatelayCompleteBtn", get_immediatelayCompleteBtn, set_immediatelayCompleteBtn),
			new LuaField("taskBgTexyure", get_taskBgTexyure, set_taskBgTexyure),
			new LuaField("taskBgSpr", get_taskBgSpr, set_taskBgSpr),
			new LuaField("rewardShowPre", get_rewardShowPre, set_rewardShowPre),
			new LuaField("rewardUiGrid", get_rewardUiGrid, set_rewardUiGrid),
			new LuaField("peopleNum", get_peopleNum, set_peopleNum),
			new LuaField("expNumLable", get_expNumLable, set_expNumLable),
			new LuaField("expObj", get_expObj, set_expObj),
			new LuaField("timeSlider", get_timeSlider, set_timeSlider),
			new LuaField("bgAlpha", get_bgAlpha, set_bgAlpha),
		};

		// The Lua name "Task" and typeof(Task) tie the tables to the C# type; the last argument is
		// passed through to RegisterLib unchanged.
		LuaScriptMgr.RegisterLib(L, "Task", typeof(Task), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New" so that Lua code calling Task.New gets an explicit Lua error instead of an
	/// object; it pushes nothing and reports zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTask(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Task class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Built once, so every GetClassType call pushes the same Type instance.
	/// </summary>
	static Type classType = typeof(Task);

	/// <summary>
	/// Returns 1 because exactly one value, the System.Type for Task, is left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter shared pattern: slot 1 holds the object being indexed, and the cast assumes it is a
	/// Task or null, so any other C# type there would throw InvalidCastException before the null
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_gradeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		// When no Task is found, the error text depends on the Lua type of slot 1: a table gets
		// "unknown member name", and anything else, such as nil, gets "attempt to index ... on a
		// nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeLabel on a nil value");
			}
		}

		// One result is pushed, the current reference stored in the field, which may itself be
		// null.
		LuaScriptMgr.Push(L, obj.gradeLabel);
		return 1;
	}

	/// <summary>
	/// Same lookup and error handling as get_gradeLabel; only the member read and the two error
	/// texts differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_taskName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.taskName);
		return 1;
	}

	/// <summary>
	/// Reads timeLable with the same slot-1 lookup; the Lua-side key is spelled exactly as the
	/// field is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_timeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.timeLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hourLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hourLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hourLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hourLable);
		return 1;
	}

	/// <summary>
	/// minuteLable follows the same slot-1 lookup and error choice as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minuteLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minuteLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minuteLable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minuteLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_underwayLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name underwayLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index underwayLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.underwayLabel);
		return 1;
	}

	/// <summary>
	/// The key and the error texts both use the member name immediatelayCompleteBtn as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_immediatelayCompleteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name immediatelayCompleteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index immediatelayCompleteBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.immediatelayCompleteBtn);
		return 1;
	}

	/// <summary>
	/// The key taskBgTexyure must be spelled exactly as the field for this getter to be reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_taskBgTexyure(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskBgTexyure");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskBgTexyure on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.taskBgTexyure);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_taskBgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskBgSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskBgSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.taskBgSpr);
		return 1;
	}

	/// <summary>
	/// Pushes the RewardShow reference held by the Task.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardShowPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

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
	/// Pushes the UIGrid reference held by the Task.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardUiGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardUiGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardUiGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rewardUiGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_peopleNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name peopleNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index peopleNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.peopleNum);
		return 1;
	}

	/// <summary>
	/// Pushes the label stored in expNumLable; like every getter here it takes no argument beyond
	/// slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_expNumLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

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

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_expObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.expObj);
		return 1;
	}

	/// <summary>
	/// Pushes the UISlider stored in timeSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_timeSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.timeSlider);
		return 1;
	}

	/// <summary>
	/// Pushes the UISprite stored in bgAlpha, not a number, despite the name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgAlpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgAlpha on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bgAlpha);
		return 1;
	}

	/// <summary>
	/// Setter shared pattern: the same slot-1 lookup and error choice as the getters, then the
	/// value in slot 3 is written, skipping slot 2; it returns 0 because a Lua assignment yields no
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeLabel on a nil value");
			}
		}

		// The value is fetched as a Unity object of the field's exact type and cast, so the
		// declared type passed to GetUnityObject must stay in step with the field's type on Task.
		obj.gradeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes taskName as a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_taskName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskName on a nil value");
			}
		}

		obj.taskName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes timeLable as a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_timeLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLable on a nil value");
			}
		}

		obj.timeLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes hourLable as a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hourLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hourLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hourLable on a nil value");
			}
		}

		obj.hourLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes minuteLable as a UILabel taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_minuteLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minuteLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minuteLable on a nil value");
			}
		}

		obj.minuteLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Unlike the label setters, underwayLabel is typed as a GameObject, so Lua must assign a
	/// GameObject, not a UILabel component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_underwayLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name underwayLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index underwayLabel on a nil value");
			}
		}

		obj.underwayLabel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// immediatelayCompleteBtn also takes a GameObject rather than a button component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_immediatelayCompleteBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name immediatelayCompleteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index immediatelayCompleteBtn on a nil value");
			}
		}

		obj.immediatelayCompleteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// taskBgTexyure takes a UITexture, the only field here of that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_taskBgTexyure(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskBgTexyure");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskBgTexyure on a nil value");
			}
		}

		obj.taskBgTexyure = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// taskBgSpr takes a UISprite, the same type as bgAlpha further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_taskBgSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name taskBgSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index taskBgSpr on a nil value");
			}
		}

		obj.taskBgSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// rewardShowPre takes a RewardShow, fetched through the same Unity-object path as the UI
	/// components.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardShowPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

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
	/// rewardUiGrid takes a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardUiGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardUiGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardUiGrid on a nil value");
			}
		}

		obj.rewardUiGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// peopleNum takes a UILabel, like the other label-typed fields, whatever its name suggests.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_peopleNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name peopleNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index peopleNum on a nil value");
			}
		}

		obj.peopleNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// expNumLable takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_expNumLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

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
	/// expObj takes a GameObject, like underwayLabel and immediatelayCompleteBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_expObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expObj on a nil value");
			}
		}

		obj.expObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// timeSlider takes a UISlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_timeSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeSlider on a nil value");
			}
		}

		obj.timeSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// bgAlpha takes a UISprite rather than a numeric alpha value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgAlpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Task obj = (Task)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bgAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bgAlpha on a nil value");
			}
		}

		obj.bgAlpha = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	/// <summary>
	/// Called from Lua with colon syntax, task:Init(explore, n), so the three stack slots are self,
	/// a FollowerExplore and a number; it returns 0 because Task.Init's result, if any, is not
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Three counts self as well as the two real arguments; any other count is rejected before
		// slots are read.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Self is fetched through the Unity-object path, while the FollowerExplore in slot 2 is
		// fetched through GetNetObject, so the two arguments come through different lookup calls.
		Task obj = (Task)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Task");
		FollowerExplore arg0 = (FollowerExplore)LuaScriptMgr.GetNetObject(L, 2, typeof(FollowerExplore));
		// The Lua number is truncated toward zero by the int cast, so 2.7 reaches Task.Init as 2
		// and -2.7 as -2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Handles Lua's == for Task values by comparing both operands as UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast gives null for any value that is not a UnityEngine.Object, so comparing two
		// such values yields true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, under which a destroyed object compares
		// equal to null, so a destroyed Task compared with nil yields true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
