/*
 * Exposes GroundMazeDetail to Lua scripts. Register builds a table of callable functions (Init,
 * New, GetClassType, __eq) and a table of eight fields, each paired with a getter and a setter. It
 * hands both tables to LuaScriptMgr.RegisterLib under the name GroundMazeDetail. Every callback
 * takes the Lua state, reads its arguments from fixed stack slots, and returns how many values it
 * pushed. The field accessors share one pattern: fetch the wrapped object from slot 1, raise a Lua
 * error if it is absent, then read or write the member. New only raises an error, so scripts
 * cannot construct this type.
 */
using System;
using LuaInterface;

public class GroundMazeDetailWrap
{
	public GroundMazeDetailWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType pushes to Lua on each call.
	/// </summary>
	static Type classType = typeof(GroundMazeDetail);

	public static void Register(IntPtr L)
	{
		// Functions callable from scripts; the __eq entry routes Lua's == operator on two wrapped
		// objects through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateGroundMazeDetail),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the member name seen from Lua with its getter and setter, so a Lua read
		// of obj.grid runs get_grid and a write runs set_grid.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mEnenmy", get_mEnenmy, set_mEnenmy),
			new LuaField("expLab", get_expLab, set_expLab),
			new LuaField("autoFightLab", get_autoFightLab, set_autoFightLab),
			new LuaField("grid", get_grid, set_grid),
			new LuaField("readyFightBtn", get_readyFightBtn, set_readyFightBtn),
			new LuaField("resetBtn", get_resetBtn, set_resetBtn),
			new LuaField("autoFightBtn", get_autoFightBtn, set_autoFightBtn),
			new LuaField("mRewardItem", get_mRewardItem, set_mRewardItem),
		};

		// Registers both tables under the library name GroundMazeDetail, with HotFixBridge in the
		// base-type slot where GroundMazeInfo passes object.
		LuaScriptMgr.RegisterLib(L, "GroundMazeDetail", typeof(GroundMazeDetail), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGroundMazeDetail(IntPtr L)
	{
		// Calling GroundMazeDetail.New from Lua raises a Lua error instead of producing an object.
		LuaDLL.luaL_error(L, "GroundMazeDetail class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Exactly one value, the Type, is pushed, which is why the callback returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEnenmy(IntPtr L)
	{
		// Slot 1 holds the object being indexed; a C# null here means no wrapped GroundMazeDetail
		// was found there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		// Two error texts separate the causes: a plain Lua table in slot 1 gives an unknown-member
		// error, and any other value, such as nil, gives a nil-indexing error.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEnenmy");
			else
				LuaDLL.luaL_error(L, "attempt to index mEnenmy on a nil value");
		}

		// The enemy list goes out through PushObject, while the other getters call Push with their
		// member value.
		LuaScriptMgr.PushObject(L, obj.mEnenmy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name expLab");
			else
				LuaDLL.luaL_error(L, "attempt to index expLab on a nil value");
		}

		// One value, the label, is left on the stack, so the getter returns 1.
		LuaScriptMgr.Push(L, obj.expLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoFightLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoFightLab");
			else
				LuaDLL.luaL_error(L, "attempt to index autoFightLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.autoFightLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grid");
			else
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readyFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name readyFightBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index readyFightBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.readyFightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index resetBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.resetBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoFightBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index autoFightBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.autoFightBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mRewardItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEnenmy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mEnenmy");
			else
				LuaDLL.luaL_error(L, "attempt to index mEnenmy on a nil value");
		}

		// Setters take the new value from slot 3, after the object in slot 1 and the member name
		// in slot 2; the value is fetched as List<GroundEnemy>, the type the getter pushes.
		obj.mEnenmy = (System.Collections.Generic.List<GroundEnemy>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GroundEnemy>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name expLab");
			else
				LuaDLL.luaL_error(L, "attempt to index expLab on a nil value");
		}

		// UI members are fetched with GetUnityObject for their expected type and cast to it;
		// setters return 0 because they push nothing.
		obj.expLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoFightLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoFightLab");
			else
				LuaDLL.luaL_error(L, "attempt to index autoFightLab on a nil value");
		}

		obj.autoFightLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grid");
			else
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
		}

		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readyFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name readyFightBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index readyFightBtn on a nil value");
		}

		// The button fields are typed as plain GameObject, so a setter accepts any GameObject from
		// Lua.
		obj.readyFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name resetBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index resetBtn on a nil value");
		}

		obj.resetBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name autoFightBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index autoFightBtn on a nil value");
		}

		obj.autoFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeDetail obj = (GroundMazeDetail)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardItem");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardItem on a nil value");
		}

		// mRewardItem is fetched as a Unity object of type RewardIconInfo, whereas mEnenmy is
		// fetched with GetNetObject.
		obj.mRewardItem = (RewardIconInfo)LuaScriptMgr.GetUnityObject(L, 3, typeof(RewardIconInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Lua's colon call obj:Init(gate, flag) puts three values on the stack: self plus two
		// arguments, hence the check against 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GroundMazeDetail obj = (GroundMazeDetail)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GroundMazeDetail");
		CommonGatePro arg0 = (CommonGatePro)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGatePro));
		// The flag in slot 3 is read as a Lua boolean and becomes the second argument of
		// GroundMazeDetail.Init.
		System.Boolean arg1 = (System.Boolean)LuaScriptMgr.GetBoolean(L, 3);
		obj.Init(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any argument that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This comparison uses UnityEngine.Object's == overload, under which a destroyed Unity
		// object also compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
