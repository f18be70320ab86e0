/*
 * Exposes CommonGatePro objects to Lua scripts. Register builds one table of callable methods and
 * one table of named fields, each field with a getter and a setter, and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "CommonGatePro". Each callback receives only the
 * native Lua state pointer, reads its arguments from numbered stack slots, works on the C# object,
 * and returns how many values it pushed back. Field getters take the instance from slot 1 and push
 * one value. Setters take the instance from slot 1 and the new value from slot 3, and push
 * nothing. None of these names can be reached from a state until Register has run on it.
 */
using LuaInterface;

public class CommonGateProWrap
{
	/// <summary>
	/// Cached once per process so GetClassType can push the Type without calling typeof on every
	/// request.
	/// </summary>
	private static System.Type classType = typeof(CommonGatePro);

	/// <summary>
	/// Binds every callback in this class to the given Lua state. Lua can reach each private static
	/// method only through the tables built here, so a member left out of regs or fields is
	/// invisible to scripts.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua-callable methods. "New" is bound to _CreateCommonGatePro, so scripts build instances
		// with CommonGatePro.New(...). GetKey and SetData forward to the instance methods of the
		// same names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateCommonGatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible member name with its getter and setter. The name string
		// is the only link between a script's obj.tX and get_tX or set_tX. Renaming one side
		// without the other breaks that access. Every entry supplies both callbacks, so each
		// member can be read and written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tDifficulty", get_tDifficulty, set_tDifficulty),
			new LuaField("tChapterId", get_tChapterId, set_tChapterId),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tNeedLv", get_tNeedLv, set_tNeedLv),
			new LuaField("tDailyCount", get_tDailyCount, set_tDailyCount),
			new LuaField("tCostStrength", get_tCostStrength, set_tCostStrength),
			new LuaField("tEliteBeforeCommonGateId", get_tEliteBeforeCommonGateId, set_tEliteBeforeCommonGateId),
			new LuaField("tBeforeCommonGateId", get_tBeforeCommonGateId, set_tBeforeCommonGateId),
			new LuaField("tAfterCommonGateIdList", get_tAfterCommonGateIdList, set_tAfterCommonGateIdList),
			new LuaField("tExp", get_tExp, set_tExp),
			new LuaField("tCoin", get_tCoin, set_tCoin),
			new LuaField("tFirstRewards", get_tFirstRewards, set_tFirstRewards),
			new LuaField("tRewards", get_tRewards, set_tRewards),
			new LuaField("tMapId", get_tMapId, set_tMapId),
			new LuaField("tLife", get_tLife, set_tLife),
			new LuaField("tPAttack", get_tPAttack, set_tPAttack),
			new LuaField("tMAttack", get_tMAttack, set_tMAttack),
			new LuaField("tPDefence", get_tPDefence, set_tPDefence),
			new LuaField("tMDefence", get_tMDefence, set_tMDefence),
			new LuaField("tGatesList", get_tGatesList, set_tGatesList),
			new LuaField("tGameTime", get_tGameTime, set_tGameTime),
			new LuaField("tRandomRewardIn", get_tRandomRewardIn, set_tRandomRewardIn),
			new LuaField("tPrefab", get_tPrefab, set_tPrefab),
			new LuaField("tX", get_tX, set_tX),
			new LuaField("tY", get_tY, set_tY),
			new LuaField("tResetCostId", get_tResetCostId, set_tResetCostId),
			new LuaField("tChapterPic", get_tChapterPic, set_tChapterPic),
			new LuaField("tChapterNameId", get_tChapterNameId, set_tChapterNameId),
			new LuaField("tChapterDescribe", get_tChapterDescribe, set_tChapterDescribe),
			new LuaField("tChapterNumDescrib", get_tChapterNumDescrib, set_tChapterNumDescrib),
			new LuaField("tChapterNum", get_tChapterNum, set_tChapterNum),
			new LuaField("tGateBossPicId", get_tGateBossPicId, set_tGateBossPicId),
			new LuaField("tGateBgPicId", get_tGateBgPicId, set_tGateBgPicId),
			new LuaField("tFrontStory", get_tFrontStory, set_tFrontStory),
			new LuaField("tAfterStory", get_tAfterStory, set_tAfterStory),
			new LuaField("tChapterRewardId", get_tChapterRewardId, set_tChapterRewardId),
			new LuaField("tBackGroundMusic", get_tBackGroundMusic, set_tBackGroundMusic),
			new LuaField("tFightNpcPos", get_tFightNpcPos, set_tFightNpcPos),
			new LuaField("tMonsterFrame", get_tMonsterFrame, set_tMonsterFrame),
			new LuaField("tBigBoss", get_tBigBoss, set_tBigBoss),
			new LuaField("mCommonGateInfoList", get_mCommonGateInfoList, set_mCommonGateInfoList),
			new LuaField("npc", get_npc, set_npc),
			new LuaField("tUserAttack", get_tUserAttack, set_tUserAttack),
		};

		// Registers the library with object as its base type, passing the name, the CLR type, the
		// method table and the field table together.
		LuaScriptMgr.RegisterLib(L, "CommonGatePro", typeof(CommonGatePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side constructor. It dispatches on argument count: New() calls the parameterless
	/// constructor, New("x") calls the string constructor, and any other count raises a Lua error.
	/// The single return value is the new instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCommonGatePro(System.IntPtr L)
	{
		// lua_gettop reports how many values the script passed, because a C callback's stack
		// starts empty apart from its arguments.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// No arguments: the default constructor is used and the instance is pushed as one
			// result.
			CommonGatePro obj = new CommonGatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The one argument is read as a string from slot 1 and passed to the string
			// constructor.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			CommonGatePro obj = new CommonGatePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for two or more arguments, e.g. New("a", "b") with count 2. The message names
		// the Lua-side method so the script author can find the call.
		LuaDLL.luaL_error(L, "invalid arguments to method: CommonGatePro.New");
		// Returns zero results, matching the Lua convention that the return value counts pushed
		// values.
		return 0;
	}

	/// <summary>
	/// Gives scripts the cached System.Type of CommonGatePro as a single result and ignores any
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Read of tId. The instance is fetched from slot 1, checked, and its value is pushed as one
	/// result. The getters below all follow this pattern and differ only in the member and the
	/// message text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tId(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed, as in obj.tId from Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The explicit cast passes null through unchanged, but throws InvalidCastException if slot
		// 1 maps to an object of some other .NET type, before the null check runs.
		CommonGatePro obj = (CommonGatePro)o;

		// A null result means slot 1 did not map to a CommonGatePro instance. The Lua type decides
		// which message to raise.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 gets the "unknown member" message. Any other
			// non-instance value, not only nil, gets the "nil value" message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// In the Lua C API luaL_error raises an error and does not return normally. The
				// push below relies on that.
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The value set_tId stores is an int truncated from a Lua number, so it reaches Lua as a
		// whole number, e.g. 7.
		LuaScriptMgr.Push(L, obj.tId);
		// One value was pushed, so the callback reports one result.
		return 1;
	}

	/// <summary>
	/// Read of tName, the string that set_tName stores from slot 3. It is pushed through the same
	/// Push overload path as the numeric members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	/// <summary>
	/// Read of tDifficulty. The value comes back as the whole number set_tDifficulty kept, so a
	/// script that wrote 2.9 reads 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDifficulty(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDifficulty");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDifficulty on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDifficulty);
		return 1;
	}

	/// <summary>
	/// Read of tChapterId. It returns the truncated int that set_tChapterId stored, so a script
	/// that wrote 12.5 reads 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterId);
		return 1;
	}

	/// <summary>
	/// Read of tType, pushed as one number. It uses the same two-message check on slot 1 as every
	/// getter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	/// <summary>
	/// Read of tNeedLv. It returns what set_tNeedLv wrote after its (int) truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tNeedLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNeedLv);
		return 1;
	}

	/// <summary>
	/// Read of tDailyCount. One number is pushed and the callback reports 1 result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDailyCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDailyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDailyCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDailyCount);
		return 1;
	}

	/// <summary>
	/// Read of tCostStrength. A script that wrote 5.99 reads back 5, because the setter truncates
	/// toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCostStrength(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostStrength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostStrength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCostStrength);
		return 1;
	}

	/// <summary>
	/// Read of tEliteBeforeCommonGateId. It pushes the int stored by its setter, and the error text
	/// names this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tEliteBeforeCommonGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEliteBeforeCommonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEliteBeforeCommonGateId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEliteBeforeCommonGateId);
		return 1;
	}

	/// <summary>
	/// Read of tBeforeCommonGateId. It returns the truncated int written by
	/// set_tBeforeCommonGateId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBeforeCommonGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBeforeCommonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBeforeCommonGateId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBeforeCommonGateId);
		return 1;
	}

	/// <summary>
	/// Read of tAfterCommonGateIdList. Unlike the scalar members, this goes through PushObject, so
	/// Lua receives the List&lt;int&gt; as a .NET object rather than as a number or string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAfterCommonGateIdList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAfterCommonGateIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAfterCommonGateIdList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.tAfterCommonGateIdList);
		return 1;
	}

	/// <summary>
	/// Read of tExp, pushed as one number holding the int the setter stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tExp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tExp);
		return 1;
	}

	/// <summary>
	/// Read of tCoin. A negative write such as -3.7 reads back as -3, because truncation moves
	/// toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tCoin(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCoin);
		return 1;
	}

	/// <summary>
	/// Read of tFirstRewards. It returns the int that set_tFirstRewards truncated from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tFirstRewards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFirstRewards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFirstRewards on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFirstRewards);
		return 1;
	}

	/// <summary>
	/// Read of tRewards, pushed as a single number result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRewards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewards on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewards);
		return 1;
	}

	/// <summary>
	/// Read of tMapId. It returns the int stored by set_tMapId after truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMapId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMapId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMapId);
		return 1;
	}

	/// <summary>
	/// Read of tLife, which set_tLife stores as a float. A script that wrote 0.1 reads back the
	/// nearest float, about 0.100000001490116, not exactly 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLife(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLife);
		return 1;
	}

	/// <summary>
	/// Read of tPAttack. It pushes the float written by set_tPAttack, widened back to a Lua number
	/// on the way out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPAttack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPAttack);
		return 1;
	}

	/// <summary>
	/// Read of tMAttack. Like the other float members, it returns values rounded to single
	/// precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMAttack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMAttack);
		return 1;
	}

	/// <summary>
	/// Read of tPDefence, a float member. A large write such as 16777217 reads back as 16777216
	/// because of float precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPDefence on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPDefence);
		return 1;
	}

	/// <summary>
	/// Read of tMDefence, pushed as one number from the stored float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMDefence on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMDefence);
		return 1;
	}

	/// <summary>
	/// Read of tGatesList. It is pushed as a .NET object through PushObject, like the other list
	/// members, so scripts work with the List&lt;int&gt; itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tGatesList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGatesList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGatesList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.tGatesList);
		return 1;
	}

	/// <summary>
	/// Read of tGameTime. It returns the whole number set_tGameTime stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tGameTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGameTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGameTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGameTime);
		return 1;
	}

	/// <summary>
	/// Read of tRandomRewardIn. It pushes the int written by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRandomRewardIn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandomRewardIn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandomRewardIn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRandomRewardIn);
		return 1;
	}

	/// <summary>
	/// Read of tPrefab, a string member written by set_tPrefab from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPrefab);
		return 1;
	}

	/// <summary>
	/// Read of tX. It returns the truncated int, so a write of 10.75 reads back as 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tX);
		return 1;
	}

	/// <summary>
	/// Read of tY. It mirrors get_tX for the second coordinate-named member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tY on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tY);
		return 1;
	}

	/// <summary>
	/// Read of tResetCostId. It pushes the int stored by set_tResetCostId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tResetCostId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResetCostId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResetCostId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tResetCostId);
		return 1;
	}

	/// <summary>
	/// Read of tChapterPic, one of the string members, pushed as a Lua string value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterPic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterPic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterPic);
		return 1;
	}

	/// <summary>
	/// Read of tChapterNameId. The setter stores it as a string, not a number, despite the Id
	/// suffix, so scripts get back exactly the text they wrote.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterNameId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterNameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterNameId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterNameId);
		return 1;
	}

	/// <summary>
	/// Read of tChapterDescribe, a string member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterDescribe(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterDescribe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterDescribe on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterDescribe);
		return 1;
	}

	/// <summary>
	/// Read of tChapterNumDescrib, the string written by set_tChapterNumDescrib.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterNumDescrib(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterNumDescrib");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterNumDescrib on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterNumDescrib);
		return 1;
	}

	/// <summary>
	/// Read of tChapterNum. The setter stores it with GetString, so it comes back as a string
	/// rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterNum);
		return 1;
	}

	/// <summary>
	/// Read of tGateBossPicId, stored as a string by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tGateBossPicId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGateBossPicId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGateBossPicId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGateBossPicId);
		return 1;
	}

	/// <summary>
	/// Read of tGateBgPicId, another string member despite the Id suffix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tGateBgPicId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGateBgPicId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGateBgPicId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tGateBgPicId);
		return 1;
	}

	/// <summary>
	/// Read of tFrontStory. The setter stores it as an int, so a script that wrote 3.2 reads 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tFrontStory(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFrontStory");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFrontStory on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFrontStory);
		return 1;
	}

	/// <summary>
	/// Read of tAfterStory, the int counterpart of tFrontStory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tAfterStory(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAfterStory");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAfterStory on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAfterStory);
		return 1;
	}

	/// <summary>
	/// Read of tChapterRewardId, an int member pushed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChapterRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChapterRewardId);
		return 1;
	}

	/// <summary>
	/// Read of tBackGroundMusic. The setter stores it as an int, so it reads back as a whole
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBackGroundMusic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBackGroundMusic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBackGroundMusic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBackGroundMusic);
		return 1;
	}

	/// <summary>
	/// Read of tFightNpcPos. It returns the int that set_tFightNpcPos truncated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tFightNpcPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFightNpcPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFightNpcPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFightNpcPos);
		return 1;
	}

	/// <summary>
	/// Read of tMonsterFrame, a string member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMonsterFrame(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMonsterFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMonsterFrame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMonsterFrame);
		return 1;
	}

	/// <summary>
	/// Read of tBigBoss, which its setter stores as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tBigBoss(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBigBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBigBoss on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBigBoss);
		return 1;
	}

	/// <summary>
	/// Read of mCommonGateInfoList. It is pushed with PushObject as a .NET object, since the setter
	/// handles it as a List&lt;CommonGateInfo&gt; rather than a Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mCommonGateInfoList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCommonGateInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCommonGateInfoList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mCommonGateInfoList);
		return 1;
	}

	/// <summary>
	/// Read of npc. It returns the int stored by set_npc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc);
		return 1;
	}

	/// <summary>
	/// Read of tUserAttack, a float member. Precision is limited to single precision, e.g. 1.3
	/// reads back as about 1.29999995231628.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tUserAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserAttack on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUserAttack);
		return 1;
	}

	/// <summary>
	/// Write of tId. The instance comes from slot 1 and the new value from slot 3. Slot 2 is not
	/// read here. The callback pushes nothing and returns 0. The setters below share this layout
	/// and differ only in how slot 3 is converted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tId(System.IntPtr L)
	{
		// Same instance lookup as the getters. A CommonGatePro must be in slot 1 for the
		// assignment to take place.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// A plain table in slot 1 is reported as an unknown member rather than assigned
				// to.
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The Lua number is a double, and the (int) cast truncates toward zero: 4.8 becomes 4 and
		// -4.8 becomes -4. A value outside the int range gives an unspecified result in an
		// unchecked context.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		// No values are pushed, so the assignment statement in Lua receives zero results.
		return 0;
	}

	/// <summary>
	/// Write of tName. The new value is read from slot 3 as a string and stored unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tDifficulty. Slot 3 is truncated to an int, so 2.9 is stored as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDifficulty(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDifficulty");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDifficulty on a nil value");
			}
		}

		obj.tDifficulty = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterId, with the same int truncation as set_tId. The error messages name
	/// tChapterId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterId on a nil value");
			}
		}

		obj.tChapterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tType. It truncates slot 3 with (int), so fractional input is dropped, e.g. 1.5
	/// becomes 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tNeedLv. Slot 3 is converted with (int), which keeps only the whole part.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tNeedLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedLv on a nil value");
			}
		}

		obj.tNeedLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tDailyCount, stored as the truncated int of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDailyCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDailyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDailyCount on a nil value");
			}
		}

		obj.tDailyCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tCostStrength. An input of 5.99 is stored as 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCostStrength(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostStrength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostStrength on a nil value");
			}
		}

		obj.tCostStrength = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tEliteBeforeCommonGateId, truncated from the Lua number in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tEliteBeforeCommonGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEliteBeforeCommonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEliteBeforeCommonGateId on a nil value");
			}
		}

		obj.tEliteBeforeCommonGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tBeforeCommonGateId. It uses the same slot 3 int conversion as the other id
	/// members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBeforeCommonGateId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBeforeCommonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBeforeCommonGateId on a nil value");
			}
		}

		obj.tBeforeCommonGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tAfterCommonGateIdList. Slot 3 is fetched as a .NET object requested as
	/// List&lt;int&gt; and cast explicitly. If some other object type comes back, the cast throws
	/// InvalidCastException. A null result is stored as null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAfterCommonGateIdList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAfterCommonGateIdList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAfterCommonGateIdList on a nil value");
			}
		}

		// The whole member is replaced by the list from slot 3. Existing elements are not merged
		// or appended.
		obj.tAfterCommonGateIdList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	/// <summary>
	/// Write of tExp, stored as the int truncation of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tExp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExp on a nil value");
			}
		}

		obj.tExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tCoin. A negative input such as -3.7 is stored as -3, because truncation goes
	/// toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tCoin(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCoin on a nil value");
			}
		}

		obj.tCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tFirstRewards. Slot 3 is converted with (int) before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tFirstRewards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFirstRewards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFirstRewards on a nil value");
			}
		}

		obj.tFirstRewards = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tRewards, stored as a truncated int from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRewards(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRewards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRewards on a nil value");
			}
		}

		obj.tRewards = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tMapId. Fractional map values such as 101.9 are stored as 101.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMapId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMapId on a nil value");
			}
		}

		obj.tMapId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tLife. The double from slot 3 is narrowed to float, rounding to about seven
	/// significant digits. A value beyond the float range, such as 1e39, becomes infinity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLife(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
			}
		}

		// The float cast rounds rather than truncates, unlike the int members: 2.5 stays 2.5,
		// while 0.1 is stored as its nearest float.
		obj.tLife = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tPAttack, narrowed from double to float in the same way as tLife.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPAttack on a nil value");
			}
		}

		obj.tPAttack = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tMAttack. It is a float narrowing of slot 3, so 16777217 is stored as 16777216.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMAttack on a nil value");
			}
		}

		obj.tMAttack = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tPDefence, stored as a float converted from the Lua number in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPDefence on a nil value");
			}
		}

		obj.tPDefence = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tMDefence, the last of the float stat members. It uses the same narrowing as
	/// set_tPDefence.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMDefence(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMDefence");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMDefence on a nil value");
			}
		}

		obj.tMDefence = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tGatesList. Slot 3 is requested as a List&lt;int&gt; and cast. A mismatched object
	/// type throws InvalidCastException at the cast, and a null result clears the member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tGatesList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGatesList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGatesList on a nil value");
			}
		}

		obj.tGatesList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	/// <summary>
	/// Write of tGameTime. Slot 3 is truncated to an int, so 30.5 is stored as 30.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tGameTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGameTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGameTime on a nil value");
			}
		}

		obj.tGameTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tRandomRewardIn, stored as the int truncation of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRandomRewardIn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRandomRewardIn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRandomRewardIn on a nil value");
			}
		}

		obj.tRandomRewardIn = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tPrefab, read from slot 3 with GetString and stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPrefab on a nil value");
			}
		}

		obj.tPrefab = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tX. Fractional positions are truncated, e.g. 10.75 is stored as 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tX(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tX on a nil value");
			}
		}

		obj.tX = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tY, with the same truncation as tX: -0.5 is stored as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tY(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tY");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tY on a nil value");
			}
		}

		obj.tY = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tResetCostId, converted with (int) from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tResetCostId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResetCostId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResetCostId on a nil value");
			}
		}

		obj.tResetCostId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterPic, taken from slot 3 as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterPic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterPic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterPic on a nil value");
			}
		}

		obj.tChapterPic = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterNameId. Although the name ends in Id, slot 3 is read with GetString, not
	/// GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterNameId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterNameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterNameId on a nil value");
			}
		}

		obj.tChapterNameId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterDescribe, stored as the string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterDescribe(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterDescribe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterDescribe on a nil value");
			}
		}

		obj.tChapterDescribe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterNumDescrib, read as a string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterNumDescrib(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterNumDescrib");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterNumDescrib on a nil value");
			}
		}

		obj.tChapterNumDescrib = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterNum. It is stored through GetString, so scripts should pass text for it,
	/// not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterNum on a nil value");
			}
		}

		obj.tChapterNum = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tGateBossPicId, read from slot 3 as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tGateBossPicId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGateBossPicId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGateBossPicId on a nil value");
			}
		}

		obj.tGateBossPicId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tGateBgPicId, taken from slot 3 with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tGateBgPicId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGateBgPicId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGateBgPicId on a nil value");
			}
		}

		obj.tGateBgPicId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tFrontStory. Unlike the picture ids, this is numeric: slot 3 is truncated to an
	/// int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tFrontStory(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFrontStory");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFrontStory on a nil value");
			}
		}

		obj.tFrontStory = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tAfterStory, truncated to an int like tFrontStory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tAfterStory(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAfterStory");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAfterStory on a nil value");
			}
		}

		obj.tAfterStory = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tChapterRewardId, stored as the int truncation of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChapterRewardId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChapterRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChapterRewardId on a nil value");
			}
		}

		obj.tChapterRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tBackGroundMusic. The number in slot 3 is truncated with (int).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBackGroundMusic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBackGroundMusic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBackGroundMusic on a nil value");
			}
		}

		obj.tBackGroundMusic = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tFightNpcPos, a single int truncated from slot 3, e.g. 2.6 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tFightNpcPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFightNpcPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFightNpcPos on a nil value");
			}
		}

		obj.tFightNpcPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tMonsterFrame, stored as the string read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMonsterFrame(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMonsterFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMonsterFrame on a nil value");
			}
		}

		obj.tMonsterFrame = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tBigBoss. Slot 3 is read with GetString and stored as text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBigBoss(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBigBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBigBoss on a nil value");
			}
		}

		obj.tBigBoss = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of mCommonGateInfoList. Slot 3 is requested as a List&lt;CommonGateInfo&gt; and cast.
	/// An object of another type makes the cast throw, and a null result leaves the member null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCommonGateInfoList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCommonGateInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCommonGateInfoList on a nil value");
			}
		}

		// The previous list reference is replaced outright by the one taken from slot 3.
		obj.mCommonGateInfoList = (System.Collections.Generic.List<CommonGateInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CommonGateInfo>));
		return 0;
	}

	/// <summary>
	/// Write of npc, stored as the int truncation of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc on a nil value");
			}
		}

		obj.npc = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Write of tUserAttack. The double from slot 3 is narrowed to float, so 1.3 becomes about
	/// 1.29999995231628.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tUserAttack(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CommonGatePro obj = (CommonGatePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserAttack");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserAttack on a nil value");
			}
		}

		obj.tUserAttack = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua call obj:GetKey(). Exactly one argument, the instance itself, is required, and the key
	/// is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(System.IntPtr L)
	{
		// Rejects any call that does not pass exactly one value, such as obj.GetKey() with no self
		// or obj:GetKey(x).
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field callbacks, this uses GetNetObjectSelf with the type name
		// "CommonGatePro" to fetch and check the self argument.
		CommonGatePro obj = (CommonGatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonGatePro");
		object o = obj.GetKey();
		// GetKey is typed object, so PushVarObject is used to push whatever runtime value it
		// returns.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Lua call obj:SetData(str). It takes the instance and one string, forwards the string to
	/// CommonGatePro.SetData, and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(System.IntPtr L)
	{
		// Two values are required: self in slot 1 and the data string in slot 2. Any other count
		// is rejected before the instance is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CommonGatePro obj = (CommonGatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "CommonGatePro");
		// Slot 2 is read with GetLuaString, not the GetString call used by the string field
		// setters.
		string strData = LuaScriptMgr.GetLuaString(L, 2);
		// What SetData does with the string is up to CommonGatePro. This callback only passes it
		// through.
		obj.SetData(strData);
		// Zero results are pushed, so a Lua caller receives nothing back from SetData.
		return 0;
	}
}
