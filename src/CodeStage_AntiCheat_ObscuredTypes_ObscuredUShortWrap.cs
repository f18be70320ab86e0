/*
 * Exposes the ObscuredUShort type to Lua scripts in the same way as the ObscuredULong wrapper.
 * Register builds a name-to-callback table and passes it to LuaScriptMgr.RegisterLib under the
 * type's full name. Each callback pulls arguments off the Lua stack L, casts numbers to ushort,
 * calls the matching ObscuredUShort member and pushes the result, returning the number of pushed
 * values. Methods that alter an instance copy it back into stack slot 1 afterwards. One
 * EncryptDecrypt function covers both directions, selected only by argument count.
 */
using System;
using LuaInterface;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredUShortWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredUShortWrap()
	{
	}
	/// <summary>
	/// GetClassType hands this cached Type to Lua.
	/// </summary>
	private static Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort);

	public static void Register(IntPtr L)
	{
		// Lua calls these functions by the names given on the left. "New" creates a default
		// instance, and "__tostring" is the metamethod Lua uses for string conversion.
		LuaMethod [] regs = new LuaMethod[] {
			new LuaMethod("SetNewCryptoKey", SetNewCryptoKey),
			new LuaMethod("ApplyNewCryptoKey", ApplyNewCryptoKey),
			new LuaMethod("EncryptDecrypt", EncryptDecrypt),
			new LuaMethod("GetEncrypted", GetEncrypted),
			new LuaMethod("SetEncrypted", SetEncrypted),
			new LuaMethod("InternalDecrypt", InternalDecrypt),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredUShort),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// No fields or properties are exposed to Lua; only the methods listed above are.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredUShort(IntPtr L)
	{
		// New accepts no arguments, so only the default value can be created from Lua.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// If slot 1 does not resolve to a C# object, for example when the registered table itself
		// is printed, the fixed label is pushed.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		// This is a static, type-wide call, so the single slot is the key and no instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast converts GetNumber's result to ushort before it reaches SetNewCryptoKey.
		ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.SetNewCryptoKey(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The instance comes from slot 1, the self of a Lua colon call, and is looked up with the
		// type's full name.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
		obj.ApplyNewCryptoKey();
		// Writes obj back into slot 1 so the Lua-held value keeps the state produced by
		// ApplyNewCryptoKey; dropping this line would leave the Lua side with the earlier state.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncryptDecrypt(IntPtr L)
	{
		// The same method serves both encrypting and decrypting. One number goes to the
		// one-parameter overload, two numbers go to the two-parameter overload, and the arguments
		// are not type-checked before being read.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			ushort o = CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.EncryptDecrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 1);
			ushort arg1 = (ushort)LuaScriptMgr.GetNumber(L, 2);
			ushort o = CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.EncryptDecrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Zero arguments, or three or more, land here and raise a Lua error naming the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.EncryptDecrypt");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
		// Only reads the instance, so slot 1 is not written back.
		ushort o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
		// The encrypted number is read from slot 2, after the instance in slot 1.
		ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		// Without this write-back, the encrypted value just stored would not be visible from Lua.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
		// Pushes the instance's decrypted ushort as a single result.
		ushort o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The exact-type test has to precede the object test below, because every value passes as
		// object and would otherwise always select CompareTo(object).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetLuaObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
			// Anything in slot 2 that is not an ObscuredUShort, such as a plain Lua number, is
			// boxed and compared through CompareTo(object).
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.CompareTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)))
		{
			// Self is read with GetVarObject here instead of GetNetObjectSelf. As in CompareTo,
			// the typed overload is tried before the object one.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.Equals");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The single-argument case uses the parameterless ToString. Two arguments are tested for
		// IFormatProvider first and then for string. Three arguments are read as format and
		// provider with no type check.
		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), typeof(IFormatProvider)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
			IFormatProvider arg0 = (IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort), typeof(string)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
			// The three-argument branch fetches the format with GetLuaString and the provider with
			// GetNetObject typed as IFormatProvider.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			IFormatProvider arg1 = (IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(IFormatProvider));
			string o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Raised when no branch matched the argument count and types.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort.ToString");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredUShort");
		// Pushes the instance's hash code as one integer result.
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
