/*
 * Exposes an EquipManager object to Lua scripts through static callbacks that follow the Lua
 * C-function convention. Register builds one table of callable methods and one table of field
 * accessors and passes both to LuaScriptMgr.RegisterLib under the global name "EquipManager". Each
 * getter and setter reads the target object from Lua stack slot 1 and raises a Lua error when it
 * resolves to null. Getters then push the field value as one result; setters overwrite the field
 * from stack slot 3 and push nothing. The method wrappers check the argument count, convert each
 * slot to its managed type and forward the call. Construction from Lua is refused, and equality
 * goes through UnityEngine.Object comparison.
 */
using System;
using LuaInterface;

public class EquipManagerWrap
{
	/// <summary>
	/// Holds no instance state: every other member of this class is static and works only through
	/// the IntPtr Lua state handed to it.
	/// </summary>
	public EquipManagerWrap()
	{
	}

	/// <summary>
	/// Cached Type object for EquipManager, which GetClassType hands back to Lua on every call.
	/// </summary>
	private static Type classType = typeof(EquipManager);

	/// <summary>
	/// Must run against a live Lua state before any script touches EquipManager, since until then
	/// none of the method or field names below exist on the Lua side. Each LuaMethod pairs a
	/// Lua-visible name with a static callback, and each LuaField pairs a Lua-visible field name
	/// with its getter and setter callbacks.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code calls. "New" is routed to _CreateEquipManager, so a
		// constructor call from Lua ends in an error. "__eq" is routed to Lua_Eq, so == between
		// two wrapped objects uses the Unity object comparison instead of raw identity.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("MosaicEquipGemSend", MosaicEquipGemSend),
			new LuaMethod("UnloadEquipGemSend", UnloadEquipGemSend),
			new LuaMethod("New", _CreateEquipManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each string is the name Lua code indexes. Renaming a C# field breaks compilation of its
		// accessor pair. Renaming only the string changes what Lua must write, while the error
		// messages inside the accessors keep the old name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("wearEquipBtn", get_wearEquipBtn, set_wearEquipBtn),
			new LuaField("unloadEquipBtn", get_unloadEquipBtn, set_unloadEquipBtn),
			new LuaField("wearUnloadTip", get_wearUnloadTip, set_wearUnloadTip),
			new LuaField("leftBtn", get_leftBtn, set_leftBtn),
			new LuaField("rightBtn", get_rightBtn, set_rightBtn),
			new LuaField("leftIconSprite", get_leftIconSprite, set_leftIconSprite),
			new LuaField("rightIconSprite", get_rightIconSprite, set_rightIconSprite),
			new LuaField("closeAllBtns", get_closeAllBtns, set_closeAllBtns),
			new LuaField("closeChildBtns", get_closeChildBtns, set_closeChildBtns),
			new LuaField("detailManager", get_detailManager, set_detailManager),
			new LuaField("mosaicManager", get_mosaicManager, set_mosaicManager),
			new LuaField("sthengthenManager", get_sthengthenManager, set_sthengthenManager),
			new LuaField("evolutionManager", get_evolutionManager, set_evolutionManager),
			new LuaField("suitManager", get_suitManager, set_suitManager),
			new LuaField("bagManager", get_bagManager, set_bagManager),
			new LuaField("funcGrid", get_funcGrid, set_funcGrid),
			new LuaField("mosaicBtn", get_mosaicBtn, set_mosaicBtn),
			new LuaField("scoreAdvancedBtn", get_scoreAdvancedBtn, set_scoreAdvancedBtn),
			new LuaField("sthengthenBtn", get_sthengthenBtn, set_sthengthenBtn),
			new LuaField("evolutionBtn", get_evolutionBtn, set_evolutionBtn),
			new LuaField("suitBtn", get_suitBtn, set_suitBtn),
			new LuaField("mosaicMaskBtn", get_mosaicMaskBtn, set_mosaicMaskBtn),
			new LuaField("mosaicBackGroundSprite", get_mosaicBackGroundSprite, set_mosaicBackGroundSprite),
			new LuaField("scoreAdvancedMaskBtn", get_scoreAdvancedMaskBtn, set_scoreAdvancedMaskBtn),
			new LuaField("scoreAdvancedBackGroundSprite", get_scoreAdvancedBackGroundSprite, set_scoreAdvancedBackGroundSprite),
			new LuaField("sthengthenMaskBtn", get_sthengthenMaskBtn, set_sthengthenMaskBtn),
			new LuaField("sthengthenBackGroundSprite", get_sthengthenBackGroundSprite, set_sthengthenBackGroundSprite),
			new LuaField("evolutionMaskBtn", get_evolutionMaskBtn, set_evolutionMaskBtn),
			new LuaField("evolutionBackGroundSprite", get_evolutionBackGroundSprite, set_evolutionBackGroundSprite),
			new LuaField("suitMaskBtn", get_suitMaskBtn, set_suitMaskBtn),
			new LuaField("suitBackGroundSprite", get_suitBackGroundSprite, set_suitBackGroundSprite),
			new LuaField("bagBtn", get_bagBtn, set_bagBtn),
			new LuaField("bagCanWearTips", get_bagCanWearTips, set_bagCanWearTips),
			new LuaField("detailTweenPos", get_detailTweenPos, set_detailTweenPos),
			new LuaField("mosaicTweenPos", get_mosaicTweenPos, set_mosaicTweenPos),
			new LuaField("gradeTweenPos", get_gradeTweenPos, set_gradeTweenPos),
			new LuaField("sthengthenTweenPos", get_sthengthenTweenPos, set_sthengthenTweenPos),
			new LuaField("evolutionTweenPos", get_evolutionTweenPos, set_evolutionTweenPos),
			new LuaField("suitTweenPos", get_suitTweenPos, set_suitTweenPos),
			new LuaField("bagTweenPos", get_bagTweenPos, set_bagTweenPos),
			new LuaField("sthengthenBtnEffects", get_sthengthenBtnEffects, set_sthengthenBtnEffects),
			new LuaField("evolveBtnEffects", get_evolveBtnEffects, set_evolveBtnEffects),
			new LuaField("masaicBtnEffects", get_masaicBtnEffects, set_masaicBtnEffects),
			new LuaField("gradeUpBtnEffects", get_gradeUpBtnEffects, set_gradeUpBtnEffects),
			new LuaField("changeEquipDataList", get_changeEquipDataList, set_changeEquipDataList),
			new LuaField("Type", get_Type, set_Type),
		};

