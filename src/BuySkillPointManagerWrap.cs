/*
 * Lets Lua scripts read and write the public fields of BuySkillPointManager instances, and compare
 * them, through LuaInterface callbacks. Register builds two tables and hands them to
 * LuaScriptMgr.RegisterLib under the Lua name "BuySkillPointManager". The method table holds a
 * constructor stub, a type query and an equality metamethod. The field table pairs each field name
 * with a getter and a setter. Each accessor finds the target instance in Lua stack slot 1, and
 * each setter reads the new value from slot 3. Beyond the cached classType, the callbacks share no
 * state.
 */
using LuaInterface;

public class BuySkillPointManagerWrap
{
	public BuySkillPointManagerWrap()
	{
	}

	/// <summary>
	/// Set once when the wrapper class initialises. GetClassType hands this same System.Type object
	/// to Lua on every call.
	/// </summary>
	private static System.Type classType = typeof(BuySkillPointManager);

	public static void Register(System.IntPtr L)
	{
		// Lua sees these names. "__eq" is the Lua equality metamethod, so comparing two wrapped
		// instances with == in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateBuySkillPointManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry links a Lua-visible field name to its get_ and set_ callbacks. The string is
		// what Lua indexes with, so it must match the name used in that pair's error messages.
		// Exposing another field needs a new getter, a new setter and an entry here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mBuySkillNumLab", get_mBuySkillNumLab, set_mBuySkillNumLab),
			new LuaField("mCostDiamondNumLab", get_mCostDiamondNumLab, set_mCostDiamondNumLab),
			new LuaField("mRemainBuyTimeLab", get_mRemainBuyTimeLab, set_mRemainBuyTimeLab),
			new LuaField("currTimeLab", get_currTimeLab, set_currTimeLab),
			new LuaField("confirmBtn", get_confirmBtn, set_confirmBtn),
			new LuaField("quitBtn", get_quitBtn, set_quitBtn),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("addBtn", get_addBtn, set_addBtn),
			new LuaField("reduceBtn", get_reduceBtn, set_reduceBtn),
			new LuaField("maxBtn", get_maxBtn, set_maxBtn),
			new LuaField("gradeFightTime", get_gradeFightTime, set_gradeFightTime),
		};

		// Both tables and the C# type are registered together under one Lua library name. The
		// extra HotFixBridge type is passed on to RegisterLib, and what it does there depends on
		// that method.
		LuaScriptMgr.RegisterLib(L, "BuySkillPointManager", typeof(BuySkillPointManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBuySkillPointManager(System.IntPtr L)
	{
		// Calling New from Lua raises a Lua error, so instances cannot be created from script. Lua
		// can only receive existing ones from C#.
		LuaDLL.luaL_error(L, "BuySkillPointManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Returning 1 tells Lua that one value, the pushed Type, is the call's result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBuySkillNumLab(System.IntPtr L)
	{
		// Slot 1 is the object being indexed. If it maps to a non-null C# object of another type,
		// the cast below throws InvalidCastException rather than producing null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		// The null check raises a Lua error before obj is dereferenced. The message depends on
		// what Lua passed in slot 1.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// If slot 1 is a Lua table that maps to no C# object, the field name is reported as
			// unknown. Any other value, such as nil, gets the "index on a nil value" message
			// instead.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBuySkillNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mBuySkillNumLab on a nil value");
		}

		// The generic Push is told the static type UILabel. The getter returns 1 because it leaves
		// exactly one value on the stack.
		LuaScriptMgr.Push<UILabel>(L, obj.mBuySkillNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCostDiamondNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCostDiamondNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mCostDiamondNumLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.mCostDiamondNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRemainBuyTimeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRemainBuyTimeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mRemainBuyTimeLab on a nil value");
		}

		LuaScriptMgr.Push<UILabel>(L, obj.mRemainBuyTimeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currTimeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currTimeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index currTimeLab on a nil value");
		}

		// This getter follows the same pattern as the other label getters: find the instance in
		// slot 1, push the field, return one result.
		LuaScriptMgr.Push<UILabel>(L, obj.currTimeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_confirmBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
		}

		// The button fields are handed to Lua as UnityEngine.GameObject references, pushed with
		// the generic Push.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.confirmBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quitBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.quitBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
		}

		// closeBtns is an array, so PushArray is used in place of Push<T>. Lua receives the array
		// as a single value.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.addBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reduceBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name reduceBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index reduceBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.reduceBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.maxBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeFightTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gradeFightTime");
			else
				LuaDLL.luaL_error(L, "attempt to index gradeFightTime on a nil value");
		}

		// gradeFightTime goes through the non-generic Push. Its setter reads it with GetBoolean,
		// so Lua sees it as a boolean.
		LuaScriptMgr.Push(L, obj.gradeFightTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBuySkillNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBuySkillNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mBuySkillNumLab on a nil value");
		}
		
		// Slot 3 holds the assigned value, and slot 2 is not read by any setter. GetUnityObject is
		// asked for a UILabel, and the result is cast before it is stored. The setter returns 0
		// because it pushes nothing back to Lua.
		obj.mBuySkillNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCostDiamondNumLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCostDiamondNumLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mCostDiamondNumLab on a nil value");
		}
		
		obj.mCostDiamondNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRemainBuyTimeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRemainBuyTimeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index mRemainBuyTimeLab on a nil value");
		}
		
		obj.mRemainBuyTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currTimeLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currTimeLab");
			else
				LuaDLL.luaL_error(L, "attempt to index currTimeLab on a nil value");
		}
		
		// This setter has the same shape as the other label setters. Only the target field changes
		// between them.
		obj.currTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_confirmBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
		}
		
		// The GameObject setters pass typeof(UnityEngine.GameObject) to GetUnityObject and then
		// cast the result to that type.
		obj.confirmBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name quitBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index quitBtn on a nil value");
		}
		
		obj.quitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
		}
		
		// The whole array reference is replaced with the one built from slot 3. The old array is
		// not changed element by element.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
		}
		
		// addBtn, reduceBtn and maxBtn are each assigned in the same way as confirmBtn and
		// quitBtn.
		obj.addBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reduceBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name reduceBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index reduceBtn on a nil value");
		}
		
		obj.reduceBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
		}
		
		obj.maxBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeFightTime(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuySkillPointManager obj = (BuySkillPointManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gradeFightTime");
			else
				LuaDLL.luaL_error(L, "attempt to index gradeFightTime on a nil value");
		}

		// The value in slot 3 is read as a Lua boolean and stored directly in the field.
		obj.gradeFightTime = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Exactly two operands are required: the two sides of the Lua == comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Using "as" turns any operand that is not a UnityEngine.Object into null instead of
		// throwing. For example, if neither operand is a Unity object, both become null and the
		// comparison below yields true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This == is UnityEngine.Object's overloaded operator, not plain reference comparison.
		// Under Unity's equality rules, a destroyed object compares equal to null.
		bool o = obj1 == obj2;
		// The bool result is pushed as the single return value, which is why the method returns 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
