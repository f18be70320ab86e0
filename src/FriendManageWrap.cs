/*
 * Exposes the FriendManage component to Lua scripts through LuaScriptMgr. Register builds one
 * table of callable methods and one table of field accessors and registers them as a library named
 * "FriendManage". Lua then invokes each static callback with a state pointer L whose stack holds
 * the call's arguments. For instance fields, slot 1 is the FriendManage object, and setters read
 * the new value from slot 3. friendChatID, isOn and OnShow are static on FriendManage, so their
 * accessors skip the object lookup entirely. Getters return 1 for the one value they push, and
 * setters and void methods return 0.
 */
using LuaInterface;

/// <summary>
/// Holds no per-instance state; every binding is a static callback that receives the Lua state and
/// works only through the stack.
/// </summary>
public class FriendManageWrap {
	/// <summary>
	/// Nothing in this class uses an instance of the wrapper; the members are reached through the
	/// static callbacks handed to Register.
	/// </summary>
	public FriendManageWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType pushes to Lua, so scripts can obtain the C# type
	/// without a reflection lookup per call.
	/// </summary>
	static System.Type classType = typeof(FriendManage);

	/// <summary>
	/// Must run against a given Lua state before any script there refers to FriendManage; until
	/// then none of the names below exist on the Lua side.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// The string in each entry is the name Lua scripts use. "New" is routed to a callback that
		// always raises an error, and "__eq" is the Lua equality metamethod, so == between two
		// FriendManage values goes through Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("InitList", InitList),
			new LuaMethod("OpenGiftPanel", OpenGiftPanel),
		new LuaMethod("New", _CreateFriendManage),
		new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)};

		// Each entry pairs a getter with a setter under one Lua name. Adding a field here needs
		// both accessors, and the setter must convert slot 3 to the field's C# type.
		LuaField[] fields = new LuaField[]{
			new LuaField("friendBtn", get_friendBtn, set_friendBtn),
			new LuaField("recentConnectBtn", get_recentConnectBtn, set_recentConnectBtn),
			new LuaField("addFriendBtn", get_addFriendBtn, set_addFriendBtn),
			new LuaField("blackListBtn", get_blackListBtn, set_blackListBtn),
			new LuaField("inviteBtn", get_inviteBtn, set_inviteBtn),
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("friendNum", get_friendNum, set_friendNum),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("easyChatPanel", get_easyChatPanel, set_easyChatPanel),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("blackListPanel", get_blackListPanel, set_blackListPanel),
			new LuaField("friendChatID", get_friendChatID, set_friendChatID),
			new LuaField("panelList", get_panelList, set_panelList),
			new LuaField("tipsLab", get_tipsLab, set_tipsLab),
			new LuaField("isOn", get_isOn, set_isOn),
			new LuaField("tweenAlpha", get_tweenAlpha, set_tweenAlpha),
			new LuaField("OnShow", get_OnShow, set_OnShow),
			new LuaField("girl", get_girl, set_girl),
			new LuaField("red", get_red, set_red),
			new LuaField("red1", get_red1, set_red1),
		};

		// The HotFixBridge type is passed along unchanged; what RegisterLib does with it is
		// decided inside LuaScriptMgr.
		LuaScriptMgr.RegisterLib(L, "FriendManage", typeof(FriendManage), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendManage(System.IntPtr L) {
		// luaL_error raises a Lua error, so the return below only satisfies the LuaCSFunction
		// signature.
		LuaDLL.luaL_error(L, "FriendManage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// One value is pushed, so the count returned to Lua is 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendBtn(System.IntPtr L)
	{
		// Slot 1 is the receiver of the field access. A non-null value of another C# type makes
		// the cast below throw InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		// A null receiver is reported as a Lua error, not by reading the field.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the name was looked up on a table that has no such
			// member, so the message says the member is unknown. Any other type, nil included,
			// gets the "index on a nil value" message instead.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendBtn on a nil value");
			}
		}

		// Pushes the field's current value. Its setter stores a UnityEngine.GameObject here.
		LuaScriptMgr.Push(L, obj.friendBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recentConnectBtn(System.IntPtr L)
	{
		// Same receiver check as get_friendBtn; only the field name in the messages differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recentConnectBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recentConnectBtn on a nil value");
			}
		}

		// Pushes the GameObject stored by set_recentConnectBtn.
		LuaScriptMgr.Push(L, obj.recentConnectBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addFriendBtn(System.IntPtr L)
	{
		// Same null and table checks as the other instance getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addFriendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addFriendBtn on a nil value");
			}
		}

		// Pushes the GameObject stored by set_addFriendBtn.
		LuaScriptMgr.Push(L, obj.addFriendBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackListBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackListBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackListBtn on a nil value");
			}
		}

		// Pushes the GameObject stored by set_blackListBtn.
		LuaScriptMgr.Push(L, obj.blackListBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inviteBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteBtn on a nil value");
			}
		}

		// Pushes the GameObject stored by set_inviteBtn.
		LuaScriptMgr.Push(L, obj.inviteBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView(System.IntPtr L)
	{
		// Same receiver check as the other instance getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// Pushes the UIScrollView component that set_mScrollView stores.
		LuaScriptMgr.Push(L, obj.mScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// Pushes the UIGrid component that set_mGrid stores.
		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendNum on a nil value");
			}
		}

		// Pushes the UILabel that set_friendNum stores.
		LuaScriptMgr.Push(L, obj.friendNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// Pushes the GameObject stored by set_prefab.
		LuaScriptMgr.Push(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easyChatPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name easyChatPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index easyChatPanel on a nil value");
			}
		}

		// Pushes the EasyChatManage component stored by set_easyChatPanel.
		LuaScriptMgr.Push(L, obj.easyChatPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Pushes the GameObject stored by set_closeBtn.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackListPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackListPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackListPanel on a nil value");
			}
		}

		// Pushes the BlackListManage component stored by set_blackListPanel.
		LuaScriptMgr.Push(L, obj.blackListPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendChatID(System.IntPtr L)
	{
		// friendChatID is static on FriendManage, so slot 1 is never read and no null check
		// applies. Every instance, and every Lua caller, sees the same value.
		LuaScriptMgr.Push(L, FriendManage.friendChatID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// panelList is an array, so it goes through PushArray rather than Push. set_panelList
		// fills it from Lua with GetArrayObject<UIPanel>.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipsLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		// Pushes the UILabel stored by set_tipsLab.
		LuaScriptMgr.Push(L, obj.tipsLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOn(System.IntPtr L)
	{
		// isOn is static, so the value is shared across instances and the receiver in slot 1 is
		// ignored.
		LuaScriptMgr.Push(L, FriendManage.isOn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenAlpha(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenAlpha on a nil value");
			}
		}

		// Pushes the TweenAlpha component stored by set_tweenAlpha.
		LuaScriptMgr.Push(L, obj.tweenAlpha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnShow(System.IntPtr L)
	{
		// OnShow is static, like isOn. Its setter reads a Lua boolean, so Lua gets a boolean back.
		LuaScriptMgr.Push(L, FriendManage.OnShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_girl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name girl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index girl on a nil value");
			}
		}

		// Pushes the UISprite stored by set_girl.
		LuaScriptMgr.Push(L, obj.girl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_red(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name red");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index red on a nil value");
			}
		}

		// Pushes the GameObject stored by set_red.
		LuaScriptMgr.Push(L, obj.red);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_red1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name red1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index red1 on a nil value");
			}
		}

		// Pushes the GameObject stored by set_red1.
		LuaScriptMgr.Push(L, obj.red1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendBtn(System.IntPtr L)
	{
		// Setters use the same receiver check as getters. Slot 2 is the field name, which this
		// callback already knows, so it is skipped.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendBtn on a nil value");
			}
		}

		// The new value comes from slot 3 and is converted by GetUnityObject with
		// UnityEngine.GameObject as the expected type.
		obj.friendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recentConnectBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recentConnectBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recentConnectBtn on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject, as in set_friendBtn.
		obj.recentConnectBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addFriendBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addFriendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addFriendBtn on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.addFriendBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackListBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackListBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackListBtn on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.blackListBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inviteBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteBtn on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.inviteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// Here the expected type is UIScrollView, so the Lua value must hold that component
		// itself, not its GameObject.
		obj.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// Slot 3 must hold a UIGrid component.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name friendNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index friendNum on a nil value");
			}
		}

		// Slot 3 must hold a UILabel; get_friendNum pushes it back unchanged.
		obj.friendNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easyChatPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name easyChatPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index easyChatPanel on a nil value");
			}
		}

		// Slot 3 must hold an EasyChatManage component.
		obj.easyChatPanel = (EasyChatManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(EasyChatManage));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackListPanel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name blackListPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index blackListPanel on a nil value");
			}
		}

		// Slot 3 must hold a BlackListManage component.
		obj.blackListPanel = (BlackListManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(BlackListManage));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendChatID(System.IntPtr L)
	{
		// Lua numbers arrive as floating point, and the int cast truncates toward zero. Assigning
		// 3.7 from Lua stores 3, and -2.5 stores -2. No receiver is checked because the field is
		// static.
		FriendManage.friendChatID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// Replaces the whole array with one built from the Lua value in slot 3, with elements
		// typed as UIPanel.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipsLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipsLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipsLab on a nil value");
			}
		}

		// Slot 3 must hold a UILabel.
		obj.tipsLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOn(System.IntPtr L)
	{
		// Static boolean. The value in slot 3 is converted by GetBoolean, and no receiver check is
		// made.
		FriendManage.isOn = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenAlpha(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tweenAlpha on a nil value");
			}
		}

		// Slot 3 must hold a TweenAlpha component.
		obj.tweenAlpha = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnShow(System.IntPtr L)
	{
		// Static boolean shared by all instances, set from slot 3 like isOn.
		FriendManage.OnShow = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_girl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name girl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index girl on a nil value");
			}
		}

		// Slot 3 must hold a UISprite.
		obj.girl = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_red(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name red");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index red on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.red = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_red1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendManage obj = (FriendManage)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name red1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index red1 on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine.GameObject.
		obj.red1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Exactly two stack values: the receiver plus one number. Lua must call it as obj:Init(n),
		// since the colon form is what supplies the receiver.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is resolved as the FriendManage the method runs on.
		FriendManage obj = (FriendManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendManage");
		// The number is truncated toward zero before the call, so Init(2.9) from Lua passes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Init returns nothing, so no values are pushed and 0 is returned.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitList(System.IntPtr L)
	{
		// Receiver plus one FriendType argument, so scripts call it with the colon form as well.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendManage obj = (FriendManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendManage");
		// The FriendType comes from slot 2 as a .NET object fetched with GetNetObject, not
		// converted from a plain Lua number.
		FriendType arg0 = (FriendType)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendType));
		obj.InitList(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenGiftPanel(System.IntPtr L)
	{
		// Static and takes no arguments, so Lua must call FriendManage.OpenGiftPanel() with a dot.
		// The colon form would push a receiver, make the count 1 and fail this check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		// No instance is involved; whatever the method does, it does through FriendManage's static
		// members.
		FriendManage.OpenGiftPanel();
		return 0;
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object, and it does not
		// throw.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which compares object identity and also treats
		// a destroyed object as equal to null. Two values that are not UnityEngine.Object both
		// become null here and therefore compare equal.
		bool o = obj1 == obj2;
		// The comparison result is pushed as a Lua boolean, and 1 tells Lua one value was
		// returned.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
