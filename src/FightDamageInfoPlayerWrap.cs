/*
 * Exposes FightDamageInfoPlayer to Lua through the LuaInterface binding layer. Register hands
 * LuaScriptMgr one table of callable methods and one table of field accessors under the Lua name
 * "FightDamageInfoPlayer". Every callback receives the raw Lua state, reads its arguments from
 * fixed stack slots, calls or touches the C# object, and returns how many values it pushed back.
 * Field getters find the target in slot 1 and push one value, while setters find the target in
 * slot 1 and take the new value from slot 3. The three instance methods check the argument count
 * first, then fetch self and forward the call.
 */
using LuaInterface;

public class FightDamageInfoPlayerWrap
{
	public FightDamageInfoPlayerWrap() { }

	/// <summary>
	/// Pushed to Lua by GetClassType, and held statically so every call returns the same Type
	/// object.
	/// </summary>
	static System.Type classType = typeof(FightDamageInfoPlayer);

	public static void Register(System.IntPtr L)
	{
		// Each LuaMethod pairs the name Lua code calls with the static callback that runs. "New"
		// and "__eq" are entries too, so Lua reaches construction and equality through this same
		// list.
		LuaMethod[] memberList = new LuaMethod[]
		{
			new LuaMethod("InitPlayer", InitPlayer),
			new LuaMethod("ChangePlayerInfo", ChangePlayerInfo),
			new LuaMethod("Dead", Dead),
			new LuaMethod("New", _CreateFightDamageInfoPlayer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField binds one Lua-visible name to a getter and a setter. The accessors read
		// and write the C# field directly, so renaming a Lua string here does not change which
		// field is touched.
		LuaField[] fieldList = new LuaField[]
		{
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("outHurtLabel", get_outHurtLabel, set_outHurtLabel),
			new LuaField("intHurtLabel", get_intHurtLabel, set_intHurtLabel),
			new LuaField("cureLabel", get_cureLabel, set_cureLabel),
			new LuaField("leader", get_leader, set_leader),
			new LuaField("dead", get_dead, set_dead),
			new LuaField("fightHeroData", get_fightHeroData, set_fightHeroData),
		};

		// Must run before Lua code touches FightDamageInfoPlayer, since until then that name has
		// no methods or fields on the Lua side.
		LuaScriptMgr.RegisterLib(L, "FightDamageInfoPlayer", typeof(FightDamageInfoPlayer), memberList, fieldList, typeof(HotFixBridge));
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time compiled Unity builds need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightDamageInfoPlayer(System.IntPtr L)
	{
		// Calling FightDamageInfoPlayer.New from Lua always raises this Lua error, so Lua cannot
		// create instances itself. The return 0 only satisfies the C# signature.
		LuaDLL.luaL_error(L, "FightDamageInfoPlayer class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Returns 1 because exactly one value, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast throws if the slot maps to some other C#
		// type, and a null result is handled below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		// A null target splits into two messages. A Lua table in slot 1 means the name was looked
		// up on a table that lacks it, and anything else means the receiver was nil.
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

		// luaL_error raises a Lua error and does not return, so this line runs only with a
		// non-null obj. Return 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outHurtLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name outHurtLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index outHurtLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.outHurtLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_intHurtLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intHurtLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intHurtLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.intHurtLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cureLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cureLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cureLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.cureLabel);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leader(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leader on a nil value");
			}
		}

		// leader is pushed as a GameObject through the same generic Push used by the UILabel
		// getters.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.leader);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dead(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dead on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.dead);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightHeroData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightHeroData on a nil value");
			}
		}

		// fightHeroData goes through PushObject rather than the generic Unity push. This matches
		// its setter, which reads the value with GetNetObject instead of GetUnityObject.
		LuaScriptMgr.PushObject(L, obj.fightHeroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		// Setters repeat the getters' null check on slot 1 with the same messages, so a failed
		// assignment reports like a failed lookup.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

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

		// The value comes from slot 3 because Lua passes target, key and value in that order on
		// assignment. Slot 2 holds the field name and is not read.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outHurtLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name outHurtLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index outHurtLabel on a nil value");
			}
		}

		obj.outHurtLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_intHurtLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intHurtLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intHurtLabel on a nil value");
			}
		}

		obj.intHurtLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cureLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cureLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cureLabel on a nil value");
			}
		}

		obj.cureLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leader(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leader on a nil value");
			}
		}

		obj.leader = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dead(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dead on a nil value");
			}
		}

		obj.dead = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightHeroData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightHeroData on a nil value");
			}
		}

		// FightHeroData is read as a plain .NET object with GetNetObject, the only setter here not
		// using GetUnityObject.
		obj.fightHeroData = (FightHeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(FightHeroData));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPlayer(System.IntPtr L)
	{
		// InitPlayer expects exactly two values: self in slot 1 and the FightHeroData in slot 2.
		// With colon syntax, obj:InitPlayer(data) supplies both.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The receiver is read with GetUnityObjectSelf, unlike the field accessors, which use
		// GetLuaObject and their own nil checks.
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightDamageInfoPlayer");
		FightHeroData arg0 = (FightHeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(FightHeroData));
		// Nothing is pushed back, so the call gives Lua zero results.
		obj.InitPlayer(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangePlayerInfo(System.IntPtr L)
	{
		// ChangePlayerInfo and Dead take only self, so the count is 1; obj:ChangePlayerInfo() in
		// Lua satisfies it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightDamageInfoPlayer");
		obj.ChangePlayerInfo();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dead(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightDamageInfoPlayer obj = (FightDamageInfoPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightDamageInfoPlayer");
		obj.Dead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are read as UnityEngine.Object with as, so a value of any other type
		// becomes null here.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == for UnityEngine.Object, so equality follows the underlying
		// engine object rather than the Lua wrapper, and a destroyed object compares equal to
		// null. For example, if both slots hold non-Unity values, both become null and the result
		// is true.
		bool o = obj1 == obj2;
		// Pushes the bool as the single result of __eq.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
