/*
 * Exposes the SignManage component to Lua scripts. Register builds a table of callable methods and
 * a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * SignManage. Each callback reads its arguments from the Lua stack L, works on the SignManage
 * found at stack index 1, and returns how many values it pushed back. The instance field getters
 * and setters share one guard that raises a Lua error when index 1 holds no SignManage; the static
 * isShowSignPanel accessors skip that guard. Lua cannot construct instances, so scripts only work
 * with objects supplied from the C# side.
 */
using LuaInterface;

public class SignManageWrap
{
	/// <summary>
	/// Type object cached once and pushed to Lua by GetClassType.
	/// </summary>
	static System.Type classType = typeof(SignManage);

	public static void Register(System.IntPtr L)
	{
		// Maps Lua-callable names to callbacks; __eq is the Lua equality metamethod name, and it
		// is handled by Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("ChangeSignTip", ChangeSignTip),
			new LuaMethod("JudgePanelOpen", JudgePanelOpen),
			new LuaMethod("New", _CreateSignManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter callbacks. The Lua
		// names differ from the callback names, so renaming a field means updating both the string
		// and the callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("signGrid", _Getsign_Grid, _Setsign_Grid),
			new LuaField("signCellPre", _Getsign_Cell_Pre, _Setsign_Cell_Pre),
			new LuaField("signTipLabel", _GetsignTip_Label, _SetsignTip_Label),
			new LuaField("isSignMessagePanelOpen", _Getis_Sign_Message_Panel_Open, _Setis_Sign_Message_Panel_Open),
			new LuaField("isAwardPanelOpen", _Getis_Award_Panel_Open, _Setis_Award_Panel_Open),
			new LuaField("awardMessagePanel", _Getaward_Message_Panel, _Setaward_Message_Panel),
			new LuaField("mRewardGoods", _Getm_Reward_Goods, _Setm_Reward_Goods),
			new LuaField("isShowSignPanel", _Getis_Show_Sign_Panel, _Setis_Show_Sign_Panel),
		};

		LuaScriptMgr.RegisterLib(L, "SignManage", typeof(SignManage), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSignManage(System.IntPtr L)
	{
		// SignManage has no Lua constructor, so calling New only raises a Lua error.
		LuaDLL.luaL_error(L, "SignManage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getsign_Grid(System.IntPtr L)
	{
		// Index 1 is the object being indexed; the cast yields null when no SignManage object is
		// found there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at index 1 is a Lua-side value that lacks this member, so the message
			// reports an unknown member. Anything else, such as nil, gets the nil-index message
			// instead.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signGrid on a nil value");
			}
		}

		// Pushes exactly one value, the field, so the callback returns 1.
		LuaScriptMgr.Push(L, obj.signGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getsign_Cell_Pre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signCellPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signCellPre on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.signCellPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _GetsignTip_Label(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signTipLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signTipLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.signTipLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getis_Sign_Message_Panel_Open(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isSignMessagePanelOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isSignMessagePanelOpen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isSignMessagePanelOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getis_Award_Panel_Open(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAwardPanelOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAwardPanelOpen on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isAwardPanelOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getaward_Message_Panel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardMessagePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardMessagePanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.awardMessagePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getm_Reward_Goods(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardGoods on a nil value");
			}
		}

		// RewardGoodPro travels through PushObject here, and through GetNetObject in the setter,
		// rather than the Unity-object helpers that the other reference fields use.
		LuaScriptMgr.PushObject(L, obj.mRewardGoods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Getis_Show_Sign_Panel(System.IntPtr L)
	{
		// isShowSignPanel is static, so this getter ignores index 1 and needs no instance guard.
		LuaScriptMgr.Push(L, SignManage.isShowSignPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setsign_Grid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signGrid on a nil value");
			}
		}

		// Setters are called with (object, key, value), so the new value sits at index 3.
		// GetUnityObject reads it as a UIGrid before the cast. A setter pushes nothing, hence the
		// 0 return.
		obj.signGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setsign_Cell_Pre(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signCellPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signCellPre on a nil value");
			}
		}

		// Same pattern as the other setters, with the value at index 3 read as a GameObject.
		obj.signCellPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _SetsignTip_Label(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signTipLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signTipLabel on a nil value");
			}
		}

		obj.signTipLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setis_Sign_Message_Panel_Open(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isSignMessagePanelOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isSignMessagePanelOpen on a nil value");
			}
		}

		// GetBoolean reads the Lua value at index 3 as a bool.
		obj.isSignMessagePanelOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setis_Award_Panel_Open(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isAwardPanelOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isAwardPanelOpen on a nil value");
			}
		}

		obj.isAwardPanelOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setaward_Message_Panel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardMessagePanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardMessagePanel on a nil value");
			}
		}

		obj.awardMessagePanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setm_Reward_Goods(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignManage obj = (SignManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardGoods on a nil value");
			}
		}

		// GetNetObject reads index 3 as a plain .NET object of type RewardGoodPro, matching the
		// PushObject path in the getter.
		obj.mRewardGoods = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Setis_Show_Sign_Panel(System.IntPtr L)
	{
		// Writes the shared static flag, so the change applies to every SignManage, whichever
		// object Lua indexed.
		SignManage.isShowSignPanel = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Only self is accepted: CheckArgsCount rejects any other argument count, and
		// GetUnityObjectSelf reads index 1 as the SignManage to act on.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SignManage obj = (SignManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignManage");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSignTip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SignManage obj = (SignManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignManage");
		// Follows the same one-argument pattern as Init and pushes no result.
		obj.ChangeSignTip();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JudgePanelOpen(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SignManage obj = (SignManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SignManage");
		// Follows the same one-argument pattern as Init and pushes no result.
		obj.JudgePanelOpen();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Lua passes both operands of == to this callback, so exactly two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for any value that is not a UnityEngine.Object. The comparison
		// then uses UnityEngine.Object's == operator, under which a destroyed object also equals
		// null. Two non-Unity values both become null and therefore compare true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = (obj1 == obj2);
		// Pushes one boolean, so the callback returns 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
