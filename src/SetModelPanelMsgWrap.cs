/*
 * Exposes SetModelPanelMsg to Lua scripts through the LuaInterface binding layer. Register hands
 * the runtime a method table and a field table whose entries point at the static callbacks below.
 * Each field has a getter that reads the instance from Lua stack slot 1 and pushes one member, and
 * a setter that writes that member from the value in slot 3. Every accessor shares one guard that
 * turns a missing instance into a Lua error naming the field, either as an unknown member when
 * slot 1 is a table or as indexing nil otherwise. Scripts can call Init and compare instances with
 * ==, but cannot create one, because New always raises an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static state; every callback receives the raw Lua state pointer and works purely on
/// its stack, so no instance of this wrapper is needed.
/// </summary>
public class SetModelPanelMsgWrap
{
	/// <summary>
	/// Computed once when the class is first used, then returned by GetClassType on each call.
	/// </summary>
	private static System.Type classType = typeof(SetModelPanelMsg);
	public static void Register(System.IntPtr L)
	{
		// These are the method names visible from Lua; "__eq" is the Lua metamethod name, so the
		// == operator between two wrapped values is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateSetModelPanelMsg),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with its getter and setter. The link between the
		// string and the C# member exists only because the callbacks hard-code that member, so
		// adding a field means writing both callbacks and adding an entry here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroModelPos", get_heroModelPos, set_heroModelPos),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("mShowAwardManager", get_mShowAwardManager, set_mShowAwardManager),
			new LuaField("heroNameLab", get_heroNameLab, set_heroNameLab),
			new LuaField("gradeSprite", get_gradeSprite, set_gradeSprite),
			new LuaField("heroBtn", get_heroBtn, set_heroBtn),
			new LuaField("needShowPart", get_needShowPart, set_needShowPart),
			new LuaField("needHidePart", get_needHidePart, set_needHidePart),
			new LuaField("chipTweenAlpha", get_chipTweenAlpha, set_chipTweenAlpha),
			new LuaField("chipTweenPosition", get_chipTweenPosition, set_chipTweenPosition),
			new LuaField("chipTweenScale", get_chipTweenScale, set_chipTweenScale),
			new LuaField("mUIGrid", get_mUIGrid, set_mUIGrid),
			new LuaField("mSetAwarePreMsg", get_mSetAwarePreMsg, set_mSetAwarePreMsg),
			new LuaField("haveLabel", get_haveLabel, set_haveLabel),
			new LuaField("getDesLable", get_getDesLable, set_getDesLable),
		};

		// The string is the name scripts use to reach this class; it is a literal, so it does not
		// follow a rename of the C# type.
		LuaScriptMgr.RegisterLib(L, "SetModelPanelMsg", typeof(SetModelPanelMsg), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets Mono's ahead-of-time compilation emit a native entry point for this
	/// static method, which lets native Lua code call it back on AOT platforms such as iOS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSetModelPanelMsg(IntPtr L)
	{
		// "New" is bound to this callback so that SetModelPanelMsg.New() fails with a clear Lua
		// error; instances can only come from the C# side.
		LuaDLL.luaL_error(L, "SetModelPanelMsg class does not have a constructor function");
		// The return value is the count of results left on the Lua stack; nothing is pushed, so it
		// is zero.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the single result, which is why the method returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroModelPos(IntPtr L)
	{
		// Slot 1 holds the value being indexed. The cast below throws InvalidCastException if
		// GetLuaObject yields an object of another type, while a null result passes the cast and
		// reaches the guard.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		// A null instance means either a plain Lua table indexed with this name or a nil value;
		// the two messages tell those cases apart for the script author.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error and does not return normally, so the member read
				// below runs only when the instance is not null.
				LuaDLL.luaL_error(L, "unknown member name heroModelPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroModelPos on a nil value");
			}
		}

		// The generic argument is the member's declared type; the getters that follow differ from
		// this one only in that type and the member they read.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroModelPos);
		// Exactly one value, the member, is pushed as the result of the index.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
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

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mShowAwardManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowAwardManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowAwardManager on a nil value");
			}
		}

		LuaScriptMgr.Push<ShowAwardManager>(L, obj.mShowAwardManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroNameLab on a nil value");
			}
		}

		// heroNameLab and getDesLable both push a UILabel, so swapping the member in either
		// accessor would still compile.
		LuaScriptMgr.Push<UILabel>(L, obj.heroNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		// gradeSprite is pushed typed as UISprite, the one member of that type on this panel.
		LuaScriptMgr.Push<UISprite>(L, obj.gradeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needShowPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needShowPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needShowPart on a nil value");
			}
		}

		// PushArray sends the whole needShowPart array as one Lua value, so the single result is
		// the array rather than its separate elements.
		LuaScriptMgr.PushArray(L, obj.needShowPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needHidePart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needHidePart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needHidePart on a nil value");
			}
		}

		// Works the same way as the needShowPart getter, but reads the needHidePart array.
		LuaScriptMgr.PushArray(L, obj.needHidePart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chipTweenAlpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipTweenAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipTweenAlpha on a nil value");
			}
		}

		// The three chipTween getters each push their own tween type, TweenAlpha, TweenPosition or
		// TweenScale, matching the type each setter later asks for.
		LuaScriptMgr.Push<TweenAlpha>(L, obj.chipTweenAlpha);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chipTweenPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipTweenPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipTweenPosition on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenPosition>(L, obj.chipTweenPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chipTweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipTweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipTweenScale on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenScale>(L, obj.chipTweenScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUIGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUIGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUIGrid on a nil value");
			}
		}

		// mUIGrid is pushed typed as UIGrid.
		LuaScriptMgr.Push<UIGrid>(L, obj.mUIGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSetAwarePreMsg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSetAwarePreMsg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSetAwarePreMsg on a nil value");
			}
		}

		// mSetAwarePreMsg is pushed as SetAwarePreMsg, and its setter requests that same type, so
		// a value read here can be assigned back unchanged.
		LuaScriptMgr.Push<SetAwarePreMsg>(L, obj.mSetAwarePreMsg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.haveLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getDesLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getDesLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getDesLable on a nil value");
			}
		}

		// Last getter; the field table registers getDesLable with this getter and with
		// set_getDesLable.
		LuaScriptMgr.Push<UILabel>(L, obj.getDesLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroModelPos(IntPtr L)
	{
		// Setters use the same slot 1 receiver and null guard as the getters, so a bad receiver
		// fails before slot 3 is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroModelPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroModelPos on a nil value");
			}
		}

		// The new value is read from slot 3, matching the (object, key, value) order Lua passes to
		// __newindex, where slot 2 holds the key. GetUnityObject is asked for a GameObject, and
		// the explicit cast then requires the result to be one or null.
		obj.heroModelPos = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// An assignment yields no Lua results, so zero is returned.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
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

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mShowAwardManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mShowAwardManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mShowAwardManager on a nil value");
			}
		}

		// ShowAwardManager is requested by type, so the Lua value must resolve to a
		// ShowAwardManager for the cast to succeed.
		obj.mShowAwardManager = (ShowAwardManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(ShowAwardManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroNameLab on a nil value");
			}
		}

		obj.heroNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeSprite on a nil value");
			}
		}

		// The value must resolve to a UISprite; a UILabel or other widget fails the cast.
		obj.gradeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroBtn on a nil value");
			}
		}

		obj.heroBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needShowPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needShowPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needShowPart on a nil value");
			}
		}

		// The array setter uses GetArrayObject instead of GetUnityObject. The Lua value in slot 3
		// becomes a GameObject array that replaces needShowPart as a whole, with no merging into
		// the old elements.
		obj.needShowPart = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needHidePart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needHidePart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needHidePart on a nil value");
			}
		}

		// Replaces needHidePart the same way needShowPart is replaced above.
		obj.needHidePart = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chipTweenAlpha(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipTweenAlpha");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipTweenAlpha on a nil value");
			}
		}

		// Each chip tween setter requests the exact tween type its getter pushes, so a
		// TweenPosition passed to chipTweenAlpha fails the cast.
		obj.chipTweenAlpha = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chipTweenPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipTweenPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipTweenPosition on a nil value");
			}
		}

		obj.chipTweenPosition = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chipTweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chipTweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chipTweenScale on a nil value");
			}
		}

		obj.chipTweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUIGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUIGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUIGrid on a nil value");
			}
		}

		// The Lua value must resolve to a UIGrid before it is stored in mUIGrid.
		obj.mUIGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSetAwarePreMsg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSetAwarePreMsg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSetAwarePreMsg on a nil value");
			}
		}

		obj.mSetAwarePreMsg = (SetAwarePreMsg)LuaScriptMgr.GetUnityObject(L, 3, typeof(SetAwarePreMsg));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveLabel on a nil value");
			}
		}

		// haveLabel is stored as a GameObject, not a UILabel, so a label component passed from Lua
		// fails this cast.
		obj.haveLabel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getDesLable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetModelPanelMsg obj = (SetModelPanelMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getDesLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getDesLable on a nil value");
			}
		}

		// Final setter; like the others it leaves the stack with no results.
		obj.getDesLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Six stack values are required: the receiver in slot 1, as a colon call like
		// panel:Init(hero, true, reward, false, data) passes it, plus Init's five parameters in
		// slots 2 to 6. A call with any other count is rejected before any argument is read.
		LuaScriptMgr.CheckArgsCount(L, 6);
		// The receiver is read through the Unity object path under the class name, unlike the
		// parameters below.
		SetModelPanelMsg obj = (SetModelPanelMsg)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SetModelPanelMsg");
		// HeroPro, RewardGoodPro and HeroData come through GetNetObject, the plain .NET object
		// path, while the two flags are read with GetBoolean.
		HeroPro arg0 = (HeroPro)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroPro));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		RewardGoodPro arg2 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 4, typeof(RewardGoodPro));
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		HeroData arg4 = (HeroData)LuaScriptMgr.GetNetObject(L, 6, typeof(HeroData));
		// Arguments are forwarded in stack order, slot 2 to the first parameter through slot 6 to
		// the fifth; swapping the two bools in a script changes the call without any error, since
		// both are bool.
		obj.Init(arg0, arg1, arg2, arg3, arg4);
		// Nothing is pushed, so the Lua call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands of == to __eq, so exactly two are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, under which a destroyed object equals
		// null. Two destroyed objects, or two non-Unity values that both became null, therefore
		// compare true.
		bool o = obj1 == obj2;
		// Pushes the bool as the single result, which Lua takes as the outcome of ==.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
