/*
 * Exposes the HeroMainImplantSthengthen component to Lua scripts. Register hands the library
 * loader a table of four callable entries and a table of fourteen fields, each field with its own
 * getter and setter. Every callback follows the Lua C function convention: it reads its arguments
 * from the Lua stack at L and returns how many values it pushed. Field accessors fetch the target
 * object from stack slot 1 and raise a Lua error when none comes back, choosing the message by
 * whether slot 1 held a table. Init turns a Lua function argument into a C# Action<bool> before
 * calling the component, and __eq compares two operands as Unity objects.
 */
using System;
using LuaInterface;

public class HeroMainImplantSthengthenWrap
{
	/// <summary>
	/// Held in a static field so GetClassType can push the same Type object on every call without
	/// evaluating typeof again.
	/// </summary>
	private static System.Type classType = typeof(HeroMainImplantSthengthen);

	/// <summary>
	/// Must run against a live Lua state before any script uses HeroMainImplantSthengthen. The two
	/// arrays below define everything Lua can reach on the component, so a member that is not
	/// listed stays out of reach of scripts.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// New is mapped to a stub that always raises an error, so scripts cannot construct the
		// component and must work with instances handed to them. __eq installs Lua_Eq as the
		// equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateHeroMainImplantSthengthen),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Each entry pairs a Lua-visible name with its getter and setter, and nothing here checks
		// that the name matches the member the accessors touch. Array members travel through
		// PushArray and GetArrayObject, single objects through Push and GetUnityObject.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("heroEquipSprites", get_heroEquipSprites, set_heroEquipSprites),
			new LuaField("heroEquipBoundSprites", get_heroEquipBoundSprites, set_heroEquipBoundSprites),
			new LuaField("heroEquipLvLabs", get_heroEquipLvLabs, set_heroEquipLvLabs),
			new LuaField("equipBtns", get_equipBtns, set_equipBtns),
			new LuaField("selectSthengthenFlags", get_selectSthengthenFlags, set_selectSthengthenFlags),
			new LuaField("sthengthenBtn", get_sthengthenBtn, set_sthengthenBtn),
			new LuaField("sthengthenToEndBtn", get_sthengthenToEndBtn, set_sthengthenToEndBtn),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("sthengthenPriceLab", get_sthengthenPriceLab, set_sthengthenPriceLab),
			new LuaField("sthengthenToEndPriceLab", get_sthengthenToEndPriceLab, set_sthengthenToEndPriceLab),
			new LuaField("myTotalCoinLab", get_myTotalCoinLab, set_myTotalCoinLab),
			new LuaField("spineController", get_spineController, set_spineController),
			new LuaField("sthengthenCollider", get_sthengthenCollider, set_sthengthenCollider),
			new LuaField("levelUpAnimations", get_levelUpAnimations, set_levelUpAnimations)
		};
		// HotFixBridge is passed as the base type argument, alongside the wrapped type and both
		// tables.
		LuaScriptMgr.RegisterLib(L, "HeroMainImplantSthengthen", typeof(HeroMainImplantSthengthen), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroMainImplantSthengthen(IntPtr L)
	{
		// In the Lua C API, luaL_error does not return to its caller, so the return below only
		// satisfies the method's int return type.
		LuaDLL.luaL_error(L, "HeroMainImplantSthengthen class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, not an instance, and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroEquipSprites(IntPtr L)
	{
		// Slot 1 holds the object being indexed. If no object comes back, the branch below turns
		// that into a Lua error before any field is read.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		// luaL_error unwinds out of this callback, so the dereference after this branch runs only
		// with a non-null instance.
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 means a Lua-side object was indexed with this name, so the message
			// reports an unknown member. Any other type, nil included, gets the nil-index message.
			// Every accessor below repeats this same two-way choice with its own field name.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipSprites on a nil value");
			}
		}
		// The whole array goes out through PushArray as one stack value, which is why the return
		// count is 1.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.heroEquipSprites);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroEquipBoundSprites(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipBoundSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipBoundSprites on a nil value");
			}
		}
		// Same route as heroEquipSprites: the bound-sprite array is pushed as one value.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.heroEquipBoundSprites);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroEquipLvLabs(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipLvLabs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipLvLabs on a nil value");
			}
		}
		// The label array is pushed as one value, like the sprite arrays above.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.heroEquipLvLabs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipBtns(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipBtns on a nil value");
			}
		}
		// The GameObject array for the equip buttons is pushed whole through PushArray.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.equipBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectSthengthenFlags(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectSthengthenFlags");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectSthengthenFlags on a nil value");
			}
		}
		// The flag objects are pushed as one array value, not one value per element.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.selectSthengthenFlags);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sthengthenBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
			}
		}
		// A single Unity object goes through Push instead of PushArray, and one result is reported
		// either way.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.sthengthenBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sthengthenToEndBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenToEndBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenToEndBtn on a nil value");
			}
		}
		// Single GameObject, pushed like sthengthenBtn.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.sthengthenToEndBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtns(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		// closeBtns is an array, so it uses PushArray even though its neighbours here are single
		// objects.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sthengthenPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenPriceLab on a nil value");
			}
		}
		// A single UILabel is pushed as one value.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.sthengthenPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sthengthenToEndPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenToEndPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenToEndPriceLab on a nil value");
			}
		}
		// Pushed the same way as sthengthenPriceLab.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.sthengthenToEndPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myTotalCoinLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myTotalCoinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myTotalCoinLab on a nil value");
			}
		}
		// A single label, pushed through Push.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.myTotalCoinLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spineController(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineController");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineController on a nil value");
			}
		}
		// The SpineController reference goes out through the single-object Push route.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.spineController);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sthengthenCollider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenCollider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenCollider on a nil value");
			}
		}
		// A single GameObject, pushed through Push.
		LuaScriptMgr.Push(L, heroMainImplantSthengthen.sthengthenCollider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_levelUpAnimations(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelUpAnimations");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelUpAnimations on a nil value");
			}
		}
		// The last array field: the UISpriteAnimation array is pushed as one value.
		LuaScriptMgr.PushArray(L, heroMainImplantSthengthen.levelUpAnimations);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroEquipSprites(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipSprites on a nil value");
			}
		}
		// The assigned value is read from slot 3, and slot 2 is never read here.
		// GetArrayObject<UISprite> converts it to a UISprite array, and that array replaces the
		// field's reference outright.
		heroMainImplantSthengthen.heroEquipSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		// Setters push nothing back, so they report zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroEquipBoundSprites(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipBoundSprites");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipBoundSprites on a nil value");
			}
		}
		// Same slot-3 read, again converted to a UISprite array.
		heroMainImplantSthengthen.heroEquipBoundSprites = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroEquipLvLabs(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroEquipLvLabs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroEquipLvLabs on a nil value");
			}
		}
		// The element type here is UILabel, so the value is converted with
		// GetArrayObject<UILabel>.
		heroMainImplantSthengthen.heroEquipLvLabs = LuaScriptMgr.GetArrayObject<UILabel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipBtns(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipBtns on a nil value");
			}
		}
		// Converted into a GameObject array that replaces the whole field.
		heroMainImplantSthengthen.equipBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectSthengthenFlags(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name selectSthengthenFlags");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index selectSthengthenFlags on a nil value");
			}
		}
		// Also a GameObject array read from slot 3.
		heroMainImplantSthengthen.selectSthengthenFlags = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sthengthenBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenBtn on a nil value");
			}
		}
		// Single-object fields are fetched with GetUnityObject and the expected type. The cast to
		// GameObject matches the type passed to that call.
		heroMainImplantSthengthen.sthengthenBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sthengthenToEndBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenToEndBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenToEndBtn on a nil value");
			}
		}
		// Same single GameObject conversion as sthengthenBtn.
		heroMainImplantSthengthen.sthengthenToEndBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtns(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		// closeBtns is read as a GameObject array, matching the PushArray route its getter uses.
		heroMainImplantSthengthen.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sthengthenPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenPriceLab on a nil value");
			}
		}
		// Fetched as a UILabel, with the cast matching the type argument.
		heroMainImplantSthengthen.sthengthenPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sthengthenToEndPriceLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenToEndPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenToEndPriceLab on a nil value");
			}
		}
		// Same UILabel conversion as sthengthenPriceLab.
		heroMainImplantSthengthen.sthengthenToEndPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myTotalCoinLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name myTotalCoinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index myTotalCoinLab on a nil value");
			}
		}
		// A single UILabel read from slot 3.
		heroMainImplantSthengthen.myTotalCoinLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spineController(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spineController");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spineController on a nil value");
			}
		}
		// The expected type is SpineController, so both the lookup and the cast name it.
		heroMainImplantSthengthen.spineController = (SpineController)LuaScriptMgr.GetUnityObject(L, 3, typeof(SpineController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sthengthenCollider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sthengthenCollider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sthengthenCollider on a nil value");
			}
		}
		// A single GameObject read from slot 3.
		heroMainImplantSthengthen.sthengthenCollider = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelUpAnimations(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)obj;
		if (heroMainImplantSthengthen == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelUpAnimations");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelUpAnimations on a nil value");
			}
		}
		// Converted with GetArrayObject<UISpriteAnimation>, which matches the array type its
		// getter pushes.
		heroMainImplantSthengthen.levelUpAnimations = LuaScriptMgr.GetArrayObject<UISpriteAnimation>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly three stack values are checked for: the component in slot 1, a HeroData in slot
		// 2 and a callback in slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is read as the instance that Init is called on.
		HeroMainImplantSthengthen heroMainImplantSthengthen = (HeroMainImplantSthengthen)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroMainImplantSthengthen");
		// Slot 2 is fetched as a plain .NET object of type HeroData rather than as a Unity object.
		HeroData arg = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		System.Action<bool> arg2 = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		// Any value in slot 3 other than a Lua function is treated as an already-built C#
		// Action<bool> and fetched as a .NET object.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<bool>));
		}
		else
		{
			// A Lua function is kept as a LuaFunction reference and wrapped in a closure, so the
			// component can call it later through an ordinary delegate.
			LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure captures L from this call and pushes onto that state each time it fires.
			arg2 = delegate(bool param0)
			{
				// Worked call: when the component invokes the delegate with true, BeginPCall
				// returns num, true is pushed, PCall runs the function with that one argument, and
				// EndPCall receives the same num. All three calls must share num and keep this
				// order.
				int num = luaFunction.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				luaFunction.PCall(num, 1);
				luaFunction.EndPCall(num);
			};
		}
		// Both arguments are converted before this call. The delegate may fire later, after this
		// callback has already returned.
		heroMainImplantSthengthen.Init(arg, arg2);
		// Init's result is not pushed, so Lua gets zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Invoked as the __eq metamethod, with the two operands in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are typed as UnityEngine.Object, so == is Unity's overloaded operator, which
		// treats a destroyed object as equal to null. Example: two operands that are not Unity
		// objects both become null and compare true, and a destroyed component compared with
		// another such operand also gives true.
		bool flag = a == b;
		// The boolean comparison result is the single value returned to Lua.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
