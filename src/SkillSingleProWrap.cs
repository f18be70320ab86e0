/*
 * Exposes SkillSinglePro to Lua through the LuaInterface bridge. Register gives LuaScriptMgr a
 * table of four callable functions and a table of 27 named fields, and each field is backed by its
 * own getter and setter callback below. Every callback receives only the Lua state pointer, reads
 * its arguments from the Lua stack, and returns the number of results it pushed. All getters and
 * setters share one guard: stack slot 1 must resolve to a SkillSinglePro, or a Lua error is raised
 * whose wording depends on whether slot 1 is a table. The callbacks are private and are referenced
 * only from Register, so scripts can reach them only after Register has run on that state.
 */
using LuaInterface;

public class SkillSingleProWrap
{
	public SkillSingleProWrap() { }
	/// <summary>
	/// Set once by the static initializer and pushed unchanged by GetClassType, so every
	/// GetClassType call hands Lua the same Type object.
	/// </summary>
	static System.Type classType = typeof(SkillSinglePro);
	/// <summary>
	/// The string in each entry is the key that Lua code uses, and the delegate next to it decides
	/// which C# member that key touches. Renaming a string breaks scripts that use the old key, and
	/// pairing a string with the wrong delegate silently reads or writes another field.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
// Functions callable from Lua. New is bound to _CreateSkillSinglePro rather than to a member of
// that name, so scripts build instances with SkillSinglePro.New(...). GetKey and SetData forward
// to the instance methods of the same names.
LuaMethod[] regs = new LuaMethod[]
		{
		new LuaMethod("GetKey", GetKey),new LuaMethod("SetData", SetData),
		    new LuaMethod("New", _CreateSkillSinglePro),
		    new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter, used for reads such as local v =
		// obj.tId, and a setter, used for assignments such as obj.tId = 5. No entry has a missing
		// accessor, so all 27 fields are both readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
		    new LuaField("tId", get_tId, set_tId),
		new LuaField("tBuff", get_tBuff, set_tBuff),
		new LuaField("tHurtType", get_tHurtType, set_tHurtType),
		new LuaField("tTargetType", get_tTargetType, set_tTargetType),
		new LuaField("tHurtCenter", get_tHurtCenter, set_tHurtCenter),
		new LuaField("tHurtScope", get_tHurtScope, set_tHurtScope),
		new LuaField("tTrajectorList", get_tTrajectorList, set_tTrajectorList),
		new LuaField("tEffectSelf", get_tEffectSelf, set_tEffectSelf),
		new LuaField("tEffectTarget", get_tEffectTarget, set_tEffectTarget),
		new LuaField("tEffectTargetOnce", get_tEffectTargetOnce, set_tEffectTargetOnce),
		new LuaField("tEffectTargetOnceDelay", get_tEffectTargetOnceDelay, set_tEffectTargetOnceDelay),
		new LuaField("tEffectHurt", get_tEffectHurt, set_tEffectHurt),
		new LuaField("tTargetCamp", get_tTargetCamp, set_tTargetCamp),
		new LuaField("tRandomNum", get_tRandomNum, set_tRandomNum),
		new LuaField("tHurtFactor", get_tHurtFactor, set_tHurtFactor),
		new LuaField("tHurtFactorLvUp", get_tHurtFactorLvUp, set_tHurtFactorLvUp),
		new LuaField("tHurtNum", get_tHurtNum, set_tHurtNum),
		new LuaField("tHurtNumLvUp", get_tHurtNumLvUp, set_tHurtNumLvUp),
		new LuaField("tFlyWidth", get_tFlyWidth, set_tFlyWidth),
		new LuaField("tFlyHeight", get_tFlyHeight, set_tFlyHeight),
		new LuaField("tHurtDelayTime", get_tHurtDelayTime, set_tHurtDelayTime),
		new LuaField("tCombosNum", get_tCombosNum, set_tCombosNum),
		new LuaField("tCombosCD", get_tCombosCD, set_tCombosCD),
		new LuaField("tBuffList", get_tBuffList, set_tBuffList),
		new LuaField("tSpecialList", get_tSpecialList, set_tSpecialList),
		new LuaField("tNotTargetPos", get_tNotTargetPos, set_tNotTargetPos),
		new LuaField("tDescDamage", get_tDescDamage, set_tDescDamage),
		};