		// Publishes both tables under the global name "EquipManager" and binds them to
		// typeof(EquipManager); typeof(HotFixBridge) goes in as the last argument of the same
		// call.
		LuaScriptMgr.RegisterLib(L, "EquipManager", typeof(EquipManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to the Lua name "New". It always raises a Lua error, so Lua code cannot build an
	/// EquipManager and has to be handed an existing one. The MonoPInvokeCallback attribute here
	/// and on every callback below lets ahead-of-time compiled builds call these static methods
	/// from native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEquipManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "EquipManager class does not have a constructor function");
		// The returned count tells Lua how many values the callback left on the stack, here none.
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and reports one result, which gives Lua access to the managed Type
	/// object for EquipManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Lua getter for wearEquipBtn. The object whose field is read sits at stack slot 1. The
	/// returned 1 tells Lua one value was pushed. Every get_ method below follows this exact shape
	/// and differs only in the field read and the push helper used.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wearEquipBtn(IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the managed object Lua holds. If that object is some
		// other managed type, the explicit cast on the next line throws InvalidCastException
		// instead of producing null. Only a null result reaches the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		// A null obj means slot 1 resolved to nothing usable. The branch chooses its message by
		// looking at the raw Lua type of that slot instead of the managed value.
		if (obj == null)
		{
			// lua_type reads the type tag of slot 1 directly from the Lua stack, independent of
			// what GetLuaObject returned.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 gets the unknown-member message. Every other Lua type, nil
			// included, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wearEquipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wearEquipBtn on a nil value");
			}
		}

		// In standard Lua, luaL_error raises the error and does not return, so this line runs only
		// with a non-null obj. The Push overload is chosen at compile time from the declared type
		// of wearEquipBtn, so changing that field's type can silently change which conversion Lua
		// receives.
		LuaScriptMgr.Push(L, obj.wearEquipBtn);
		return 1;
	}

