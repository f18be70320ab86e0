/// <summary>
/// Exposes ObscuredLong to Lua scripts by registering static callbacks under the type's full dotted
/// name. Each callback works on the Lua state L: it reads and validates its arguments, converts Lua
/// numbers to long, calls the matching ObscuredLong member, pushes any result and returns the
/// number of values pushed. Members with several overloads pick one at call time, first by argument
/// count and then, for equal counts, by CheckTypes tests taken in a set order. After a changing
/// instance call, the instance is written back to slot 1 so the Lua value follows it.
/// </summary>
public class CodeStage_AntiCheat_ObscuredTypes_ObscuredLongWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredLongWrap()
	{
	}

	/// <summary>
	/// Type object returned by GetClassType, assigned once here and not changed anywhere in this
	/// class.
	/// </summary>
	private static System.Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong);

	public static void Register(System.IntPtr L)
	{
		// Maps each Lua-visible name to its callback; New acts as the constructor and __tostring
		// is the Lua metamethod for string conversion. CompareTo sits before Equals here, which
		// does not affect lookup by name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetNewCryptoKey", new LuaInterface.LuaCSFunction(SetNewCryptoKey)),
			new LuaMethod("ApplyNewCryptoKey", new LuaInterface.LuaCSFunction(ApplyNewCryptoKey)),
			new LuaMethod("Encrypt", new LuaInterface.LuaCSFunction(Encrypt)),
			new LuaMethod("Decrypt", new LuaInterface.LuaCSFunction(Decrypt)),
			new LuaMethod("GetEncrypted", new LuaInterface.LuaCSFunction(GetEncrypted)),
			new LuaMethod("SetEncrypted", new LuaInterface.LuaCSFunction(SetEncrypted)),
			new LuaMethod("InternalDecrypt", new LuaInterface.LuaCSFunction(InternalDecrypt)),
			new LuaMethod("CompareTo", new LuaInterface.LuaCSFunction(CompareTo)),
			new LuaMethod("Equals", new LuaInterface.LuaCSFunction(Equals)),
			new LuaMethod("GetHashCode", new LuaInterface.LuaCSFunction(GetHashCode)),
			new LuaMethod("ToString", new LuaInterface.LuaCSFunction(ToString)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredLong)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__tostring", new LuaInterface.LuaCSFunction(Lua_ToString)),
		};

		// ObscuredLong exposes no fields or properties to Lua, so the field array is empty.
		LuaField[] fields = new LuaField[]
		{
		};

		// Binds the callbacks and empty field list to the ObscuredLong type under its full dotted
		// name.
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), regs, fields, null);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredLong(System.IntPtr L)
	{
		// Zero arguments are required, so New cannot take a starting value; the result is the
		// type's default value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, default(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// No argument is read, so whatever a script passes is ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		// Under __tostring the value being printed arrives in slot 1.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// A null object yields a fixed label naming the type instead of a ToString call on null.
		if (obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetNewCryptoKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is cast to long and loses any fraction toward zero: 40.9 becomes 40,
		// -40.9 becomes -40.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		// Static call on the type itself, with no instance taken from the stack; nothing is
		// pushed, so 0 is returned.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.SetNewCryptoKey(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ApplyNewCryptoKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 supplies the instance this method runs on.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
		obj.ApplyNewCryptoKey();
		// Puts obj back into slot 1 after the call, so the Lua value there carries the state obj
		// has after ApplyNewCryptoKey.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Encrypt(System.IntPtr L)
	{
		// Only the argument count chooses the overload; the arguments' types are not tested.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// One number maps to the one-parameter Encrypt and two to the two-parameter form; every
		// other count reaches the error below.
		if (count == 1)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			long o = CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Encrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			// The second number is truncated to long like the first, e.g. (8, 3.5) reaches Encrypt
			// as (8, 3).
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			long o = CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Encrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// luaL_error raises a Lua error carrying this message; the return that follows only
		// satisfies the int return type.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Encrypt");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Decrypt(System.IntPtr L)
	{
		// Decrypt uses the same count-based choice as Encrypt, with the same error for any other
		// count.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			long o = CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Decrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			// Both arguments are truncated to long before the call, so fractions never reach
			// Decrypt.
			long o = CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Decrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Decrypt");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEncrypted(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
		// The long from GetEncrypted is pushed back as a single Lua number.
		long o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEncrypted(System.IntPtr L)
	{
		// Needs exactly two arguments: the instance in slot 1 and the number in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		// Same write-back as ApplyNewCryptoKey, so the script's slot 1 value takes the state set
		// by SetEncrypted.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InternalDecrypt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
		// The long result of InternalDecrypt is returned to the script as one number.
		long o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CompareTo(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// The exact ObscuredLong test must come first: every value it accepts is also an object,
		// so the object test placed first would capture those calls for CompareTo(object).
		if (count == 2 && (LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong))))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetLuaObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
			// The second argument is fetched as a plain object for CompareTo(object).
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Raised when there are not two arguments or slot 2 fails both type tests.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.CompareTo");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Equals(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Typed overload first, then the object fallback, for the same reason as in CompareTo.
		if (count == 2 && (LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong))))
		{
			// Equals reads the instance with GetVarObject, while the other instance callbacks here
			// use GetNetObjectSelf.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Reached when the count is not 2 or neither type test matches.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Equals");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHashCode(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
		// GetHashCode returns an int even for a long-based value, and that int is what the script
		// receives.
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		// One argument calls ToString(), two are split by the type of slot 2, and three call
		// ToString(string, IFormatProvider).
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), typeof(System.IFormatProvider)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), typeof(string)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredLong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredLong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredLong");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			string o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Raised for every argument pattern the branches above do not accept.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.ToString");
		return 0;
	}
}