		// Hands both tables to LuaScriptMgr under the Lua name SkillSinglePro, together with the
		// wrapped Type and typeof(object) as the base type.
		LuaScriptMgr.RegisterLib(L, "SkillSinglePro", typeof(SkillSinglePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Dispatches on the argument count only. New() runs the parameterless constructor and New(s)
	/// runs the one-string constructor. Any other count, such as New(a, b) with a count of 2, falls
	/// through to the error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSkillSinglePro(System.IntPtr L)
	{
		// A C function call starts with only its own arguments on the stack, so lua_gettop gives
		// the argument count directly.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SkillSinglePro obj = new SkillSinglePro();
			// The new instance is the single result, and returning 1 tells Lua to take one value
			// from the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The one argument is read from slot 1 as a string and passed straight to the string
			// constructor; no other argument type is tried.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			SkillSinglePro obj = new SkillSinglePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// luaL_error raises a Lua error and, under the standard Lua C API, does not return, so the
		// return 0 below is only a formal exit.
		LuaDLL.luaL_error(L, "invalid arguments to method: SkillSinglePro.New");
		return 0;
	}

	/// <summary>
	/// Ignores any arguments and pushes the cached classType as its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads tId. Slot 1 is the object being indexed, and on success the int value is pushed with
	/// Push as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(System.IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the C# object it wraps. The direct cast accepts only a
		// SkillSinglePro or null; a wrapped object of any other type throws InvalidCastException
		// here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		// A null object is reported as a Lua error. If slot 1 is a plain Lua table, the message
		// says the member name is unknown; for any other Lua type it reports an attempt to index a
		// nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// Push is resolved by the static type of tId; one value is left for Lua, matching the
		// return of 1.
		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	/// <summary>
	/// Reads tBuff with the same slot 1 guard. This field is the only one pushed with PushArray,
	/// matching set_tBuff, which reads it back with GetArrayString.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBuff(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuff");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuff on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.tBuff);
		return 1;
	}

	/// <summary>
	/// Reads tHurtType, which is an ObscuredInt according to its setter's cast. Every ObscuredInt
	/// and ObscuredFloat field here is pushed with PushValue instead of Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtType");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtType on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtType);
		return 1;
	}

	/// <summary>
	/// Reads tTargetType, an ObscuredInt. It has the same guard as the other getters and pushes one
	/// value with PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTargetType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTargetType");
			else
				LuaDLL.luaL_error(L, "attempt to index tTargetType on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tTargetType);
		return 1;
	}

