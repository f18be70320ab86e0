/*
 * Exposes the HeroStarMapLayerItem component to Lua scripts through LuaScriptMgr. Register builds
 * one table of callable methods and one table of twelve get/set field pairs, then hands both to
 * RegisterLib under the Lua name "HeroStarMapLayerItem"; it must run against a Lua state before
 * any script uses that name. Every callback reads its arguments from the Lua stack, with the
 * target item in slot 1, and returns how many values it pushed back. Field accessors and the Init
 * and ShowAttrInfo methods convert Lua values into the component's Unity and .NET types and
 * forward them to the component. The only shared state is the cached Type returned by
 * GetClassType.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroStarMapLayerItemWrap
{
	/// <summary>
	/// Called once per Lua state with that state's handle; nothing here guards against registering
	/// the same library twice.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua metamethod name, so Lua's == on two items runs Lua_Eq, and "New" is
		// mapped to a function that only raises an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowAttrInfo", ShowAttrInfo),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateHeroStarMapLayerItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the Lua-visible field name with its getter, which Lua indexing calls,
		// and its setter, which Lua assignment calls.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("backGroundSprite", get_backGroundSprite, set_backGroundSprite),
			new LuaField("layerIconSprite", get_layerIconSprite, set_layerIconSprite),
			new LuaField("layerNameLab", get_layerNameLab, set_layerNameLab),
			new LuaField("addLab", get_addLab, set_addLab),
			new LuaField("attrTweenScale", get_attrTweenScale, set_attrTweenScale),
			new LuaField("selectObj", get_selectObj, set_selectObj),
			new LuaField("attrGrid", get_attrGrid, set_attrGrid),
			new LuaField("attrPrefab", get_attrPrefab, set_attrPrefab),
			new LuaField("progressContainer", get_progressContainer, set_progressContainer),
			new LuaField("progressObjs", get_progressObjs, set_progressObjs),
			new LuaField("activeTipObj", get_activeTipObj, set_activeTipObj),
			new LuaField("noActiveTipObj", get_noActiveTipObj, set_noActiveTipObj),
		};

		// The library is keyed by the Lua name and the component type, with the HotFixBridge type
		// passed in the last argument alongside the method and field tables.
		LuaScriptMgr.RegisterLib(L, "HeroStarMapLayerItem", typeof(HeroStarMapLayerItem), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(HeroStarMapLayerItem);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroStarMapLayerItem(IntPtr L)
	{
		// luaL_error raises a Lua error, so Lua cannot construct instances through this library's
		// New.
		LuaDLL.luaL_error(L, "HeroStarMapLayerItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, giving Lua one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backGroundSprite(IntPtr L)
	{
		// Slot 1 is the value being indexed; GetLuaObject maps it back to the C# object it stands
		// for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		// A null here means slot 1 did not resolve to a live item, and the branch picks the
		// message shown to the script.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the script indexed a table that has no such member
			// rather than a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backGroundSprite on a nil value");
			}
		}

		// luaL_error does not return to this method, so the push is reached only with a non-null
		// item; one result goes back to Lua.
		LuaScriptMgr.Push(L, obj.backGroundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerIconSprite on a nil value");
			}
		}

		// Returns the component's current reference unchanged; Lua gets whatever the field holds,
		// including a null reference.
		LuaScriptMgr.Push(L, obj.layerIconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.layerNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addLab on a nil value");
			}
		}

		// Same pattern as the other getters: resolve slot 1, report a descriptive error on null,
		// push the field.
		LuaScriptMgr.Push(L, obj.addLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrTweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrTweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrTweenScale on a nil value");
			}
		}

		// Pushes the TweenScale reference itself, so Lua changes to it affect the component's
		// tween directly.
		LuaScriptMgr.Push(L, obj.attrTweenScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectObj on a nil value");
			}
		}

		// One value pushed, hence the return of 1.
		LuaScriptMgr.Push(L, obj.selectObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}

		// Pushes the UIGrid reference held by the item.
		LuaScriptMgr.Push(L, obj.attrGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}

		// Pushes the GameObject reference held by the item.
		LuaScriptMgr.Push(L, obj.attrPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_progressContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progressContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progressContainer on a nil value");
			}
		}

		// Pushes the GameObject reference held by the item.
		LuaScriptMgr.Push(L, obj.progressContainer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_progressObjs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progressObjs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progressObjs on a nil value");
			}
		}

		// progressObjs is a GameObject array, so PushArray is used instead of Push to hand Lua the
		// array value.
		LuaScriptMgr.PushArray(L, obj.progressObjs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeTipObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeTipObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeTipObj on a nil value");
			}
		}

		// Pushes the GameObject reference held by the item.
		LuaScriptMgr.Push(L, obj.activeTipObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noActiveTipObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noActiveTipObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noActiveTipObj on a nil value");
			}
		}

		// Last getter; same slot 1 check and single pushed result as the others.
		LuaScriptMgr.Push(L, obj.noActiveTipObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backGroundSprite(IntPtr L)
	{
		// Setters use the same slot 1 lookup and error handling as getters, so a bad target fails
		// before any value is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backGroundSprite on a nil value");
			}
		}

        // Lua assignment passes the target, the field name and the new value, so the value sits in
        // slot 3 and slot 2 is ignored.
        obj.backGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Assignment gives no results back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerIconSprite on a nil value");
			}
		}

        // Slot 3 is read as a UISprite and cast before being stored on the item.
        obj.layerIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerNameLab on a nil value");
			}
		}

        // Slot 3 is read as a UILabel and cast before being stored on the item.
        obj.layerNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addLab on a nil value");
			}
		}

        // Slot 3 is read as a UILabel and cast before being stored on the item.
        obj.addLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrTweenScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrTweenScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrTweenScale on a nil value");
			}
		}

        // The value is fetched as a TweenScale before the cast, keeping the lookup type and the
        // field type the same.
        obj.attrTweenScale = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectObj on a nil value");
			}
		}

        // GameObject fields are filled through the same GetUnityObject path as components, passing
        // GameObject as the requested type.
        obj.selectObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}

        // Slot 3 is read as a UIGrid and cast before being stored on the item.
        obj.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}

        // Slot 3 is read as a GameObject and stored on the item.
        obj.attrPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_progressContainer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progressContainer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progressContainer on a nil value");
			}
		}

        // Slot 3 is read as a GameObject and stored on the item.
        obj.progressContainer = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_progressObjs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name progressObjs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index progressObjs on a nil value");
			}
		}

        // The array counterpart of GetUnityObject: slot 3 is converted into a GameObject array and
        // replaces the field as a whole.
        obj.progressObjs = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeTipObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeTipObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeTipObj on a nil value");
			}
		}

        // Slot 3 is read as a GameObject and stored on the item.
        obj.activeTipObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noActiveTipObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noActiveTipObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noActiveTipObj on a nil value");
			}
		}

        // Slot 3 is read as a GameObject and stored on the item.
        obj.noActiveTipObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAttrInfo(IntPtr L)
	{
		// Exactly three stack values are required: the item, a boolean and a callback.
		LuaScriptMgr.CheckArgsCount(L, 3);
        // GetUnityObjectSelf resolves slot 1 as the method's target, using the class name it is
        // given.
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarMapLayerItem");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		EventDelegate.Callback arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

        // A callback that is not a Lua function is taken as an existing .NET
        // EventDelegate.Callback object from slot 3.
        if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (EventDelegate.Callback)LuaScriptMgr.GetNetObject(L, 3, typeof(EventDelegate.Callback));
		}
		else
		{
			// For a Lua function, a LuaFunction reference is taken so it can be called later,
			// after this callback has returned.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The wrapper calls the Lua function with no arguments each time the component fires
			// the callback, and the closure keeps the LuaFunction reachable as long as the
			// delegate is.
			arg1 = () =>
			{
				func.Call();
			};
		}

		// No results are pushed back, hence the return of 0.
		obj.ShowAttrInfo(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Five stack values are required: the item followed by the four Init arguments in slots 2
		// to 5.
		LuaScriptMgr.CheckArgsCount(L, 5);
        HeroStarMapLayerItem obj = (HeroStarMapLayerItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroStarMapLayerItem");
		// The Lua number goes through an (int) cast, which drops any fraction, so 2.7 arrives as 2
		// and -2.7 as -2.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// This cast is an unboxing conversion, so slot 3 must hold a boxed pair of exactly this
		// type; a Lua table is not turned into one here.
		KeyValuePair<System.Int32,Dictionary<System.Int32,System.Int32>> arg1 = (KeyValuePair<System.Int32,Dictionary<System.Int32,System.Int32>>)LuaScriptMgr.GetNetObject(L, 3, typeof(KeyValuePair<System.Int32,Dictionary<System.Int32,System.Int32>>));
		// The manager is fetched as a Unity object, while the hero data in slot 5 is fetched as an
		// ordinary .NET object.
		HeroStarMapManager arg2 = (HeroStarMapManager)LuaScriptMgr.GetUnityObject(L, 4, typeof(HeroStarMapManager));
		HeroData arg3 = (HeroData)LuaScriptMgr.GetNetObject(L, 5, typeof(HeroData));
		// Arguments are forwarded in stack order, slots 2 to 5 becoming the four Init parameters.
		obj.Init(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua's == metamethod passes both operands, so exactly two values are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for anything that is not a UnityEngine.Object, such as a plain
		// Lua table.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are typed UnityEngine.Object, so Unity's == overload applies: two references
		// to one item give true, and a destroyed item compared with a non-Unity value, which the
		// cast turns into null, also gives true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
