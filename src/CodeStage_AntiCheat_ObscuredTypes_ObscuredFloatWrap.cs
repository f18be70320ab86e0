/*
 * Makes the ObscuredFloat type callable from Lua. Register lists name-to-callback pairs and
 * registers them with LuaScriptMgr.RegisterLib under the type's full dotted name. Each static
 * callback then pulls its arguments off the stack of state L, converts Lua numbers to float or int
 * as the target member needs, invokes ObscuredFloat, and returns the count of values it pushed.
 * Overloads are resolved by stack size first and by CheckTypes when two overloads share a count.
 * Instance calls that change state copy the result back into slot 1 with SetValueObject.
 */
using System;
using LuaInterface;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredFloatWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredFloatWrap() { }

	/// <summary>
	/// Holds the Type that GetClassType hands to Lua, so typeof is evaluated once.
	/// </summary>
	static System.Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat);

	public static void Register(System.IntPtr L)
	{
		// Maps each Lua-visible name to its callback. "New" builds an instance, and "__tostring"
		// backs Lua's tostring for these values.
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
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredFloat),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		// No fields or properties are registered for ObscuredFloat.
		LuaField[] fields = new LuaField[]
		{
		};

		// Scripts call through the dotted path, for example
		// CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Encrypt(1.5).
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredFloat(IntPtr L)
	{
		// The constructor callback accepts no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Pushes a default ObscuredFloat as the sole return value.
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat());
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
		// Fetches the value that tostring was applied to.
		System.Object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// If no .NET object comes back, a fixed label naming the type is returned, so tostring
		// always yields text.
		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key here is an int, not the long that ObscuredDouble uses. The cast drops the
		// fraction, so 2.9 gives key 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.SetNewCryptoKey(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
		obj.ApplyNewCryptoKey();
		// Copies obj back into slot 1 so that the Lua value keeps what ApplyNewCryptoKey did to
		// it. Nothing is pushed.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Encrypt(IntPtr L)
	{
		// One argument calls Encrypt(float), and two call Encrypt(float, int) with an explicit
		// key. Other counts raise a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The Lua number is narrowed to float, so 0.1 becomes the nearest single value before
			// encryption.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			System.Int32 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Encrypt(arg0);
			// The encrypted Int32 is returned to Lua as a number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Encrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// luaL_error does not return normally, so the following return 0 is not reached in
		// practice.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Encrypt");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Decrypt(IntPtr L)
	{
		// Mirrors Encrypt's dispatch. The encrypted int comes from slot 1, and slot 2 supplies the
		// key when present.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Single o = CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Decrypt(arg0);
			// The Single result is widened to a Lua number. For example, 0.1f reads back in Lua as
			// 0.100000001490116..., not 0.1.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Single o = CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Decrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Decrypt");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance-only call that returns the stored encrypted int and leaves the instance
		// unchanged.
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
		var o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
		// Slot 2 supplies the encrypted int to store. obj is then written back to slot 1 so that
		// Lua holds the updated value.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
		// Pushes the float value the instance decrypts to.
		var o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The typed ObscuredFloat check is tried first. That order sends a second ObscuredFloat to
		// CompareTo(ObscuredFloat) rather than to CompareTo(object).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
			// Any other value in slot 2 goes to CompareTo(object) as returned by GetVarObject.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.CompareTo");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)))
		{
			// Equals obtains the instance through GetVarObject. Its branches are checked in the
			// same typed-then-object order as CompareTo.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetVarObject(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			var o = obj.Equals(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.Equals");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		var obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
		// Requires only the instance and returns its hash code as a number.
		var o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Accepts four shapes: bare, with an IFormatProvider, with a format string, or with a
		// string and an IFormatProvider. With two arguments, the IFormatProvider test comes before
		// the string test.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
			var o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), typeof(IFormatProvider)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
			IFormatProvider arg0 = (IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat), typeof(string)))
		{
			// Reached when slot 2 is not an IFormatProvider but passes the string check.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// The three-argument form does no CheckTypes. It reads slot 2 with GetLuaString and
			// slot 3 with GetNetObject against IFormatProvider.
			CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			IFormatProvider arg1 = (IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(IFormatProvider));
			var o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat.ToString");
		return 0;
	}
}
