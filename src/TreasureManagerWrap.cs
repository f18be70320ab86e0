/*
 * Exposes a TreasureManager object to Lua scripts by registering Lua-callable static functions.
 * Register passes a method list and a field list to LuaScriptMgr.RegisterLib, and each field entry
 * pairs a getter with a setter. Every accessor reads its target from Lua stack slot 1, maps it
 * back through LuaScriptMgr.GetLuaObject and casts it to TreasureManager, raising a Lua error when
 * that gives null. Getters push the field's current value and report one result. Setters read the
 * new value from slot 3 as a Unity object of the field's declared type and report none. The only
 * shared state is the cached Type, so once Register has run on a Lua state the accessors can be
 * called in any order.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members, and Lua reaches them only through the tables that Register installs.
/// </summary>
public class TreasureManagerWrap
{
	/// <summary>
	/// Type object that GetClassType pushes to Lua; it is held in a static field and shared by
	/// every Lua state this wrapper is registered on.
	/// </summary>
	static Type classType = typeof(TreasureManager);

	/// <summary>
	/// Binds the TreasureManager name in the given Lua state. It must run before any script touches
	/// TreasureManager, because the accessor functions below are reachable from Lua only through
	/// the lists built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Functions callable on the class table: New always raises an error, GetClassType returns
		// the Type, and __eq is the metamethod Lua consults for == between two wrapped values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTreasureManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry maps a Lua-visible name to a getter/setter pair. The name string, the two
		// functions and the TreasureManager member they touch are matched only by hand, so
		// renaming a member means updating all of them. The 19 entries here correspond one to one
		// with the 19 get_/set_ pairs below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("treasureBtn", get_treasureBtn, set_treasureBtn),
			new LuaField("addBtn", get_addBtn, set_addBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("fastFightBtn", get_fastFightBtn, set_fastFightBtn),
			new LuaField("countLabel", get_countLabel, set_countLabel),
			new LuaField("titleLabel", get_titleLabel, set_titleLabel),
			new LuaField("contentLabel", get_contentLabel, set_contentLabel),
			new LuaField("treasureBtnLabel", get_treasureBtnLabel, set_treasureBtnLabel),
			new LuaField("goldLabel", get_goldLabel, set_goldLabel),
			new LuaField("timesLab", get_timesLab, set_timesLab),
			new LuaField("mBtnGrid", get_mBtnGrid, set_mBtnGrid),
			new LuaField("title", get_title, set_title),
			new LuaField("content", get_content, set_content),
			new LuaField("tweenS1", get_tweenS1, set_tweenS1),
			new LuaField("tweenA1", get_tweenA1, set_tweenA1),
			new LuaField("tweenS2", get_tweenS2, set_tweenS2),
			new LuaField("tweenA2", get_tweenA2, set_tweenA2),
			new LuaField("boxOpenPanel", get_boxOpenPanel, set_boxOpenPanel),
			new LuaField("enyTex", get_enyTex, set_enyTex),
		};

		// Registers the methods and fields under the name TreasureManager, with
		// typeof(HotFixBridge) passed as the final argument; what RegisterLib does with that type
		// is decided inside RegisterLib.
		LuaScriptMgr.RegisterLib(L, "TreasureManager", typeof(TreasureManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time compiled runtimes can
	/// hand it to the Lua C library as a function pointer; every Lua-facing function in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTreasureManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return. A script calling
		// TreasureManager.New() therefore gets this message instead of an instance, and instances
		// reach Lua only by being pushed from C#.
		LuaDLL.luaL_error(L, "TreasureManager class does not have a constructor function");
		// Not reached after the error; the return is there because the method must report a count
		// of Lua results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object for TreasureManager; returning 1 tells Lua that one result sits
		// on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for treasureBtn. Slot 1 holds whatever Lua indexed, and GetLuaObject maps it back to
	/// the C# object. If that object is non-null but of another type, the cast throws
	/// InvalidCastException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_treasureBtn(IntPtr L)
	{
		// Slot 1 is the receiver, the value written before the dot in the Lua expression.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		// Null here covers two cases: slot 1 maps to no C# object, or it maps to a null one. The
		// Lua type of slot 1 then picks the message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the script indexed a table that is not a wrapped
			// TreasureManager, so the name is reported as unknown. Any other type, such as nil,
			// gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name treasureBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index treasureBtn on a nil value");
		}

		// Reached only when obj is non-null, because luaL_error above does not return. Push
		// converts the GameObject to its Lua form, and returning 1 reports one value.
		LuaScriptMgr.Push(L, obj.treasureBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addBtn(IntPtr L)
	{
		// The same lookup and null check repeat in every accessor, so each one reports the member
		// name it was asked for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.addBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fastFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fastFightBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index fastFightBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.fastFightBtn);
		return 1;
	}

	/// <summary>
	/// Same path as get_treasureBtn; here the value pushed is the UILabel held in countLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name countLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index countLabel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.countLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_titleLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name titleLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index titleLabel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.titleLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contentLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name contentLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index contentLabel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.contentLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_treasureBtnLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name treasureBtnLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index treasureBtnLabel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.treasureBtnLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goldLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goldLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index goldLabel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.goldLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name timesLab");
			else
				LuaDLL.luaL_error(L, "attempt to index timesLab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.timesLab);
		return 1;
	}

	/// <summary>
	/// Pushes the UIGrid in mBtnGrid through the same lookup and error path as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBtnGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBtnGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mBtnGrid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mBtnGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name title");
			else
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
		}

		// title and content are GameObjects, separate from the UILabel fields titleLabel and
		// contentLabel; each of the four has its own getter and setter.
		LuaScriptMgr.Push(L, obj.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name content");
			else
				LuaDLL.luaL_error(L, "attempt to index content on a nil value");
		}

		LuaScriptMgr.Push(L, obj.content);
		return 1;
	}

	/// <summary>
	/// The casts in the setters show that tweenS1 and tweenS2 hold TweenScale components and
	/// tweenA1 and tweenA2 hold TweenAlpha ones. The getters push them without checking their type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenS1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenS1");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenS1 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tweenS1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenA1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenA1");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenA1 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tweenA1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenS2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenS2");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenS2 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tweenS2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenA2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenA2");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenA2 on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tweenA2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boxOpenPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boxOpenPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index boxOpenPanel on a nil value");
		}

		LuaScriptMgr.Push(L, obj.boxOpenPanel);
		return 1;
	}

	/// <summary>
	/// Last field getter; enyTex holds a UITexture, as its setter's cast shows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enyTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name enyTex");
			else
				LuaDLL.luaL_error(L, "attempt to index enyTex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.enyTex);
		return 1;
	}

	/// <summary>
	/// Setter for treasureBtn, called with the target in slot 1 and the new value in slot 3. The
	/// target check matches the getter's, so a bad target fails before slot 3 is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_treasureBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name treasureBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index treasureBtn on a nil value");
		}

		// GetUnityObject reads slot 3 expecting a GameObject, and the explicit cast stores the
		// result. Returning 0 means the assignment leaves no Lua results.
		obj.treasureBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name addBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index addBtn on a nil value");
		}

		obj.addBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fastFightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fastFightBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index fastFightBtn on a nil value");
		}

		obj.fastFightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name countLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index countLabel on a nil value");
		}

		// Label setters differ from the GameObject setters only in the type passed to
		// GetUnityObject and in the cast. Both must name the field's type, or the cast can throw
		// at run time.
		obj.countLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_titleLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name titleLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index titleLabel on a nil value");
		}

		obj.titleLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contentLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name contentLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index contentLabel on a nil value");
		}

		obj.contentLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_treasureBtnLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name treasureBtnLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index treasureBtnLabel on a nil value");
		}

		// treasureBtnLabel is a UILabel field, distinct from the GameObject field treasureBtn. The
		// two names differ only by a suffix, so check which setter is being edited.
		obj.treasureBtnLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goldLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goldLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index goldLabel on a nil value");
		}

		obj.goldLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name timesLab");
			else
				LuaDLL.luaL_error(L, "attempt to index timesLab on a nil value");
		}

		obj.timesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBtnGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mBtnGrid");
			else
				LuaDLL.luaL_error(L, "attempt to index mBtnGrid on a nil value");
		}

		// mBtnGrid takes a UIGrid. Changing the field's type in TreasureManager requires changing
		// both typeof(UIGrid) and the cast here.
		obj.mBtnGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name title");
			else
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
		}

		obj.title = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name content");
			else
				LuaDLL.luaL_error(L, "attempt to index content on a nil value");
		}

		obj.content = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenS1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenS1");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenS1 on a nil value");
		}

		// Scale tweens go to tweenS1 and tweenS2, and alpha tweens go to tweenA1 and tweenA2.
		// Swapping the typeof argument between these setters would request the wrong component
		// type from slot 3.
		obj.tweenS1 = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenA1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenA1");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenA1 on a nil value");
		}

		obj.tweenA1 = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenS2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenS2");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenS2 on a nil value");
		}

		obj.tweenS2 = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenA2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenA2");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenA2 on a nil value");
		}

		obj.tweenA2 = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boxOpenPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boxOpenPanel");
			else
				LuaDLL.luaL_error(L, "attempt to index boxOpenPanel on a nil value");
		}

		// boxOpenPanel is stored as a GameObject, like the button fields and title and content.
		obj.boxOpenPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enyTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureManager obj = (TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name enyTex");
			else
				LuaDLL.luaL_error(L, "attempt to index enyTex on a nil value");
		}

		// Last field setter: enyTex takes a UITexture from slot 3 and, like every setter, returns
		// 0.
		obj.enyTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Handles the __eq metamethod registered in Register, comparing the two operands of a Lua ==
	/// expression.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Checks the argument count against 2, the left and right operands of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator gives null for any value that is not a UnityEngine.Object, so such an
		// operand reaches the comparison as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal to
		// null. Two operands that are each null or destroyed therefore compare true; otherwise the
		// test is object identity.
		bool o = obj1 == obj2;
		// Pushes the boolean as the single result Lua uses for the == expression.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
