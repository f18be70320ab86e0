/*
 * Exposes the ObscuredDouble type to Lua scripts. Register builds a table that maps each name to a
 * callback and passes it to LuaScriptMgr.RegisterLib under the type's full dotted name. After
 * that, every Lua call lands in one of the static callbacks below. Each callback reads its
 * arguments from the stack of state L, converts them to .NET types, calls the matching
 * ObscuredDouble member, pushes any result and returns the number of values pushed. Overloaded
 * members choose a branch by argument count and, when counts tie, by CheckTypes on the stack
 * slots.
 */
using System;
using LuaInterface;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredDoubleWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredDoubleWrap() { }

	/// <summary>
	/// Cached Type object that GetClassType pushes, so the typeof lookup is not repeated on each
	/// call.
	/// </summary>
	static System.Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble);

	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua sees with its callback. "New" maps to the constructor
		// callback, and "__tostring" installs the metamethod that Lua's tostring uses on these
		// values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetNewCryptoKey", SetNewCryptoKey),
			new LuaMethod("ApplyNewCryptoKey", ApplyNewCryptoKey),
			new LuaMethod("Encrypt", Encrypt),
			new LuaMethod("Decrypt", Decrypt),
			new LuaMethod("GetEncrypted", GetEncrypted),
			new LuaMethod("SetEncrypted", SetEncrypted),
			new LuaMethod("InternalDecrypt", InternalDecrypt),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("ToString", ToString),
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredDouble),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// No fields or properties are exposed to Lua, so this list stays empty.
		LuaField[] fields = new LuaField[]
		{
		};

		// Lua code reaches these functions through the dotted path, for example
		// CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.New().
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredDouble(IntPtr L)
	{
		// New requires zero arguments before it builds anything.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Pushes a default-constructed ObscuredDouble, which is the single result of New.
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// Slot 1 holds the value that tostring was called on.
		System.Object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// When slot 1 yields no .NET object, a fixed label naming the type is pushed instead, so
		// tostring still receives a string.
		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is cast to long, which drops any fraction: 12.9 becomes key 12. The call
		// is static and pushes nothing, so the callback returns 0.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.SetNewCryptoKey(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
		obj.ApplyNewCryptoKey();
		// After the instance call, obj is stored back into slot 1 so that the Lua-side value holds
		// the state ApplyNewCryptoKey left.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Encrypt(IntPtr L)
	{
		// The raw stack size picks the overload. One argument calls Encrypt(double), and two
		// arguments call Encrypt(double, long) with the key taken from slot 2. Any other count
		// ends in luaL_error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			Double arg0 = (Double)LuaScriptMgr.GetNumber(L, 1);
			System.Int64 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Encrypt(arg0);
			// The Int64 result goes back to Lua as a number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			Double arg0 = (Double)LuaScriptMgr.GetNumber(L, 1);
			// The key is truncated in the same way as in SetNewCryptoKey: 5.5 becomes 5.
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			System.Int64 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Encrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return 0 after it is
		// not reached in practice.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Encrypt");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Decrypt(IntPtr L)
	{
		// Uses the same count-based dispatch as Encrypt. The encrypted value arrives as a Lua
		// number and is cast to long. With two arguments, the key is read from slot 2.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			System.Double o = CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Decrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			System.Double o = CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Decrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Decrypt");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Pushes the instance's encrypted form as one result without modifying the instance.
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
		var o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
		// The replacement encrypted long comes from slot 2. obj is then written back to slot 1 so
		// that Lua sees the new state.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
		// Pushes the plain double that the instance yields.
		var o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The ObscuredDouble type check runs before the object check. That order lets a second
		// ObscuredDouble reach the typed CompareTo overload instead of CompareTo(object).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
			// Slot 2 is fetched as whatever value it holds, and CompareTo(object) decides how to
			// compare it.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.CompareTo");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Four call shapes are accepted: no argument, an IFormatProvider, a format string, or a
		// format string plus an IFormatProvider. Only the three-argument form skips CheckTypes and
		// reads slot 3 with GetNetObject.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
			var o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), typeof(IFormatProvider)))
		{
			// This branch runs only when slot 2 passes the IFormatProvider check. A string in slot
			// 2 falls through to the format-string branch below.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
			IFormatProvider arg0 = (IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), typeof(string)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			IFormatProvider arg1 = (IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(IFormatProvider));
			var o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.ToString");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)))
		{
			// Equals reads the instance with GetVarObject. As in CompareTo, the typed branch is
			// tried before the object branch.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			var o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble.Equals");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredDouble");
		// Takes only the instance and pushes its hash as a Lua number.
		var o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
