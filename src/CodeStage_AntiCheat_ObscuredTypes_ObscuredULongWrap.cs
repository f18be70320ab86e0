/*
 * Exposes the ObscuredULong type to Lua scripts. Register builds a table of Lua-callable functions
 * and hands it, with the type, to LuaScriptMgr.RegisterLib under the type's full name. Each
 * function reads its arguments from the Lua stack L, converts them to C# values, calls the
 * matching ObscuredULong member, pushes any result back, and returns how many values it pushed.
 * Calls that change an instance write it back into stack slot 1 so the Lua side sees the new
 * state. Overloaded members pick a branch by argument count and, where counts clash, by runtime
 * type checks.
 */
using System;
using LuaInterface;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredULongWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredULongWrap()
	{
	}
	/// <summary>
	/// GetClassType returns this cached Type, so Lua can get the reflected type without naming it.
	/// </summary>
	private static Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name a Lua script calls with its C# callback. "New" maps to the
		// constructor wrapper, and "__tostring" maps to Lua_ToString, which Lua invokes when the
		// value is converted to a string.
		LuaMethod [] regs = new LuaMethod[] {
			new LuaMethod("SetNewCryptoKey", SetNewCryptoKey),
			new LuaMethod("ApplyNewCryptoKey", ApplyNewCryptoKey),
			new LuaMethod("Encrypt", Encrypt),
			new LuaMethod("Decrypt", Decrypt),
			new LuaMethod("GetEncrypted", GetEncrypted),
			new LuaMethod("SetEncrypted", SetEncrypted),
			new LuaMethod("InternalDecrypt", InternalDecrypt),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredULong),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// This array is left empty, so no fields or properties of the type are reachable from Lua;
		// only the methods listed above are.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredULong(IntPtr L)
	{
		// Any call that passes arguments is rejected, so New only ever yields a
		// default-constructed value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredULong());
		// The return value counts the results left on the stack, which here is the single new
		// value.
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
		// Slot 1 holds the value being printed. When it does not resolve to a C# object, such as
		// when the registered table itself is printed, the fixed label is pushed instead.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		// This is a static call: the key applies to the type as a whole, so the single slot holds
		// the key and no instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.SetNewCryptoKey(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 holds the instance the method runs on, which is the self of a Lua colon call. The
		// type's full name is passed along with the slot index.
		CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
		obj.ApplyNewCryptoKey();
		// Writes obj back into slot 1 so that the Lua-held value carries its state after
		// ApplyNewCryptoKey, rather than the state it had before the call.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Encrypt(IntPtr L)
	{
		// Encrypt is overloaded on arity alone. One number goes to the one-parameter overload and
		// two numbers go to the two-parameter one. The arguments are not type-checked before
		// GetNumber reads them.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			ulong o = CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Encrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 2);
			ulong o = CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Encrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// This is reached for zero arguments or for three or more. It raises a Lua error that
		// names the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Encrypt");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Decrypt(IntPtr L)
	{
		// Mirrors Encrypt: one number goes to Decrypt(ulong), two go to Decrypt(ulong, ulong), and
		// any other count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			ulong o = CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Decrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
			ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 2);
			ulong o = CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Decrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Decrypt");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
		// The instance is only read here, so nothing is written back to slot 1.
		ulong o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
		// Slot 2 holds the encrypted number to store, while slot 1 holds the instance.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		// This is the same write-back as in ApplyNewCryptoKey; without it, the stored encrypted
		// value would not reach the Lua side.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
		ulong o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The typed branch must come first. Any value also passes the typeof(object) check below,
		// so swapping the branches would send every call to CompareTo(object).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetLuaObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
			// Any second argument that is not an ObscuredULong, such as a plain Lua number,
			// arrives here boxed as object.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.CompareTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)))
		{
			// Here self is read with GetVarObject rather than GetNetObjectSelf. The branch order
			// follows the same rule as in CompareTo.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.Equals");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// One argument selects the parameterless overload. With two arguments, an IFormatProvider
		// is tried before a string. Three arguments are taken as a format string and then a
		// provider, without a prior type check.
		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
			string o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), typeof(IFormatProvider)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
			IFormatProvider arg0 = (IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredULong), typeof(string)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredULong obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredULong)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredULong");
			// The three-argument branch reads the format with GetLuaString and the provider with
			// GetNetObject, unlike the two-argument branches.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			IFormatProvider arg1 = (IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(IFormatProvider));
			string o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// This is reached when no arity or type combination matched.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredULong.ToString");
		return 0;
	}
}
