/*
 * Exposes the ObscuredChar type to Lua scripts through the same pattern: Register maps Lua names
 * to static callbacks and registers them under the type's full name. Each callback takes the
 * receiver from stack slot 1, reads further arguments, calls the member and returns the number of
 * values it pushed. Characters cross the boundary as Lua numbers, cast to char on the way in.
 * Overloads are chosen by argument count, with CheckTypes breaking ties, and mutating calls write
 * the receiver back into slot 1.
 */
using LuaInterface;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredCharWrap
{
	public CodeStage_AntiCheat_ObscuredTypes_ObscuredCharWrap() {}
	/// <summary>
	/// Held in a static field so GetClassType pushes one cached Type object.
	/// </summary>
	static Type classType = typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar);
	/// <summary>
	/// Scripts can only call these names once this has run against the Lua state; each pair links a
	/// Lua name to the callback below.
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
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("New", _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredChar),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};
		// No fields or properties are exported, only the methods listed in regs.
		LuaField[] fields = new LuaField[]
		{
		};
		LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar", typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar), regs, fields, null);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredChar(IntPtr L)
	{
		// New takes no arguments, so scripts always receive the default ObscuredChar value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaScriptMgr.PushValue(L, new CodeStage.AntiCheat.ObscuredTypes.ObscuredChar());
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
		// Serves the __tostring metamethod; a fixed label is returned when slot 1 gives no .NET
		// object.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		if (obj != null)
			LuaScriptMgr.Push(L, obj.ToString());
		else
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key comes in as a Lua number and is cast to char, so passing 65 sets the key to 'A';
		// a fractional part is dropped first.
		char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.SetNewCryptoKey(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyNewCryptoKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
		obj.ApplyNewCryptoKey();
		// ApplyNewCryptoKey may change obj, so it is written back into slot 1 so that the Lua side
		// keeps the changed value.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncryptDecrypt(IntPtr L)
	{
		// The two EncryptDecrypt overloads differ only in how many chars they take, so the stack
		// size selects one and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 1)
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			char o = CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.EncryptDecrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
			// The second value is converted to char the same way as the first before being passed
			// on.
			char arg1 = (char)LuaScriptMgr.GetNumber(L, 2);
			char o = CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.EncryptDecrypt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.EncryptDecrypt");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
		char o = obj.GetEncrypted();
		// The encrypted char is pushed back to Lua through the char overload of Push.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEncrypted(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
		char arg0 = (char)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEncrypted(arg0);
		// SetEncrypted changes obj, so the write-back keeps the Lua-held value in step with it.
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InternalDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
		char o = obj.InternalDecrypt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The ObscuredChar-typed test runs before the object test; in the reverse order an
		// ObscuredChar argument would be sent to CompareTo(object).
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetLuaObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
			// Any Lua value is accepted here and handed to CompareTo(object), which decides how a
			// value of another type compares.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			var o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.CompareTo");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Checked in the same order as CompareTo, so two ObscuredChar values use the typed Equals
		// overload.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar), typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetVarObject(L, 1);
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar arg1 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetLuaObject(L, 2);
			var o = arg0.Equals(arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredChar), typeof(object)))
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar arg0 = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetVarObject(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			var o = arg0.Equals(arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.Equals");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only two ToString shapes are exposed: no arguments, or one format provider.
		if (count == 1)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
			var o = obj.ToString();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
			// GetNetObject is given the expected type, so it checks slot 2 against IFormatProvider
			// as it converts it.
			System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IFormatProvider));
			var o = obj.ToString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredChar.ToString");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CodeStage.AntiCheat.ObscuredTypes.ObscuredChar obj = (CodeStage.AntiCheat.ObscuredTypes.ObscuredChar)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredChar");
		// The hash is returned to Lua as a number.
		var o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
