/*
 * Exposes WorldBossDataManager to Lua scripts through the LuaInterface binding. Register gives the
 * library eight callable entries and eighteen property accessors, and each one is backed by a
 * static callback in this class. Every callback receives the Lua state pointer, reads its
 * arguments from fixed stack slots, and returns how many values it left on the stack. The getters
 * and setters share one guard that turns slot 1 into the manager instance, or raises a Lua error,
 * before they touch a single member. The six message methods pass a BinaryReader straight to the
 * instance method of the same name, so all stream parsing happens in the manager and not here.
 */
using LuaInterface;

public class WorldBossDataManagerWrap
{
	/// <summary>
	/// Set once when the class is first used, so GetClassType hands Lua the same Type object on
	/// every call.
	/// </summary>
	private static System.Type classType = typeof(WorldBossDataManager);

	/// <summary>
	/// Must run against a Lua state before any script can use the global name
	/// "WorldBossDataManager". The quoted strings are the names Lua sees. Renaming a C# member
	/// changes nothing on the Lua side unless the matching string is changed too.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The explicit size 8 must equal the number of initializer entries, or C# refuses to
		// compile. Adding or removing a method therefore means changing this count as well. "New"
		// is mapped to the constructor callback, not to a member of the manager.
		LuaMethod[] array = new LuaMethod[8]
		{
			new LuaMethod("OpenPanelBackFun", OpenPanelBackFun),
			new LuaMethod("EnterBattle", EnterBattle),
			new LuaMethod("NewOtherAtkerEnterBattle", NewOtherAtkerEnterBattle),
			new LuaMethod("SynBossHp", SynBossHp),
			new LuaMethod("UpdateBossHpWithoutBattle", UpdateBossHpWithoutBattle),
			new LuaMethod("GetBossOpenInfo", GetBossOpenInfo),
			new LuaMethod("New", _CreateWorldBossDataManager),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Every entry pairs a getter with a setter, so none of these eighteen members is read-only
		// from Lua. A script can overwrite any of them, including whole objects such as the HP
		// dictionary. As with the method table, the declared size 18 has to match the entry count.
		LuaField[] array2 = new LuaField[18]
		{
			new LuaField("mOpenUT", get_mOpenUT, set_mOpenUT),
			new LuaField("mCloseUT", get_mCloseUT, set_mCloseUT),
			new LuaField("mPhyAtkAddition", get_mPhyAtkAddition, set_mPhyAtkAddition),
			new LuaField("mMagAtkAddition", get_mMagAtkAddition, set_mMagAtkAddition),
			new LuaField("mPhyDefAddition", get_mPhyDefAddition, set_mPhyDefAddition),
			new LuaField("mMagDefAddition", get_mMagDefAddition, set_mMagDefAddition),
			new LuaField("NextOpenBossId", get_NextOpenBossId, set_NextOpenBossId),
			new LuaField("NextOpenBossUT", get_NextOpenBossUT, set_NextOpenBossUT),
			new LuaField("mTodayBossId", get_mTodayBossId, set_mTodayBossId),
			new LuaField("mIsOpen", get_mIsOpen, set_mIsOpen),
			new LuaField("mOverUT", get_mOverUT, set_mOverUT),
			new LuaField("mDamageRank", get_mDamageRank, set_mDamageRank),
			new LuaField("mTotalDamage", get_mTotalDamage, set_mTotalDamage),
			new LuaField("mBossStartHp", get_mBossStartHp, set_mBossStartHp),
			new LuaField("mBossNowHp", get_mBossNowHp, set_mBossNowHp),
			new LuaField("mWorldBossHp", get_mWorldBossHp, set_mWorldBossHp),
			new LuaField("mWorldBossHpDic", get_mWorldBossHpDic, set_mWorldBossHpDic),
			new LuaField("mStatus", get_mStatus, set_mStatus)
		};
		// The method and field tables are registered together under one library name, and
		// typeof(object) is passed as the base type argument.
		LuaScriptMgr.RegisterLib(L, "WorldBossDataManager", typeof(WorldBossDataManager), array, array2, typeof(object));
	}

