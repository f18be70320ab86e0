/*
 * Exposes the ObscuredByte type to Lua scripts: Register pairs Lua-visible names with static
 * callbacks and hands them to LuaScriptMgr.RegisterLib under the type's full name. Each callback
 * reads its arguments from the Lua stack, takes the ObscuredByte receiver from slot 1, calls the
 * matching member, pushes any result and returns how many values it pushed. Overloaded members are
 * picked at run time from the argument count and, where counts tie, from LuaScriptMgr.CheckTypes.
 * Callbacks that change the receiver store it back into slot 1 afterwards, so the Lua-held value
 * matches the changed one.
 */
using LuaInterface;
using System;
using System.Text;
using CodeStage.AntiCheat.ObscuredTypes;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredByteWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredByteWrap() {}
	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte);
	/// <summary>
	/// Until this runs against a Lua state, scripts cannot resolve any of the names below; each
	/// entry maps a Lua-side name to the static callback that handles it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetNewCryptoKey", SetNewCryptoKey),
			new LuaMethod("ApplyNewCryptoKey", ApplyNewCryptoKey),
			new LuaMethod("EncryptDecrypt", EncryptDecrypt),
			new LuaMethod("GetEncrypted", GetEncrypted),
			new LuaMethod("SetEncrypted", SetEncrypted),
			new LuaMethod("InternalDecrypt", InternalDecrypt),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredByte),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};
		// Left empty, so Lua sees no fields or properties of the type, only the methods in regs.
		LuaField[] fields = new LuaField[]
		{
		};
		// The library name given here is the dotted path scripts use to reach these methods.
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), regs, fields, null);
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the method as entered from native Lua code; each such callback
	/// returns the count of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredByte(IntPtr L)
	{
		// New accepts no arguments, so the value pushed is always the type's default value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredByte());
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Lets scripts get the wrapped .NET Type, for example to pass it to reflection-based
		// helpers.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// Runs for the __tostring metamethod; when slot 1 yields no .NET object, a fixed label is
		// pushed in place of a value.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		if (obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua numbers arrive as doubles and the cast truncates toward zero, so 7.9 becomes key 7.
		byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.SetNewCryptoKey(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
		obj.ApplyNewCryptoKey();
		// The instance call may change obj, so it is stored back into slot 1; without this step
		// the Lua value would keep its state from before the call.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncryptDecrypt(IntPtr L)
	{
		// EncryptDecrypt has two overloads that differ only in arity, so the number of stack
		// values alone selects one.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 1)
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			byte o = CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.EncryptDecrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 1);
			byte arg1 = (byte)LuaScriptMgr.GetNumber(L, 2);
			// The second argument is passed to the two-parameter overload as a byte converted the
			// same way as the first.
			byte o = CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.EncryptDecrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Any count other than one or two reaches this point; luaL_error raises a Lua error in the
		// calling script.
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.EncryptDecrypt");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
		byte o = obj.GetEncrypted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
		byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
		byte o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The ObscuredByte-typed check comes before the object check, because the object check
		// would also accept two ObscuredByte values and would route them to the object overload.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte arg1 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetLuaObject(L, 2);
			var o = arg0.Equals(arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetVarObject(L, 1);
			// Here the second value may be any Lua value, so the object overload of Equals decides
			// how it compares.
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			var o = arg0.Equals(arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.Equals");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Arity and argument types together choose among four ToString overloads.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
			var o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), typeof(System.IFormatProvider)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), typeof(string)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
			var o = obj.ToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.ToString");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
		// The hash is pushed as a Lua number.
		var o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// As in Equals, the typed overload must be tested first so that an ObscuredByte argument
		// is not sent to CompareTo(object).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredByte), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredByte obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredByte");
			// The other value may be anything Lua holds; how CompareTo(object) treats a
			// non-ObscuredByte value is up to the type itself.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredByte.CompareTo");
		return 0;
	}
}
