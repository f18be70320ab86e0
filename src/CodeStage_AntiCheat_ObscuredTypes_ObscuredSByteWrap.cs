/*
 * Exposes ObscuredSByte to Lua scripts through LuaInterface: Register pairs Lua-visible names with
 * static callbacks and hands them to LuaScriptMgr.RegisterLib under the dotted type name. Each
 * callback reads its arguments from the Lua stack of state L, calls the matching ObscuredSByte
 * member, pushes any result and returns how many values it pushed. Overloaded members pick a
 * branch from the argument count, and from runtime type checks when counts tie. A Lua error is
 * raised when no branch matches. Instance members that change the value write it back into stack
 * slot 1 afterwards.
 */
using System;
using LuaInterface;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class CodeStage_AntiCheat_ObscuredTypes_ObscuredSByteWrap {
    public CodeStage_AntiCheat_ObscuredTypes_ObscuredSByteWrap()
    {
    }

    /// <summary>
    /// Type handed to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(ObscuredSByte);

    /// <summary>
    /// Scripts can only reach the CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte table after this
    /// has run on the same Lua state; the names in define are what Lua code calls, with New as the
    /// constructor and __tostring as the string-conversion metamethod.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        LuaMethod[] define = new LuaMethod[] {
            new LuaMethod("SetNewCryptoKey", new LuaCSFunction(SetNewCryptoKey)),
            new LuaMethod("ApplyNewCryptoKey", new LuaCSFunction(ApplyNewCryptoKey)),
            new LuaMethod("EncryptDecrypt", new LuaCSFunction(EncryptDecrypt)),
            new LuaMethod("GetEncrypted", new LuaCSFunction(GetEncrypted)),
            new LuaMethod("SetEncrypted", new LuaCSFunction(SetEncrypted)),
            new LuaMethod("InternalDecrypt", new LuaCSFunction(InternalDecrypt)),
            new LuaMethod("CompareTo", new LuaCSFunction(CompareTo)),
            new LuaMethod("Equals", new LuaCSFunction(Equals)),
            new LuaMethod("ToString", new LuaCSFunction(ToString)),
            new LuaMethod("GetHashCode", new LuaCSFunction(GetHashCode)),
            new LuaMethod("New", new LuaCSFunction(_CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredSByte)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__tostring", new LuaCSFunction(Lua_ToString)),
		};


        // No fields or properties are exposed to Lua, so the field list stays empty.
        LuaField[] fields = new LuaField[] 
        {
        };

        LuaScriptMgr.RegisterLib(L, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte", typeof(ObscuredSByte), define, fields, null);
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateCodeStage_AntiCheat_ObscuredTypes_ObscuredSByte(IntPtr L)
    {
        // New accepts no arguments; CheckArgsCount rejects any other count before a value is
        // created.
        LuaScriptMgr.CheckArgsCount(L, 0);
        // One default-constructed ObscuredSByte is pushed, so ObscuredSByte.New() in Lua yields
        // exactly one value, matching the return of 1.
        LuaScriptMgr.PushValue(L, new ObscuredSByte());
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// Slot 1 holds whatever Lua is converting to text; when it resolves to a .NET object its
		// own ToString is used, otherwise a fixed label naming the type is returned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if (o != null)
		{
			LuaScriptMgr.Push(L, o.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
		}
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetNewCryptoKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The Lua number is narrowed to sbyte by a C# cast, which drops any fraction toward zero,
        // so 5.9 becomes 5.
        sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
        // Static call on the type itself, not on any one instance; nothing is pushed, hence the
        // return of 0.
        ObscuredSByte.SetNewCryptoKey(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ApplyNewCryptoKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Slot 1 must hold the instance being re-keyed.
        ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
        obj.ApplyNewCryptoKey();
        // ApplyNewCryptoKey changes only the local obj, so it is stored back into slot 1; without
        // this Lua would keep the state from before the call.
        LuaScriptMgr.SetValueObject(L, 1, obj);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EncryptDecrypt(IntPtr L)
    {
        // Chooses the overload purely by argument count: one number goes to the one-argument form,
        // two numbers to the two-argument form, both narrowed to sbyte first.
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
            sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
            sbyte o = ObscuredSByte.EncryptDecrypt(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 2)
        {
            sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 1);
            sbyte arg1 = (sbyte)LuaScriptMgr.GetNumber(L, 2);
            sbyte o = ObscuredSByte.EncryptDecrypt(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        // luaL_error raises a Lua error and does not return normally, so the return 0 after it is
        // not reached in practice; counts of zero or above two end here.
        LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte.EncryptDecrypt");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetEncrypted(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The instance comes from slot 1, and the sbyte GetEncrypted yields is pushed as a Lua
        // number.
        ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
        sbyte o = obj.GetEncrypted();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetEncrypted(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
        // Slot 2 carries the new sbyte, truncated toward zero like the other numeric arguments.
        sbyte arg0 = (sbyte)LuaScriptMgr.GetNumber(L, 2);
        obj.SetEncrypted(arg0);
        // As in ApplyNewCryptoKey, the modified local is written back to slot 1 so Lua sees the
        // change.
        LuaScriptMgr.SetValueObject(L, 1, obj);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InternalDecrypt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
        sbyte o = obj.InternalDecrypt();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CompareTo(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // The typed ObscuredSByte test runs first so that a second argument of that type reaches
        // the typed CompareTo overload rather than the object overload.
        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredSByte), typeof(ObscuredSByte)))
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
            ObscuredSByte arg0 = (ObscuredSByte)LuaScriptMgr.GetLuaObject(L, 2);
            int o = obj.CompareTo(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredSByte), typeof(object)))
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
            // Any other second argument is fetched with GetVarObject and passed as a plain object.
            object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            int o = obj.CompareTo(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        // Reached when there are not exactly two arguments or neither type test accepts them.
        LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte.CompareTo");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Equals(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Same ordering as CompareTo: the typed Equals overload is tried before the object one.
        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredSByte), typeof(ObscuredSByte)))
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetVarObject(L, 1);
            ObscuredSByte arg0 = (ObscuredSByte)LuaScriptMgr.GetLuaObject(L, 2);
            bool o = obj.Equals(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredSByte), typeof(object)))
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetVarObject(L, 1);
            object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            bool o = obj.Equals(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte.Equals");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToString(IntPtr L)
    {
        // Dispatch depends on count: one argument calls ToString(), two test for IFormatProvider
        // before string, and three take a format string plus provider.
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
            string o = obj.ToString();
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredSByte), typeof(System.IFormatProvider)))
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
            System.IFormatProvider arg0 = (System.IFormatProvider)LuaScriptMgr.GetLuaObject(L, 2);
            string o = obj.ToString(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ObscuredSByte), typeof(string)))
        {
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
            string arg0 = LuaScriptMgr.GetString(L, 2);
            string o = obj.ToString(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            // This branch runs CheckTypes on nothing; GetNetObject converts slot 3 to
            // IFormatProvider and slot 2 is read with GetLuaString.
            ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3, typeof(System.IFormatProvider));
            string o = obj.ToString(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        // Raised for zero or more than three arguments, or two arguments where slot 2 is neither a
        // provider nor a string.
        LuaDLL.luaL_error(L, "invalid arguments to method: CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte.ToString");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHashCode(IntPtr L)
    {
        // Exactly one argument, the instance, is accepted; its int hash code is pushed.
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObscuredSByte obj = (ObscuredSByte)LuaScriptMgr.GetNetObjectSelf(L, 1, "CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte");
        int o = obj.GetHashCode();
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
