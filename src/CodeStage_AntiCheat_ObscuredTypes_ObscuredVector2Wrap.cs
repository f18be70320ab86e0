/*
 * Exposes the ObscuredVector2 type to Lua scripts: Register gives LuaScriptMgr a table of named
 * callbacks, plus getter and setter pairs for x and y, under the type's full dotted name. Each
 * callback follows the Lua C-function convention: it reads arguments from stack slots starting at
 * 1 and returns how many results it pushed. Instance callbacks take the receiver from slot 1, and
 * those that change it end by writing it back to slot 1 with SetValueObject. Overloads are told
 * apart only by argument count.
 */
using System;
using LuaInterface;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredVector2Wrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredVector2Wrap()
	{
	}

	/// <summary>
	/// Type object that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2);

	public static void Register(IntPtr L)
	{
		// These strings are the keys scripts call. "New" maps to the zero-argument constructor
		// wrapper, and "__tostring" is the Lua metamethod name used when a value is turned into a
		// string, here bound to Lua_ToString.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("SetNewCryptoKey", SetNewCryptoKey),
			new LuaMethod("ApplyNewCryptoKey", ApplyNewCryptoKey),
			new LuaMethod("Encrypt", Encrypt),
			new LuaMethod("Decrypt", Decrypt),
			new LuaMethod("GetEncrypted", GetEncrypted),
			new LuaMethod("SetEncrypted", SetEncrypted),
			new LuaMethod("InternalDecrypt", InternalDecrypt),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredVector2),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// Each field pairs a getter with a setter, and both find the instance in slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("x", get_x, set_x),
			new LuaField("y", get_y, set_y),
		};

		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2), methods, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredVector2(IntPtr L)
	{
		// Zero is the only accepted count, so New always builds a default-initialised vector.
		// Components are set afterwards through x, y or set_Item.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);

		// GetLuaObject gave nothing for slot 1, so the error text depends on the Lua type there. A
		// table means the member lookup failed on a table, and any other type is reported as
		// indexing nil.
		if (obj == null)
		{
			LuaTypes va1 = LuaDLL.lua_type(L, 1);

			if (va1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name x");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index x on a nil value");
			}
		}

		// Casts the looked-up object to the concrete type before reading the component.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 o = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)obj;
		LuaScriptMgr.Push(L, o.x);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);

		// Same lookup and error choice as get_x, with y in the messages.
		if (obj == null)
		{
			LuaTypes va1 = LuaDLL.lua_type(L, 1);

			if (va1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name y");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index y on a nil value");
			}
		}

		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 o = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)obj;
		LuaScriptMgr.Push(L, o.y);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);

		// Same null handling as the getters, so a bad receiver fails before any value is read.
		if (obj == null)
		{
			LuaTypes va1 = LuaDLL.lua_type(L, 1);

			if (va1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name x");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index x on a nil value");
			}
		}

		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 o = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)obj;
		// The new value is read from slot 3, and slot 2 is skipped. The Lua number becomes a
		// float, so 0.1 is stored as the nearest float, not the exact double.
		o.x = (float)LuaScriptMgr.GetNumber(L, 3);
		// Hands the changed o back for slot 1. Every callback here that changes the receiver ends
		// with this step.
		LuaScriptMgr.SetValueObject(L, 1, o);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		object obj = null;
		obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes va1 = LuaDLL.lua_type(L, 1);

			if (va1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name y");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index y on a nil value");
			}
		}

		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 o = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)obj;
		// Same write path as set_x: the value comes from slot 3, is narrowed to float, and is then
		// written back.
		o.y = (float)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, o);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// Slot 1 is not mapped to a C# object, for example when it holds the class table itself,
		// so a fixed label is pushed instead.
		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		// Takes exactly two arguments: the receiver and the index.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		// The (int) cast truncates toward zero, so 1.9 becomes 1 and -0.7 becomes 0. Which
		// component an index selects is decided by the indexer.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		float o = obj[arg0];
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The element value is narrowed from the Lua double to float before assignment.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		obj[arg0] = arg1;
		// The indexer changed obj, so it is written back to slot 1 like the field setters.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key argument is truncated to int, so 12.8 becomes 12 before the static key change.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.SetNewCryptoKey(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		// Instance call with only the receiver. obj is written back afterwards because
		// ApplyNewCryptoKey is called on it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		obj.ApplyNewCryptoKey();
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Encrypt(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack. One selects the Encrypt overload
		// without a key, two passes the second slot as an int key, and any other count raises a
		// Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.Encrypt(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else if (count == 2)
		{
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.Encrypt(arg0, arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.Encrypt");
		}

		// Reached only after the error branch. C# needs a return value on every path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Decrypt(IntPtr L)
	{
		// Same count dispatch as Encrypt. Here slot 1 must hold a RawEncryptedVector2 rather than
		// a Vector2.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// GetNetObject is given the expected type, so slot 1 is fetched as the raw encrypted
			// struct, not as an ObscuredVector2.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2 arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2)LuaScriptMgr.GetNetObject(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2));
			UnityEngine.Vector2 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.Decrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2 arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2)LuaScriptMgr.GetNetObject(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Vector2 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.Decrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.Decrypt");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The raw encrypted form is pushed with PushValue, as Encrypt does, while decrypted
		// Vector2 results use Push.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2 o = obj.GetEncrypted();
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		// The raw value comes from slot 2, and the receiver is written back once SetEncrypted has
		// run on it.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2 arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2)LuaScriptMgr.GetNetObject(L, 2, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.RawEncryptedVector2));
		obj.SetEncrypted(arg0);
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		// Returns the plain Vector2 of the receiver and leaves the receiver itself unchanged in
		// Lua.
		UnityEngine.Vector2 o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
		// Pushes the int hash code as a Lua number.
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// One argument calls the parameterless ToString. Two arguments pass slot 2 as a string to
		// ToString(string). Other counts raise a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2 obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredVector2.ToString");
		}

		// Only reached after luaL_error in the branch above.
		return 0;
	}
}
