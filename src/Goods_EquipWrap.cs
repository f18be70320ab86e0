/*
 * Exposes Goods_Equip to Lua scripts through LuaScriptMgr. Register publishes a method table and a
 * table of field accessors under the name "Goods_Equip". Every callback reads its arguments from
 * the Lua stack at L, pushes its results and returns how many values it pushed. The getters and
 * setters find the target object at stack index 1 and raise a Lua error when no Goods_Equip is
 * found there.
 */
using System;
using LuaInterface;

public class Goods_EquipWrap
{
	public Goods_EquipWrap()
	{
	}

	private static Type classType = typeof(Goods_Equip);

	/// <summary>
	/// Must run before any script uses Goods_Equip, because the library is created here from both
	/// tables with object as its base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] aLuaRegs = new LuaMethod[]
		{
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetFromString", GetFromString),
			new LuaMethod("New", _CreateGoods_Equip),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString),
		};

		LuaField[] aLuaFields = new LuaField[]
		{
			new LuaField("mId", get_mId, set_mId),
			new LuaField("mGrade", get_mGrade, set_mGrade),
		};

		LuaScriptMgr.RegisterLib(L, "Goods_Equip", typeof(Goods_Equip), aLuaRegs, aLuaFields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGoods_Equip(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Goods_Equip obj = new Goods_Equip();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Goods_Equip.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Equip obj2 = (Goods_Equip)obj;

		if (obj2 == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj2.mId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrade(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Equip obj2 = (Goods_Equip)obj;

		if (obj2 == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj2.mGrade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Equip obj2 = (Goods_Equip)obj;

		if (obj2 == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
		}

		obj2.mId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrade(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Equip obj2 = (Goods_Equip)obj;

		if (obj2 == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrade on a nil value");
			}
		}

		obj2.mGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

        if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: Goods_Equip");
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Goods_Equip obj = (Goods_Equip)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Equip");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFromString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Goods_Equip obj = (Goods_Equip)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Equip");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.GetFromString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