	/// <summary>
	/// Reads tHurtCenter, an ObscuredInt pushed through PushValue as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtCenter(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtCenter");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtCenter on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtCenter);
		return 1;
	}

	/// <summary>
	/// Reads tHurtScope, an ObscuredInt. The guard and the PushValue path are the same as for
	/// tHurtCenter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtScope(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtScope");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtScope on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtScope);
		return 1;
	}

	/// <summary>
	/// Reads tTrajectorList, a List&lt;int&gt; according to its setter. PushObject hands the list
	/// to Lua as a C# object; all five List&lt;int&gt; fields use this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTrajectorList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTrajectorList");
			else
				LuaDLL.luaL_error(L, "attempt to index tTrajectorList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tTrajectorList);
		return 1;
	}

	/// <summary>
	/// Reads tEffectSelf, another List&lt;int&gt;, pushed with PushObject as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEffectSelf(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectSelf");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectSelf on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tEffectSelf);
		return 1;
	}

	/// <summary>
	/// Reads tEffectTarget, a plain int according to its setter, so Push is used here rather than
	/// PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEffectTarget(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectTarget on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tEffectTarget);
		return 1;
	}

	/// <summary>
	/// Reads tEffectTargetOnce, a plain int, pushed with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEffectTargetOnce(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectTargetOnce");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectTargetOnce on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tEffectTargetOnce);
		return 1;
	}

	/// <summary>
	/// Reads tEffectTargetOnceDelay, which its setter fills from a float cast. Push is used, like
	/// the other plain numeric fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEffectTargetOnceDelay(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectTargetOnceDelay");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectTargetOnceDelay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tEffectTargetOnceDelay);
		return 1;
	}

	/// <summary>
	/// Reads tEffectHurt, a List&lt;int&gt;, through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEffectHurt(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectHurt");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectHurt on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tEffectHurt);
		return 1;
	}

	/// <summary>
	/// Reads tTargetCamp, an ObscuredInt, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tTargetCamp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTargetCamp");
			else
				LuaDLL.luaL_error(L, "attempt to index tTargetCamp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tTargetCamp);
		return 1;
	}

	/// <summary>
	/// Reads tRandomNum, an ObscuredInt pushed with PushValue. The value is whatever was last
	/// stored; nothing here draws a random number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tRandomNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRandomNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tRandomNum on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tRandomNum);
		return 1;
	}

	/// <summary>
	/// Reads tHurtFactor, an ObscuredFloat according to its setter, pushed with PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtFactor on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtFactor);
		return 1;
	}

	/// <summary>
	/// Reads tHurtFactorLvUp, an ObscuredFloat, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtFactorLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtFactorLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtFactorLvUp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtFactorLvUp);
		return 1;
	}

	/// <summary>
	/// Reads tHurtNum, an ObscuredInt, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtNum on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtNum);
		return 1;
	}

	/// <summary>
	/// Reads tHurtNumLvUp, an ObscuredInt, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtNumLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtNumLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtNumLvUp on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtNumLvUp);
		return 1;
	}

	/// <summary>
	/// Reads tFlyWidth, an ObscuredInt rather than a float, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tFlyWidth(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFlyWidth");
			else
				LuaDLL.luaL_error(L, "attempt to index tFlyWidth on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tFlyWidth);
		return 1;
	}

	/// <summary>
	/// Reads tFlyHeight, an ObscuredInt like tFlyWidth, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tFlyHeight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFlyHeight");
			else
				LuaDLL.luaL_error(L, "attempt to index tFlyHeight on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tFlyHeight);
		return 1;
	}

	/// <summary>
	/// Reads tHurtDelayTime, an ObscuredFloat, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tHurtDelayTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtDelayTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtDelayTime on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tHurtDelayTime);
		return 1;
	}

	/// <summary>
	/// Reads tCombosNum, an ObscuredInt, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCombosNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCombosNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tCombosNum on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tCombosNum);
		return 1;
	}

	/// <summary>
	/// Reads tCombosCD, an ObscuredFloat, through PushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCombosCD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCombosCD");
			else
				LuaDLL.luaL_error(L, "attempt to index tCombosCD on a nil value");
		}

		LuaScriptMgr.PushValue(L, obj.tCombosCD);
		return 1;
	}

	/// <summary>
	/// Reads tBuffList, a List&lt;int&gt;. It is distinct from the string-array tBuff field and is
	/// pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBuffList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuffList");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuffList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tBuffList);
		return 1;
	}

	/// <summary>
	/// Reads tSpecialList, a List&lt;int&gt;, through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSpecialList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSpecialList");
			else
				LuaDLL.luaL_error(L, "attempt to index tSpecialList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.tSpecialList);
		return 1;
	}

	/// <summary>
	/// Reads tNotTargetPos, a plain int, through Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNotTargetPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNotTargetPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tNotTargetPos on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tNotTargetPos);
		return 1;
	}

	/// <summary>
	/// Reads tDescDamage, a plain int and the last field in the table, through Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDescDamage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDescDamage");
			else
				LuaDLL.luaL_error(L, "attempt to index tDescDamage on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDescDamage);
		return 1;
	}

	/// <summary>
	/// Runs when Lua assigns obj.tId. The slot 1 guard and its messages are the same as the
	/// getter's, so reads and writes fail with the same text. The new value comes from slot 3, and
	/// slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tId");
			else
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
		}

		// The (int) cast truncates toward zero, so assigning 7.9 stores 7 and assigning -7.9
		// stores -7. Nothing is pushed back, hence the return of 0.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBuff(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuff");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuff on a nil value");
		}

		// GetArrayString builds the array from the Lua value at slot 3, and the field is replaced
		// as a whole rather than merged with its old contents.
		obj.tBuff = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtType");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtType on a nil value");
		}

		// GetNetObject is asked for an ObscuredInt, and the result is unboxed to exactly that
		// struct. A boxed value of another type throws InvalidCastException and a null throws
		// NullReferenceException, so slot 3 must hold something GetNetObject returns as
		// ObscuredInt.
		obj.tHurtType = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTargetType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTargetType");
			else
				LuaDLL.luaL_error(L, "attempt to index tTargetType on a nil value");
		}

		// Same unboxing rule as tHurtType: only a boxed ObscuredInt from slot 3 can be stored.
		obj.tTargetType = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtCenter(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtCenter");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtCenter on a nil value");
		}

		// The value must come back from GetNetObject as a boxed ObscuredInt; a null or any other
		// type makes the unboxing cast throw.
		obj.tHurtCenter = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtScope(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtScope");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtScope on a nil value");
		}

		// The ObscuredInt is unboxed from slot 3 under the same rule as the other ObscuredInt
		// setters.
		obj.tHurtScope = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTrajectorList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTrajectorList");
			else
				LuaDLL.luaL_error(L, "attempt to index tTrajectorList on a nil value");
		}

		// This is a reference cast to List<int>, so a null from GetNetObject is stored as null,
		// while an object of another type throws InvalidCastException.
		obj.tTrajectorList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEffectSelf(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectSelf");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectSelf on a nil value");
		}

		// The List<int> from slot 3 replaces the field reference; the same null and type rules as
		// tTrajectorList apply.
		obj.tEffectSelf = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEffectTarget(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectTarget");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectTarget on a nil value");
		}

		// A plain int, so a Lua number such as 3.5 is truncated to 3 before it is stored.
		obj.tEffectTarget = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEffectTargetOnce(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectTargetOnce");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectTargetOnce on a nil value");
		}

		// Truncated like tEffectTarget: 2.99 becomes 2.
		obj.tEffectTargetOnce = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEffectTargetOnceDelay(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectTargetOnceDelay");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectTargetOnceDelay on a nil value");
		}

		// Narrowed to float. 0.1 is stored as the nearest float, about 0.100000001, and a number
		// beyond the float range becomes infinity.
		obj.tEffectTargetOnceDelay = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEffectHurt(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEffectHurt");
			else
				LuaDLL.luaL_error(L, "attempt to index tEffectHurt on a nil value");
		}

		// Stores the List<int> from slot 3; null passes through the cast, and other types throw.
		obj.tEffectHurt = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tTargetCamp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTargetCamp");
			else
				LuaDLL.luaL_error(L, "attempt to index tTargetCamp on a nil value");
		}

		// Unboxed as ObscuredInt from slot 3, which must be a boxed value of exactly that type.
		obj.tTargetCamp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tRandomNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRandomNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tRandomNum on a nil value");
		}

		// Stores an ObscuredInt unboxed from slot 3; a null result throws rather than storing a
		// default.
		obj.tRandomNum = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtFactor");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtFactor on a nil value");
		}

		// Unboxed as ObscuredFloat, not ObscuredInt, so a boxed ObscuredInt passed here would
		// throw InvalidCastException.
		obj.tHurtFactor = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtFactorLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtFactorLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtFactorLvUp on a nil value");
		}

		// Same ObscuredFloat unboxing rule as tHurtFactor.
		obj.tHurtFactorLvUp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtNum on a nil value");
		}

		// Unboxed as ObscuredInt from slot 3.
		obj.tHurtNum = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtNumLvUp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtNumLvUp");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtNumLvUp on a nil value");
		}

		// Unboxed as ObscuredInt; any other boxed type throws.
		obj.tHurtNumLvUp = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tFlyWidth(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFlyWidth");
			else
				LuaDLL.luaL_error(L, "attempt to index tFlyWidth on a nil value");
		}

		// Stored as ObscuredInt even though a width could be fractional; slot 3 must come back as
		// a boxed ObscuredInt.
		obj.tFlyWidth = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tFlyHeight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFlyHeight");
			else
				LuaDLL.luaL_error(L, "attempt to index tFlyHeight on a nil value");
		}

		// Same ObscuredInt rule as tFlyWidth.
		obj.tFlyHeight = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tHurtDelayTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tHurtDelayTime");
			else
				LuaDLL.luaL_error(L, "attempt to index tHurtDelayTime on a nil value");
		}

		// Unboxed as ObscuredFloat from slot 3.
		obj.tHurtDelayTime = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCombosNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCombosNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tCombosNum on a nil value");
		}

		// Unboxed as ObscuredInt from slot 3.
		obj.tCombosNum = (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCombosCD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCombosCD");
			else
				LuaDLL.luaL_error(L, "attempt to index tCombosCD on a nil value");
		}

		// Unboxed as ObscuredFloat, matching tHurtDelayTime rather than the integer tCombosNum
		// next to it.
		obj.tCombosCD = (CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat)LuaScriptMgr.GetNetObject(L, 3, typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBuffList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBuffList");
			else
				LuaDLL.luaL_error(L, "attempt to index tBuffList on a nil value");
		}

		// Replaces the list reference with the List<int> from slot 3; the old list object is no
		// longer held by this field.
		obj.tBuffList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSpecialList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSpecialList");
			else
				LuaDLL.luaL_error(L, "attempt to index tSpecialList on a nil value");
		}

		// Same List<int> reference cast and null rule as tBuffList.
		obj.tSpecialList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNotTargetPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNotTargetPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tNotTargetPos on a nil value");
		}

		// A plain int, so fractions in the Lua number are truncated toward zero.
		obj.tNotTargetPos = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDescDamage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillSinglePro obj = (SkillSinglePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDescDamage");
			else
				LuaDLL.luaL_error(L, "attempt to index tDescDamage on a nil value");
		}

		// A plain int, truncated like tNotTargetPos: 12.7 stores 12.
		obj.tDescDamage = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// CheckArgsCount is given 1, the instance alone, so scripts call this as obj:GetKey() with no
	/// extra arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads the instance from slot 1 and is also given the class name string.
		SkillSinglePro obj = (SkillSinglePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillSinglePro");
		object o = obj.GetKey();
		// The result is held as object and passed to PushVarObject, so whatever GetKey returns
		// reaches Lua through this one call as the single result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Expects two arguments, the instance at slot 1 and a string at slot 2, as in
	/// obj:SetData(text). CheckArgsCount is given 2 before either is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SkillSinglePro obj = (SkillSinglePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SkillSinglePro");
		// The string at slot 2 is read with GetLuaString and passed unchanged to the instance's
		// SetData. Nothing is pushed back, so the method returns 0.
		string json = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(json);
		return 0;
	}
}
