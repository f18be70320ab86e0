/// <summary>
/// Exposes the DialogueManager component to Lua by binding static and instance methods and six
/// read/write fields to C# callbacks that run on a Lua state. Register must run first: it hands the
/// method and field tables to LuaScriptMgr.RegisterLib under the name "DialogueManager", with
/// HotFixBridge given as the base type. Every callback reads its arguments from the Lua stack,
/// converts them to C# values, and calls into DialogueManager. The return value is the number of
/// results pushed back to Lua. Lua functions passed as callbacks are wrapped in C# delegates that
/// call back into Lua when DialogueManager invokes them.
/// </summary>
public class DialogueManagerWrap
{
	/// <summary>
	/// Cached once and returned by GetClassType, so that callback never has to evaluate typeof
	/// again.
	/// </summary>
	private static System.Type classType = typeof(DialogueManager);


	public static void Register(System.IntPtr L)
	{
		// Lua-visible method names mapped to their callbacks; "New" only raises an error, and
		// "__eq" makes Lua's == operator run Lua_Eq.
		LuaInterface.LuaMethod[] regs = new LuaInterface.LuaMethod[]
		{
			new LuaInterface.LuaMethod("Show", Show),
			new LuaInterface.LuaMethod("Hide", Hide),
			new LuaInterface.LuaMethod("ShowDialogue", ShowDialogue),
			new LuaInterface.LuaMethod("CloseDialoguePanel", CloseDialoguePanel),
			new LuaInterface.LuaMethod("New", _CreateDialogueManager),
			new LuaInterface.LuaMethod("GetClassType", GetClassType),
			new LuaInterface.LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter, so every listed member can be both read and
		// assigned from Lua.
		LuaInterface.LuaField[] fields = new LuaInterface.LuaField[]
		{
			new LuaInterface.LuaField("texArr", get_texArr, set_texArr),
			new LuaInterface.LuaField("leftNameLabel", get_leftNameLabel, set_leftNameLabel),
			new LuaInterface.LuaField("talkLabel", get_talkLabel, set_talkLabel),
			new LuaInterface.LuaField("bg", get_bg, set_bg),
			new LuaInterface.LuaField("skipBtn", get_skipBtn, set_skipBtn),
			new LuaInterface.LuaField("mRect", get_mRect, set_mRect),
		};

		LuaScriptMgr.RegisterLib(L, "DialogueManager", typeof(DialogueManager), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDialogueManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error rather than returning normally, so Lua code can never
		// create a DialogueManager through this binding.
		LuaInterface.LuaDLL.luaL_error(L, "DialogueManager class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_texArr(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast gives null when Lua passes nil or a
		// value with no C# object behind it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			// The message depends on what slot 1 holds: a plain table means the member name was
			// not found, and anything else is reported as indexing nil. Both branches raise an
			// error, so the push below is reached only with a non-null target.
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name texArr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index texArr on a nil value");
			}
		}

		// The array is pushed with PushArray rather than Push, unlike the single-object getters
		// below.
		LuaScriptMgr.PushArray(L, target.texArr);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leftNameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name leftNameLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index leftNameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.leftNameLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_talkLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name talkLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index talkLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.talkLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.bg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_skipBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skipBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skipBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.skipBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mRect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.mRect);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_texArr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name texArr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index texArr on a nil value");
			}
		}

		// The new value is read from stack slot 3, not slot 2; each setter in this wrapper uses
		// slot 3 and reads nothing from slot 2. Here it is converted to a UITexture array.
		target.texArr = LuaScriptMgr.GetArrayObject<UITexture>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leftNameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name leftNameLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index leftNameLabel on a nil value");
			}
		}

		// GetUnityObject is given the expected type, and the result is cast to UILabel; the
		// setters for talkLabel, bg, skipBtn and mRect follow the same pattern with their own
		// types.
		target.leftNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_talkLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name talkLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index talkLabel on a nil value");
			}
		}

		target.talkLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bg on a nil value");
			}
		}

		target.bg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_skipBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skipBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skipBtn on a nil value");
			}
		}

		target.skipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mRect(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DialogueManager target = (DialogueManager)o;

		if (target == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mRect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mRect on a nil value");
			}
		}

		target.mRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		// The static form has no self argument, so all three slots are parameters: slot 1 is a
		// number, slot 2 a no-argument callback, and slot 3 a callback taking a GameObject.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The Lua number is cast to int, which truncates toward zero, so 2.9 becomes 2 and -1.5
		// becomes -1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Action arg1 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// If the value is not a Lua function, it is fetched as an existing .NET Action delegate. A
		// Lua function is instead wrapped in a lambda that calls it with no arguments.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = () =>
			{
				func.Call();
			};
		}

		System.Action<UnityEngine.GameObject> arg2 = null;
		LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The wrapper keeps the state L from this call and uses it whenever DialogueManager
			// later invokes the delegate. It pushes the GameObject as the single argument and
			// passes 1 to PCall as the argument count. EndPCall then restores the stack to the top
			// recorded by BeginPCall.
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		DialogueManager.Show(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Hide(System.IntPtr L)
	{
		// Hide accepts no arguments at all, so any extra value passed from Lua fails the count
		// check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		DialogueManager.Hide();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowDialogue(System.IntPtr L)
	{
		// The instance form counts self, so the three parameters sit one slot later than in Show:
		// slot 2 is the number and slots 3 and 4 are the callbacks.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Slot 1 must resolve to a DialogueManager object; the type name passed in identifies the
		// expected type when that lookup fails.
		DialogueManager obj = (DialogueManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DialogueManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Action arg1 = null;
		LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();
			};
		}

		System.Action<UnityEngine.GameObject> arg2 = null;
		LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

		if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (System.Action<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<UnityEngine.GameObject>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		obj.ShowDialogue(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloseDialoguePanel(System.IntPtr L)
	{
		// Two slots are required: the DialogueManager as self and one boolean flag.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DialogueManager obj = (DialogueManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DialogueManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.CloseDialoguePanel(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands go through an "as" cast, so any value that is not a UnityEngine.Object
		// becomes null. Two such values therefore compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
		// null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
