/*
 * Exposes the Mark type to Lua as a library named "Mark". Register builds a table of callable
 * methods and a table of field accessors and hands both to LuaScriptMgr.RegisterLib. Each callback
 * below follows the Lua C function convention: it reads its arguments from the stack at L and
 * returns how many results it pushed. Field getters and setters take the receiver from stack index
 * 1 and raise a Lua error when it is nil or a plain table. Method wrappers check the argument
 * count before touching the receiver.
 */
using System;
using LuaInterface;

public class MarkWrap
{
	public MarkWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this unchanged, so Lua code can get the System.Type of Mark.
	/// </summary>
	private static Type classType = typeof(Mark);

	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua-visible name to its callback; "New" is the name Lua scripts call
		// to construct, as in Mark.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetObjectType", new LuaCSFunction(MarkWrap.GetObjectType)),
			new LuaMethod("GetName", new LuaCSFunction(MarkWrap.GetName)),
			new LuaMethod("GetProID", new LuaCSFunction(MarkWrap.GetProID)),
			new LuaMethod("GetDesc", new LuaCSFunction(MarkWrap.GetDesc)),
			new LuaMethod("GetIcon", new LuaCSFunction(MarkWrap.GetIcon)),
			new LuaMethod("GetBoundIcon", new LuaCSFunction(MarkWrap.GetBoundIcon)),
			new LuaMethod("GetSellMoney", new LuaCSFunction(MarkWrap.GetSellMoney)),
			new LuaMethod("New", new LuaCSFunction(MarkWrap._CreateMark)),
			new LuaMethod("GetClassType", new LuaCSFunction(MarkWrap.GetClassType))
		};
		// Each field pairs a getter with a setter, so Lua code can both read and assign mark.tNum
		// and mark.mMarkPro.
		LuaField[] fs = new LuaField[]
		{
			new LuaField("tNum", new LuaCSFunction(MarkWrap.get_tNum), new LuaCSFunction(MarkWrap.set_tNum)),
			new LuaField("mMarkPro", new LuaCSFunction(MarkWrap.get_mMarkPro), new LuaCSFunction(MarkWrap.set_mMarkPro))
		};
		LuaScriptMgr.RegisterLib(L, "Mark", typeof(Mark), regs, fs, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMark(IntPtr L)
	{
		// Only the zero-argument form is accepted: Mark.New() sees count 0 and returns one new
		// Mark, while Mark.New(5) sees count 1 and raises the error below.
		int count = LuaDLL.lua_gettop(L);
		int result;
		if (count == 0)
		{
			Mark obj = new Mark();
			LuaScriptMgr.PushObject(L, obj);
			// One value, the new object, was pushed.
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Mark.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tNum(IntPtr L)
	{
		// Index 1 holds the receiver. A null result makes the type check choose the error text: a
		// Lua table means the member name was not found on it, and anything else is reported as
		// indexing nil.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of some other type makes this cast throw instead of reaching the Lua
		// error below.
		Mark mark = (Mark)obj;
		if (mark == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, mark.tNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMarkPro(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Mark mark = (Mark)obj;
		if (mark == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkPro on a nil value");
			}
		}
		// mMarkPro goes through PushObject, as the newly created Mark does, while tNum uses the
		// plain Push overload for numbers.
		LuaScriptMgr.PushObject(L, mark.mMarkPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Mark mark = (Mark)obj;
		if (mark == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNum on a nil value");
			}
		}
		// In an assignment the Lua value sits at stack index 3, after the receiver and the key.
		// The number is truncated toward zero, so 3.7 becomes 3 and -2.9 becomes -2.
		mark.tNum = (int)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing, so they report zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMarkPro(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Mark mark = (Mark)obj;
		if (mark == null)
		{
			LuaTypes lt = LuaDLL.lua_type(L, 1);
			if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMarkPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMarkPro on a nil value");
			}
		}
		// The assigned value at index 3 is fetched as a MarkPro .NET object and cast to that type.
		mark.mMarkPro = (MarkPro)LuaScriptMgr.GetNetObject(L, 3, typeof(MarkPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjectType(IntPtr L)
	{
		// Exactly one argument, the receiver, is expected, so these methods are called with colon
		// syntax such as mark:GetName().
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		ObjectTypeEnum o = obj.GetObjectType();
		LuaScriptMgr.Push<ObjectTypeEnum>(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		string o = obj.GetName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetProID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		int o = obj.GetProID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		string o = obj.GetDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		string o = obj.GetIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		string o = obj.GetBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSellMoney(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Mark obj = (Mark)LuaScriptMgr.GetNetObjectSelf(L, 1, "Mark");
		int o = obj.GetSellMoney();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
