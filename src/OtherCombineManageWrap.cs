/*
 * Exposes the Unity component OtherCombineManage to Lua scripts through the LuaInterface binding.
 * Register builds one table of callable methods and one table of field accessors and hands both to
 * LuaScriptMgr.RegisterLib. After that, Lua reads and writes eleven component fields through
 * matching get_ and set_ callbacks and calls Init with hero data. Every field callback first
 * resolves the receiver from Lua stack slot 1 and raises a Lua error when it does not map to an
 * OtherCombineManage. Scripts cannot create instances, so they work only on objects already handed
 * to Lua.
 */
using System;
using LuaInterface;
public class OtherCombineManageWrap
{
	/// <summary>
	/// Must run against a Lua state before scripts there use the OtherCombineManage name, because
	/// the callbacks below are reachable from Lua only through the tables passed to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-side name with its C# callback; "__eq" is the Lua metamethod name
		// for the == operator.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateOtherCombineManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every field is registered with both a getter and a setter, so all eleven are readable
		// and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("titleLab", get_titleLab, set_titleLab),
			new LuaField("curAttrLab", get_curAttrLab, set_curAttrLab),
			new LuaField("nextAttrlab", get_nextAttrlab, set_nextAttrlab),
			new LuaField("attributeType", get_attributeType, set_attributeType),
			new LuaField("iniLv", get_iniLv, set_iniLv),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("iniNeedlab", get_iniNeedlab, set_iniNeedlab),
			new LuaField("needLab", get_needLab, set_needLab),
			new LuaField("mRect", get_mRect, set_mRect),
		};

		// Registers under the name "OtherCombineManage" with the C# type and both tables, and
		// passes HotFixBridge as the final type argument.
		LuaScriptMgr.RegisterLib(L, "OtherCombineManage", typeof(OtherCombineManage), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation such as IL2CPP; the same holds for every callback below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOtherCombineManage(IntPtr L)
	{
		// Bound to Lua's New, so any attempt to construct this component from a script raises this
		// error; the return value follows the Lua C function rule that a callback returns the
		// count of values it pushed.
		LuaDLL.luaL_error(L, "OtherCombineManage class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(OtherCombineManage);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value is pushed, so the callback reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		// Slot 1 holds the object being indexed, and GetLuaObject maps it back to the C# instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		// A null receiver covers both a Lua table that no component stands behind and a nil or
		// other value, and the two messages below tell those cases apart for the script author.
		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// For example, indexing a plain Lua table reports prefab as an unknown member, while
			// indexing nil reports a nil-value index.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				// Raising the Lua error here reports a bad receiver to the script before the
				// member access below is reached.
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}

		// Pushes the current field value and returns 1, the number of Lua results.
		LuaScriptMgr.Push(L, v.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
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

		// Same receiver check as get_prefab; pushes the UIGrid reference held by the component.
		LuaScriptMgr.Push(L, v.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_titleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}

		// Pushes the title label reference.
		LuaScriptMgr.Push(L, v.titleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curAttrLab on a nil value");
			}
		}

		// Pushes the current-attribute label reference.
		LuaScriptMgr.Push(L, v.curAttrLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextAttrlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextAttrlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextAttrlab on a nil value");
			}
		}

		// Pushes the next-attribute label reference.
		LuaScriptMgr.Push(L, v.nextAttrlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attributeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attributeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attributeType on a nil value");
			}
		}

		// Pushes attributeType as its C# value; how it appears in Lua depends on
		// LuaScriptMgr.Push.
		LuaScriptMgr.Push(L, v.attributeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iniLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iniLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iniLv on a nil value");
			}
		}

		// iniLv holds a UILabel, as the cast in set_iniLv shows, so a label reference is pushed
		// here.
		LuaScriptMgr.Push(L, v.iniLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iniNeedlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iniNeedlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iniNeedlab on a nil value");
			}
		}

		// Pushes the iniNeedlab label reference.
		LuaScriptMgr.Push(L, v.iniNeedlab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.needLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRect on a nil value");
			}
		}

		// Pushes the UIRect reference.
		LuaScriptMgr.Push(L, v.mRect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		// Setters repeat the getter's receiver check; the object is in slot 1 and the new value in
		// slot 3, matching the table, key, value order of a Lua __newindex call, so slot 2 is not
		// read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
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

		// GetUnityObject reads slot 3 as a GameObject and the result is cast directly; the
		// callback returns 0 because an assignment yields no Lua values.
		v.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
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

		// Reads slot 3 as a UIGrid.
		v.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_titleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}

		// Reads slot 3 as a UILabel, as do the other label setters below.
		v.titleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curAttrLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curAttrLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curAttrLab on a nil value");
			}
		}

		v.curAttrLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextAttrlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextAttrlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextAttrlab on a nil value");
			}
		}

		v.nextAttrlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attributeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attributeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attributeType on a nil value");
			}
		}

		// Unlike every other setter here, this one reads slot 3 with GetNetObject rather than
		// GetUnityObject before casting to AttributeType.
		v.attributeType = (AttributeType)LuaScriptMgr.GetNetObject(L, 3, typeof(AttributeType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iniLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iniLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iniLv on a nil value");
			}
		}

		// The cast is to UILabel, so iniLv takes a label component from Lua.
		v.iniLv = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		v.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iniNeedlab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iniNeedlab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iniNeedlab on a nil value");
			}
		}

		v.iniNeedlab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needLab on a nil value");
			}
		}

		v.needLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OtherCombineManage v = (OtherCombineManage)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRect on a nil value");
			}
		}

		// mRect accepts any UIRect from slot 3.
		v.mRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly three stack values are required: the component itself, then the two arguments
		// for OtherCombineManage.Init; a script calling obj:Init(hero, equip) with colon syntax
		// supplies the component as the first.
		LuaScriptMgr.CheckArgsCount(L, 3);
		OtherCombineManage obj = (OtherCombineManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OtherCombineManage");
		// Argument order is fixed: slot 2 must hold the HeroData and slot 3 the HeroWearEquip.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		HeroWearEquip arg1 = (HeroWearEquip)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroWearEquip));
		obj.Init(arg0, arg1);
		// Init returns nothing to Lua, so zero results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The == metamethod always receives two operands.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as equal
		// to null; for example, if neither operand maps to a Unity object, both sides are null and
		// true is pushed.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
