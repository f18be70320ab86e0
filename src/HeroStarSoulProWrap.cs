/// <summary>
/// Exposes HeroStarSoulPro to Lua. Register builds a method table and a field table and hands both
/// to LuaScriptMgr.RegisterLib under the name "HeroStarSoulPro". Each callback takes the Lua state
/// pointer, reads its arguments from the Lua stack, calls into the instance or the class, pushes
/// any result and returns the number of values pushed. The field getters and setters find the
/// instance in stack slot 1, and the setters read the new value from slot 3. The only state the
/// callbacks share is the cached classType.
/// </summary>
public class HeroStarSoulProWrap
{
	public HeroStarSoulProWrap()
	{
	}
	/// <summary>
	/// Cached once per class load and pushed by GetClassType, so scripts get the same System.Type
	/// object on every call.
	/// </summary>
	private static System.Type classType = typeof(HeroStarSoulPro);
	public static void Register(System.IntPtr L)
	{
		// Each entry maps a Lua-visible name to its callback. Scripts call "New", which routes to
		// _CreateHeroStarSoulPro; no C# method named New is involved.
		LuaMethod[] reg = new LuaMethod[] {
			new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)),
			new LuaMethod("GetHeroStarSoulProListById", new LuaInterface.LuaCSFunction(GetHeroStarSoulProListById)),
			new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateHeroStarSoulPro)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// The seven t-prefixed fields have both a getter and a setter. AttrId, AttrValue and
		// AttrFactor are registered with a null setter, so no assignment callback exists for them
		// here.
		LuaField[] fields = new LuaField[] {
			new LuaField("tSoulId", new LuaInterface.LuaCSFunction(get_tSoulId), new LuaInterface.LuaCSFunction(set_tSoulId)),
			new LuaField("tConsumeId", new LuaInterface.LuaCSFunction(get_tConsumeId), new LuaInterface.LuaCSFunction(set_tConsumeId)),
			new LuaField("tAttId", new LuaInterface.LuaCSFunction(get_tAttId), new LuaInterface.LuaCSFunction(set_tAttId)),
			new LuaField("tAttValue", new LuaInterface.LuaCSFunction(get_tAttValue), new LuaInterface.LuaCSFunction(set_tAttValue)),
			new LuaField("tAttFactor", new LuaInterface.LuaCSFunction(get_tAttFactor), new LuaInterface.LuaCSFunction(set_tAttFactor)),
			new LuaField("tStrIcon", new LuaInterface.LuaCSFunction(get_tStrIcon), new LuaInterface.LuaCSFunction(set_tStrIcon)),
			new LuaField("tname", new LuaInterface.LuaCSFunction(get_tname), new LuaInterface.LuaCSFunction(set_tname)),
			new LuaField("AttrId", new LuaInterface.LuaCSFunction(get_AttrId), null),
			new LuaField("AttrValue", new LuaInterface.LuaCSFunction(get_AttrValue), null),
			new LuaField("AttrFactor", new LuaInterface.LuaCSFunction(get_AttrFactor), null),
		};

		// The library name "HeroStarSoulPro" is the same literal that SetData and GetKey pass to
		// GetNetObjectSelf. If one is renamed, the other must be renamed to match.
		LuaScriptMgr.RegisterLib(L, "HeroStarSoulPro", typeof(HeroStarSoulPro), reg, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroStarSoulPro(System.IntPtr L)
	{
		// The constructor overload is chosen by how many arguments are on the stack. New() gives a
		// count of 0 and uses the parameterless constructor. New("x") gives 1 and uses the string
		// constructor.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			HeroStarSoulPro obj = new HeroStarSoulPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a string and handed to the one-argument constructor. The new
			// object is pushed back and counted as one result.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroStarSoulPro obj = new HeroStarSoulPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any other count, such as New(a, b) with 2 arguments, raises a Lua error. The return 0
		// after it only satisfies the int signature.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: HeroStarSoulPro.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Takes no arguments and always yields exactly one value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tSoulId(System.IntPtr L)
    {
		// Slot 1 is resolved to its C# object. The cast is a direct cast, so an object of another
		// type throws InvalidCastException instead of becoming null. Null here means slot 1 maps
		// to no C# object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			// The error text depends on what slot 1 is. A Lua table reports "unknown member name",
			// and any other value is reported as indexing a nil value.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tSoulId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tSoulId on a nil value");
			}
		}

        // Pushes the current field value as the single result.
        LuaScriptMgr.Push(L, obj.tSoulId);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tConsumeId(System.IntPtr L)
    {
		// Uses the same lookup and error split as get_tSoulId, applied to tConsumeId.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tConsumeId);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tAttId(System.IntPtr L)
    {
		// Uses the same pattern for tAttId. Only the field name in the messages and the pushed
		// member differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tAttId);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tAttValue(System.IntPtr L)
    {
		// Uses the same pattern for tAttValue.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttValue");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttValue on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tAttValue);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tAttFactor(System.IntPtr L)
    {
		// Uses the same pattern for tAttFactor.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttFactor");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttFactor on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tAttFactor);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tStrIcon(System.IntPtr L)
    {
		// Uses the same pattern for tStrIcon, a string field pushed as a Lua string.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tStrIcon);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tname(System.IntPtr L)
    {
		// Uses the same pattern for tname.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tname");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tname on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.tname);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AttrId(System.IntPtr L)
    {
		// Uses the same pattern for AttrId. This getter has no matching setter in the field table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AttrId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AttrId on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.AttrId);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AttrValue(System.IntPtr L)
    {
		// Uses the same read-only pattern for AttrValue.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AttrValue");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AttrValue on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.AttrValue);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AttrFactor(System.IntPtr L)
    {
		// Uses the same read-only pattern for AttrFactor.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AttrFactor");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AttrFactor on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.AttrFactor);
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tSoulId(System.IntPtr L)
    {
		// The setters resolve the instance and report errors exactly as the getters do, before
		// writing anything.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tSoulId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tSoulId on a nil value");
			}
		}

        // Slot 3 holds the assigned value. GetNumber returns a double, and the int cast truncates
        // toward zero, so assigning 2.9 stores 2 and -2.9 stores -2. The setter pushes nothing and
        // returns 0.
        obj.tSoulId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tConsumeId(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

        // Same numeric write as set_tSoulId, so fractional input is truncated here too.
        obj.tConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tAttId(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}

        // Same truncating numeric write, for tAttId.
        obj.tAttId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tAttValue(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttValue");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttValue on a nil value");
			}
		}

        // Same truncating numeric write, for tAttValue.
        obj.tAttValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tAttFactor(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tAttFactor");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tAttFactor on a nil value");
			}
		}

        // Same truncating numeric write, for tAttFactor.
        obj.tAttFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tStrIcon(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

        // String fields take slot 3 through GetString, with no numeric conversion.
        obj.tStrIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tname(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)o;
		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tname");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tname on a nil value");
			}
		}

        // Same string write as set_tStrIcon, for tname.
        obj.tname = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// SetData expects exactly two stack values: the instance in slot 1 and the string in slot
		// 2, as in obj:SetData(s). GetNetObjectSelf checks slot 1 against the type name before the
		// cast.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarSoulPro obj = (HeroStarSoulPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarSoulPro");
		// The string argument is read from slot 2, after the instance in slot 1.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Nothing is pushed afterwards, so Lua sees no return value.
		obj.SetData(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeroStarSoulProListById(System.IntPtr L)
	{
		// This is a static call with a single argument and no instance, as in
		// HeroStarSoulPro.GetHeroStarSoulProListById(id).
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated to int just as in the setters, so 5.7 looks up 5.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<HeroStarSoulPro> o = HeroStarSoulPro.GetHeroStarSoulProListById(arg0);
		// The List is pushed whole with PushObject as one value, and one result is reported.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// GetKey is an instance call, so its only argument is the instance in slot 1, as in
		// obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarSoulPro obj = (HeroStarSoulPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarSoulPro");
		object o = obj.GetKey();
		// The result is typed object, so it goes through PushVarObject rather than a typed Push
		// overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
