/// <summary>
/// Exposes TaskManager to Lua. Register builds a table of seven callable entries and a table of
/// twenty-two field accessor pairs, then passes both to LuaScriptMgr.RegisterLib under the name
/// "TaskManager". Each callback receives the raw Lua state pointer, reads its arguments from the
/// Lua stack by index and returns the number of values it pushed back: 1 for getters and queries, 0
/// for setters and actions. Instance accessors take the TaskManager from stack slot 1, and raise a
/// Lua error, worded according to that slot's Lua type, when it does not resolve to one. ShowTask,
/// GetNpcData and GetTaskDesc forward to static TaskManager methods and Init forwards to an
/// instance method. Lua functions passed as callbacks are wrapped in System.Action closures, and
/// the cached TaskManager type is the only state held between calls.
/// </summary>
public class TaskManagerWrap
{
	/// <summary>
	/// Holds no state; every member the Lua side reaches is static, so this instance constructor is
	/// never needed for registration.
	/// </summary>
	public TaskManagerWrap()
	{
	}
	/// <summary>
	/// Set once by the static initializer and pushed unchanged by GetClassType, so every call hands
	/// Lua the same Type object.
	/// </summary>
	private static System.Type classType = typeof(TaskManager);
	
	public static void Register(System.IntPtr L)
	{
		// Each LuaMethod pairs the name Lua code uses with a static callback below. "New" is
		// routed to a callback that only raises an error, and "__eq" uses Lua's equality
		// metamethod name so that == on wrapped objects reaches Lua_Eq.
		LuaMethod[] a = new LuaMethod[] { new LuaMethod("ShowTask", new LuaInterface.LuaCSFunction(TaskManagerWrap.ShowTask)), new LuaMethod("Init", new LuaInterface.LuaCSFunction(TaskManagerWrap.Init)), new LuaMethod("GetNpcData", new LuaInterface.LuaCSFunction(TaskManagerWrap.GetNpcData)), new LuaMethod("GetTaskDesc", new LuaInterface.LuaCSFunction(TaskManagerWrap.GetTaskDesc)), new LuaMethod("New", new LuaInterface.LuaCSFunction(TaskManagerWrap._CreateTaskManager)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(TaskManagerWrap.GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(TaskManagerWrap.Lua_Eq)) };
		// Each LuaField pairs a member name with its getter and setter. That string is the only
		// link between the Lua-side member and these callbacks, so renaming a TaskManager member
		// means updating the string, both callbacks and the member name inside their error
		// messages.
		LuaField[] b = new LuaField[] { new LuaField("questId", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_questId), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_questId)), new LuaField("grid", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_grid), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_grid)), new LuaField("btnGrid", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_btnGrid), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_btnGrid)), new LuaField("iconPrefab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_iconPrefab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_iconPrefab)), new LuaField("warNameLab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_warNameLab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_warNameLab)), new LuaField("passLab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_passLab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_passLab)), new LuaField("passSlider", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_passSlider), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_passSlider)), new LuaField("progressLab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_progressLab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_progressLab)), new LuaField("handleLab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_handleLab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_handleLab)), new LuaField("abandonLab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_abandonLab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_abandonLab)), new LuaField("abandonBtn", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_abandonBtn), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_abandonBtn)), new LuaField("handleBtn", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_handleBtn), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_handleBtn)), new LuaField("closeBtn", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_closeBtn), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_closeBtn)), new LuaField("btnLight", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_btnLight), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_btnLight)), new LuaField("scrollView", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_scrollView), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_scrollView)), new LuaField("taskNameSpr", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_taskNameSpr), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_taskNameSpr)), new LuaField("npcTalk", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_npcTalk), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_npcTalk)), new LuaField("npcNextBtn", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_npcNextBtn), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_npcNextBtn)), new LuaField("heroArtWork", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_heroArtWork), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_heroArtWork)), new LuaField("heroName", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_heroName), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_heroName)), new LuaField("getRewardLab", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_getRewardLab), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_getRewardLab)), new LuaField("callBack", new LuaInterface.LuaCSFunction(TaskManagerWrap.get_callBack), new LuaInterface.LuaCSFunction(TaskManagerWrap.set_callBack)) };
		// Registers both tables under "TaskManager", with TaskManager as the bound type and
		// HotFixBridge's type as the final argument. This must run before any script uses these
		// members.
		LuaScriptMgr.RegisterLib(L, "TaskManager", typeof(TaskManager), a, b, typeof(HotFixBridge));
	}
	
	/// <summary>
	/// Bound to "New". TaskManager gets no Lua-side constructor, so any such call raises a Lua
	/// error instead of creating an instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTaskManager(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "TaskManager class does not have a constructor function");
		// Reports zero results. The error raised above is what the Lua caller sees.
		return 0;
	}
	
	/// <summary>
	/// Pushes the cached System.Type as the single result, giving scripts TaskManager's type
	/// without naming it themselves.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, TaskManagerWrap.classType);
		return 1;
	}
	
	/// <summary>
	/// Getter for questId. Like every accessor below, it resolves stack slot 1 to a wrapped object.
	/// Slot 1 holding a different .NET type makes the cast throw, while a slot that maps to no
	/// object yields null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_questId(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		// A null here means slot 1 did not resolve to a TaskManager. The branch below only chooses
		// which Lua error text to raise.
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			// A Lua table in slot 1 gets the unknown-member message; any other type, nil included,
			// gets the nil-index message.
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name questId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index questId on a nil value");
			}
		}
		// Pushes the field as the single result. The questId setter truncates to int, so a value
		// assigned as 7.9 reads back as 7.
		LuaScriptMgr.Push(L, b.questId);
		return 1;
	}
	
	/// <summary>
	/// Getter for grid, pushed through the generic Push&lt;UIGrid&gt; overload. btnGrid, passSlider
	/// and the GameObject members use the generic form too, while the label-typed members use
	/// non-generic overloads.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_grid(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, b.grid);
		return 1;
	}
	
	/// <summary>
	/// Getter for btnGrid. It uses the same UIGrid push as grid but reads the separate btnGrid
	/// member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_btnGrid(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnGrid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, b.btnGrid);
		return 1;
	}
	
	/// <summary>
	/// Getter for iconPrefab, pushed as a GameObject. set_iconPrefab requests a GameObject from
	/// slot 3, so the two sides agree on type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iconPrefab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconPrefab on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, b.iconPrefab);
		return 1;
	}
	
	/// <summary>
	/// Getter for warNameLab. The Push overload is picked from the member's static type; its setter
	/// stores a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_warNameLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name warNameLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index warNameLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.warNameLab);
		return 1;
	}
	
	/// <summary>
	/// Getter for passLab, pushed through the overload matching its member type. set_passLab
	/// requests a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_passLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name passLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index passLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.passLab);
		return 1;
	}
	
	/// <summary>
	/// Getter for passSlider, pushed with the explicit Push&lt;UISlider&gt; form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_passSlider(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name passSlider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index passSlider on a nil value");
			}
		}
		LuaScriptMgr.Push<UISlider>(L, b.passSlider);
		return 1;
	}
	
	/// <summary>
	/// Getter for progressLab. It follows the same slot-1 check and pushes exactly one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_progressLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name progressLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index progressLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.progressLab);
		return 1;
	}
	
	/// <summary>
	/// Getter for handleLab. Its error texts name handleLab, so a failure points at this member
	/// rather than handleBtn.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_handleLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name handleLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index handleLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.handleLab);
		return 1;
	}
	
	/// <summary>
	/// Getter for abandonLab. It pushes one value; the paired setter writes a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_abandonLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name abandonLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index abandonLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.abandonLab);
		return 1;
	}
	
	/// <summary>
	/// Getter for abandonBtn, pushed as a GameObject with the generic overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_abandonBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name abandonBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index abandonBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, b.abandonBtn);
		return 1;
	}
	
	/// <summary>
	/// Getter for handleBtn, pushed as a GameObject with the generic overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_handleBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name handleBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index handleBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, b.handleBtn);
		return 1;
	}
	
	/// <summary>
	/// Getter for closeBtn. It uses the non-generic Push, unlike the other GameObject getters,
	/// although set_closeBtn stores a GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.closeBtn);
		return 1;
	}
	
	/// <summary>
	/// Getter for btnLight, pushed as a GameObject with the generic overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_btnLight(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnLight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnLight on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, b.btnLight);
		return 1;
	}
	
	/// <summary>
	/// Getter for scrollView. set_scrollView requests a UIScrollView from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollView(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.scrollView);
		return 1;
	}
	
	/// <summary>
	/// Getter for taskNameSpr. Its setter requests a UILabel from slot 3 for this member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_taskNameSpr(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name taskNameSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index taskNameSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.taskNameSpr);
		return 1;
	}
	
	/// <summary>
	/// Getter for npcTalk. It pushes the current member value; the paired setter writes a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_npcTalk(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name npcTalk");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index npcTalk on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.npcTalk);
		return 1;
	}
	
	/// <summary>
	/// Getter for npcNextBtn, pushed as a GameObject with the generic overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_npcNextBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name npcNextBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index npcNextBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, b.npcNextBtn);
		return 1;
	}
	
	/// <summary>
	/// Getter for heroArtWork. set_heroArtWork requests a UITexture.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroArtWork(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroArtWork");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroArtWork on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.heroArtWork);
		return 1;
	}
	
	/// <summary>
	/// Getter for heroName. It pushes one value; the paired setter writes a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroName(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.heroName);
		return 1;
	}
	
	/// <summary>
	/// Getter for getRewardLab. It pushes one value; the paired setter writes a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_getRewardLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getRewardLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getRewardLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.getRewardLab);
		return 1;
	}
	
	/// <summary>
	/// Getter for callBack. It pushes the stored System.Action, which may be a closure around a Lua
	/// function built by set_callBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_callBack(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name callBack");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index callBack on a nil value");
			}
		}
		LuaScriptMgr.Push(L, b.callBack);
		return 1;
	}
	
	/// <summary>
	/// Setter for questId. Every setter repeats the getters' slot-1 check, reads the new value from
	/// slot 3 and returns 0 because it pushes nothing. Slot 2 is not read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_questId(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name questId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index questId on a nil value");
			}
		}
		// GetNumber yields a double and the cast truncates toward zero: 7.9 becomes 7 and -2.5
		// becomes -2.
		b.questId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Setter for grid. It takes the value from slot 3 through GetUnityObject with UIGrid as the
	/// requested type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_grid(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		// The cast to UIGrid matches the type passed to GetUnityObject, so the stored component is
		// of that type.
		b.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	/// <summary>
	/// Setter for btnGrid. It writes only btnGrid and leaves grid as it was, even though both hold
	/// UIGrid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_btnGrid(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnGrid on a nil value");
			}
		}
		b.btnGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}
	
	/// <summary>
	/// Setter for iconPrefab. It takes a GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iconPrefab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconPrefab on a nil value");
			}
		}
		b.iconPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Setter for warNameLab. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_warNameLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name warNameLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index warNameLab on a nil value");
			}
		}
		b.warNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for passLab. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_passLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name passLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index passLab on a nil value");
			}
		}
		b.passLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for passSlider. It requests a UISlider from slot 3, matching the Push&lt;UISlider&gt;
	/// in its getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_passSlider(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name passSlider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index passSlider on a nil value");
			}
		}
		b.passSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}
	
	/// <summary>
	/// Setter for progressLab. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_progressLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name progressLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index progressLab on a nil value");
			}
		}
		b.progressLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for handleLab. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_handleLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name handleLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index handleLab on a nil value");
			}
		}
		b.handleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for abandonLab. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_abandonLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name abandonLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index abandonLab on a nil value");
			}
		}
		b.abandonLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for abandonBtn. It requests a GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_abandonBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name abandonBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index abandonBtn on a nil value");
			}
		}
		b.abandonBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Setter for handleBtn. It requests a GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_handleBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name handleBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index handleBtn on a nil value");
			}
		}
		b.handleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Setter for closeBtn. It requests a GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		b.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Setter for btnLight. It requests a GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_btnLight(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnLight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnLight on a nil value");
			}
		}
		b.btnLight = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Setter for scrollView. It requests a UIScrollView from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollView(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}
		b.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}
	
	/// <summary>
	/// Setter for taskNameSpr. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_taskNameSpr(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name taskNameSpr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index taskNameSpr on a nil value");
			}
		}
		b.taskNameSpr = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for npcTalk. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_npcTalk(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name npcTalk");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index npcTalk on a nil value");
			}
		}
		b.npcTalk = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for npcNextBtn. It requests a GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_npcNextBtn(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name npcNextBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index npcNextBtn on a nil value");
			}
		}
		b.npcNextBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	/// <summary>
	/// Setter for heroArtWork. It requests a UITexture from slot 3, the only texture-typed member
	/// here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroArtWork(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroArtWork");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroArtWork on a nil value");
			}
		}
		b.heroArtWork = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}
	
	/// <summary>
	/// Setter for heroName. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroName(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroName on a nil value");
			}
		}
		b.heroName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for getRewardLab. It requests a UILabel from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_getRewardLab(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getRewardLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getRewardLab on a nil value");
			}
		}
		b.getRewardLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	/// <summary>
	/// Setter for callBack. Unlike the other setters, it branches on the Lua type of the incoming
	/// value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_callBack(System.IntPtr L)
	{
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		TaskManager b = (TaskManager)a;
		if (b == null)
		{
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name callBack");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index callBack on a nil value");
			}
		}
		// Only a Lua function gets wrapped. Any other value is read as a .NET object and cast to
		// System.Action, so an Action created on the C# side can be assigned directly.
		LuaInterface.LuaTypes d = LuaInterface.LuaDLL.lua_type(L, 3);

		if (d != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			b.callBack = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// The closure captures this LuaFunction, so the C# side keeps referencing the Lua
			// function for as long as callBack holds the closure. Invoking callBack calls it with
			// no arguments and discards whatever it returns.
			LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			b.callBack = () => {
				func.Call();
			};
		}
		return 0;
	}
	/// <summary>
	/// Static entry for ShowTask. CheckArgsCount requires exactly two arguments, a number and a
	/// callback, before anything is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowTask(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is converted from a Lua number by truncation, so 12.6 becomes 12.
		int a = (int)LuaScriptMgr.GetNumber(L, 1);
        System.Action b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		// Same split as set_callBack: a Lua function is wrapped in a closure, and anything else is
		// cast to System.Action. This path fetches the function with GetLuaFunction instead of
		// ToLuaFunction.
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			b = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			b = () => {
				func.Call();
			};
		}
        // Forwards both values to the static TaskManager.ShowTask and returns nothing to Lua.
        TaskManager.ShowTask(a, b);
		return 0;
	}
	
	/// <summary>
	/// Instance call whose single argument is the TaskManager itself. From Lua that is the receiver
	/// of a method-style call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves slot 1 by the type name "TaskManager" before Init runs on
		// that instance.
		TaskManager a = (TaskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TaskManager");
		a.Init();
		return 0;
	}
	
	/// <summary>
	/// Static query taking exactly two arguments and returning one NpcPro to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNpcData(System.IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 2);
		int a = (int)LuaScriptMgr.GetNumber(L, 1);
		// Slot 2 is read as a .NET QuestState object and converted through int back to the enum,
		// so a plain Lua number is not what this expects.
		QuestState b = (QuestState)((int)LuaScriptMgr.GetNetObject(L, 2, typeof(QuestState)));
		NpcPro c = TaskManager.GetNpcData(a, b);
		// PushObject hands the NpcPro result to Lua as the single return value.
		LuaScriptMgr.PushObject(L, c);
		return 1;
	}
	
	/// <summary>
	/// Static query taking exactly three arguments in order: a QuestPro, a Lua string and a
	/// List&lt;object&gt;. It returns one string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTaskDesc(System.IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 3);
		QuestPro a = (QuestPro)LuaScriptMgr.GetNetObject(L, 1, typeof(QuestPro));
		string b = LuaScriptMgr.GetLuaString(L, 2);
		// The third argument must be a .NET List<object> object rather than a Lua table, since it
		// is fetched with GetNetObject and cast.
		System.Collections.Generic.List<object> c = (System.Collections.Generic.List<object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<object>));
		string d = TaskManager.GetTaskDesc(a, b, c);
		// Pushes the description string built by TaskManager.GetTaskDesc as the only result.
		LuaScriptMgr.Push(L, d);
		return 1;
	}
	
	/// <summary>
	/// Equality metamethod for wrapped objects. It takes exactly two operands and pushes one
	/// boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any operand that is not a UnityEngine.Object into null. Two such
		// operands therefore compare equal.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded ==, which also treats a destroyed Unity object as equal to
		// null. For example, a destroyed TaskManager compared with a non-Unity operand yields
		// true.
		bool flag = a == b;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
