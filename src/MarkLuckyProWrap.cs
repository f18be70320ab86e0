/*
 * Exposes MarkLuckyPro to Lua scripts: Register publishes a constructor, two instance methods, a
 * type query and eleven integer fields under the global name MarkLuckyPro. Each callback reads its
 * arguments from the Lua stack and returns how many results it pushed. Field getters and setters
 * share GetSelf to recover the C# instance from stack slot 1, so a nil receiver becomes a Lua
 * error that names the field.
 */
using System;
using LuaInterface;

public class MarkLuckyProWrap
{
	/// <summary>
	/// Cached once and pushed by GetClassType, so Lua can get the wrapped Type without a typeof on
	/// every call.
	/// </summary>
	private static Type classType = typeof(MarkLuckyPro);

	public static void Register(IntPtr L)
	{
		// Lua names on the left map to the static callbacks below; "New" is the only entry whose
		// Lua name differs from its C# method.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaCSFunction(_CreateMarkLuckyPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};
		// Each field pairs a getter and a setter, so every listed member is both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", new LuaCSFunction(get_tId), new LuaCSFunction(set_tId)),
			new LuaField("tCostSliver", new LuaCSFunction(get_tCostSliver), new LuaCSFunction(set_tCostSliver)),
			new LuaField("tLuckCostGold", new LuaCSFunction(get_tLuckCostGold), new LuaCSFunction(set_tLuckCostGold)),
			new LuaField("tUpRate", new LuaCSFunction(get_tUpRate), new LuaCSFunction(set_tUpRate)),
			new LuaField("tStayRate", new LuaCSFunction(get_tStayRate), new LuaCSFunction(set_tStayRate)),
			new LuaField("tDownRate", new LuaCSFunction(get_tDownRate), new LuaCSFunction(set_tDownRate)),
			new LuaField("tRewardId", new LuaCSFunction(get_tRewardId), new LuaCSFunction(set_tRewardId)),
			new LuaField("tMustNum", new LuaCSFunction(get_tMustNum), new LuaCSFunction(set_tMustNum)),
			new LuaField("tMustRewardId", new LuaCSFunction(get_tMustRewardId), new LuaCSFunction(set_tMustRewardId)),
			new LuaField("tIsCanSetAutoPart", new LuaCSFunction(get_tIsCanSetAutoPart), new LuaCSFunction(set_tIsCanSetAutoPart)),
			new LuaField("tLuckPosition", new LuaCSFunction(get_tLuckPosition), new LuaCSFunction(set_tLuckPosition)),
		};
		// typeof(object) is passed as the base type, so no C# base class members are registered
		// with this library.
		LuaScriptMgr.RegisterLib(L, "MarkLuckyPro", typeof(MarkLuckyPro), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMarkLuckyPro(IntPtr L)
	{
		// The argument count chooses the constructor: zero arguments call the parameterless one,
		// one argument calls the string overload.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			LuaScriptMgr.PushObject(L, new MarkLuckyPro());
			return 1;
		}
		if (count == 1)
		{
			// With one argument, slot 1 is read as a string, for example MarkLuckyPro.New("7")
			// passes "7" to the constructor.
			string key = LuaScriptMgr.GetString(L, 1);
			LuaScriptMgr.PushObject(L, new MarkLuckyPro(key));
			return 1;
		}
		// Any other count, such as two arguments, is rejected; the return 0 after the error only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: MarkLuckyPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	// Fetches the instance at stack slot 1, raising a Lua error when it is missing.
	private static MarkLuckyPro GetSelf(IntPtr L, string memberName)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		MarkLuckyPro self = (MarkLuckyPro)target;
		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			// A table here means the receiver exists but is not a MarkLuckyPro, so the message
			// reports an unknown member rather than a nil value.
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}
		return self;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(IntPtr L)
	{
		// Pushes one value and returns 1 so Lua receives it as the field's result; the other
		// getters follow this pattern.
		LuaScriptMgr.Push(L, GetSelf(L, "tId").tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCostSliver(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tCostSliver").tCostSliver);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLuckCostGold(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tLuckCostGold").tLuckCostGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tUpRate(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tUpRate").tUpRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStayRate(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tStayRate").tStayRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDownRate(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tDownRate").tDownRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRewardId(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tRewardId").tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMustNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tMustNum").tMustNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMustRewardId(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tMustRewardId").tMustRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tIsCanSetAutoPart(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tIsCanSetAutoPart").tIsCanSetAutoPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLuckPosition(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "tLuckPosition").tLuckPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tId");
		// The new value is read from slot 3, after the object and the field name; the int cast
		// drops any fraction, so 2.9 is stored as 2, and the setter returns 0 because it pushes
		// nothing.
		self.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCostSliver(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tCostSliver");
		self.tCostSliver = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLuckCostGold(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tLuckCostGold");
		self.tLuckCostGold = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tUpRate(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tUpRate");
		self.tUpRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStayRate(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tStayRate");
		self.tStayRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDownRate(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tDownRate");
		self.tDownRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRewardId(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tRewardId");
		self.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMustNum(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tMustNum");
		self.tMustNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMustRewardId(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tMustRewardId");
		self.tMustRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tIsCanSetAutoPart(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tIsCanSetAutoPart");
		// This flag is stored as an int like the other fields, so Lua must assign a number here,
		// not a boolean.
		self.tIsCanSetAutoPart = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLuckPosition(IntPtr L)
	{
		MarkLuckyPro self = GetSelf(L, "tLuckPosition");
		self.tLuckPosition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		// Exactly one argument, the receiver, is required, so a call with extra arguments fails
		// before the instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the class name, unlike the field accessors, which use GetSelf and
		// report the field name instead.
		MarkLuckyPro self = (MarkLuckyPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkLuckyPro");
		object key = self.GetKey();
		// The key is typed as object, so PushVarObject decides at run time how it is shown to Lua.
		LuaScriptMgr.PushVarObject(L, key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Two arguments are required: the receiver in slot 1 and the data string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarkLuckyPro self = (MarkLuckyPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkLuckyPro");
		string data = LuaScriptMgr.GetLuaString(L, 2);
		self.SetData(data);
		// Returns 0 because SetData hands nothing back to the Lua caller.
		return 0;
	}
}
