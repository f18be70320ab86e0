/// <summary>
/// Binds the Goods_Item type into Lua under the name "Goods_Item". It offers a zero-argument New,
/// ToString, GetFromString, GetClassType and a __tostring hook, plus read/write access to the
/// integer fields mItemId and mNum. Register must run on a Lua state before any script uses the
/// name. Each static callback reads its arguments from the Lua stack and returns the count of
/// values it pushed.
/// </summary>
public class Goods_ItemWrap
{
	public Goods_ItemWrap()
	{
	}

	private static System.Type classType = typeof(Goods_Item);

	public static void Register(System.IntPtr L)
	{
		// The method table is identical in shape to the hero wrapper's; only the wrapped type
		// differs.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("ToString", ToString),
			new LuaMethod("GetFromString", GetFromString),
			new LuaMethod("New", _CreateGoods_Item),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__tostring", Lua_ToString)
		};

		// Two integer fields are exposed, each with both a getter and a setter.
		LuaField[] fields = new LuaField[]{
			new LuaField("mItemId", get_mItemId, set_mItemId),
			new LuaField("mNum", get_mNum, set_mNum)
		};

		LuaScriptMgr.RegisterLib(L, "Goods_Item", typeof(Goods_Item), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGoods_Item(System.IntPtr L)
	{
		// Any arguments at all, including a single nil, send New to the error branch; only a bare
		// call creates an instance.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Goods_Item obj = new Goods_Item();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Goods_Item.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mItemId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Item obj = (Goods_Item)o;

		// If slot 1 holds a table with no C# object behind it, the message names an unknown
		// member; any other missing receiver is reported as indexing nil. In both cases the raised
		// Lua error keeps execution from reaching the field read.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mItemId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mItemId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mItemId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Item obj = (Goods_Item)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mNum);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mItemId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Item obj = (Goods_Item)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mItemId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mItemId on a nil value");
			}
		}

		// The value sits at index 3, after the receiver and key. It is cast from a Lua number to
		// int with truncation toward zero, so 7.5 becomes 7.
		obj.mItemId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Goods_Item obj = (Goods_Item)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mNum");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mNum on a nil value");
			}
		}

		obj.mNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		// This path never errors: when there is no backing object, it pushes the fixed "Table:
		// Goods_Item" label.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null)
		{
			LuaScriptMgr.Push(L, obj.ToString());
		}
		else
		{
			LuaScriptMgr.Push(L, "Table: Goods_Item");
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Goods_Item obj = (Goods_Item)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Item");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFromString(System.IntPtr L)
	{
		// Both the instance and the string argument are required; the bool returned by
		// Goods_Item.GetFromString goes back to Lua as the call's single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Goods_Item obj = (Goods_Item)LuaScriptMgr.GetNetObjectSelf(L, 1, "Goods_Item");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.GetFromString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
