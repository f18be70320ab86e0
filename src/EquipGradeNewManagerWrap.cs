/*
 * Exposes EquipGradeNewManager to Lua scripts through LuaScriptMgr. Register builds five callable
 * entries and twenty-four field accessor pairs and hands them to RegisterLib under the global name
 * EquipGradeNewManager. Every getter reads the target instance from Lua stack slot 1, pushes
 * exactly one value and returns 1. Every setter reads the instance from slot 1, stores the value
 * found in slot 3 and returns 0. Show and Init turn their callback argument into a C# Action,
 * wrapping a Lua function in a closure when one is passed. The only state kept between calls is
 * the cached class Type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EquipGradeNewManagerWrap
{
	/// <summary>
	/// Computed once when the class is first used, so GetClassType pushes the same Type object on
	/// every call.
	/// </summary>
	private static System.Type classType = typeof(EquipGradeNewManager);

	/// <summary>
	/// Must run against a Lua state before any script touches EquipGradeNewManager, because until
	/// then the name has no bindings in that state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string in each entry is the key Lua code looks up. "New" maps to a stub that only
		// raises an error, and "__eq" is installed as the equality metamethod, so == between two
		// wrapped objects in Lua runs Lua_Eq.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Show", new LuaCSFunction(EquipGradeNewManagerWrap.Show)),
			new LuaMethod("Init", new LuaCSFunction(EquipGradeNewManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(EquipGradeNewManagerWrap._CreateEquipGradeNewManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(EquipGradeNewManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(EquipGradeNewManagerWrap.Lua_Eq))
		};
		// Each LuaField pairs a getter with a setter under one Lua-visible name. Renaming a field
		// on EquipGradeNewManager means changing the string key and both accessor bodies together,
		// since Lua scripts find members only by this string.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("matSprites", new LuaCSFunction(EquipGradeNewManagerWrap.get_matSprites), new LuaCSFunction(EquipGradeNewManagerWrap.set_matSprites)),
			new LuaField("needMatEffects", new LuaCSFunction(EquipGradeNewManagerWrap.get_needMatEffects), new LuaCSFunction(EquipGradeNewManagerWrap.set_needMatEffects)),
			new LuaField("matSpriteBgs", new LuaCSFunction(EquipGradeNewManagerWrap.get_matSpriteBgs), new LuaCSFunction(EquipGradeNewManagerWrap.set_matSpriteBgs)),
			new LuaField("matBtns", new LuaCSFunction(EquipGradeNewManagerWrap.get_matBtns), new LuaCSFunction(EquipGradeNewManagerWrap.set_matBtns)),
			new LuaField("layerNameLab", new LuaCSFunction(EquipGradeNewManagerWrap.get_layerNameLab), new LuaCSFunction(EquipGradeNewManagerWrap.set_layerNameLab)),
			new LuaField("starLayerAttrAddLab", new LuaCSFunction(EquipGradeNewManagerWrap.get_starLayerAttrAddLab), new LuaCSFunction(EquipGradeNewManagerWrap.set_starLayerAttrAddLab)),
			new LuaField("attrGrid", new LuaCSFunction(EquipGradeNewManagerWrap.get_attrGrid), new LuaCSFunction(EquipGradeNewManagerWrap.set_attrGrid)),
			new LuaField("attrBackSprite", new LuaCSFunction(EquipGradeNewManagerWrap.get_attrBackSprite), new LuaCSFunction(EquipGradeNewManagerWrap.set_attrBackSprite)),
			new LuaField("closeOpenAttrBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_closeOpenAttrBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_closeOpenAttrBtn)),
			new LuaField("attrPrefab", new LuaCSFunction(EquipGradeNewManagerWrap.get_attrPrefab), new LuaCSFunction(EquipGradeNewManagerWrap.set_attrPrefab)),
			new LuaField("starLab", new LuaCSFunction(EquipGradeNewManagerWrap.get_starLab), new LuaCSFunction(EquipGradeNewManagerWrap.set_starLab)),
			new LuaField("starSprites", new LuaCSFunction(EquipGradeNewManagerWrap.get_starSprites), new LuaCSFunction(EquipGradeNewManagerWrap.set_starSprites)),
			new LuaField("closeBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_closeBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_closeBtn)),
			new LuaField("leftBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_leftBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_leftBtn)),
			new LuaField("rightBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_rightBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_rightBtn)),
			new LuaField("needGradeValueNumLab", new LuaCSFunction(EquipGradeNewManagerWrap.get_needGradeValueNumLab), new LuaCSFunction(EquipGradeNewManagerWrap.set_needGradeValueNumLab)),
			new LuaField("addGradeValueBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_addGradeValueBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_addGradeValueBtn)),
			new LuaField("gradeUpBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_gradeUpBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_gradeUpBtn)),
			new LuaField("btnEffect", new LuaCSFunction(EquipGradeNewManagerWrap.get_btnEffect), new LuaCSFunction(EquipGradeNewManagerWrap.set_btnEffect)),
			new LuaField("gradeUpBtnSprites", new LuaCSFunction(EquipGradeNewManagerWrap.get_gradeUpBtnSprites), new LuaCSFunction(EquipGradeNewManagerWrap.set_gradeUpBtnSprites)),
			new LuaField("oneKeySynthBtn", new LuaCSFunction(EquipGradeNewManagerWrap.get_oneKeySynthBtn), new LuaCSFunction(EquipGradeNewManagerWrap.set_oneKeySynthBtn)),
			new LuaField("synthManager", new LuaCSFunction(EquipGradeNewManagerWrap.get_synthManager), new LuaCSFunction(EquipGradeNewManagerWrap.set_synthManager)),
			new LuaField("synthResult", new LuaCSFunction(EquipGradeNewManagerWrap.get_synthResult), new LuaCSFunction(EquipGradeNewManagerWrap.set_synthResult)),
			new LuaField("panelList", new LuaCSFunction(EquipGradeNewManagerWrap.get_panelList), new LuaCSFunction(EquipGradeNewManagerWrap.set_panelList))
		};
		// Passes both tables together with the wrapped type and typeof(HotFixBridge) as the
		// remaining argument. The name given here is the global that Lua scripts index.
		LuaScriptMgr.RegisterLib(L, "EquipGradeNewManager", typeof(EquipGradeNewManager), array, array2, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled Mono builds need for methods handed to native code as function
	/// pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEquipGradeNewManager(System.IntPtr L)
	{
		// Any Lua call to EquipGradeNewManager.New ends in this Lua error, so Lua code can only
		// work with instances obtained some other way.
		LuaDLL.luaL_error(L, "EquipGradeNewManager class does not have a constructor function");
		// Zero is the count of results left on the Lua stack.
		return 0;
	}

	/// <summary>
	/// Lets Lua scripts obtain the System.Type of the wrapped class, for example to pass it to APIs
	/// that take a type argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipGradeNewManagerWrap.classType);
		// One result, the Type pushed just above.
		return 1;
	}

	/// <summary>
	/// Reads the matSprites array off an instance. The receiver sits in slot 1 because Lua passes
	/// the indexed object first when resolving obj.matSprites.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_matSprites(System.IntPtr L)
	{
		// GetLuaObject maps the Lua value in slot 1 back to the C# object it stands for.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast: nil gives null and lands in the branch below, while a non-null object of
		// another type throws InvalidCastException instead.
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			// A plain table in slot 1 means the member was looked up on a table rather than a
			// wrapped instance (such as the class table itself), so the message reports an unknown
			// member. Any other value is reported as indexing nil.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matSprites on a nil value");
			}
		}
		// PushArray sends the whole UISprite array to Lua as one value, so the count of 1 below
		// holds whatever the array length.
		LuaScriptMgr.PushArray(L, equipGradeNewManager.matSprites);
		return 1;
	}

	/// <summary>
	/// Same receiver check as get_matSprites, then pushes the needMatEffects GameObject array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needMatEffects(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needMatEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needMatEffects on a nil value");
			}
		}
		// The array goes over as one stack value, matching the return of 1.
		LuaScriptMgr.PushArray(L, equipGradeNewManager.needMatEffects);
		return 1;
	}

	/// <summary>
	/// Pushes the matSpriteBgs array of UISprite. The null and table checks mirror the other
	/// getters, with only the member name in the messages changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_matSpriteBgs(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matSpriteBgs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matSpriteBgs on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, equipGradeNewManager.matSpriteBgs);
		return 1;
	}

	/// <summary>
	/// Pushes the matBtns GameObject array after the usual receiver validation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_matBtns(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matBtns on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, equipGradeNewManager.matBtns);
		return 1;
	}

	/// <summary>
	/// Pushes one UILabel component rather than an array, through the generic Push overload for
	/// that component type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layerNameLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerNameLab on a nil value");
			}
		}
		// Push<UILabel> wraps the component reference for Lua; a null field is handed to Push as
		// is.
		LuaScriptMgr.Push<UILabel>(L, equipGradeNewManager.layerNameLab);
		return 1;
	}

	/// <summary>
	/// Returns the starLayerAttrAddLab label. It follows the same receiver check and single-value
	/// push as layerNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starLayerAttrAddLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLayerAttrAddLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLayerAttrAddLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, equipGradeNewManager.starLayerAttrAddLab);
		return 1;
	}

	/// <summary>
	/// Pushes the attrGrid UIGrid component of the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}
		// The generic argument fixes the pushed static type as UIGrid.
		LuaScriptMgr.Push<UIGrid>(L, equipGradeNewManager.attrGrid);
		return 1;
	}

	/// <summary>
	/// Pushes the attrBackSprite UISprite. Unlike matSprites this is a single component, so Push is
	/// used rather than PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrBackSprite(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrBackSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrBackSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, equipGradeNewManager.attrBackSprite);
		return 1;
	}

	/// <summary>
	/// Pushes the closeOpenAttrBtn GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeOpenAttrBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeOpenAttrBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeOpenAttrBtn on a nil value");
			}
		}
		// The GameObject overload of Push is used, so Lua receives the object itself rather than
		// one of its components.
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.closeOpenAttrBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the attrPrefab GameObject reference stored on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attrPrefab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.attrPrefab);
		return 1;
	}

	/// <summary>
	/// Pushes the starLab UILabel after the receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, equipGradeNewManager.starLab);
		return 1;
	}

	/// <summary>
	/// Pushes the starSprites array of UISprite as a single Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starSprites(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, equipGradeNewManager.starSprites);
		return 1;
	}

	/// <summary>
	/// Pushes the closeBtn GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.closeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the leftBtn GameObject; rightBtn below is handled the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leftBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.leftBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the rightBtn GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rightBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.rightBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the needGradeValueNumLab UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needGradeValueNumLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needGradeValueNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needGradeValueNumLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, equipGradeNewManager.needGradeValueNumLab);
		return 1;
	}

	/// <summary>
	/// Pushes the addGradeValueBtn GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_addGradeValueBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addGradeValueBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addGradeValueBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.addGradeValueBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the gradeUpBtn GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeUpBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.gradeUpBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the btnEffect GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnEffect(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.btnEffect);
		return 1;
	}

	/// <summary>
	/// Pushes the gradeUpBtnSprites array of UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradeUpBtnSprites(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtnSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtnSprites on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, equipGradeNewManager.gradeUpBtnSprites);
		return 1;
	}

	/// <summary>
	/// Pushes the oneKeySynthBtn GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneKeySynthBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneKeySynthBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneKeySynthBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, equipGradeNewManager.oneKeySynthBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the synthManager reference, typed as EquipStarSoulSynthManager, so Lua reaches that
	/// object through its own registered bindings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_synthManager(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthManager on a nil value");
			}
		}
		// The generic type argument selects how the value is wrapped for Lua.
		LuaScriptMgr.Push<EquipStarSoulSynthManager>(L, equipGradeNewManager.synthManager);
		return 1;
	}

	/// <summary>
	/// Pushes the synthResult reference, typed as EquipStarSoulSynthResult.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_synthResult(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthResult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthResult on a nil value");
			}
		}
		LuaScriptMgr.Push<EquipStarSoulSynthResult>(L, equipGradeNewManager.synthResult);
		return 1;
	}

	/// <summary>
	/// Pushes panelList, an array of UIPanel, as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panelList(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, equipGradeNewManager.panelList);
		return 1;
	}

	/// <summary>
	/// Assigns matSprites from Lua. The receiver is validated exactly as in the getters before any
	/// write happens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_matSprites(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matSprites on a nil value");
			}
		}
		// The new value is read from slot 3, matching the (object, key, value) argument order of a
		// Lua __newindex call. GetArrayObject converts the Lua value into a UISprite array, and
		// the whole field is replaced, not merged.
		equipGradeNewManager.matSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		// Zero results, since an assignment yields nothing back to Lua.
		return 0;
	}

	/// <summary>
	/// Replaces the needMatEffects array with a GameObject array converted from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needMatEffects(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needMatEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needMatEffects on a nil value");
			}
		}
		equipGradeNewManager.needMatEffects = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces matSpriteBgs with a UISprite array built from the value in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_matSpriteBgs(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matSpriteBgs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matSpriteBgs on a nil value");
			}
		}
		equipGradeNewManager.matSpriteBgs = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces matBtns with a GameObject array converted from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_matBtns(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matBtns on a nil value");
			}
		}
		equipGradeNewManager.matBtns = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns the layerNameLab label from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_layerNameLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layerNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layerNameLab on a nil value");
			}
		}
		// GetUnityObject is asked for a UILabel from slot 3, and the result is then cast to
		// UILabel for the assignment.
		equipGradeNewManager.layerNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns starLayerAttrAddLab from a UILabel in slot 3, the same way as layerNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starLayerAttrAddLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLayerAttrAddLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLayerAttrAddLab on a nil value");
			}
		}
		equipGradeNewManager.starLayerAttrAddLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns attrGrid; slot 3 is requested as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrGrid on a nil value");
			}
		}
		equipGradeNewManager.attrGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Assigns attrBackSprite from a single UISprite in slot 3, not an array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrBackSprite(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrBackSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrBackSprite on a nil value");
			}
		}
		equipGradeNewManager.attrBackSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns closeOpenAttrBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeOpenAttrBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeOpenAttrBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeOpenAttrBtn on a nil value");
			}
		}
		equipGradeNewManager.closeOpenAttrBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns attrPrefab from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attrPrefab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrPrefab on a nil value");
			}
		}
		equipGradeNewManager.attrPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns starLab from a UILabel in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLab on a nil value");
			}
		}
		equipGradeNewManager.starLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Replaces the starSprites array with a UISprite array converted from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starSprites(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starSprites on a nil value");
			}
		}
		equipGradeNewManager.starSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns closeBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		equipGradeNewManager.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns leftBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leftBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
			}
		}
		equipGradeNewManager.leftBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns rightBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rightBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
			}
		}
		equipGradeNewManager.rightBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns needGradeValueNumLab from a UILabel in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needGradeValueNumLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needGradeValueNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needGradeValueNumLab on a nil value");
			}
		}
		equipGradeNewManager.needGradeValueNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns addGradeValueBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_addGradeValueBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addGradeValueBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addGradeValueBtn on a nil value");
			}
		}
		equipGradeNewManager.addGradeValueBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns gradeUpBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeUpBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtn on a nil value");
			}
		}
		equipGradeNewManager.gradeUpBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns btnEffect from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnEffect(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}
		equipGradeNewManager.btnEffect = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Replaces gradeUpBtnSprites with a UISprite array from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradeUpBtnSprites(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtnSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtnSprites on a nil value");
			}
		}
		equipGradeNewManager.gradeUpBtnSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns oneKeySynthBtn from a GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneKeySynthBtn(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name oneKeySynthBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index oneKeySynthBtn on a nil value");
			}
		}
		equipGradeNewManager.oneKeySynthBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Assigns synthManager; GetUnityObject is asked for an EquipStarSoulSynthManager from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_synthManager(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthManager on a nil value");
			}
		}
		// The requested type and the cast must name the same class; if only one is changed, the
		// type passed to GetUnityObject and the cast no longer agree.
		equipGradeNewManager.synthManager = (EquipStarSoulSynthManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipStarSoulSynthManager));
		return 0;
	}

	/// <summary>
	/// Assigns synthResult from slot 3, requested and cast as EquipStarSoulSynthResult.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_synthResult(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name synthResult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index synthResult on a nil value");
			}
		}
		equipGradeNewManager.synthResult = (EquipStarSoulSynthResult)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipStarSoulSynthResult));
		return 0;
	}

	/// <summary>
	/// Replaces panelList with a UIPanel array converted from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panelList(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)luaObject;
		if (equipGradeNewManager == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		equipGradeNewManager.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Binds the static Show, so Lua calls it on the class with exactly two arguments,
	/// EquipData.Show-style, as EquipGradeNewManager.Show(data, callback), with no instance in slot
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(System.IntPtr L)
	{
		// CheckArgsCount demands exactly two stack values. Calling Show with a colon from Lua
		// would add a receiver and give three, which fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 holds the equipment data, fetched as a plain .NET object of type EquipData rather
		// than a Unity object.
		EquipData equipData = (EquipData)LuaScriptMgr.GetNetObject(L, 1, typeof(EquipData));
		Action action = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// Anything that is not a Lua function in slot 2 is taken to be an existing .NET Action; a
		// Lua function gets wrapped below instead.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		else
		{
			// The LuaFunction reference is captured by the closure, so it stays reachable for as
			// long as the Action is held.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			action = delegate()
			{
				// The Lua function is called with no arguments, and anything it returns is
				// discarded, because Action has no result.
				func.Call();
			};
		}
		// Both branches leave action set, so a single call site serves either kind of callback.
		EquipGradeNewManager.Show(equipData, action);
		// Show produces no Lua-visible results.
		return 0;
	}

	/// <summary>
	/// Binds the instance method Init, which Lua calls with colon syntax so that the receiver lands
	/// in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Three values are required: the receiver, the EquipData and the refresh callback. Calling
		// Init with a dot and no receiver gives two and fails here.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf fetches the receiver as a Unity object and is given the class name
		// string along with slot 1.
		EquipGradeNewManager equipGradeNewManager = (EquipGradeNewManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipGradeNewManager");
		// With the receiver in slot 1, every argument shifts one slot compared with Show: the data
		// is now in slot 2.
		EquipData equipData = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		Action refreshCallback = null;
		// The callback is likewise read from slot 3, following the same function-or-Action rule as
		// Show.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			refreshCallback = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			refreshCallback = delegate()
			{
				// Invokes the captured Lua function without arguments each time refreshCallback is
				// run, discarding its results.
				func.Call();
			};
		}
		// The dispatch goes to the instance fetched from slot 1, not to a static method.
		equipGradeNewManager.Init(equipData, refreshCallback);
		return 0;
	}

	/// <summary>
	/// Implements the __eq metamethod registered above, comparing the two operands Lua passes in
	/// slots 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversion turns any operand that is not a UnityEngine.Object into null instead
		// of throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator is used, under which a destroyed object compares equal
		// to null. For example, two references to components that have both been destroyed yield
		// true, and so do two operands that are not Unity objects at all.
		bool o = obj == obj2;
		// Pushes the comparison result as a Lua boolean, and the return of 1 tells Lua one result
		// is on the stack.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