	/// <summary>
	/// Marks the static method as a callback that native Lua code can invoke. Ahead-of-time builds
	/// need this attribute on every function handed to the Lua state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWorldBossDataManager(System.IntPtr L)
	{
		// lua_gettop returns how many arguments the caller placed on the stack.
		int num = LuaDLL.lua_gettop(L);
		// Only zero arguments are accepted. For example, WorldBossDataManager.New() pushes
		// nothing, so num is 0 and a fresh instance is created. WorldBossDataManager:New() passes
		// the library table as slot 1, so num becomes 1 and the call falls through to the error.
		if (num == 0)
		{
			WorldBossDataManager o = new WorldBossDataManager();
			LuaScriptMgr.PushObject(L, o);
			// The 1 tells Lua that one result, the new wrapped instance, is on the stack.
			return 1;
		}
		// luaL_error raises a Lua error carrying this message instead of returning normally. The
		// return keeps the C# signature satisfied.
		return LuaDLL.luaL_error(L, "invalid arguments to method: WorldBossDataManager.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type so scripts can get at the reflected CLR type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mOpenUT(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject turns it into a CLR object. If that
		// object is some other CLR type, the cast that follows throws InvalidCastException. If the
		// result is null, the code takes the error branch below instead.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			// The branch tells two failures apart. If slot 1 is a plain Lua table, the member is
			// treated as unknown for that table. Any other value, nil included, gets the "nil
			// value" message.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mOpenUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index mOpenUT on a nil value");
		}
		// The Push overload is picked by the field's static type. One result is pushed, so the
		// getter returns 1.
		LuaScriptMgr.Push(L, worldBossDataManager.mOpenUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mCloseUT(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mCloseUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index mCloseUT on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mCloseUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPhyAtkAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mPhyAtkAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mPhyAtkAddition on a nil value");
		}
		// Like every getter here, it reads the current value on each access. Lua holds no cached
		// copy of these numeric fields.
		LuaScriptMgr.Push(L, worldBossDataManager.mPhyAtkAddition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMagAtkAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mMagAtkAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mMagAtkAddition on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mMagAtkAddition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPhyDefAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mPhyDefAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mPhyDefAddition on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mPhyDefAddition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMagDefAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mMagDefAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mMagDefAddition on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mMagDefAddition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NextOpenBossId(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name NextOpenBossId");
			}
			return LuaDLL.luaL_error(L, "attempt to index NextOpenBossId on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.NextOpenBossId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NextOpenBossUT(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name NextOpenBossUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index NextOpenBossUT on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.NextOpenBossUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTodayBossId(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mTodayBossId");
			}
			return LuaDLL.luaL_error(L, "attempt to index mTodayBossId on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mTodayBossId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIsOpen(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mIsOpen");
			}
			return LuaDLL.luaL_error(L, "attempt to index mIsOpen on a nil value");
		}
		// The bool field goes through the same Push path as the numeric fields. The error messages
		// above name the member so a failing script can be traced to it.
		LuaScriptMgr.Push(L, worldBossDataManager.mIsOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mOverUT(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mOverUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index mOverUT on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mOverUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mDamageRank(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mDamageRank");
			}
			return LuaDLL.luaL_error(L, "attempt to index mDamageRank on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mDamageRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTotalDamage(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mTotalDamage");
			}
			return LuaDLL.luaL_error(L, "attempt to index mTotalDamage on a nil value");
		}
		// Damage and HP members are long, unlike the int members above. Their getters still push
		// through the same overload family.
		LuaScriptMgr.Push(L, worldBossDataManager.mTotalDamage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBossStartHp(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBossStartHp");
			}
			return LuaDLL.luaL_error(L, "attempt to index mBossStartHp on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mBossStartHp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBossNowHp(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBossNowHp");
			}
			return LuaDLL.luaL_error(L, "attempt to index mBossNowHp on a nil value");
		}
		LuaScriptMgr.Push(L, worldBossDataManager.mBossNowHp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mWorldBossHp(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mWorldBossHp");
			}
			return LuaDLL.luaL_error(L, "attempt to index mWorldBossHp on a nil value");
		}
		// Class-typed members go through PushObject. Members with number, bool or enum types use
		// Push.
		LuaScriptMgr.PushObject(L, worldBossDataManager.mWorldBossHp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mWorldBossHpDic(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mWorldBossHpDic");
			}
			return LuaDLL.luaL_error(L, "attempt to index mWorldBossHpDic on a nil value");
		}
		// Pushes the whole dictionary object, keyed by int as the setter's type shows. Lua does
		// not receive its entries one by one as a table.
		LuaScriptMgr.PushObject(L, worldBossDataManager.mWorldBossHpDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mStatus(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mStatus");
			}
			return LuaDLL.luaL_error(L, "attempt to index mStatus on a nil value");
		}
		// The enum is pushed with the generic overload, so Lua receives a StageStatus value rather
		// than a bare number.
		LuaScriptMgr.Push<StageStatus>(L, worldBossDataManager.mStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mOpenUT(System.IntPtr L)
	{
		// Setters repeat the getter guard. On success they return 0 because they leave nothing on
		// the stack.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mOpenUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index mOpenUT on a nil value");
		}
		// The new value is read from slot 3, and slot 2 is not read here. The (int) cast truncates
		// toward zero, so 12.7 is stored as 12 and -3.5 as -3. For numbers outside the int range,
		// the result of an unchecked C# conversion is unspecified.
		worldBossDataManager.mOpenUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCloseUT(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mCloseUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index mCloseUT on a nil value");
		}
		// No ordering is checked between mOpenUT and mCloseUT. A script can store a close value
		// lower than the open value.
		worldBossDataManager.mCloseUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPhyAtkAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mPhyAtkAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mPhyAtkAddition on a nil value");
		}
		worldBossDataManager.mPhyAtkAddition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMagAtkAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mMagAtkAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mMagAtkAddition on a nil value");
		}
		// Each of the four addition members is written on its own. Setting one leaves the other
		// three as they were.
		worldBossDataManager.mMagAtkAddition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPhyDefAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mPhyDefAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mPhyDefAddition on a nil value");
		}
		worldBossDataManager.mPhyDefAddition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMagDefAddition(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mMagDefAddition");
			}
			return LuaDLL.luaL_error(L, "attempt to index mMagDefAddition on a nil value");
		}
		worldBossDataManager.mMagDefAddition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NextOpenBossId(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name NextOpenBossId");
			}
			return LuaDLL.luaL_error(L, "attempt to index NextOpenBossId on a nil value");
		}
		// No range check is made, so zero or negative ids are stored exactly as given.
		worldBossDataManager.NextOpenBossId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NextOpenBossUT(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name NextOpenBossUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index NextOpenBossUT on a nil value");
		}
		// Like the other UT members this is an int, so any value above 2,147,483,647 cannot be
		// held.
		worldBossDataManager.NextOpenBossUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTodayBossId(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mTodayBossId");
			}
			return LuaDLL.luaL_error(L, "attempt to index mTodayBossId on a nil value");
		}
		worldBossDataManager.mTodayBossId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIsOpen(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mIsOpen");
			}
			return LuaDLL.luaL_error(L, "attempt to index mIsOpen on a nil value");
		}
		// GetBoolean reads slot 3 as a Lua boolean for the open flag.
		worldBossDataManager.mIsOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mOverUT(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mOverUT");
			}
			return LuaDLL.luaL_error(L, "attempt to index mOverUT on a nil value");
		}
		// Truncation applies here too: a fractional value such as 1700.9 is stored as 1700.
		worldBossDataManager.mOverUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mDamageRank(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mDamageRank");
			}
			return LuaDLL.luaL_error(L, "attempt to index mDamageRank on a nil value");
		}
		// The rank is stored as an int, using the same truncating conversion as the other int
		// members.
		worldBossDataManager.mDamageRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTotalDamage(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mTotalDamage");
			}
			return LuaDLL.luaL_error(L, "attempt to index mTotalDamage on a nil value");
		}
		// GetNumber yields a floating-point value, so the (long) cast truncates. A double holds
		// every integer exactly only up to 2^53 (9,007,199,254,740,992). Totals above that can
		// arrive with their low digits already rounded.
		worldBossDataManager.mTotalDamage = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBossStartHp(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBossStartHp");
			}
			return LuaDLL.luaL_error(L, "attempt to index mBossStartHp on a nil value");
		}
		// The start HP is stored independently of the current HP. Nothing here keeps mBossNowHp at
		// or below this value, so scripts must keep the two consistent.
		worldBossDataManager.mBossStartHp = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBossNowHp(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBossNowHp");
			}
			return LuaDLL.luaL_error(L, "attempt to index mBossNowHp on a nil value");
		}
		// Same truncation and 2^53 precision limit as the other long members.
		worldBossDataManager.mBossNowHp = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mWorldBossHp(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mWorldBossHp");
			}
			return LuaDLL.luaL_error(L, "attempt to index mWorldBossHp on a nil value");
		}
		// GetNetObject is asked for a TeamBossHp at slot 3. A wrapped object of another CLR type
		// makes the cast throw.
		worldBossDataManager.mWorldBossHp = (TeamBossHp)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBossHp));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mWorldBossHpDic(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mWorldBossHpDic");
			}
			return LuaDLL.luaL_error(L, "attempt to index mWorldBossHpDic on a nil value");
		}
		// Replaces the dictionary reference as a whole instead of merging entries. Any entries in
		// the old dictionary are no longer reachable through this member afterwards.
		worldBossDataManager.mWorldBossHpDic = (System.Collections.Generic.Dictionary<int, TeamBossHp>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TeamBossHp>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mStatus(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)luaObject;
		if (worldBossDataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mStatus");
			}
			return LuaDLL.luaL_error(L, "attempt to index mStatus on a nil value");
		}
		// The boxed value is first unboxed to int and then converted to StageStatus. The unboxing
		// succeeds only when the boxed value's type is int or an enum whose underlying type is
		// int.
		worldBossDataManager.mStatus = (StageStatus)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(StageStatus));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenPanelBackFun(System.IntPtr L)
	{
		// Exactly two arguments are required: the instance and the reader. Scripts must therefore
		// use colon syntax, such as mgr:OpenPanelBackFun(reader). Writing
		// mgr.OpenPanelBackFun(reader) passes only one argument and fails this count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 as the instance the call is made on.
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "WorldBossDataManager");
		// The reader is not disposed or rewound here. It stays owned by the caller after the call
		// returns.
		System.IO.BinaryReader binaryReader = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		worldBossDataManager.OpenPanelBackFun(binaryReader);
		// Nothing is pushed, so the Lua call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterBattle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "WorldBossDataManager");
		System.IO.BinaryReader binaryReader = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Same shape as OpenPanelBackFun. What is read from the stream, and how much, is decided
		// entirely by the manager's EnterBattle.
		worldBossDataManager.EnterBattle(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NewOtherAtkerEnterBattle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "WorldBossDataManager");
		System.IO.BinaryReader binaryReader = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// The reader is forwarded unchanged. If several messages share one reader, the order of
		// these calls determines which bytes each method sees.
		worldBossDataManager.NewOtherAtkerEnterBattle(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SynBossHp(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "WorldBossDataManager");
		System.IO.BinaryReader binaryReader = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// No try/catch wraps the forwarded call, so an exception thrown inside the manager escapes
		// this callback.
		worldBossDataManager.SynBossHp(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateBossHpWithoutBattle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "WorldBossDataManager");
		System.IO.BinaryReader binaryReader = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Uses the same two-argument contract and reader ownership as the other forwarding
		// methods.
		worldBossDataManager.UpdateBossHpWithoutBattle(binaryReader);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBossOpenInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WorldBossDataManager worldBossDataManager = (WorldBossDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "WorldBossDataManager");
		System.IO.BinaryReader binaryReader = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Returns 0, so a Lua script calling GetBossOpenInfo receives no values. Anything the
		// manager learns from the stream is left in its own members, which scripts then read
		// through the getters above.
		worldBossDataManager.GetBossOpenInfo(binaryReader);
		return 0;
	}
}
