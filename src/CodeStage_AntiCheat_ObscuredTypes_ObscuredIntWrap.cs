/// <summary>
/// Exposes ObscuredInt to Lua scripts through static callbacks that Register installs under the
/// type's full dotted name. Each callback reads its arguments from the Lua state L, either counting
/// them with lua_gettop or checking the count with CheckArgsCount. It converts them to .NET values,
/// calls the matching ObscuredInt member, pushes any result and returns how many values it pushed,
/// following Lua's C function convention. Overloads are chosen at call time by argument count and,
/// where counts tie, by CheckTypes tests run in a fixed order. Callbacks that call a changing
/// instance method write the instance back to stack slot 1 afterwards.
/// </summary>
public class CodeStage_AntiCheat_ObscuredTypes_ObscuredIntWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredIntWrap()
	{
	}

	/// <summary>
	/// Cached Type handed to scripts by GetClassType; it is assigned once here and never reassigned
	/// in this class.
	/// </summary>
	private static System.Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);

	public static void Register(System.IntPtr L)
	{
		// Name-to-callback table for the Lua library: New is the script-side constructor and
		// __tostring is the Lua metamethod used when the value is turned into a string. Each name
		// is the exact string scripts call.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetNewCryptoKey", new LuaInterface.LuaCSFunction(SetNewCryptoKey)),
			new LuaMethod("ApplyNewCryptoKey", new LuaInterface.LuaCSFunction(ApplyNewCryptoKey)),
			new LuaMethod("Encrypt", new LuaInterface.LuaCSFunction(Encrypt)),
			new LuaMethod("Decrypt", new LuaInterface.LuaCSFunction(Decrypt)),
			new LuaMethod("GetEncrypted", new LuaInterface.LuaCSFunction(GetEncrypted)),
			new LuaMethod("SetEncrypted", new LuaInterface.LuaCSFunction(SetEncrypted)),
			new LuaMethod("InternalDecrypt", new LuaInterface.LuaCSFunction(InternalDecrypt)),
			new LuaMethod("Equals", new LuaInterface.LuaCSFunction(Equals)),
			new LuaMethod("GetHashCode", new LuaInterface.LuaCSFunction(GetHashCode)),
			new LuaMethod("ToString", new LuaInterface.LuaCSFunction(ToString)),
			new LuaMethod("CompareTo", new LuaInterface.LuaCSFunction(CompareTo)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredInt)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__tostring", new LuaInterface.LuaCSFunction(Lua_ToString)),
		};

		// No fields or properties of ObscuredInt are exposed, so this list stays empty.
		LuaField[] fields = new LuaField[]
		{
		};

		// Registers the callbacks and the empty field list under the full dotted type name, tied
		// to the ObscuredInt type.
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), regs, fields, null);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredInt(System.IntPtr L)
	{
		// New is checked for exactly zero arguments, so a script cannot pass a starting value;
		// what it gets is the type's default value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, default(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Reads no arguments at all, so any arguments a script passes are ignored and the same
		// cached Type is always returned.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		// When Lua calls this as __tostring, slot 1 holds the value being converted.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// A null object falls back to a fixed label naming the type, rather than calling ToString
		// on null.
		if (obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetNewCryptoKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is cast to int, which drops any fraction toward zero: 12.7 becomes 12 and
		// -12.7 becomes -12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// A static call that uses no instance from the stack; nothing is pushed, so the result
		// count is 0.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.SetNewCryptoKey(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ApplyNewCryptoKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is the instance the method runs on.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
		obj.ApplyNewCryptoKey();
		// Writes obj back into slot 1 after the instance call, so the Lua value at that slot takes
		// the state obj holds after ApplyNewCryptoKey.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Encrypt(System.IntPtr L)
	{
		// Overloads are told apart by argument count alone, not by argument types.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// One number selects the one-parameter Encrypt; two select the two-parameter form; any
		// other count, zero or three included, falls through to the error.
		if (count == 1)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Encrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Both numbers are truncated to int the same way, so a call with (5, 9.5) reaches
			// Encrypt as (5, 9).
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Encrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// luaL_error raises a Lua error with this message; the return after it only satisfies the
		// int return type.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Encrypt");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Decrypt(System.IntPtr L)
	{
		// Same dispatch as Encrypt: one or two numbers pick the overload, and any other count
		// raises an error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Decrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Each argument is truncated to int before the call, so fractional inputs never reach
			// Decrypt.
			int o = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Decrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Decrypt");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEncrypted(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
		// The int from GetEncrypted is pushed as a single Lua number.
		int o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEncrypted(System.IntPtr L)
	{
		// Takes exactly two arguments: the instance in slot 1 and the number in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		// Same write-back as ApplyNewCryptoKey, so the script's value in slot 1 takes the state
		// SetEncrypted gave obj.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InternalDecrypt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
		// The int result of InternalDecrypt goes back to the script as one number.
		int o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Equals(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// The ObscuredInt-typed test runs before the object test because any argument that passes
		// the first is also an object; swapping them would send ObscuredInt arguments to
		// Equals(object).
		if (count == 2 && (LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt))))
		{
			// Unlike the other instance callbacks in this class, Equals reads slot 1 with
			// GetVarObject instead of GetNetObjectSelf.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Reached when the count is not 2 or neither type test passes.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.Equals");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHashCode(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
		// The int hash code is pushed as one Lua number.
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		// Four overloads: one argument calls ToString(), two are split by the type of slot 2, and
		// three call ToString(string, IFormatProvider).
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), typeof(System.IFormatProvider)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), typeof(string)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			string o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.ToString");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CompareTo(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// As in Equals, the exact ObscuredInt overload is tested first so that the broader object
		// test only catches the remaining cases.
		if (count == 2 && (LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt))))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetLuaObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredInt obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredInt");
			// GetVarObject hands the second argument over as a plain object for CompareTo(object).
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Raised when the count is not 2 or slot 2 fails both type tests.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredInt.CompareTo");
		return 0;
	}
}