	/// <summary>
	/// Same shape as get_wearEquipBtn, reading unloadEquipBtn. Its setter stores the incoming value
	/// cast to UnityEngine.GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unloadEquipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unloadEquipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unloadEquipBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.unloadEquipBtn);
		return 1;
	}

	/// <summary>
	/// Reads wearUnloadTip, which set_wearUnloadTip fills with a UILabel taken from slot 3, not a
	/// GameObject like the surrounding button fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wearUnloadTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wearUnloadTip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wearUnloadTip on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.wearUnloadTip);
		return 1;
	}

	/// <summary>
	/// leftBtn and the following rightBtn are a mirror pair. Both getters push the stored
	/// reference, and both setters accept a UnityEngine.GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightBtn);
		return 1;
	}

	/// <summary>
	/// Reads leftIconSprite. The matching setter requests a UISprite, and rightIconSprite just
	/// below is handled identically.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftIconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftIconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightIconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightIconSprite);
		return 1;
	}

	/// <summary>
	/// closeAllBtns is an array field, so this getter uses PushArray instead of Push and still
	/// reports a single result. The setter reads the value back with
	/// GetArrayObject&lt;UnityEngine.GameObject&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeAllBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeAllBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeAllBtns on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.closeAllBtns);
		return 1;
	}

	/// <summary>
	/// The second GameObject array field, read and written in exactly the same way as closeAllBtns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeChildBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeChildBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeChildBtns on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.closeChildBtns);
		return 1;
	}

	/// <summary>
	/// Reads detailManager. Its setter asks GetUnityObject for an EquipDetailManager, so the value
	/// Lua assigns must convert to that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.detailManager);
		return 1;
	}

	/// <summary>
	/// The mosaic, sthengthen, evolution, suit and bag manager getters that follow differ only in
	/// the field read. Each matching setter requests its own Equip*Manager type from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mosaicManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mosaicManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sthengthenManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolutionManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.evolutionManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.suitManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bagManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bagManager);
		return 1;
	}

	/// <summary>
	/// Reads funcGrid, which its setter fills with a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funcGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name funcGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index funcGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.funcGrid);
		return 1;
	}

	/// <summary>
	/// Starts the run of feature button getters: mosaic, scoreAdvanced, sthengthen, evolution and
	/// suit. Each matching setter writes a UnityEngine.GameObject taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mosaicBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mosaicBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreAdvancedBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreAdvancedBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreAdvancedBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scoreAdvancedBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sthengthenBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolutionBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.evolutionBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.suitBtn);
		return 1;
	}

	/// <summary>
	/// From here, mask buttons and background sprites come in pairs per feature. Each mask setter
	/// requests a GameObject, and each background setter requests a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mosaicMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicMaskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mosaicMaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mosaicBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicBackGroundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mosaicBackGroundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreAdvancedMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreAdvancedMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreAdvancedMaskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scoreAdvancedMaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scoreAdvancedBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreAdvancedBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreAdvancedBackGroundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.scoreAdvancedBackGroundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenMaskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sthengthenMaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBackGroundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sthengthenBackGroundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolutionMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionMaskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.evolutionMaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolutionBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionBackGroundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.evolutionBackGroundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitMaskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.suitMaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitBackGroundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.suitBackGroundSprite);
		return 1;
	}

	/// <summary>
	/// bagBtn and bagCanWearTips, the next field, are both plain GameObject references on the
	/// setter side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bagBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bagBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bagCanWearTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagCanWearTips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagCanWearTips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bagCanWearTips);
		return 1;
	}

	/// <summary>
	/// Start of the tween getters. Every setter in this group requests a TweenPosition.
	/// gradeTweenPos is the one tween here without a manager field of the same feature name in this
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.detailTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mosaicTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mosaicTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gradeTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sthengthenTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolutionTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.evolutionTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_suitTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.suitTweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bagTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagTweenPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.bagTweenPos);
		return 1;
	}

	/// <summary>
	/// The effect fields are GameObject arrays like closeAllBtns and go through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sthengthenBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtnEffects on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.sthengthenBtnEffects);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_evolveBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolveBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolveBtnEffects on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.evolveBtnEffects);
		return 1;
	}

	/// <summary>
	/// The Lua name is masaicBtnEffects, spelled exactly as the C# field, so Lua code must use that
	/// spelling to reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_masaicBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name masaicBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index masaicBtnEffects on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.masaicBtnEffects);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradeUpBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtnEffects on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.gradeUpBtnEffects);
		return 1;
	}

	/// <summary>
	/// changeEquipDataList is pushed with the general PushObject, not PushArray, even though it is
	/// a collection.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changeEquipDataList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipDataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipDataList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.changeEquipDataList);
		return 1;
	}

	/// <summary>
	/// Pushes Type. Its setter stores an int converted from a Lua number, so Lua always reads back
	/// a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	/// <summary>
	/// Lua setter for wearEquipBtn. The object is at slot 1 and the new value is read from slot 3,
	/// the position of v in Lua's __newindex(t, k, v) order. It returns 0 because nothing is pushed
	/// back. Every set_ method below follows this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wearEquipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		// Setters guard slot 1 the same way as getters. The assignment below dereferences obj, so
		// this check must come before it.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wearEquipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wearEquipBtn on a nil value");
			}
		}

		// GetUnityObject converts slot 3 to a Unity object of the requested type, and the cast
		// fixes the static type for the assignment. The type argument and the cast both name
		// UnityEngine.GameObject and must change together if the field type changes.
		obj.wearEquipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// No value is left on the stack for Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_unloadEquipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name unloadEquipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index unloadEquipBtn on a nil value");
			}
		}

		obj.unloadEquipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wearUnloadTip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wearUnloadTip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wearUnloadTip on a nil value");
			}
		}

		// Here the requested and cast type is UILabel, matching what get_wearUnloadTip hands back.
		obj.wearUnloadTip = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftBtn on a nil value");
			}
		}

		obj.leftBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightBtn on a nil value");
			}
		}

		obj.rightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftIconSprite on a nil value");
			}
		}

		// Requests a UISprite. rightIconSprite's setter below does the same for its field.
		obj.leftIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightIconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightIconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightIconSprite on a nil value");
			}
		}

		obj.rightIconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeAllBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeAllBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeAllBtns on a nil value");
			}
		}

		// GetArrayObject<UnityEngine.GameObject> builds the array from slot 3. The field then
		// holds that array, and get_closeAllBtns later returns it through PushArray.
		obj.closeAllBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeChildBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeChildBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeChildBtns on a nil value");
			}
		}

		obj.closeChildBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailManager on a nil value");
			}
		}

		// Requests an EquipDetailManager. The other manager setters below change only the type
		// passed and cast.
		obj.detailManager = (EquipDetailManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipDetailManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mosaicManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicManager on a nil value");
			}
		}

		obj.mosaicManager = (EquipMosaicManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipMosaicManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenManager on a nil value");
			}
		}

		obj.sthengthenManager = (EquipSthengthenManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipSthengthenManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolutionManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionManager on a nil value");
			}
		}

		obj.evolutionManager = (EquipEvolutionManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipEvolutionManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitManager on a nil value");
			}
		}

		obj.suitManager = (EquipSuitManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipSuitManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bagManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagManager on a nil value");
			}
		}

		obj.bagManager = (EquipBagManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(EquipBagManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funcGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name funcGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index funcGrid on a nil value");
			}
		}

		// Requests a UIGrid for funcGrid.
		obj.funcGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mosaicBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicBtn on a nil value");
			}
		}

		obj.mosaicBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreAdvancedBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreAdvancedBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreAdvancedBtn on a nil value");
			}
		}

		obj.scoreAdvancedBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
			}
		}

		obj.sthengthenBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolutionBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionBtn on a nil value");
			}
		}

		obj.evolutionBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitBtn on a nil value");
			}
		}

		obj.suitBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mosaicMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicMaskBtn on a nil value");
			}
		}

		obj.mosaicMaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mosaicBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicBackGroundSprite on a nil value");
			}
		}

		obj.mosaicBackGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreAdvancedMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreAdvancedMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreAdvancedMaskBtn on a nil value");
			}
		}

		obj.scoreAdvancedMaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scoreAdvancedBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scoreAdvancedBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scoreAdvancedBackGroundSprite on a nil value");
			}
		}

		obj.scoreAdvancedBackGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenMaskBtn on a nil value");
			}
		}

		obj.sthengthenMaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBackGroundSprite on a nil value");
			}
		}

		obj.sthengthenBackGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolutionMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionMaskBtn on a nil value");
			}
		}

		obj.evolutionMaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolutionBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionBackGroundSprite on a nil value");
			}
		}

		obj.evolutionBackGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitMaskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitMaskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitMaskBtn on a nil value");
			}
		}

		obj.suitMaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitBackGroundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitBackGroundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitBackGroundSprite on a nil value");
			}
		}

		obj.suitBackGroundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bagBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagBtn on a nil value");
			}
		}

		obj.bagBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bagCanWearTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagCanWearTips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagCanWearTips on a nil value");
			}
		}

		obj.bagCanWearTips = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailTweenPos on a nil value");
			}
		}

		// Every tween setter requests a TweenPosition. Only the field name changes down to
		// set_bagTweenPos.
		obj.detailTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mosaicTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mosaicTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mosaicTweenPos on a nil value");
			}
		}

		obj.mosaicTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeTweenPos on a nil value");
			}
		}

		obj.gradeTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenTweenPos on a nil value");
			}
		}

		obj.sthengthenTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolutionTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolutionTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolutionTweenPos on a nil value");
			}
		}

		obj.evolutionTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_suitTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suitTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suitTweenPos on a nil value");
			}
		}

		obj.suitTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bagTweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bagTweenPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bagTweenPos on a nil value");
			}
		}

		obj.bagTweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sthengthenBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtnEffects on a nil value");
			}
		}

		// Array setters for the effect fields use GetArrayObject<UnityEngine.GameObject>,
		// mirroring set_closeAllBtns.
		obj.sthengthenBtnEffects = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_evolveBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evolveBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evolveBtnEffects on a nil value");
			}
		}

		obj.evolveBtnEffects = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_masaicBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name masaicBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index masaicBtnEffects on a nil value");
			}
		}

		// Writes to the field spelled masaicBtnEffects, matching its Lua name.
		obj.masaicBtnEffects = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradeUpBtnEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gradeUpBtnEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gradeUpBtnEffects on a nil value");
			}
		}

		obj.gradeUpBtnEffects = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changeEquipDataList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name changeEquipDataList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index changeEquipDataList on a nil value");
			}
		}

		// GetNetObject reads slot 3 as a plain managed object, not a Unity object. The cast throws
		// InvalidCastException if a non-null value of another managed type arrives there.
		obj.changeEquipDataList = (System.Collections.Generic.List<EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<EquipData>));
		return 0;
	}

	/// <summary>
	/// Setter for the integer field Type. It reads a Lua number from slot 3 instead of an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipManager obj = (EquipManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		// If GetNumber yields a fractional value, the (int) cast truncates toward zero: 3.9 stores
		// 3 and -3.9 stores -3. Values outside the int range give an unspecified result under C#'s
		// default unchecked conversion.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Bound to the Lua method Init. It expects exactly three stack slots, the instance plus two
	/// arguments, which is the layout a colon call such as mgr:Init(equip, hero) produces.
	/// CheckArgsCount runs before any slot is converted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is the self argument. The string names the class that GetUnityObjectSelf is
		// expected to find there.
		EquipManager obj = (EquipManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipManager");
		// Slots 2 and 3 map in order to EquipData and HeroData, so the Lua call must pass the
		// equipment data first and the hero data second.
		EquipData arg0 = (EquipData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipData));
		HeroData arg1 = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		// Whatever EquipManager.Init returns, the wrapper pushes no result back to Lua.
		obj.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Bound to MosaicEquipGemSend. It takes three slots: the instance, an ItemData and an
	/// EquipGemPosEnum, forwarded in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MosaicEquipGemSend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipManager obj = (EquipManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipManager");
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		// The position arrives through GetNetObject and an unboxing cast to EquipGemPosEnum. A
		// null in slot 3 therefore throws NullReferenceException at the cast instead of reaching
		// EquipManager.
		EquipGemPosEnum arg1 = (EquipGemPosEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipGemPosEnum));
		obj.MosaicEquipGemSend(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Bound to UnloadEquipGemSend. It uses the same enum conversion as MosaicEquipGemSend, with
	/// the gem position in slot 2 instead of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadEquipGemSend(IntPtr L)
	{
		// Two slots: self plus the single gem position.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipManager obj = (EquipManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipManager");
		EquipGemPosEnum arg0 = (EquipGemPosEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGemPosEnum));
		obj.UnloadEquipGemSend(arg0);
		return 0;
	}

	/// <summary>
	/// Bound to __eq. Both operands are read with "as UnityEngine.Object", so anything that is not
	/// a Unity object becomes null, and two such values compare equal. For example, two handles to
	/// the same live EquipManager give true. A destroyed Unity object compared with a non-Unity
	/// value also gives true, because Unity's == treats destroyed objects as null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Exactly two operands, the pair Lua hands to an __eq metamethod.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are statically typed UnityEngine.Object, so this resolves to
		// UnityEngine.Object's overloaded == and not to plain reference equality.
		bool o = obj1 == obj2;
		// The comparison result goes back as a Lua boolean, one result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
