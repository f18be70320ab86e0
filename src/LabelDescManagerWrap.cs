/*
 * Exposes LabelDescManager, a MonoBehaviour, to Lua: a static GetStr lookup plus read/write access
 * to its strName string and its label UILabel. Instances cannot be created from Lua. Each accessor
 * takes the component from stack slot 1 and raises a Lua error when it is absent, and == between
 * instances uses Unity object equality.
 */
using LuaInterface;

public class LabelDescManagerWrap
{
	public LabelDescManagerWrap()
	{
	}

	static System.Type classType = typeof(LabelDescManager);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetStr", GetStr),
			new LuaMethod("New", _CreateLabelDescManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("strName", get_strName, set_strName),
			new LuaField("label", get_label, set_label),
		};

		// MonoBehaviour is given as the base type of this binding.
		LuaScriptMgr.RegisterLib(L, "LabelDescManager", typeof(LabelDescManager), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Always raises a Lua error, so components have to be obtained from C# rather than constructed
	/// in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLabelDescManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "LabelDescManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pushes the strName string; a null obj is reported through luaL_error before the member is
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_strName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LabelDescManager obj = (LabelDescManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.strName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_label(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LabelDescManager obj = (LabelDescManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.label);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_strName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LabelDescManager obj = (LabelDescManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strName on a nil value");
			}
		}

		// Reads slot 3 as a string; slot 2 is not read.
		obj.strName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_label(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LabelDescManager obj = (LabelDescManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}

		// The value in slot 3 is fetched as a UILabel Unity object and cast to it.
		obj.label = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// A static call: it requires exactly one argument, passes it as a string to
	/// LabelDescManager.GetStr and returns the resulting string to Lua, so no instance is needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = LabelDescManager.GetStr(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == makes a destroyed component compare equal to null.
		bool o = lhs == rhs;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
