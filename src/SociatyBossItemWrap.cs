/*
 * Exposes SociatyBossItem to Lua scripts through the LuaInterface binding layer. Register builds a
 * table of method callbacks and a table of field getter/setter callbacks, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "SociatyBossItem", along with HotFixBridge as the
 * last type argument. Each callback reads its inputs from the Lua stack at L and returns how many
 * values it pushed back. Getters and setters expect the target object at stack index 1, while
 * SetData reads it as self. Setters read the new value from index 3 and push nothing. Scripts can
 * reach these callbacks only after Register has run.
 */
using LuaInterface;

/// <summary>
/// Every callback follows the LuaCSFunction shape. It takes the Lua state pointer, reads arguments
/// by 1-based stack index, and returns the number of results it left on the stack.
/// </summary>
public class SociatyBossItemWrap 
{
	public SociatyBossItemWrap()
	{
	}
	/// <summary>
	/// The Type is computed once when the class is initialized, so GetClassType pushes the same
	/// Type object on every call.
	/// </summary>
	static System.Type classType = typeof(SociatyBossItem);

    /// <summary>
    /// Both tables are locals handed to RegisterLib in a single call. This class keeps no reference
    /// to them afterward.
    /// </summary>
    public static void Register(System.IntPtr L)
	{        
		// Scripts find callbacks by these strings, so renaming an entry changes the name Lua code
		// must use, while the C# method can keep its name. "__eq" is Lua's equality metamethod, so
		// == between two wrapped items runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateSociatyBossItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with its getter and setter. Thirteen fields get both.
		// IsDead and IsGotReward pass null as the setter, so no write callback is registered for
		// them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("levelLabel", get_levelLabel, set_levelLabel),
			new LuaField("unopenLabel", get_unopenLabel, set_unopenLabel),
			new LuaField("defeatMark", get_defeatMark, set_defeatMark),
			new LuaField("hpSlider", get_hpSlider, set_hpSlider),
			new LuaField("hpPercentLabel", get_hpPercentLabel, set_hpPercentLabel),
			new LuaField("specialMark", get_specialMark, set_specialMark),
			new LuaField("rewardBox", get_rewardBox, set_rewardBox),
			new LuaField("lockObj", get_lockObj, set_lockObj),
			new LuaField("bossPos", get_bossPos, set_bossPos),
			new LuaField("mPos", get_mPos, set_mPos),
			new LuaField("mBoss", get_mBoss, set_mBoss),
			new LuaField("mMonster", get_mMonster, set_mMonster),
			new LuaField("IsDead", get_IsDead, null),
			new LuaField("IsGotReward", get_IsGotReward, null),
		};

		// The string is the name under which regs and fields are registered. The two Type
		// arguments are the wrapped class and HotFixBridge.
		LuaScriptMgr.RegisterLib(L, "SociatyBossItem", typeof(SociatyBossItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Registered as "New" but never builds anything. luaL_error raises a Lua error with the
	/// message, so script-side construction of this type is rejected. The return value exists only
	/// to match the callback signature.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSociatyBossItem(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "SociatyBossItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes one value, the cached Type, hence the return of 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		// Stack index 1 holds the value being indexed, and it is read here as a C# object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a non-null value of some other type throws
		// InvalidCastException instead of reaching the null branch below.
		SociatyBossItem obj = (SociatyBossItem)o;
		// A null result means the receiver was not a usable SociatyBossItem. The Lua type of index
		// 1 picks the message. For example, indexing a plain Lua table gives LUA_TTABLE and
		// "unknown member name nameLabel". Indexing nil, or anything else that is not a table,
		// gives "attempt to index nameLabel on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// Pushes the field's current UILabel reference with the typed Push overload. One value is
		// pushed, so the callback returns 1.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
		return 1;
	}

	/// <summary>
	/// Same receiver checks and messages as get_nameLabel. Only the field read and the member name
	/// in the errors differ, which also holds for every getter and setter below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_levelLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.levelLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_unopenLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unopenLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unopenLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.unopenLabel);
		return 1;
	}

