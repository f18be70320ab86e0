/*
 * Makes FriendInviteManager reachable from Lua. Register publishes its methods, an __eq entry and
 * accessors for one static flag and eight instance fields. Instance accessors take the manager
 * from stack slot 1, raise a Lua error if none is there, and then push the field or replace it
 * with the value from slot 3. The static isShown accessors skip the object lookup entirely. Unity
 * references are pushed with typed Push calls and read back through GetUnityObject, and the
 * UIPanel array goes through PushArray and GetArrayObject. New always raises an error, so scripts
 * work only with managers obtained some other way.
 */
using System;
using LuaInterface;

public class FriendInviteManagerWrap {
	public FriendInviteManagerWrap() {
	}

	/// <summary>
	/// Static Type shared by every Lua state this wrapper is registered into; GetClassType pushes
	/// it.
	/// </summary>
	private static Type classType = typeof(FriendInviteManager);

	public static void Register(IntPtr L) {
		// The __eq entry binds Lua's equality metamethod name to Lua_Eq, alongside the ordinary
		// methods.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("JudgeInviteCanGetReward", JudgeInviteCanGetReward),
			new LuaMethod("New", _CreateFriendInviteManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// isShown is a static field of FriendInviteManager, so its accessors need no instance; the
		// other eight entries read and write fields of the object in slot 1.
		LuaField[] fields = new LuaField[]{
			new LuaField("isShown", get_isShown, set_isShown),
			new LuaField("inputInviteBtn", get_inputInviteBtn, set_inputInviteBtn),
			new LuaField("inviteFriBtn", get_inviteFriBtn, set_inviteFriBtn),
			new LuaField("hasInvitebtn", get_hasInvitebtn, set_hasInvitebtn),
			new LuaField("inviteItem", get_inviteItem, set_inviteItem),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("showPanel", get_showPanel, set_showPanel),
			new LuaField("wrap", get_wrap, set_wrap),
			new LuaField("mPanelList", get_mPanelList, set_mPanelList),
		};

		// Passes HotFixBridge as the final type argument, where FriendInviteLogWrap passes object.
		LuaScriptMgr.RegisterLib(L, "FriendInviteManager", typeof(FriendInviteManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFriendInviteManager(IntPtr L) {
		// Raises an error whatever arguments are given, so this table offers no way to construct a
		// FriendInviteManager.
		LuaDLL.luaL_error(L, "FriendInviteManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L) {
		// Ignores arguments and returns the cached Type as one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isShown(IntPtr L) {
		// No object lookup is done, so the value is the same whichever instance, if any, is being
		// indexed.
		LuaScriptMgr.Push(L, FriendInviteManager.isShown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inputInviteBtn(IntPtr L) {
		// As in every instance accessor here, a null from slot 1 ends in one of two Lua errors,
		// chosen by whether slot 1 is a table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name inputInviteBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index inputInviteBtn on a nil value");
			}
		}

		// Pushed with GameObject as the declared type, matching how set_inputInviteBtn reads it
		// back.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.inputInviteBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inviteFriBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name inviteFriBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index inviteFriBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.inviteFriBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasInvitebtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name hasInvitebtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index hasInvitebtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.hasInvitebtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inviteItem(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name inviteItem");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index inviteItem on a nil value");
			}
		}

		// Pushed typed as InviteItem rather than GameObject, matching the InviteItem type
		// set_inviteItem expects.
		LuaScriptMgr.Push<InviteItem>(L, obj.inviteItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name showPanel");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index showPanel on a nil value");
			}
		}

		// Typed as ShowManager, the same type set_showPanel passes to GetUnityObject.
		LuaScriptMgr.Push<ShowManager>(L, obj.showPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wrap(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		// Typed as UIWrapContent, mirroring set_wrap.
		LuaScriptMgr.Push<UIWrapContent>(L, obj.wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPanelList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mPanelList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mPanelList on a nil value");
			}
		}

		// PushArray hands the whole UIPanel array to Lua as one result instead of pushing panels
		// one by one.
		LuaScriptMgr.PushArray(L, obj.mPanelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isShown(IntPtr L) {
		// Reads slot 3 as a boolean and writes the static field, so the change is seen through
		// every FriendInviteManager, not only the one indexed.
		FriendInviteManager.isShown = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inputInviteBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name inputInviteBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index inputInviteBtn on a nil value");
			}
		}

		// Slot 3 is read with GameObject as the expected type and cast to it; slot 2 is not read.
		obj.inputInviteBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inviteFriBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name inviteFriBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index inviteFriBtn on a nil value");
			}
		}

		obj.inviteFriBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hasInvitebtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name hasInvitebtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index hasInvitebtn on a nil value");
			}
		}

		obj.hasInvitebtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inviteItem(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name inviteItem");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index inviteItem on a nil value");
			}
		}

		// Same pattern with InviteItem as the expected type.
		obj.inviteItem = (InviteItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(InviteItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showPanel(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name showPanel");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index showPanel on a nil value");
			}
		}

		// Same pattern with ShowManager as the expected type.
		obj.showPanel = (ShowManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(ShowManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wrap(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}

		// Same pattern with UIWrapContent as the expected type.
		obj.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPanelList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteManager obj = (FriendInviteManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name mPanelList");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index mPanelList on a nil value");
			}
		}

		// The field is pointed at whatever UIPanel array GetArrayObject returns for slot 3.
		obj.mPanelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L) {
		// Exactly one argument is required, the manager itself as passed by manager:Init();
		// GetUnityObjectSelf takes it from slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FriendInviteManager obj = (FriendInviteManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FriendInviteManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JudgeInviteCanGetReward(IntPtr L) {
		// Zero arguments are required, so FriendInviteManager.JudgeInviteCanGetReward() passes the
		// check, while calling it with colon syntax adds a self argument and fails the count
		// check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = FriendInviteManager.JudgeInviteCanGetReward();
		// The boolean result is pushed as the single return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for any value that is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used: a
		// destroyed object compares equal to null, and two non-Unity values both become null and
		// compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
