/*
 * Exposes the Unity component MarkManage to Lua scripts through the LuaInterface binding layer.
 * Register hands LuaScriptMgr a table of callable methods and a table of named fields, each field
 * paired with a getter and a setter callback. Every callback takes the raw Lua state, reads its
 * arguments from stack slots, works on the MarkManage instance in slot 1 and returns how many
 * results it pushed. Instance accessors share one guard that turns a missing instance into a Lua
 * error before any member is touched. The static seatID skips that guard because it needs no
 * instance.
 */
using System;
using LuaInterface;

public class MarkManageWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(MarkManage);

	/// <summary>
	/// Must run before any Lua script touches MarkManage, because the Lua-side names below only
	/// exist once RegisterLib has bound them to these callbacks.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is wired to a callback that always raises an error, so Lua cannot construct
		// MarkManage directly. "__eq" is the Lua equality metamethod, so == between two wrapped
		// values runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("New", new LuaCSFunction(_CreateMarkManage)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq))
		};
		// Each entry names a Lua-visible field and its getter and setter. A name left out here
		// cannot be read or written from Lua even if MarkManage declares it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("markBtn", new LuaCSFunction(get_markBtn), new LuaCSFunction(set_markBtn)),
			new LuaField("levelLab", new LuaCSFunction(get_levelLab), new LuaCSFunction(set_levelLab)),
			new LuaField("markEquips", new LuaCSFunction(get_markEquips), new LuaCSFunction(set_markEquips)),
			new LuaField("costNum", new LuaCSFunction(get_costNum), new LuaCSFunction(set_costNum)),
			new LuaField("btnEffect", new LuaCSFunction(get_btnEffect), new LuaCSFunction(set_btnEffect)),
			new LuaField("markMaterialSprite", new LuaCSFunction(get_markMaterialSprite), new LuaCSFunction(set_markMaterialSprite)),
			new LuaField("markCellList", new LuaCSFunction(get_markCellList), new LuaCSFunction(set_markCellList)),
			new LuaField("markAlterBtn", new LuaCSFunction(get_markAlterBtn), new LuaCSFunction(set_markAlterBtn)),
			new LuaField("getPathBtn", new LuaCSFunction(get_getPathBtn), new LuaCSFunction(set_getPathBtn)),
			new LuaField("mGrid", new LuaCSFunction(get_mGrid), new LuaCSFunction(set_mGrid)),
			new LuaField("prefab", new LuaCSFunction(get_prefab), new LuaCSFunction(set_prefab)),
			new LuaField("needLvLab", new LuaCSFunction(get_needLvLab), new LuaCSFunction(set_needLvLab)),
			new LuaField("seatID", new LuaCSFunction(get_seatID), new LuaCSFunction(set_seatID)),
			new LuaField("markLvLabel", new LuaCSFunction(get_markLvLabel), new LuaCSFunction(set_markLvLabel)),
			new LuaField("markLvAttrLab", new LuaCSFunction(get_markLvAttrLab), new LuaCSFunction(set_markLvAttrLab))
		};

		// The extra HotFixBridge type is passed straight through to RegisterLib alongside the
		// class type.
		LuaScriptMgr.RegisterLib(L, "MarkManage", typeof(MarkManage), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Native Lua calls these static methods back as function pointers, which AOT platforms such as
	/// iOS only allow when the method carries this attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkManage(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this method, so the return below
		// exists only to satisfy the compiler.
		LuaDLL.luaL_error(L, "MarkManage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself, not an instance, and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markBtn(IntPtr L)
	{
		// Slot 1 holds the value the field was indexed on, the "self" of the access.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null result casts cleanly to null. A non-null value of another type throws
		// InvalidCastException here instead of reaching the error branch.
		MarkManage obj = (MarkManage)o;

		// With no instance there is nothing to read, so the access becomes a Lua error rather than
		// a C# null dereference.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the name was looked up on something that is not a
			// wrapped MarkManage, so the message reports an unknown member. A nil or other value
			// gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBtn on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches above leave the method
		// through luaL_error.
		LuaScriptMgr.Push(L, obj.markBtn);
		// The return value counts the Lua results left on the stack: one for every getter, none
		// for every setter.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLab on a nil value");
			}
		}

		// Same guard and push as markBtn, for the levelLab label.
		LuaScriptMgr.Push(L, obj.levelLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markEquips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markEquips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markEquips on a nil value");
			}
		}

		// Array fields go through PushArray so Lua receives the whole array as one value rather
		// than going through the single-object Push.
		LuaScriptMgr.PushArray(L, obj.markEquips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costNum on a nil value");
			}
		}

		// The costNum label is pushed as a Unity object, not as its text or a number.
		LuaScriptMgr.Push(L, obj.costNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		// Pushes the btnEffect GameObject reference held on the instance.
		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markMaterialSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markMaterialSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markMaterialSprite on a nil value");
			}
		}

		// Pushes the UISprite component reference itself.
		LuaScriptMgr.Push(L, obj.markMaterialSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markCellList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markCellList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markCellList on a nil value");
			}
		}

		// Like markEquips, this field is an array, here of MarkCell, so it also goes through
		// PushArray.
		LuaScriptMgr.PushArray(L, obj.markCellList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markAlterBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markAlterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markAlterBtn on a nil value");
			}
		}

		// Same guarded read, for the markAlterBtn GameObject.
		LuaScriptMgr.Push(L, obj.markAlterBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getPathBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getPathBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getPathBtn on a nil value");
			}
		}

		// Same guarded read, for the getPathBtn GameObject.
		LuaScriptMgr.Push(L, obj.getPathBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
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

		// Pushes the UIGrid component held in mGrid.
		LuaScriptMgr.Push(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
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

		// Pushes the prefab GameObject reference, not a new instance of it.
		LuaScriptMgr.Push(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needLvLab on a nil value");
			}
		}

		// Same guarded read, for the needLvLab label.
		LuaScriptMgr.Push(L, obj.needLvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seatID(IntPtr L)
	{
		// seatID is static on MarkManage, so slot 1 is never read. Any value, even nil, can be
		// indexed for it without the instance guard firing.
		LuaScriptMgr.Push(L, MarkManage.seatID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markLvLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markLvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markLvLabel on a nil value");
			}
		}

		// Same guarded read, for the markLvLabel label.
		LuaScriptMgr.Push(L, obj.markLvLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markLvAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markLvAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markLvAttrLab on a nil value");
			}
		}

		// Last instance getter, same guard as all the others.
		LuaScriptMgr.Push(L, obj.markLvAttrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markBtn(IntPtr L)
	{
		// Setters repeat the getters' instance guard, so writing a field on nil or on a plain
		// table fails the same way reading does.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markBtn on a nil value");
			}
		}

		// The new value is read from stack slot 3, not slot 2, and must be a GameObject. The cast
		// rejects other Unity types.
		obj.markBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelLab on a nil value");
			}
		}

		// Only a UILabel is accepted in slot 3 for this field.
		obj.levelLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markEquips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markEquips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markEquips on a nil value");
			}
		}

		// GetArrayObject converts the Lua value in slot 3 into a GameObject array, replacing the
		// whole array rather than updating single entries.
		obj.markEquips = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costNum on a nil value");
			}
		}

		// costNum is written as a UILabel component, so assigning a plain number from Lua does not
		// fit this field's type.
		obj.costNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		// Same slot-3 read and GameObject cast as markBtn.
		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markMaterialSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markMaterialSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markMaterialSprite on a nil value");
			}
		}

		// Slot 3 must hold a UISprite for this field.
		obj.markMaterialSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markCellList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markCellList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markCellList on a nil value");
			}
		}

		// Replaces the whole markCellList array with one built from slot 3 as MarkCell elements.
		obj.markCellList = LuaScriptMgr.GetArrayObject<MarkCell>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markAlterBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markAlterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markAlterBtn on a nil value");
			}
		}

		// Same slot-3 GameObject read, for markAlterBtn.
		obj.markAlterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getPathBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getPathBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index getPathBtn on a nil value");
			}
		}

		// Same slot-3 GameObject read, for getPathBtn.
		obj.getPathBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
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
	static int set_prefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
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

		// Stores the GameObject from slot 3 as the prefab reference.
		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needLvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needLvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needLvLab on a nil value");
			}
		}

		// Slot 3 must hold a UILabel for needLvLab.
		obj.needLvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seatID(IntPtr L)
	{
		// Lua numbers arrive as double, and the int cast truncates toward zero: 3.9 becomes 3 and
		// -2.7 becomes -2. Because the field is static, the write affects every MarkManage at
		// once.
		MarkManage.seatID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markLvLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markLvLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markLvLabel on a nil value");
			}
		}

		// Slot 3 must hold a UILabel for markLvLabel.
		obj.markLvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markLvAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkManage obj = (MarkManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markLvAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markLvAttrLab on a nil value");
			}
		}

		// Slot 3 must hold a UILabel for markLvAttrLab.
		obj.markLvAttrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Checks the argument count against 2: the instance, called with colon syntax, plus one
		// HeroData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "MarkManage" string names the expected type, used when slot 1 does not hold a usable
		// MarkManage.
		MarkManage obj = (MarkManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MarkManage");
		// HeroData is fetched as a plain .NET object rather than a Unity object, through
		// GetNetObject.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// The call pushes no results, matching the return of 0.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" conversion turns any value that is not a UnityEngine.Object into null instead
		// of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null here, and
		// two references to the same live object compare true.
		bool o = obj1 == obj2;
		// The comparison result goes back to Lua as a single boolean.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