	/// <summary>
	/// defeatMark, specialMark, rewardBox, lockObj and bossPos are GameObject fields. Their getters
	/// push through Push&lt;UnityEngine.GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_defeatMark(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defeatMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defeatMark on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.defeatMark);
		return 1;
	}

	/// <summary>
	/// The only UISlider field. Its getter uses the UISlider type argument rather than UILabel or
	/// GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hpSlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpSlider on a nil value");
			}
		}

		LuaScriptMgr.Push<UISlider>(L, obj.hpSlider);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hpPercentLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpPercentLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpPercentLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.hpPercentLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_specialMark(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialMark on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.specialMark);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardBox(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardBox on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.rewardBox);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lockObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lockObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.lockObj);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bossPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossPos on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.bossPos);
		return 1;
	}

	/// <summary>
	/// mPos is pushed with Push specialized on LeagueBossPositionEnum, the same generic form the
	/// label and GameObject getters use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPos on a nil value");
			}
		}

		LuaScriptMgr.Push<LeagueBossPositionEnum>(L, obj.mPos);
		return 1;
	}

	/// <summary>
	/// mBoss and mMonster are pushed with the untyped PushObject, unlike the label, slider,
	/// GameObject and mPos getters above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mBoss(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBoss on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mBoss);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mMonster(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMonster");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMonster on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mMonster);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, since no set_IsDead is registered. The value goes out through the
	/// non-generic Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsDead(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsDead);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua like IsDead. Its value is also pushed with the non-generic Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsGotReward(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsGotReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsGotReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsGotReward);
		return 1;
	}

	/// <summary>
	/// Setter pattern. The receiver comes from index 1 with the same null handling as the getters,
	/// and the new value comes from index 3. Index 2 is never read by these setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}
		// GetUnityObject is asked for UILabel, and the result is cast to the same type before
		// assignment. Nothing is pushed, so the return is 0.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_levelLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLabel on a nil value");
			}
		}
		obj.levelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_unopenLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unopenLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unopenLabel on a nil value");
			}
		}
		obj.unopenLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// GameObject setters request typeof(UnityEngine.GameObject) from GetUnityObject. The requested
	/// type and the cast must stay identical when the field type changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_defeatMark(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defeatMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defeatMark on a nil value");
			}
		}
		obj.defeatMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hpSlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpSlider on a nil value");
			}
		}
		obj.hpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hpPercentLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpPercentLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpPercentLabel on a nil value");
			}
		}
		obj.hpPercentLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_specialMark(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialMark on a nil value");
			}
		}
		obj.specialMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardBox(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardBox on a nil value");
			}
		}
		obj.rewardBox = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lockObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lockObj on a nil value");
			}
		}
		obj.lockObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bossPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossPos on a nil value");
			}
		}
		obj.bossPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// mPos, mBoss and mMonster are read with GetNetObject instead of GetUnityObject, matching how
	/// their getters differ from the UI fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPos on a nil value");
			}
		}
		obj.mPos = (LeagueBossPositionEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueBossPositionEnum));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mBoss(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBoss on a nil value");
			}
		}
		// The requested type and the cast are both LeagueBoss. This mirrors the second argument
		// that SetData reads.
		obj.mBoss = (LeagueBoss)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueBoss));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mMonster(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyBossItem obj = (SociatyBossItem)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMonster");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMonster on a nil value");
			}
		}
		// MonsterData is read the same way as mBoss. Only the requested type and the cast change.
		obj.mMonster = (MonsterData)LuaScriptMgr.GetNetObject(L, 3, typeof(MonsterData));
		return 0;
	}

	/// <summary>
	/// Exposed as a method. It takes the item as self plus two arguments, for example
	/// item:SetData(pos, boss).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Exactly three stack values are required: self at 1, the position at 2 and the boss at 3.
		// Calling with dot syntax and no self shifts every index by one.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Unlike the field callbacks, the receiver is fetched with GetUnityObjectSelf and the type
		// name passed as a string.
		SociatyBossItem obj = (SociatyBossItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyBossItem");
		LeagueBossPositionEnum arg0 = (LeagueBossPositionEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(LeagueBossPositionEnum));
		LeagueBoss arg1 = (LeagueBoss)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueBoss));
		// Argument order matters: the position goes first and the boss second, matching stack
		// indexes 2 and 3. No value is pushed back, so the return is 0.
		obj.SetData(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Backs the "__eq" metamethod. Exactly two operands are required, and the callback pushes one
	/// boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any operand that is not a UnityEngine.Object, instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == operator. For example, if both operands are
		// non-Unity values, both become null and null == null pushes true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
