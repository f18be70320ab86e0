/*
 * Exposes the MarkPro type to Lua scripts through LuaInterface by registering a library table
 * named "MarkPro" that maps Lua names to static callbacks. Register must run once per Lua state
 * before scripts touch MarkPro; it hands RegisterLib one list of method callbacks and one list of
 * field getter/setter pairs. Each callback receives only the native Lua state pointer, reads its
 * arguments from the Lua stack, converts them, calls into the MarkPro instance and pushes any
 * result back. The return value of each callback is the number of results it left on the Lua
 * stack, so getters and query methods return 1 and setters return 0.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state; every member that does work is static and is reached from Lua through
/// the delegates built in Register.
/// </summary>
public class MarkProWrap
{
	public MarkProWrap()
	{
	}

	/// <summary>
	/// Builds the name-to-callback tables and registers them under the Lua global "MarkPro" for the
	/// state L; a name added here without a matching callback, or left out, is simply not visible
	/// from Lua.
	/// </summary>
	static public void Register(IntPtr L)
	{
		// Method table: the string is the name Lua code calls, the delegate is the C# callback run
		// for it. "New" is the Lua-side constructor and maps to _CreateMarkPro, not to a method on
		// MarkPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetHeroAttrIncPro", GetHeroAttrIncPro),
			new LuaMethod("GetAttrIcon", GetAttrIcon),
			new LuaMethod("GetObjectType", GetObjectType),
			new LuaMethod("GetName", GetName),
			new LuaMethod("GetProID", GetProID),
			new LuaMethod("GetDesc", GetDesc),
			new LuaMethod("GetIcon", GetIcon),
			new LuaMethod("GetSellMoney", GetSellMoney),
			new LuaMethod("GetBoundIcon", GetBoundIcon),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateMarkPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Field table: each entry pairs a getter and a setter so Lua can both read and assign the
		// MarkPro member of the same name; a field that should be read-only from Lua would need a
		// different setter entry here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tIcon", get_tIcon, set_tIcon),
			new LuaField("tColor", get_tColor, set_tColor),
			new LuaField("tAttrType", get_tAttrType, set_tAttrType),
			new LuaField("attrValue", get_attrValue, set_attrValue),
			new LuaField("tAttrIncValue", get_tAttrIncValue, set_tAttrIncValue),
			new LuaField("tAttrIncRate", get_tAttrIncRate, set_tAttrIncRate),
			new LuaField("tPartNum", get_tPartNum, set_tPartNum),
			new LuaField("tStrObjectGetWayType", get_tStrObjectGetWayType, set_tStrObjectGetWayType),
			new LuaField("getWayTypes", get_getWayTypes, set_getWayTypes),
			new LuaField("tStrObjectGetWayValue", get_tStrObjectGetWayValue, set_tStrObjectGetWayValue),
			new LuaField("getWayValues", get_getWayValues, set_getWayValues),
			new LuaField("tHeroAttrIncProId", get_tHeroAttrIncProId, set_tHeroAttrIncProId),
			new LuaField("tBuyCostChip", get_tBuyCostChip, set_tBuyCostChip),
		};

		// typeof(System.Object) is passed as the base type, so no other wrapped base class is
		// named for MarkPro here.
		LuaScriptMgr.RegisterLib(L, "MarkPro", typeof(MarkPro), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Lua-side constructor MarkPro.New. It picks a MarkPro constructor by how many arguments Lua
	/// passed: none gives the parameterless constructor, one is read as a JSON string and passed to
	/// the string constructor, and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMarkPro(IntPtr L)
	{
		// lua_gettop returns the current stack height, which at callback entry equals the number
		// of arguments Lua passed; for example MarkPro.New(s) gives 1.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the object is built empty and its fields keep whatever defaults the
		// parameterless constructor gives them.
		if (count == 0)
		{
			MarkPro obj = new MarkPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// GetString converts stack slot 1 to a C# string; what the string constructor does
			// with malformed JSON is up to MarkPro.
			string json = LuaScriptMgr.GetString(L, 1);
			MarkPro obj = new MarkPro(json);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
        {
			// luaL_error raises a Lua error and does not return to this code under the standard
			// Lua C API, so the return below only satisfies the C# compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: MarkPro.New");
			return 0;
        }
	}

	/// <summary>
	/// Cached once per AppDomain so GetClassType pushes the same Type object on every call instead
	/// of evaluating typeof each time.
	/// </summary>
	static Type classType = typeof(MarkPro);

	/// <summary>
	/// Lets Lua obtain the System.Type of MarkPro, pushed as a wrapped object; it reads no
	/// arguments, so it works whether or not an instance is passed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tId. Every getter in this class follows the same steps: read the instance from
	/// stack slot 1, report a Lua error if it is missing, otherwise push the member value and
	/// report one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 holds the receiver when Lua indexes obj.tId; GetLuaObject maps it back to the C#
		// object it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A C# cast of null yields null, which the check below handles; a non-null object of some
		// other type would make this cast throw InvalidCastException instead.
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			// The Lua type of slot 1 decides the wording: a plain Lua table means the name was
			// looked up on something that is not a wrapped MarkPro, anything else is reported as
			// indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Reached only with a non-null obj, because luaL_error in the branch above does not
		// return.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// tName is pushed as a Lua string; how a null C# string appears in Lua depends on
		// LuaScriptMgr.Push.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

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
		MarkPro obj = (MarkPro)o;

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
	static int get_tColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tColor");
			else
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
		}

		// tColor is an int on the C# side, so Lua receives it as a number.
		LuaScriptMgr.Push(L, obj.tColor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAttrType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttrType");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttrType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAttrType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrValue");
			else
				LuaDLL.luaL_error(L, "attempt to index attrValue on a nil value");
		}

		// attrValue is an array, so PushArray is used in place of Push to hand Lua the whole array
		// rather than a single value.
		LuaScriptMgr.PushArray(L, obj.attrValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAttrIncValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttrIncValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttrIncValue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tAttrIncValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tAttrIncRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttrIncRate");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttrIncRate on a nil value");
		}

		// tAttrIncRate is read the same way as tAttrIncValue; the two differ only in which MarkPro
		// member is pushed.
		LuaScriptMgr.Push(L, obj.tAttrIncRate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPartNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPartNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tPartNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPartNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrObjectGetWayType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
		}

		// tStrObjectGetWayType is pushed as a string here; the typed list of the same data, if
		// any, is exposed separately as getWayTypes.
		LuaScriptMgr.Push(L, obj.tStrObjectGetWayType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getWayTypes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayTypes");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
		}

		// getWayTypes is an array of FunctionType values, pushed through PushArray like attrValue.
		LuaScriptMgr.PushArray(L, obj.getWayTypes);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrObjectGetWayValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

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
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayValues");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
		}

		// getWayValues is another array and goes through PushArray; its setter reads it back with
		// GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.getWayValues);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHeroAttrIncProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroAttrIncProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroAttrIncProId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tHeroAttrIncProId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBuyCostChip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuyCostChip");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuyCostChip on a nil value");
		}

		// Last getter; after this point each callback in the class is a setter or a method
		// wrapper.
		LuaScriptMgr.Push(L, obj.tBuyCostChip);
		return 1;
	}

	/// <summary>
	/// Setter for tId. Every setter in this class uses the same receiver check as the getters, then
	/// reads the new value from stack slot 3, the value slot of an assignment call where slot 1 is
	/// the object and slot 2 is left unread.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// GetNumber returns a double, and the cast to int truncates toward zero: assigning 3.7
		// from Lua stores 3, and -2.5 stores -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// String members take GetString on slot 3 with no numeric conversion, unlike the int
		// members above.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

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
		MarkPro obj = (MarkPro)o;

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
	static int set_tColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tColor");
			else
				LuaDLL.luaL_error(L, "attempt to index tColor on a nil value");
		}

		// tColor is truncated to int like tId, so a fractional colour number from Lua loses its
		// fraction.
		obj.tColor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAttrType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttrType");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttrType on a nil value");
		}

		// tAttrType is stored as a string even though its name suggests a type code; the
		// conversion is whatever GetString does with the Lua value.
		obj.tAttrType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attrValue");
			else
				LuaDLL.luaL_error(L, "attempt to index attrValue on a nil value");
		}

		// GetArrayNumber<int> reads a Lua array from slot 3 into a new C# int[], replacing the
		// existing array reference instead of changing it in place.
		obj.attrValue = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAttrIncValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttrIncValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttrIncValue on a nil value");
		}

		obj.tAttrIncValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tAttrIncRate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAttrIncRate");
			else
				LuaDLL.luaL_error(L, "attempt to index tAttrIncRate on a nil value");
		}

		// tAttrIncRate is truncated to int as well, so a rate such as 0.5 given from Lua is stored
		// as 0.
		obj.tAttrIncRate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPartNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPartNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tPartNum on a nil value");
		}

		obj.tPartNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrObjectGetWayType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayType");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayType on a nil value");
		}

		// Assigning this string does not refresh getWayTypes here; the two members are set
		// independently from Lua.
		obj.tStrObjectGetWayType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getWayTypes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayTypes");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayTypes on a nil value");
		}

		// GetArrayObject<FunctionType> converts each element from slot 3 into FunctionType, unlike
		// the numeric reader used for the int arrays.
		obj.getWayTypes = LuaScriptMgr.GetArrayObject<FunctionType>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrObjectGetWayValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStrObjectGetWayValue");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrObjectGetWayValue on a nil value");
		}

		obj.tStrObjectGetWayValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getWayValues(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name getWayValues");
			else
				LuaDLL.luaL_error(L, "attempt to index getWayValues on a nil value");
		}

		// Same numeric array conversion as attrValue, replacing the whole getWayValues array.
		obj.getWayValues = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHeroAttrIncProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHeroAttrIncProId");
			else
				LuaDLL.luaL_error(L, "attempt to index tHeroAttrIncProId on a nil value");
		}

		// tHeroAttrIncProId is truncated to int; the getter and the GetHeroAttrIncPro method are
		// separate ways to read related data.
		obj.tHeroAttrIncProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBuyCostChip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkPro obj = (MarkPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuyCostChip");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuyCostChip on a nil value");
		}

		// Last setter; like the others it reports zero results to Lua.
		obj.tBuyCostChip = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Wraps MarkPro.GetHeroAttrIncPro for a Lua colon call such as obj:GetHeroAttrIncPro(). The
	/// method wrappers below share these steps: check the argument count, fetch self from slot 1,
	/// call the C# method, push its result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroAttrIncPro(IntPtr L)
	{
		// A colon call passes the receiver as the only argument, so exactly one stack value is
		// expected; any other count is rejected by CheckArgsCount.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads slot 1 as the receiver; the "MarkPro" string is passed so that
		// failures can name the expected type.
		MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
		HeroAttrIncPro o = obj.GetHeroAttrIncPro();
		// The result is a class instance, so PushObject wraps it as a userdata for Lua rather than
		// converting it to a plain value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAttrIcon(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.String o = obj.GetAttrIcon();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetObjectType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        ObjectTypeEnum o = obj.GetObjectType();
        // The generic Push<ObjectTypeEnum> is used so the enum keeps its type when handed to Lua
        // instead of going through a plain number push.
        LuaScriptMgr.Push<ObjectTypeEnum>(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetName(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.String o = obj.GetName();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetProID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.Int32 o = obj.GetProID();
        // The Int32 result is pushed through the general Push overload and reaches Lua as a
        // number.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDesc(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.String o = obj.GetDesc();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIcon(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.String o = obj.GetIcon();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSellMoney(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.Int32 o = obj.GetSellMoney();
        // GetSellMoney returns Int32, pushed like GetProID.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoundIcon(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        System.String o = obj.GetBoundIcon();
        // GetBoundIcon returns a string, pushed like GetIcon and GetAttrIcon.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        // GetKey is typed as System.Object, so the wrapper cannot know the concrete result type at
        // compile time.
        System.Object o = obj.GetKey();
        // PushVarObject takes a System.Object, which lets the key reach Lua whatever its concrete
        // type is.
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        // SetData needs two stack values: the receiver in slot 1 and the data string in slot 2; a
        // call with only self, or with extra arguments, is rejected.
        LuaScriptMgr.CheckArgsCount(L, 2);
        MarkPro obj = (MarkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarkPro");
        // GetLuaString reads slot 2 as the string handed to MarkPro.SetData.
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        // SetData returns nothing to Lua, so the callback reports zero results.
        return 0;
    }
}
