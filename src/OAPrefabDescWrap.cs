/*
 * Exposes OAPrefabDesc to Lua scripts through the LuaInterface binding layer. Register installs
 * two callbacks, Refresh and SetData, plus equality, a class-type query and a constructor stub, as
 * a library named "OAPrefabDesc", along with getter and setter pairs for eight fields. Each
 * callback reads its arguments from the Lua stack, converts them into C# objects through
 * LuaScriptMgr, acts on the OAPrefabDesc instance and returns how many values it pushed back.
 * Field accessors find the instance at stack index 1; setters read the new value from index 3.
 */
using System;
using LuaInterface;

public class OAPrefabDescWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script uses the "OAPrefabDesc" name, because
	/// these tables are what make the members visible to Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The method names here are the keys Lua code calls; "__eq" is the Lua metamethod name, so
		// the == operator between two such objects is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Refresh", new LuaCSFunction(OAPrefabDescWrap.Refresh)),
			new LuaMethod("SetData", new LuaCSFunction(OAPrefabDescWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(OAPrefabDescWrap._CreateOAPrefabDesc)),
			new LuaMethod("GetClassType", new LuaCSFunction(OAPrefabDescWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(OAPrefabDescWrap.Lua_Eq))
		};
		// Each entry ties a field name to a getter and a setter, so renaming a C# field also needs
		// the matching string here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("oaTittleLab", new LuaCSFunction(OAPrefabDescWrap.get_oaTittleLab), new LuaCSFunction(OAPrefabDescWrap.set_oaTittleLab)),
			new LuaField("oaProgressLab", new LuaCSFunction(OAPrefabDescWrap.get_oaProgressLab), new LuaCSFunction(OAPrefabDescWrap.set_oaProgressLab)),
			new LuaField("btnLab", new LuaCSFunction(OAPrefabDescWrap.get_btnLab), new LuaCSFunction(OAPrefabDescWrap.set_btnLab)),
			new LuaField("rewardList", new LuaCSFunction(OAPrefabDescWrap.get_rewardList), new LuaCSFunction(OAPrefabDescWrap.set_rewardList)),
			new LuaField("rewardLab", new LuaCSFunction(OAPrefabDescWrap.get_rewardLab), new LuaCSFunction(OAPrefabDescWrap.set_rewardLab)),
			new LuaField("handleBtn", new LuaCSFunction(OAPrefabDescWrap.get_handleBtn), new LuaCSFunction(OAPrefabDescWrap.set_handleBtn)),
			new LuaField("proData", new LuaCSFunction(OAPrefabDescWrap.get_proData), new LuaCSFunction(OAPrefabDescWrap.set_proData)),
			new LuaField("currentState", new LuaCSFunction(OAPrefabDescWrap.get_currentState), new LuaCSFunction(OAPrefabDescWrap.set_currentState))
		};
		// Besides the method and field tables, the HotFixBridge type is passed as the last
		// argument of the library registration.
		LuaScriptMgr.RegisterLib(L, "OAPrefabDesc", typeof(OAPrefabDesc), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Calling New from Lua always raises a Lua error, so instances reach scripts only as existing
	/// objects pushed from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateOAPrefabDesc(IntPtr L)
	{
		LuaDLL.luaL_error(L, "OAPrefabDesc class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns one value, the Type object cached in classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, OAPrefabDescWrap.classType);
		return 1;
	}

	/// <summary>
	/// The eight getters share this pattern: read the instance at index 1, raise a Lua error if it
	/// cannot be resolved, then push the field and report one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oaTittleLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		// The error text depends on what sat at index 1. A table that resolved to no instance is
		// reported as an unknown member, and anything else is reported as indexing a nil value.
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleLab on a nil value");
			}
		}
		// UILabel fields are pushed with the generic Push, so scripts receive a wrapped UILabel.
		LuaScriptMgr.Push<UILabel>(L, oaprefabDesc.oaTittleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oaProgressLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaProgressLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaProgressLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, oaprefabDesc.oaProgressLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, oaprefabDesc.btnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardList(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardList on a nil value");
			}
		}
		// rewardList is an array, so PushArray is used and Lua receives the whole array as one
		// value.
		LuaScriptMgr.PushArray(L, oaprefabDesc.rewardList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardLab on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, oaprefabDesc.rewardLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_handleBtn(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name handleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index handleBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, oaprefabDesc.handleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_proData(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name proData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index proData on a nil value");
			}
		}
		// proData is pushed as a plain object with PushObject, not through the Unity-object path
		// used for the label and GameObject fields.
		LuaScriptMgr.PushObject(L, oaprefabDesc.proData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentState(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentState on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, oaprefabDesc.currentState);
		return 1;
	}

	/// <summary>
	/// The eight setters repeat the getters' lookup and error handling. They then assign the value
	/// taken from stack index 3, after the object and the field name, and return zero because
	/// nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oaTittleLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaTittleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaTittleLab on a nil value");
			}
		}
		// GetUnityObject is given typeof(UILabel) so the value is read as that type before the
		// cast; the UILabel setters below follow the same path.
		oaprefabDesc.oaTittleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oaProgressLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oaProgressLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oaProgressLab on a nil value");
			}
		}
		oaprefabDesc.oaProgressLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnLab on a nil value");
			}
		}
		oaprefabDesc.btnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardList(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardList on a nil value");
			}
		}
		// The array setters build a typed array from the Lua value with GetArrayObject, UISprite
		// for rewardList and UILabel for rewardLab.
		oaprefabDesc.rewardList = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardLab(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardLab on a nil value");
			}
		}
		oaprefabDesc.rewardLab = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_handleBtn(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name handleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index handleBtn on a nil value");
			}
		}
		// handleBtn is read as a UnityEngine.GameObject with the same GetUnityObject path as the
		// labels.
		oaprefabDesc.handleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_proData(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name proData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index proData on a nil value");
			}
		}
		// proData and currentState are plain objects, so they are read with GetNetObject and not
		// through the Unity-object path.
		oaprefabDesc.proData = (OAPro)LuaScriptMgr.GetNetObject(L, 3, typeof(OAPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentState(IntPtr L)
	{
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetLuaObject(L, 1);
		if (null == oaprefabDesc)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currentState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currentState on a nil value");
			}
		}
		oaprefabDesc.currentState = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
		return 0;
	}

	/// <summary>
	/// Expects exactly one argument, the instance itself, as passed by Lua's colon-call syntax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf resolves index 1 to the instance, with "OAPrefabDesc" as the type
		// name used for that lookup.
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAPrefabDesc");
		oaprefabDesc.Refresh();
		return 0;
	}

	/// <summary>
	/// Forwards three data objects from Lua to OAPrefabDesc.SetData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Four stack slots are required: the instance at 1, then an OAPro at 2, an OAData at 3 and
		// a SubOAData at 4, in the same order as the C# SetData parameters.
		LuaScriptMgr.CheckArgsCount(L, 4);
		OAPrefabDesc oaprefabDesc = (OAPrefabDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAPrefabDesc");
		OAPro data = (OAPro)LuaScriptMgr.GetNetObject(L, 2, typeof(OAPro));
		OAData data2 = (OAData)LuaScriptMgr.GetNetObject(L, 3, typeof(OAData));
		SubOAData data3 = (SubOAData)LuaScriptMgr.GetNetObject(L, 4, typeof(SubOAData));
		oaprefabDesc.SetData(data, data2, data3);
		return 0;
	}

	/// <summary>
	/// Backs the Lua == operator for these objects and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts yield null for any argument that is not a UnityEngine.Object, so two
		// non-Unity arguments compare as equal here.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded == and not plain reference equality. For example,
		// wrappers for the same component compare true, and one argument resolving to null
		// compares true only against another null-resolving argument.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Set once when the class is initialized and read by GetClassType, so each call returns the
	/// same Type instance.
	/// </summary>
	private static Type classType = typeof(OAPrefabDesc);
}
