/// <summary>
/// Exposes SociatyMemberItemPrefab members to Lua. Register hands a method table and a field table
/// to LuaScriptMgr.RegisterLib, and each entry points at one of the static callbacks below, which
/// read their arguments off the Lua stack at L. Every field getter and setter follows one pattern:
/// fetch the target from stack slot 1, raise a Lua error naming the field if it is null, then
/// either push the field or assign it from slot 3. SetData forwards one Lua value to the instance
/// method, Lua_Eq compares two Unity objects, and New raises an error instead of creating an
/// instance. The only shared state is the static classType.
/// </summary>
public class SociatyMemberItemPrefabWrap
{
	public SociatyMemberItemPrefabWrap() {}
	/// <summary>
	/// Assigned only here, and read only by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(SociatyMemberItemPrefab);

	public static void Register(System.IntPtr L)
	{
		// Each name string is what Lua scripts call; "__eq" is Lua's equality metamethod name.
		LuaMethod[] _cmds = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSociatyMemberItemPrefab),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter and a setter; frameToggle is the only one carrying a
		// GameObject rather than a UILabel.
		LuaField[] _fields = new LuaField[]
		{
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("levelLabel", get_levelLabel, set_levelLabel),
			new LuaField("jobLabel", get_jobLabel, set_jobLabel),
			new LuaField("fightLabel", get_fightLabel, set_fightLabel),
			new LuaField("contributeLabel", get_contributeLabel, set_contributeLabel),
			new LuaField("onlineLabel", get_onlineLabel, set_onlineLabel),
			new LuaField("frameToggle", get_frameToggle, set_frameToggle),
		};

		// typeof(ListItemBase) is passed as the base type for the registered Lua class.
		LuaScriptMgr.RegisterLib(L, "SociatyMemberItemPrefab", typeof(SociatyMemberItemPrefab), _cmds, _fields, typeof(ListItemBase));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSociatyMemberItemPrefab(System.IntPtr L)
	{
		// Calling New from Lua gets this error message; no instance is created and no results are
		// returned.
		LuaInterface.LuaDLL.luaL_error(L, "SociatyMemberItemPrefab class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Returns 1 because exactly one value, the cached Type, is pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast passes null through to the check below,
		// while a non-null value of another type would throw InvalidCastException here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			// The message depends on the Lua type in slot 1 when no object came back. Example: a
			// plain table in slot 1 reports "unknown member name nameLabel", while nil there
			// reports the nil-index message.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// The getter returns 1 for the single pushed field value.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_levelLabel(System.IntPtr L)
	{
		// Same target lookup and two-way error choice as get_nameLabel.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}

		// Pushed as UILabel; the return of 1 counts this one result.
		LuaScriptMgr.Push<UILabel>(L, obj.levelLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_jobLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name jobLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index jobLabel on a nil value");
			}
		}

		// One value pushed, so 1 is returned.
		LuaScriptMgr.Push<UILabel>(L, obj.jobLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fightLabel(System.IntPtr L)
	{
		// Same slot 1 lookup and null handling as the other getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fightLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fightLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.fightLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_contributeLabel(System.IntPtr L)
	{
		// Slot 1 again supplies the target; only the field name in the messages differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name contributeLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index contributeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.contributeLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onlineLabel(System.IntPtr L)
	{
		// The null branch chooses its message by Lua type, exactly as in get_nameLabel.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name onlineLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index onlineLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.onlineLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_frameToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameToggle");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameToggle on a nil value");
			}
		}

		// frameToggle is pushed with the GameObject type argument, the one getter that does not
		// use UILabel.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.frameToggle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		// Setters repeat the getter's slot 1 check and reuse the getter's error messages word for
		// word.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2 is not read. GetUnityObject is asked for a
		// UILabel and its result is cast. Nothing is pushed, so 0 is returned.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_levelLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}

		// Assigns from slot 3, as in set_nameLabel.
		obj.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_jobLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name jobLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index jobLabel on a nil value");
			}
		}

		// Assigns from slot 3 and returns 0 results.
		obj.jobLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name fightLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index fightLabel on a nil value");
			}
		}

		// Same slot 3 read and UILabel cast as the other label setters.
		obj.fightLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_contributeLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name contributeLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index contributeLabel on a nil value");
			}
		}

		// Slot 3 value, requested and cast as UILabel.
		obj.contributeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onlineLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name onlineLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index onlineLabel on a nil value");
			}
		}

		// Slot 3 value, requested and cast as UILabel; 0 results returned.
		obj.onlineLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_frameToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)o;

		if(obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name frameToggle");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index frameToggle on a nil value");
			}
		}

		// Requested and cast as GameObject, matching the field type that get_frameToggle pushes.
		obj.frameToggle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Checks for two stack values: the instance in slot 1 and the data in slot 2. A Lua call
		// written with colon syntax supplies the instance as the first argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SociatyMemberItemPrefab obj = (SociatyMemberItemPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyMemberItemPrefab");
		// GetVarObject hands slot 2 over as a plain object with no type check here, so which
		// values are accepted is left to the instance method.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == decides the result. Two non-Unity values are both
		// null after the casts and compare true, and a destroyed Unity object compares equal to
		// null.
		bool o = obj1 == obj2;
		// The comparison result is pushed as a Lua boolean, and 1 is returned for that single
		// result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
