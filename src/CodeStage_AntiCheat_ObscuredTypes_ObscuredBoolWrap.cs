/*
 * Binds the ObscuredBool value type to Lua: static helpers for the crypto key and for
 * Encrypt/Decrypt, plus instance calls on a value held at slot 1. Instance calls unbox a copy of
 * that value. The two that change it, ApplyNewCryptoKey and SetEncrypted, write the copy back with
 * SetValueObject. Overloaded C# methods are picked either by argument count (Encrypt, Decrypt) or
 * by testing argument types (Equals, CompareTo). In the type-tested case, the ObscuredBool
 * overload is tried before the object one.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using LuaInterface;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredBoolWrap
{
	private static Type classType = typeof(ObscuredBool);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetNewCryptoKey", new LuaCSFunction(SetNewCryptoKey)),
			new LuaMethod("ApplyNewCryptoKey", new LuaCSFunction(ApplyNewCryptoKey)),
			new LuaMethod("Encrypt", new LuaCSFunction(Encrypt)),
			new LuaMethod("Decrypt", new LuaCSFunction(Decrypt)),
			new LuaMethod("GetEncrypted", new LuaCSFunction(GetEncrypted)),
			new LuaMethod("SetEncrypted", new LuaCSFunction(SetEncrypted)),
			new LuaMethod("InternalDecrypt", new LuaCSFunction(InternalDecrypt)),
			new LuaMethod("Equals", new LuaCSFunction(Equals)),
			new LuaMethod("GetHashCode", new LuaCSFunction(GetHashCode)),
			new LuaMethod("ToString", new LuaCSFunction(ToString)),
			new LuaMethod("CompareTo", new LuaCSFunction(CompareTo)),
			new LuaMethod("New", new LuaCSFunction(_CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredBool)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__tostring", new LuaCSFunction(Lua_ToString)),
		};

		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool", typeof(ObscuredBool), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredBool(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes a fresh default ObscuredBool as a value rather than as an
		// object reference.
		LuaScriptMgr.PushValue(L, new ObscuredBool());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		// When slot 1 yields no object, a fixed label naming the type is pushed, so tostring still
		// gets a string.
		object target = LuaScriptMgr.GetLuaObject(L, 1);

		if (target != null)
		{
			LuaScriptMgr.Push(L, target.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key must fit in 0–255; a number outside that range gives an unspecified byte under
		// an unchecked cast.
		byte newKey = (byte)LuaScriptMgr.GetNumber(L, 1);
		ObscuredBool.SetNewCryptoKey(newKey);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		self.ApplyNewCryptoKey();
		// The cast above unboxed a copy, so the re-keyed copy must be stored back into slot 1 or
		// the Lua-side value keeps its old state.
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Encrypt(IntPtr L)
	{
		// One argument calls the keyless overload; two take slot 2 as a byte key. Any other count
		// is an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			bool value = LuaScriptMgr.GetBoolean(L, 1);
			// The encrypted form is an int, which is what Decrypt expects back as its first
			// argument.
			int encrypted = ObscuredBool.Encrypt(value);
			LuaScriptMgr.Push(L, encrypted);
			return 1;
		}

		if (count == 2)
		{
			bool value = LuaScriptMgr.GetBoolean(L, 1);
			byte key = (byte)LuaScriptMgr.GetNumber(L, 2);
			int encrypted = ObscuredBool.Encrypt(value, key);
			LuaScriptMgr.Push(L, encrypted);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredBool.Encrypt");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Decrypt(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Any fraction of the Lua number is dropped by the cast before decrypting.
			int value = (int)LuaScriptMgr.GetNumber(L, 1);
			bool decrypted = ObscuredBool.Decrypt(value);
			LuaScriptMgr.Push(L, decrypted);
			return 1;
		}

		if (count == 2)
		{
			int value = (int)LuaScriptMgr.GetNumber(L, 1);
			byte key = (byte)LuaScriptMgr.GetNumber(L, 2);
			bool decrypted = ObscuredBool.Decrypt(value, key);
			LuaScriptMgr.Push(L, decrypted);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredBool.Decrypt");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		// The int pushed here is the same form that SetEncrypted reads from slot 2.
		int encrypted = self.GetEncrypted();
		LuaScriptMgr.Push(L, encrypted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		int encrypted = (int)LuaScriptMgr.GetNumber(L, 2);
		self.SetEncrypted(encrypted);
		// Writes the updated copy back into slot 1, as ApplyNewCryptoKey does.
		LuaScriptMgr.SetValueObject(L, 1, self);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		// Works on the copy from slot 1 and pushes the plain bool.
		bool decrypted = self.InternalDecrypt();
		LuaScriptMgr.Push(L, decrypted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The typed ObscuredBool check must come first, because the object check below would also
		// accept an ObscuredBool and route it to the object overload.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredBool), typeof(ObscuredBool)))
		{
			ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetVarObject(L, 1);
			ObscuredBool other = (ObscuredBool)LuaScriptMgr.GetLuaObject(L, 2);
			bool isEqual = self.Equals(other);
			LuaScriptMgr.Push(L, isEqual);
			return 1;
		}

		// Any other second argument, such as a number or string, reaches Equals(object) through
		// GetVarObject.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredBool), typeof(object)))
		{
			ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetVarObject(L, 1);
			object other = LuaScriptMgr.GetVarObject(L, 2);
			bool isEqual = self.Equals(other);
			LuaScriptMgr.Push(L, isEqual);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredBool.Equals");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The hash is computed on the unboxed copy, so it matches the value at slot 1 when the
		// call was made.
		ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		int hash = self.GetHashCode();
		LuaScriptMgr.Push(L, hash);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
		string text = self.ToString();
		LuaScriptMgr.Push(L, text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Same order as Equals: the ObscuredBool overload before the object one. Here self is read
		// with GetNetObjectSelf rather than GetVarObject.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredBool), typeof(ObscuredBool)))
		{
			ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
			ObscuredBool other = (ObscuredBool)LuaScriptMgr.GetLuaObject(L, 2);
			int order = self.CompareTo(other);
			LuaScriptMgr.Push(L, order);
			return 1;
		}

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredBool), typeof(object)))
		{
			ObscuredBool self = (ObscuredBool)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredBool");
			object other = LuaScriptMgr.GetVarObject(L, 2);
			int order = self.CompareTo(other);
			LuaScriptMgr.Push(L, order);
			return 1;
		}

		// Reached when the count is not two or slot 1 is not an ObscuredBool.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredBool.CompareTo");
		return 0;
	}
}
