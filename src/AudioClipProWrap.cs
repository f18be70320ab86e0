/*
 * Exposes AudioClipPro to Lua: Register publishes a constructor, GetKey, SetData, a class-type
 * query and nine read/write fields under the global name "AudioClipPro". Lua calls reach the
 * static callbacks, which read their arguments from the Lua stack and return how many values they
 * pushed. Every field accessor first finds the target object in stack slot 1, and every setter
 * takes its new value from slot 3. The setters convert the Lua value by the field's type, using
 * number for int and float, boolean for tPitch, and string for tName and tText.
 */
using LuaInterface;

public class AudioClipProWrap
{
	public AudioClipProWrap() {}
	/// <summary>
	/// Holds the System.Type once, so GetClassType gives Lua the same object each time.
	/// </summary>
	private static System.Type classType = typeof(AudioClipPro);

	public static void Register(System.IntPtr L)
	{
		// The methods table maps Lua names to callbacks, and "New" is how scripts reach the
		// constructor wrapper.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateAudioClipPro),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each of the nine fields is registered with both a getter and a setter, so none is
		// read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tBackType", get_tBackType, set_tBackType),
			new LuaField("tPriority", get_tPriority, set_tPriority),
			new LuaField("tPitch", get_tPitch, set_tPitch),
			new LuaField("delayTime", get_delayTime, set_delayTime),
			new LuaField("tVolume", get_tVolume, set_tVolume),
			new LuaField("tText", get_tText, set_tText),
		};
		// The type is registered under "AudioClipPro" with object as its base.
		LuaScriptMgr.RegisterLib(L, "AudioClipPro", typeof(AudioClipPro), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAudioClipPro(System.IntPtr L)
	{
		// With 0 arguments the default constructor runs, and with 1 argument the string
		// constructor runs; a colon call such as AudioClipPro:New("a") passes 2 and fails.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			AudioClipPro obj = new AudioClipPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// GetString reads the single argument from slot 1 for the string constructor.
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			AudioClipPro obj = new AudioClipPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Every other argument count ends in this Lua error and returns no results.
		LuaDLL.luaL_error(L, "invalid arguments to method: AudioClipPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// GetLuaObject returns null when slot 1 is not an AudioClipPro, and the branch below picks
		// the message from the Lua type found there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a plain Lua table was indexed with this name, so the error
			// reports an unknown member and not a nil index.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Getters return 1 because each pushes exactly one value for the Lua expression that read
		// the field.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// The name string is pushed as a Lua string.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBackType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBackType");
			else
				LuaDLL.luaL_error(L, "attempt to index tBackType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBackType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPriority(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPriority");
			else
				LuaDLL.luaL_error(L, "attempt to index tPriority on a nil value");
		}

		// Lua receives the stored priority as a number.
		LuaScriptMgr.Push(L, obj.tPriority);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPitch(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPitch");
			else
				LuaDLL.luaL_error(L, "attempt to index tPitch on a nil value");
		}

		// tPitch is pushed as whatever type it holds; its setter below writes it from a boolean.
		LuaScriptMgr.Push(L, obj.tPitch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delayTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name delayTime");
			else
				LuaDLL.luaL_error(L, "attempt to index delayTime on a nil value");
		}

		// delayTime reaches Lua as a number, even though its setter only stores whole values.
		LuaScriptMgr.Push(L, obj.delayTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tVolume");
			else
				LuaDLL.luaL_error(L, "attempt to index tVolume on a nil value");
		}

		// The volume reaches Lua as a number with its fraction intact.
		LuaScriptMgr.Push(L, obj.tVolume);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tText(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tText");
			else
				LuaDLL.luaL_error(L, "attempt to index tText on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Setters return 0 since they push nothing; the cast truncates, so 3.9 from Lua stores 3.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tName");
			else
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
		}

		// GetString reads slot 3 as text for the name.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		// The Lua number is truncated to int, so 1.5 stores 1.
		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBackType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBackType");
			else
				LuaDLL.luaL_error(L, "attempt to index tBackType on a nil value");
		}

		// The same truncation applies here, so -0.5 stores 0.
		obj.tBackType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPriority(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPriority");
			else
				LuaDLL.luaL_error(L, "attempt to index tPriority on a nil value");
		}

		// Priority is stored as an int, so any fraction from Lua is dropped.
		obj.tPriority = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPitch(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tPitch");
			else
				LuaDLL.luaL_error(L, "attempt to index tPitch on a nil value");
		}

		// Unlike the numeric fields, tPitch is written from a Lua boolean read by GetBoolean.
		obj.tPitch = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delayTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name delayTime");
			else
				LuaDLL.luaL_error(L, "attempt to index delayTime on a nil value");
		}

		// delayTime is stored as int, so a Lua value of 0.25 becomes 0.
		obj.delayTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tVolume");
			else
				LuaDLL.luaL_error(L, "attempt to index tVolume on a nil value");
		}

		// Only this numeric setter keeps fractions, narrowing the double to float so that 0.8
		// stays close to 0.8.
		obj.tVolume = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tText(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioClipPro obj = (AudioClipPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tText");
			else
				LuaDLL.luaL_error(L, "attempt to index tText on a nil value");
		}

		// The text field is replaced with the string read from slot 3.
		obj.tText = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Only self is accepted; the value GetKey returns is pushed through PushVarObject,
		// whatever its runtime type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AudioClipPro obj = (AudioClipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AudioClipPro");
		System.Object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Expects self and one string, and passes the string to the instance's SetData without
		// pushing a result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AudioClipPro obj = (AudioClipPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "AudioClipPro");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
