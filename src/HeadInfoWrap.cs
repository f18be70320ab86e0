/*
 * Exposes HeadInfo to Lua scripts through LuaInterface. Register builds one table of callable
 * methods and one of field accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua
 * name "HeadInfo". Each callback takes the Lua state pointer, reads its arguments from stack slots
 * starting at slot 1, which holds the instance. It returns the number of values it pushed back to
 * Lua. Field getters and setters share the same null check on the instance, while method wrappers
 * first check the exact argument count and then convert Lua numbers to int before calling into
 * HeadInfo.
 */
using System;
using LuaInterface;

public class HeadInfoWrap
{
	/// <summary>
	/// Cached Type returned by GetClassType; it is the same type that Register passes to
	/// RegisterLib.
	/// </summary>
	private static Type classType = typeof(HeadInfo);

	public static void Register(IntPtr L)
	{
		// These are the names Lua code calls; the "__eq" entry routes == between two HeadInfo
		// values to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("setBlood", new LuaCSFunction(HeadInfoWrap.setBlood)),
			new LuaMethod("setPow", new LuaCSFunction(HeadInfoWrap.setPow)),
			new LuaMethod("InitBlood", new LuaCSFunction(HeadInfoWrap.InitBlood)),
			new LuaMethod("New", new LuaCSFunction(HeadInfoWrap._CreateHeadInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(HeadInfoWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(HeadInfoWrap.Lua_Eq))
		};
		// Each entry pairs a getter with a setter, and both read the instance from slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLabel", new LuaCSFunction(HeadInfoWrap.get_nameLabel), new LuaCSFunction(HeadInfoWrap.set_nameLabel)),
			new LuaField("bloodLabel", new LuaCSFunction(HeadInfoWrap.get_bloodLabel), new LuaCSFunction(HeadInfoWrap.set_bloodLabel)),
			new LuaField("bloodSprite", new LuaCSFunction(HeadInfoWrap.get_bloodSprite), new LuaCSFunction(HeadInfoWrap.set_bloodSprite)),
			new LuaField("powLabel", new LuaCSFunction(HeadInfoWrap.get_powLabel), new LuaCSFunction(HeadInfoWrap.set_powLabel)),
			new LuaField("powSprite", new LuaCSFunction(HeadInfoWrap.get_powSprite), new LuaCSFunction(HeadInfoWrap.set_powSprite))
		};
		LuaScriptMgr.RegisterLib(L, "HeadInfo", typeof(HeadInfo), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeadInfo(IntPtr L)
	{
		// Calling HeadInfo.New from Lua always raises an error. luaL_error does not return
		// normally in the Lua C API, so the return below is not reached.
		LuaDLL.luaL_error(L, "HeadInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that one value, the Type, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		// Slot 1 holds the object being indexed; when it does not map to a HeadInfo, the cast
		// yields null and the check below reports it.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 means a plain Lua table was indexed with this name, so the error
			// reports an unknown member; any other value, such as nil, gets the nil-index message.
			// Either error leaves the callback, so the Push below runs only for a real instance.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}
		// Pushes the label, possibly null, as the single return value.
		LuaScriptMgr.Push<UILabel>(L, headInfo.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bloodLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, headInfo.bloodLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bloodSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, headInfo.bloodSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_powLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powLabel on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, headInfo.powLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_powSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, headInfo.powSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}
		// Setters follow Lua's assignment order of object, key, value, so the new value is read
		// from slot 3. Returning 0 pushes nothing back.
		headInfo.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bloodLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodLabel on a nil value");
			}
		}
		headInfo.bloodLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bloodSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bloodSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bloodSprite on a nil value");
			}
		}
		headInfo.bloodSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_powLabel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powLabel on a nil value");
			}
		}
		headInfo.powLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_powSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeadInfo headInfo = (HeadInfo)obj;
		if (headInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name powSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index powSprite on a nil value");
			}
		}
		headInfo.powSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setBlood(IntPtr L)
	{
		// Exactly three arguments are required, the instance and two numbers; any other count
		// fails before the instance is read.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The instance is read from slot 1, with "HeadInfo" given as the expected type name.
		HeadInfo headInfo = (HeadInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeadInfo");
		// GetNumber yields a double, and the int cast truncates toward zero; for example, 12.9
		// becomes 12 and -3.7 becomes -3.
		int num = (int)LuaScriptMgr.GetNumber(L, 2);
		int num2 = (int)LuaScriptMgr.GetNumber(L, 3);
		headInfo.setBlood(num, num2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeadInfo headInfo = (HeadInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeadInfo");
		int num = (int)LuaScriptMgr.GetNumber(L, 2);
		int num2 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Same argument layout as setBlood: the instance, then two numbers truncated to int.
		headInfo.setPow(num, num2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitBlood(IntPtr L)
	{
		// Four arguments are required: the instance, a string in slot 2, and two numbers in slots
		// 3 and 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeadInfo headInfo = (HeadInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeadInfo");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		int num = (int)LuaScriptMgr.GetNumber(L, 3);
		int num2 = (int)LuaScriptMgr.GetNumber(L, 4);
		headInfo.InitBlood(luaString, num, num2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null, so two such
		// values compare as equal.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded == operator, so a destroyed object also compares equal to
		// null.
		bool flag = @object == object2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
