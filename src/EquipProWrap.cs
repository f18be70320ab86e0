/*
 * Exposes the EquipPro class to Lua scripts through LuaInterface callbacks. Register pairs each
 * Lua-visible method and field name with a static callback and hands both tables to
 * LuaScriptMgr.RegisterLib under the name "EquipPro". Each callback receives the Lua state
 * pointer, reads its arguments off the Lua stack by position, converts them to CLR values, works
 * on the EquipPro instance, and pushes any result back. The int it returns is the count of values
 * it pushed. Field accessors find the target object at stack slot 1; setters read the new value
 * from slot 3. The only state shared between calls is the static classType.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only bridge class: it holds no instance data, and every member is either the registration
/// routine or a callback with the LuaCSFunction shape (IntPtr in, pushed-result count out).
/// </summary>
public class EquipProWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script touches EquipPro, because the callbacks
	/// below are only reachable from Lua through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: the Lua name is the first argument, and it may differ from the C# callback
		// name, as with "New" mapping to _CreateEquipPro. Adding a method to EquipPro makes it
		// reachable from Lua only once a matching entry and callback are added here.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetName", GetName),
			new LuaMethod("GetProID", GetProID),
			new LuaMethod("GetDesc", GetDesc),
			new LuaMethod("GetIcon", GetIcon),
			new LuaMethod("GetBoundIcon", GetBoundIcon),
			new LuaMethod("GetSellMoney", GetSellMoney),
			new LuaMethod("GetObjectType", GetObjectType),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Field table: each entry gives a getter and a setter callback. The last four (Lv,
		// SuitComPro, SuitPro, MainAttrNam) pass null for the setter, so Lua gets no write path
		// for them through this table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tProID", get_tProID, set_tProID),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tIcon", get_tIcon, set_tIcon),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tColor", get_tColor, set_tColor),
			new LuaField("tSuit", get_tSuit, set_tSuit),
			new LuaField("tProfession", get_tProfession, set_tProfession),
			new LuaField("tPart", get_tPart, set_tPart),
			new LuaField("tSecondAttr", get_tSecondAttr, set_tSecondAttr),
			new LuaField("tPass", get_tPass, set_tPass),
			new LuaField("tSellPrice", get_tSellPrice, set_tSellPrice),
			new LuaField("tEvolutionNextID", get_tEvolutionNextID, set_tEvolutionNextID),
			new LuaField("tSkin", get_tSkin, set_tSkin),
			new LuaField("tStrObjectGetWayType", get_tStrObjectGetWayType, set_tStrObjectGetWayType),
			new LuaField("getWayTypes", get_getWayTypes, set_getWayTypes),
			new LuaField("tStrObjectGetWayValue", get_tStrObjectGetWayValue, set_tStrObjectGetWayValue),
			new LuaField("getWayValues", get_getWayValues, set_getWayValues),
			new LuaField("tEvolutionConsumeId", get_tEvolutionConsumeId, set_tEvolutionConsumeId),
			new LuaField("tGemTypeArray", get_tGemTypeArray, set_tGemTypeArray),
			new LuaField("tEquipAttId", get_tEquipAttId, set_tEquipAttId),
			new LuaField("tGemSuitLimitArray", get_tGemSuitLimitArray, set_tGemSuitLimitArray),
			new LuaField("tSameGemMaxNum", get_tSameGemMaxNum, set_tSameGemMaxNum),
			new LuaField("frontEquipPro", get_frontEquipPro, set_frontEquipPro),
			new LuaField("nextEquipPro", get_nextEquipPro, set_nextEquipPro),
			new LuaField("Lv", get_Lv, null),
			new LuaField("SuitComPro", get_SuitComPro, null),
			new LuaField("SuitPro", get_SuitPro, null),
			new LuaField("MainAttrNam", get_MainAttrNam, null),
		};

		// The final argument, typeof(object), is passed as the base type of the registered
		// library. The string "EquipPro" is the global name scripts use, and it matches the type
		// name that the method callbacks pass to GetNetObjectSelf.
		LuaScriptMgr.RegisterLib(L, "EquipPro", typeof(EquipPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs Lua's EquipPro.New. It chooses a constructor purely by argument count: New() uses the
	/// parameterless constructor, New(s) uses the string constructor, and any other count raises a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipPro(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack. For example, EquipPro.New("x")
		// yields 1, and EquipPro.New() yields 0.
		int count = LuaDLL.lua_gettop(L);

		// The zero-argument case builds a default instance and pushes it as a single return value,
		// so the callback returns 1.
		if (count == 0)
		{
			EquipPro obj = new EquipPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The one-argument case converts slot 1 with GetString before calling the string
			// constructor. It does not first check that the Lua value is a string, so the
			// conversion rules of GetString decide what a number or nil becomes.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			EquipPro obj = new EquipPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached with two or more arguments. The message names the Lua-side method, and the 0
		// return means nothing was pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: EquipPro.New");
		return 0;
	}
	/// <summary>
	/// Gives Lua the System.Type of EquipPro, taken from the static classType field at the end of
	/// the class, rather than any instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Takes no arguments from the stack, so it works the same whether it is called with or
		// without an object.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	/// <summary>
	/// Getter for tProID. Every field getter in this class follows this shape: fetch the object at
	/// slot 1, report a Lua error if it is missing, otherwise push the field and return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tProID(IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject maps that Lua value back to the CLR
		// object it stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast rather than 'as'. A non-null object of another CLR type therefore
		// throws InvalidCastException here, while a null result goes on to the Lua-error branch
		// below.
		EquipPro obj = (EquipPro)o;
		// A null object means slot 1 did not resolve to an EquipPro. The Lua type of slot 1 then
		// selects which message the script sees.
		if (obj == null)
		{
			// When slot 1 is a plain Lua table, the error says the member name is unknown. Any
			// other type, such as nil, gets the "attempt to index ... on a nil value" wording.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProID");
			else
				LuaDLL.luaL_error(L, "attempt to index tProID on a nil value");
		}
		// Push picks the Lua representation from the field's static type, so an int field arrives
		// in Lua as a number.
		LuaScriptMgr.Push(L, obj.tProID);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tIcon);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tColor");
			else
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tColor);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSuit");
			else
				LuaDLL.luaL_error(L, "attempt to index tSuit on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tSuit);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			else
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tProfession);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPart");
			else
				LuaDLL.luaL_error(L, "attempt to index tPart on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tPart);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSecondAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSecondAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index tSecondAttr on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tSecondAttr);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPass");
			else
				LuaDLL.luaL_error(L, "attempt to index tPass on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tPass);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSellPrice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSellPrice");
			else
				LuaDLL.luaL_error(L, "attempt to index tSellPrice on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tSellPrice);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEvolutionNextID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEvolutionNextID");
			else
				LuaDLL.luaL_error(L, "attempt to index tEvolutionNextID on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tEvolutionNextID);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSkin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSkin");
			else
				LuaDLL.luaL_error(L, "attempt to index tSkin on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tSkin);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrObjectGetWayType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tStrObjectGetWayType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getWayTypes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayTypes");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
		}
		// getWayTypes is an array, so it goes through PushArray instead of Push. Its element type
		// is FunctionType, matching the GetArrayObject<FunctionType> read in set_getWayTypes.
		LuaScriptMgr.PushArray(L, obj.getWayTypes);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrObjectGetWayValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tStrObjectGetWayValue);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getWayValues(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayValues");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
		}
		// getWayValues is an Int32 array, so it is pushed with PushArray. The setter fills it from
		// a Lua array through GetArrayNumber<Int32>.
		LuaScriptMgr.PushArray(L, obj.getWayValues);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEvolutionConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEvolutionConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tEvolutionConsumeId on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tEvolutionConsumeId);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGemTypeArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGemTypeArray");
			else
				LuaDLL.luaL_error(L, "attempt to index tGemTypeArray on a nil value");
		}
		// tGemTypeArray is an Int32 array pushed with PushArray. set_tGemTypeArray reads it back
		// with GetArrayNumber<Int32>.
		LuaScriptMgr.PushArray(L, obj.tGemTypeArray);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEquipAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEquipAttId");
			else
				LuaDLL.luaL_error(L, "attempt to index tEquipAttId on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tEquipAttId);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tGemSuitLimitArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGemSuitLimitArray");
			else
				LuaDLL.luaL_error(L, "attempt to index tGemSuitLimitArray on a nil value");
		}
		// tGemSuitLimitArray is an Int32 array and uses the same PushArray path as the other array
		// fields.
		LuaScriptMgr.PushArray(L, obj.tGemSuitLimitArray);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSameGemMaxNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSameGemMaxNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tSameGemMaxNum on a nil value");
		}
		LuaScriptMgr.Push(L, obj.tSameGemMaxNum);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_frontEquipPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name frontEquipPro");
			else
				LuaDLL.luaL_error(L, "attempt to index frontEquipPro on a nil value");
		}
		// frontEquipPro holds another EquipPro, so it is pushed as an object reference with
		// PushObject, the same call New uses for a fresh instance. This lets Lua walk from one
		// entry to a linked one.
		LuaScriptMgr.PushObject(L, obj.frontEquipPro);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nextEquipPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextEquipPro");
			else
				LuaDLL.luaL_error(L, "attempt to index nextEquipPro on a nil value");
		}
		// nextEquipPro is the forward counterpart of frontEquipPro and is pushed the same way. Its
		// setter accepts only values that GetNetObject resolves as EquipPro.
		LuaScriptMgr.PushObject(L, obj.nextEquipPro);
		return 1;
	}
	/// <summary>
	/// Lv is readable from Lua but registered without a setter. How its value is produced depends
	/// on the EquipPro member itself, not on this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Lv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Lv");
			else
				LuaDLL.luaL_error(L, "attempt to index Lv on a nil value");
		}
		LuaScriptMgr.Push(L, obj.Lv);
		return 1;
	}
	/// <summary>
	/// SuitComPro is read-only from Lua and pushed as an object reference with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SuitComPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SuitComPro");
			else
				LuaDLL.luaL_error(L, "attempt to index SuitComPro on a nil value");
		}
		LuaScriptMgr.PushObject(L, obj.SuitComPro);
		return 1;
	}
	/// <summary>
	/// SuitPro is read-only from Lua and is pushed with PushObject, like SuitComPro.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SuitPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SuitPro");
			else
				LuaDLL.luaL_error(L, "attempt to index SuitPro on a nil value");
		}
		LuaScriptMgr.PushObject(L, obj.SuitPro);
		return 1;
	}
	/// <summary>
	/// MainAttrNam is read-only from Lua and pushed through the plain Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainAttrNam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MainAttrNam");
			else
				LuaDLL.luaL_error(L, "attempt to index MainAttrNam on a nil value");
		}
		LuaScriptMgr.Push(L, obj.MainAttrNam);
		return 1;
	}
	/// <summary>
	/// Setter for tProID. Every field setter here repeats the getter's null check on slot 1, then
	/// reads the new value from slot 3 and assigns it. It returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tProID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProID");
			else
				LuaDLL.luaL_error(L, "attempt to index tProID on a nil value");
		}
		// GetNumber yields a double, and the C# cast to Int32 truncates toward zero. For example,
		// 3.9 becomes 3 and -2.5 becomes -2. The same conversion applies in each Int32 setter
		// below.
		obj.tProID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}
		// GetString converts slot 3 into the new name. The converted value is stored as-is, with
		// no length or content check in this wrapper.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}
		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tIcon on a nil value");
		}
		obj.tIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}
		// tType is stored as Int32 via the same truncating cast, so a Lua value of 4.7 becomes 4.
		obj.tType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tColor");
			else
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
		}
		// Unlike most descriptor fields, tColor is a string, so it goes through GetString rather
		// than the numeric cast.
		obj.tColor = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSuit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSuit");
			else
				LuaDLL.luaL_error(L, "attempt to index tSuit on a nil value");
		}
		obj.tSuit = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tProfession(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tProfession");
			else
				LuaDLL.luaL_error(L, "attempt to index tProfession on a nil value");
		}
		obj.tProfession = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPart");
			else
				LuaDLL.luaL_error(L, "attempt to index tPart on a nil value");
		}
		obj.tPart = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSecondAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSecondAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index tSecondAttr on a nil value");
		}
		obj.tSecondAttr = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPass");
			else
				LuaDLL.luaL_error(L, "attempt to index tPass on a nil value");
		}
		obj.tPass = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSellPrice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSellPrice");
			else
				LuaDLL.luaL_error(L, "attempt to index tSellPrice on a nil value");
		}
		// The sell price is truncated to Int32 like the other numbers. A script passing 99.99
		// stores 99.
		obj.tSellPrice = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEvolutionNextID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEvolutionNextID");
			else
				LuaDLL.luaL_error(L, "attempt to index tEvolutionNextID on a nil value");
		}
		obj.tEvolutionNextID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSkin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSkin");
			else
				LuaDLL.luaL_error(L, "attempt to index tSkin on a nil value");
		}
		obj.tSkin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrObjectGetWayType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
		}
		// tStrObjectGetWayType is assigned the raw string from slot 3. This setter does not touch
		// getWayTypes; that array is set only through its own setter.
		obj.tStrObjectGetWayType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getWayTypes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayTypes");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
		}
		// GetArrayObject<FunctionType> converts a Lua array in slot 3 into a FunctionType[] and
		// replaces the whole field. Elements are not merged into the old array.
		obj.getWayTypes = LuaScriptMgr.GetArrayObject<FunctionType>(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrObjectGetWayValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
		}
		// tStrObjectGetWayValue is set independently of getWayValues. Changing one does not update
		// the other through this wrapper.
		obj.tStrObjectGetWayValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getWayValues(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayValues");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
		}
		// GetArrayNumber<Int32> builds an Int32[] from the Lua array in slot 3 and replaces the
		// existing array reference.
		obj.getWayValues = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEvolutionConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEvolutionConsumeId");
			else
				LuaDLL.luaL_error(L, "attempt to index tEvolutionConsumeId on a nil value");
		}
		obj.tEvolutionConsumeId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGemTypeArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGemTypeArray");
			else
				LuaDLL.luaL_error(L, "attempt to index tGemTypeArray on a nil value");
		}
		// tGemTypeArray is replaced wholesale with a fresh Int32[] built from slot 3.
		obj.tGemTypeArray = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEquipAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEquipAttId");
			else
				LuaDLL.luaL_error(L, "attempt to index tEquipAttId on a nil value");
		}
		obj.tEquipAttId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tGemSuitLimitArray(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGemSuitLimitArray");
			else
				LuaDLL.luaL_error(L, "attempt to index tGemSuitLimitArray on a nil value");
		}
		// tGemSuitLimitArray is replaced wholesale, using the same array conversion as
		// tGemTypeArray.
		obj.tGemSuitLimitArray = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSameGemMaxNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSameGemMaxNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tSameGemMaxNum on a nil value");
		}
		obj.tSameGemMaxNum = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_frontEquipPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name frontEquipPro");
			else
				LuaDLL.luaL_error(L, "attempt to index frontEquipPro on a nil value");
		}
		// GetNetObject is given typeof(EquipPro) so the value in slot 3 is resolved as that type
		// before the cast. This keeps the link field typed as EquipPro.
		obj.frontEquipPro = (EquipPro)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipPro));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nextEquipPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipPro obj = (EquipPro)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nextEquipPro");
			else
				LuaDLL.luaL_error(L, "attempt to index nextEquipPro on a nil value");
		}
		// Same typed read as set_frontEquipPro. Scripts can chain entries by assigning
		// a.nextEquipPro = b together with b.frontEquipPro = a; this wrapper does not keep the two
		// links consistent.
		obj.nextEquipPro = (EquipPro)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipPro));
		return 0;
	}
	/// <summary>
	/// Backs obj:SetData(s). Lua's colon call puts obj in slot 1 and the string in slot 2, so
	/// exactly 2 stack values are required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// CheckArgsCount rejects any other count before the stack is read. Calling with a dot
		// instead of a colon leaves the count wrong and is caught here.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 as the receiver. The "EquipPro" string is the type name
		// it is given for this lookup.
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		// GetLuaString reads slot 2 as the argument, which is then passed unchanged to
		// EquipPro.SetData.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
	/// <summary>
	/// Backs obj:GetName(). Like the other getter-style methods, it needs exactly the receiver on
	/// the stack, so the expected count is 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.String o = obj.GetName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetProID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.Int32 o = obj.GetProID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.String o = obj.GetDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.String o = obj.GetIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// Backs obj:GetBoundIcon(). The returned string is pushed unchanged, and 1 is returned to
	/// report one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoundIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.String o = obj.GetBoundIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// Backs obj:GetSellMoney(). The Int32 from EquipPro comes back as one Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSellMoney(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.Int32 o = obj.GetSellMoney();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// Backs obj:GetObjectType(). The ObjectTypeEnum value is pushed through Push, so its Lua form
	/// is whatever LuaScriptMgr uses for that enum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjectType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		ObjectTypeEnum o = obj.GetObjectType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	/// <summary>
	/// Backs obj:GetKey(). Because the result is typed System.Object, it is pushed through
	/// PushVarObject, which is handed a plain object rather than a statically typed value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipPro obj = (EquipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipPro");
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
	/// <summary>
	/// Captured once at class load and shared by every GetClassType call.
	/// </summary>
	static Type classType = typeof(EquipPro);
}
