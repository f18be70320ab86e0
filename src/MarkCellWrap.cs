/*
 * Exposes the MarkCell component to Lua scripts. Register builds a table of callable methods and a
 * table of read/write fields and passes both to LuaScriptMgr.RegisterLib under the name
 * "MarkCell", with HotFixBridge as the base type. Each static callback gets the Lua state, reads
 * its inputs from the Lua stack by position, forwards them to the MarkCell instance, pushes any
 * result and returns how many values it pushed. Getters take the object from slot 1, and setters
 * take the object from slot 1 and the new value from slot 3.
 */
using System;
using LuaInterface;

public class MarkCellWrap
{
	public MarkCellWrap()
	{ }
	
	/// <summary>
	/// GetClassType pushes this Type. It is set once for the whole class.
	/// </summary>
	private static System.Type classType = typeof(MarkCell);

	public static void Register(System.IntPtr L)
	{
		// The keys are the names scripts call. "New" maps to a callback that only raises an error,
		// and "__eq" is the metamethod Lua uses for == between two wrapped values.
		LuaMethod[] funcs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),			
			new LuaMethod("InitNull", new LuaInterface.LuaCSFunction(InitNull)),			
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateMarkCell)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		};

		// Each entry pairs a getter with a setter, and the Lua name matches the MarkCell member it
		// reads and writes. Each setter reads a value of that member's type: UILabel for state,
		// TweenAlpha for labTween and UISprite for the other four.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("state", new LuaInterface.LuaCSFunction(get_state), new LuaInterface.LuaCSFunction(set_state)),
			new LuaField("markSprite", new LuaInterface.LuaCSFunction(get_markSprite), new LuaInterface.LuaCSFunction(set_markSprite)),
			new LuaField("markBound", new LuaInterface.LuaCSFunction(get_markBound), new LuaInterface.LuaCSFunction(set_markBound)),
			new LuaField("markAttrSr", new LuaInterface.LuaCSFunction(get_markAttrSr), new LuaInterface.LuaCSFunction(set_markAttrSr)),
			new LuaField("plusSpr", new LuaInterface.LuaCSFunction(get_plusSpr), new LuaInterface.LuaCSFunction(set_plusSpr)),
			new LuaField("labTween", new LuaInterface.LuaCSFunction(get_labTween), new LuaInterface.LuaCSFunction(set_labTween)),
		};

		// HotFixBridge is passed as the base type here, while MarkDataManagerWrap passes object.
		LuaScriptMgr.RegisterLib(L, "MarkCell", typeof(MarkCell), funcs, fields, typeof(HotFixBridge));
	}
	
    /// <summary>
    /// Scripts cannot construct a MarkCell through Lua. MarkCell.New raises a Lua error with this
    /// message every time, so any instance a script uses has to be pushed from C#.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMarkCell(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MarkCell class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes MarkCell's System.Type and reports one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for state. GetLuaObject resolves slot 1 to its C# object. A null result means the
	/// indexed value is not bound to a live MarkCell, and the branch below then raises a Lua error
	/// instead of reading the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			// The message depends on what was indexed. A plain Lua table gets "unknown member
			// name", and nil or any other value gets "attempt to index ... on a nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name state");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index state on a nil value");
			}
		}

		// Returns 1 because one value, the UILabel, is left on the stack for the caller.
		LuaScriptMgr.Push(L, obj.state);
		return 1;
	}

	/// <summary>
	/// Uses the same null check and error messages as get_state and returns the markSprite
	/// UISprite.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_markSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markSprite);
		return 1;
	}

	/// <summary>
	/// Same pattern, returning markBound.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_markBound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markBound);
		return 1;
	}

	/// <summary>
	/// Same pattern, returning markAttrSr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_markAttrSr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markAttrSr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markAttrSr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markAttrSr);
		return 1;
	}

	/// <summary>
	/// Same pattern, returning plusSpr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_plusSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.plusSpr);
		return 1;
	}

	/// <summary>
	/// Same pattern, returning the labTween TweenAlpha.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_labTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name labTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index labTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.labTween);
		return 1;
	}

	/// <summary>
	/// Setter for state, called in Lua's __newindex argument order: the indexed object in slot 1,
	/// the field name in slot 2 and the assigned value in slot 3. Slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name state");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index state on a nil value");
			}
		}

		// Reads slot 3 as a UILabel and stores it. The callback returns 0 because an assignment
		// gives no values back to Lua.
		obj.state = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Uses the same lookup and errors as set_state and stores slot 3 as a UISprite.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_markSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markSprite on a nil value");
			}
		}

		obj.markSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same as set_markSprite, for markBound.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_markBound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBound on a nil value");
			}
		}

		obj.markBound = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same as set_markSprite, for markAttrSr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_markAttrSr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markAttrSr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markAttrSr on a nil value");
			}
		}

		obj.markAttrSr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same as set_markSprite, for plusSpr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_plusSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusSpr on a nil value");
			}
		}

		obj.plusSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same pattern, storing slot 3 as a TweenAlpha.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_labTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkCell obj = (MarkCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name labTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index labTween on a nil value");
			}
		}

		obj.labTween = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	/// <summary>
	/// Called as cell:Init(a, b, hero), so CheckArgsCount expects 4 values: self plus three
	/// arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		MarkCell obj = (MarkCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkCell");
		// Lua numbers arrive as doubles, and the int cast truncates toward zero, so 2.9 becomes 2
		// and -2.9 becomes -2.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// The third argument is fetched as a plain .NET HeroData object, not through the Unity
		// lookup used for self.
		HeroData arg2 = (HeroData)LuaScriptMgr.GetNetObject(L, 4, typeof(HeroData));
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Takes only self, so CheckArgsCount is given 1. It then forwards to MarkCell.InitNull with no
	/// arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitNull(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MarkCell obj = (MarkCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkCell");
		obj.InitNull();
		return 0;
	}
	/// <summary>
	/// Backs Lua's == for MarkCell values. Both operands are converted with as UnityEngine.Object,
	/// so anything that is not a Unity object becomes null. The comparison uses
	/// UnityEngine.Object's == operator, under which a destroyed object also compares equal to
	/// null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
