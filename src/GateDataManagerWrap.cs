/*
 * Exposes GateDataManager to Lua scripts through LuaInterface. Register builds two tables and
 * hands them to LuaScriptMgr.RegisterLib under the global name GateDataManager. The first table
 * holds static callbacks for the class's methods, a constructor and a type query. The second holds
 * a getter and setter pair for each public member. Every callback receives the Lua state L, reads
 * its inputs from fixed stack slots and converts them to managed values. It then calls into a
 * GateDataManager instance, pushes any result back, and returns how many values it pushed.
 * Register has to run on a state before scripts can reach any of these names.
 */
using LuaInterface;

/// <summary>
/// Every member is static. The only state the class holds is the cached class type, and it never
/// keeps a reference to a GateDataManager between calls.
/// </summary>
public class GateDataManagerWrap
{
	public GateDataManagerWrap()
	{
	}
	/// <summary>
	/// Cached Type of the wrapped class, handed to Lua by GetClassType. Nothing in this class
	/// reassigns it after the static initializer sets it.
	/// </summary>
	private static System.Type classType = typeof(GateDataManager);

	/// <summary>
	/// Builds the method and field tables and registers them on the given state. The arrays are
	/// created fresh on each call, so registering on several states does not share any table
	/// between them.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry maps a Lua-visible name to a static callback. New maps to
		// _CreateGateDataManager and GetClassType to the type query, and every other entry
		// forwards to the instance method of the same name. The string, not the delegate, is what
		// scripts call, so renaming a string changes the script-facing API.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AlreadyKnownRemind", new LuaInterface.LuaCSFunction(GateDataManagerWrap.AlreadyKnownRemind)),
			new LuaMethod("GateInit", new LuaInterface.LuaCSFunction(GateDataManagerWrap.GateInit)),
			new LuaMethod("GateChange", new LuaInterface.LuaCSFunction(GateDataManagerWrap.GateChange)),
			new LuaMethod("GateRemove", new LuaInterface.LuaCSFunction(GateDataManagerWrap.GateRemove)),
			new LuaMethod("ReadGateData", new LuaInterface.LuaCSFunction(GateDataManagerWrap.ReadGateData)),
			new LuaMethod("ChapterRewardLogInit", new LuaInterface.LuaCSFunction(GateDataManagerWrap.ChapterRewardLogInit)),
			new LuaMethod("ChapterRewardLogChange", new LuaInterface.LuaCSFunction(GateDataManagerWrap.ChapterRewardLogChange)),
			new LuaMethod("ReadOneChapterRewardLog", new LuaInterface.LuaCSFunction(GateDataManagerWrap.ReadOneChapterRewardLog)),
			new LuaMethod("SweepRet", new LuaInterface.LuaCSFunction(GateDataManagerWrap.SweepRet)),
			new LuaMethod("ActivityDataInit", new LuaInterface.LuaCSFunction(GateDataManagerWrap.ActivityDataInit)),
			new LuaMethod("ActivityDataChangeOne", new LuaInterface.LuaCSFunction(GateDataManagerWrap.ActivityDataChangeOne)),
			new LuaMethod("SuperSpaceDataInit", new LuaInterface.LuaCSFunction(GateDataManagerWrap.SuperSpaceDataInit)),
			new LuaMethod("SuperSpaceDataChange", new LuaInterface.LuaCSFunction(GateDataManagerWrap.SuperSpaceDataChange)),
			new LuaMethod("SuperSpaceBattleBegin", new LuaInterface.LuaCSFunction(GateDataManagerWrap.SuperSpaceBattleBegin)),
			new LuaMethod("SuperSpaceBattleEnd", new LuaInterface.LuaCSFunction(GateDataManagerWrap.SuperSpaceBattleEnd)),
			new LuaMethod("SuperSpaceResetHero", new LuaInterface.LuaCSFunction(GateDataManagerWrap.SuperSpaceResetHero)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(GateDataManagerWrap._CreateGateDataManager)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GateDataManagerWrap.GetClassType))
		};
		// Each entry pairs a getter and a setter callback for one member, so every listed member
		// can be both read and assigned from Lua. The member-name strings here must match the
		// names used in the error messages of the matching callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("inSweepStatu", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_inSweepStatu), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_inSweepStatu)),
			new LuaField("inSweepVisitor", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_inSweepVisitor), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_inSweepVisitor)),
			new LuaField("autoFightVip", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_autoFightVip), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_autoFightVip)),
			new LuaField("isQusetBreak", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_isQusetBreak), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_isQusetBreak)),
			new LuaField("isAutoChrono", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_isAutoChrono), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_isAutoChrono)),
			new LuaField("mGateDataDic", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mGateDataDic), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mGateDataDic)),
			new LuaField("mChapterRewardLog", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mChapterRewardLog), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mChapterRewardLog)),
			new LuaField("mDropOutList", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mDropOutList), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mDropOutList)),
			new LuaField("mChapterDic", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mChapterDic), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mChapterDic)),
			new LuaField("mActivitygateDataDic", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mActivitygateDataDic), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mActivitygateDataDic)),
			new LuaField("mAlreadyAtkHeroIdDic", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mAlreadyAtkHeroIdDic), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mAlreadyAtkHeroIdDic)),
			new LuaField("mSuperSpaceGateHeroLogDic", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mSuperSpaceGateHeroLogDic), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mSuperSpaceGateHeroLogDic)),
			new LuaField("mSuperGateGateBoss", new LuaInterface.LuaCSFunction(GateDataManagerWrap.get_mSuperGateGateBoss), new LuaInterface.LuaCSFunction(GateDataManagerWrap.set_mSuperGateGateBoss))
		};
		// Passes typeof(object) as the base type along with both tables.
		LuaScriptMgr.RegisterLib(L, "GateDataManager", typeof(GateDataManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// Marks the static method as a native callback so it can be handed to the Lua runtime as a
	/// function pointer under ahead-of-time compilation. The same attribute sits on every callback
	/// in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGateDataManager(System.IntPtr L)
	{
		// Counts the values Lua passed. A dot call GateDataManager.New() gives 0. A colon call
		// GateDataManager:New() passes the library as self and gives 1, which falls into the error
		// branch.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			GateDataManager obj = new GateDataManager();
			// The new instance goes back to Lua through PushObject. Returning 1 tells Lua one
			// result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument at all is rejected with this message rather than being ignored.
			LuaDLL.luaL_error(L, "invalid arguments to method: GateDataManager.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// No argument count is checked here, so extra values on the stack are simply left unread.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inSweepStatu(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The null check below covers the case where
		// GetLuaObject yields null for that slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			// The Lua type of slot 1 only picks the wording of the error. A plain Lua table
			// indexed with inSweepStatu gets "unknown member name", while nil or any other
			// non-table value gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inSweepStatu");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inSweepStatu on a nil value");
			}
		}

		// Member read with Push, the same call used for the other members whose setters use
		// GetBoolean. Returning 1 leaves one value for Lua.
		LuaScriptMgr.Push(L, obj.inSweepStatu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inSweepVisitor(System.IntPtr L)
	{
		// Same check-then-push pattern as get_inSweepStatu. Only the member name in the two error
		// strings and the pushed member differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inSweepVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inSweepVisitor on a nil value");
			}
		}

		// Returning 1 makes the pushed value the result of the Lua index expression.
		LuaScriptMgr.Push(L, obj.inSweepVisitor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoFightVip(System.IntPtr L)
	{
		// Same null and type check as the other getters. The error strings carry autoFightVip so a
		// script error points at this member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoFightVip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoFightVip on a nil value");
			}
		}

		// Pushed with Push, matching its setter, which reads a boolean.
		LuaScriptMgr.Push(L, obj.autoFightVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isQusetBreak(System.IntPtr L)
	{
		// Same pattern as the other getters. The member name isQusetBreak is used exactly as
		// spelled here and in the field table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isQusetBreak");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isQusetBreak on a nil value");
			}
		}

		// One value pushed, one reported.
		LuaScriptMgr.Push(L, obj.isQusetBreak);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAutoChrono(System.IntPtr L)
	{
		// Same pattern as the other getters, for isAutoChrono.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAutoChrono");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAutoChrono on a nil value");
			}
		}

		// Pushed with Push, like the other members whose setters read booleans.
		LuaScriptMgr.Push(L, obj.isAutoChrono);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mGateDataDic(System.IntPtr L)
	{
		// First of the collection getters. The checks are identical, and only the push call
		// differs from the boolean getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGateDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGateDataDic on a nil value");
			}
		}

		// Collection members go through PushObject instead of Push, and what Lua receives is
		// whatever PushObject builds from the dictionary.
		LuaScriptMgr.PushObject(L, obj.mGateDataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mChapterRewardLog(System.IntPtr L)
	{
		// Same pattern as get_mGateDataDic, for the chapter reward log dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterRewardLog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterRewardLog on a nil value");
			}
		}

		// PushObject again, since the member is a dictionary rather than a boolean.
		LuaScriptMgr.PushObject(L, obj.mChapterRewardLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mDropOutList(System.IntPtr L)
	{
		// Same pattern as the other collection getters, for the drop-out list.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDropOutList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDropOutList on a nil value");
			}
		}

		// A List member, pushed through PushObject like the dictionaries.
		LuaScriptMgr.PushObject(L, obj.mDropOutList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mChapterDic(System.IntPtr L)
	{
		// Same pattern, for the chapter dictionary whose values are lists.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterDic on a nil value");
			}
		}

		// The whole dictionary is pushed as one value; no per-key conversion happens here.
		LuaScriptMgr.PushObject(L, obj.mChapterDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mActivitygateDataDic(System.IntPtr L)
	{
		// Same pattern, for the activity gate dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mActivitygateDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mActivitygateDataDic on a nil value");
			}
		}

		// PushObject, as with the other collection members.
		LuaScriptMgr.PushObject(L, obj.mActivitygateDataDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mAlreadyAtkHeroIdDic(System.IntPtr L)
	{
		// Same pattern, for the dictionary of int keys to int values.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAlreadyAtkHeroIdDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAlreadyAtkHeroIdDic on a nil value");
			}
		}

		// PushObject keeps int-to-int dictionaries on the same path as the other collections.
		LuaScriptMgr.PushObject(L, obj.mAlreadyAtkHeroIdDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mSuperSpaceGateHeroLogDic(System.IntPtr L)
	{
		// Same pattern, for the hero log dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSuperSpaceGateHeroLogDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSuperSpaceGateHeroLogDic on a nil value");
			}
		}

		// Pushed through PushObject like the other dictionaries.
		LuaScriptMgr.PushObject(L, obj.mSuperSpaceGateHeroLogDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mSuperGateGateBoss(System.IntPtr L)
	{
		// Same pattern, for the single TeamBossHp member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSuperGateGateBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSuperGateGateBoss on a nil value");
			}
		}

		// Not a collection, but still an object member, so it is pushed through PushObject as
		// well.
		LuaScriptMgr.PushObject(L, obj.mSuperGateGateBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inSweepStatu(System.IntPtr L)
	{
		// Setters run the same slot-1 check as the getters, so assigning on nil or on a plain
		// table raises the same two messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inSweepStatu");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inSweepStatu on a nil value");
			}
		}

		// The assigned value is read from slot 3, and slot 2 is not read here. GetBoolean converts
		// that slot to a bool. Returning 0 means the assignment leaves no result for Lua.
		obj.inSweepStatu = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inSweepVisitor(System.IntPtr L)
	{
		// Same check as set_inSweepStatu, with inSweepVisitor in the error strings.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inSweepVisitor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inSweepVisitor on a nil value");
			}
		}

		// Boolean read from slot 3 and stored directly on the instance.
		obj.inSweepVisitor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoFightVip(System.IntPtr L)
	{
		// Same check pattern, for autoFightVip.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name autoFightVip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index autoFightVip on a nil value");
			}
		}

		// Slot 3 again holds the new value and is converted with GetBoolean.
		obj.autoFightVip = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isQusetBreak(System.IntPtr L)
	{
		// Same check pattern, for isQusetBreak.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isQusetBreak");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isQusetBreak on a nil value");
			}
		}

		// Stored as the bool that GetBoolean returns for slot 3.
		obj.isQusetBreak = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAutoChrono(System.IntPtr L)
	{
		// Same check pattern, for isAutoChrono.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAutoChrono");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAutoChrono on a nil value");
			}
		}

		// Last of the boolean setters, and the same slot-3 read as the others.
		obj.isAutoChrono = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mGateDataDic(System.IntPtr L)
	{
		// Collection setters keep the same slot-1 check as the boolean ones.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGateDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGateDataDic on a nil value");
			}
		}

		// GetNetObject fetches slot 3 as the declared dictionary type, and the cast assigns it.
		// The instance's dictionary reference is replaced as a whole, not merged with the old
		// contents.
		obj.mGateDataDic = (System.Collections.Generic.Dictionary<int, GateData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GateData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mChapterRewardLog(System.IntPtr L)
	{
		// Same check pattern, for the chapter reward log.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterRewardLog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterRewardLog on a nil value");
			}
		}

		// Replaces the whole dictionary with the object from slot 3.
		obj.mChapterRewardLog = (System.Collections.Generic.Dictionary<int, ChapterRewardLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ChapterRewardLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mDropOutList(System.IntPtr L)
	{
		// Same check pattern, for the drop-out list.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDropOutList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDropOutList on a nil value");
			}
		}

		// The global:: prefix makes the compiler resolve DropOut from the global namespace, so a
		// nested or imported type of the same name cannot be picked instead.
		obj.mDropOutList = (System.Collections.Generic.List<global::DropOut>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<global::DropOut>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mChapterDic(System.IntPtr L)
	{
		// Same check pattern, for the chapter dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterDic on a nil value");
			}
		}

		// The requested type and the cast must both spell the full nested generic type. If they
		// differ, the assignment fails at run time even though it compiles.
		obj.mChapterDic = (System.Collections.Generic.Dictionary<CommonGateDiffcultyType, System.Collections.Generic.List<GateChapter>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<CommonGateDiffcultyType, System.Collections.Generic.List<GateChapter>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mActivitygateDataDic(System.IntPtr L)
	{
		// Same check pattern, for the activity gate dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mActivitygateDataDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mActivitygateDataDic on a nil value");
			}
		}

		// Whole-dictionary replacement from slot 3, as with the other collection setters.
		obj.mActivitygateDataDic = (System.Collections.Generic.Dictionary<CommonGateDiffcultyType, ActivitygateData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<CommonGateDiffcultyType, ActivitygateData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mAlreadyAtkHeroIdDic(System.IntPtr L)
	{
		// Same check pattern, for the int-to-int dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mAlreadyAtkHeroIdDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mAlreadyAtkHeroIdDic on a nil value");
			}
		}

		// The dictionary from slot 3 is requested and cast as Dictionary<int, int>.
		obj.mAlreadyAtkHeroIdDic = (System.Collections.Generic.Dictionary<int, int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mSuperSpaceGateHeroLogDic(System.IntPtr L)
	{
		// Same check pattern, for the hero log dictionary.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSuperSpaceGateHeroLogDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSuperSpaceGateHeroLogDic on a nil value");
			}
		}

		// Replaces the hero log dictionary as one object.
		obj.mSuperSpaceGateHeroLogDic = (System.Collections.Generic.Dictionary<int, SuperSpaceGateHeroLog>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SuperSpaceGateHeroLog>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mSuperGateGateBoss(System.IntPtr L)
	{
		// Same check pattern, for the TeamBossHp member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateDataManager obj = (GateDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSuperGateGateBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSuperGateGateBoss on a nil value");
			}
		}

		// A single object rather than a collection, fetched from slot 3 with its own type and
		// cast.
		obj.mSuperGateGateBoss = (TeamBossHp)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBossHp));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AlreadyKnownRemind(System.IntPtr L)
	{
		// Expects exactly two stack values: the instance as self in slot 1 and the argument in
		// slot 2, as in a colon call obj:AlreadyKnownRemind(n).
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		// Lua numbers arrive as double, and the cast to int truncates toward zero. So 3.9 becomes
		// 3 and -2.5 becomes -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AlreadyKnownRemind(arg0);
		// The call has no result, so 0 values are returned to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GateInit(System.IntPtr L)
	{
		// Same two-value rule: self plus one argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		// The second argument must be a managed BinaryReader. It is handed to GateInit as is, and
		// what GateInit reads from it is decided inside GateDataManager.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GateInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GateChange(System.IntPtr L)
	{
		// Self plus a BinaryReader, the same shape as GateInit.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to GateChange, which gives no result back to Lua.
		obj.GateChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GateRemove(System.IntPtr L)
	{
		// Self plus a BinaryReader, the same shape as GateInit.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to GateRemove and returns nothing to Lua.
		obj.GateRemove(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadGateData(System.IntPtr L)
	{
		// Self plus a BinaryReader, as with the forwarders above.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Unlike the init and change forwarders, this one has a result. The GateData returned for
		// the reader is pushed, and 1 is returned.
		GateData o = obj.ReadGateData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChapterRewardLogInit(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to ChapterRewardLogInit with no result for Lua.
		obj.ChapterRewardLogInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChapterRewardLogChange(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to ChapterRewardLogChange with no result for Lua.
		obj.ChapterRewardLogChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadOneChapterRewardLog(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Like ReadGateData, it pushes the returned object, here a ChapterRewardLog, and reports
		// one result.
		ChapterRewardLog o = obj.ReadOneChapterRewardLog(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SweepRet(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to SweepRet and leaves nothing on the stack for Lua.
		obj.SweepRet(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ActivityDataInit(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to ActivityDataInit with no result.
		obj.ActivityDataInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ActivityDataChangeOne(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to ActivityDataChangeOne with no result.
		obj.ActivityDataChangeOne(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SuperSpaceDataInit(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to SuperSpaceDataInit with no result.
		obj.SuperSpaceDataInit(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SuperSpaceDataChange(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to SuperSpaceDataChange with no result.
		obj.SuperSpaceDataChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SuperSpaceBattleBegin(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to SuperSpaceBattleBegin with no result.
		obj.SuperSpaceBattleBegin(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SuperSpaceBattleEnd(System.IntPtr L)
	{
		// Self plus a BinaryReader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to SuperSpaceBattleEnd with no result.
		obj.SuperSpaceBattleEnd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SuperSpaceResetHero(System.IntPtr L)
	{
		// Self plus a BinaryReader, the same shape as every reader forwarder here.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateDataManager obj = (GateDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "GateDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Forwards the reader to SuperSpaceResetHero. Returning 0 leaves no result for Lua.
		obj.SuperSpaceResetHero(arg0);
		return 0;
	}
}
