/*
 * Exposes a Unity component of type OAGetPropDesc to Lua scripts by registering a library table of
 * callbacks with LuaScriptMgr. Register is the entry point: it pairs method names with static
 * wrappers and pairs field names with getter and setter wrappers, then hands both tables to
 * RegisterLib. Each wrapper follows the Lua C-function convention: it reads its arguments from the
 * Lua stack through LuaScriptMgr, calls or touches the C# object, pushes any result, and returns
 * how many values it pushed. The getters and setters share one guard that turns a missing C#
 * object into a Lua error, with a different message depending on what sat in slot 1. The only
 * state shared between calls is the cached classType.
 */
using LuaInterface;
using UnityEngine;

public class OAGetPropDescWrap
{
	/// <summary>
	/// Cached once per domain and handed back by GetClassType, so Lua receives the same Type object
	/// on every call instead of evaluating typeof each time.
	/// </summary>
	private static System.Type classType = typeof(OAGetPropDesc);

	/// <summary>
	/// Must run against a live Lua state before any script touches OAGetPropDesc, since every other
	/// wrapper here is reachable only through the tables built in this method.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table: each name is the key a Lua script uses, and each delegate is the static
		// wrapper below that unpacks the stack for it. "New" and "__eq" are included here as well,
		// so construction and equality go through this class.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("BtnDisplay", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.BtnDisplay)),
			new LuaMethod("MaskIconDisplay", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.MaskIconDisplay)),
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.Init)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(OAGetPropDescWrap._CreateOAGetPropDesc)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.Lua_Eq))
		};
		// Field table: each entry pairs a getter that returns 1 value with a setter that returns
		// 0, and all nine follow the same guard-then-access pattern.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("chargeBtn", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_chargeBtn), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_chargeBtn)),
			new LuaField("chargeBtnLab", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_chargeBtnLab), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_chargeBtnLab)),
			new LuaField("rewardGrid", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_rewardGrid), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_rewardGrid)),
			new LuaField("itemGrid", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_itemGrid), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_itemGrid)),
			new LuaField("iconPrefab", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_iconPrefab), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_iconPrefab)),
			new LuaField("tickArray", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_tickArray), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_tickArray)),
			new LuaField("itemlight", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_itemlight), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_itemlight)),
			new LuaField("heroAtlas", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_heroAtlas), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_heroAtlas)),
			new LuaField("getRewardEffect", new LuaInterface.LuaCSFunction(OAGetPropDescWrap.get_getRewardEffect), new LuaInterface.LuaCSFunction(OAGetPropDescWrap.set_getRewardEffect))
		};
		// Registers under the global name "OAGetPropDesc" and passes HotFixBridge as the base
		// type, which LuaScriptMgr receives together with both tables.
		LuaScriptMgr.RegisterLib(L, "OAGetPropDesc", typeof(OAGetPropDesc), array, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code when Unity builds
	/// ahead of time, where a managed delegate cannot otherwise be invoked from the native side;
	/// every wrapper below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateOAGetPropDesc(System.IntPtr L)
	{
		// Lua's New always raises this error, so scripts can only work with OAGetPropDesc
		// instances that already exist on the Unity side and reach Lua from elsewhere.
		LuaInterface.LuaDLL.luaL_error(L, "OAGetPropDesc class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type and reports 1 result to Lua.
		LuaScriptMgr.Push(L, OAGetPropDescWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chargeBtn(System.IntPtr L)
	{
		// Slot 1 holds the receiver, the object whose field is read; it comes back as a plain
		// object and is cast directly, so a non-null value of another type throws
		// InvalidCastException instead of reaching the null branch.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		// A null here means slot 1 maps to no C# object, so the code checks what Lua actually
		// passed in order to choose the error message.
		if (oagetPropDesc == null)
		{
			// If a Lua table was passed, the name is reported as an unknown member; for any other
			// type, such as nil, the message reports indexing a nil value. Every getter and setter
			// in this class repeats this same check with its own field name.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chargeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chargeBtn on a nil value");
			}
		}
		// Pushes the GameObject stored in the field and returns 1, the count of values left for
		// the Lua caller.
		LuaScriptMgr.Push<GameObject>(L, oagetPropDesc.chargeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chargeBtnLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chargeBtnLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chargeBtnLab on a nil value");
			}
		}
		// Same pattern as chargeBtn, pushing the field typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, oagetPropDesc.chargeBtnLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}
		// rewardGrid and itemGrid are both UIGrid fields, each with its own getter and setter.
		LuaScriptMgr.Push<UIGrid>(L, oagetPropDesc.rewardGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_itemGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name itemGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index itemGrid on a nil value");
			}
		}
		LuaScriptMgr.Push<UIGrid>(L, oagetPropDesc.itemGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iconPrefab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconPrefab on a nil value");
			}
		}
		// iconPrefab is read through the same GameObject push as chargeBtn.
		LuaScriptMgr.Push<GameObject>(L, oagetPropDesc.iconPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tickArray(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tickArray");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tickArray on a nil value");
			}
		}
		// tickArray is the only array field, so it goes through PushArray instead of the
		// single-object Push<T>.
		LuaScriptMgr.PushArray(L, oagetPropDesc.tickArray);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_itemlight(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name itemlight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index itemlight on a nil value");
			}
		}
		// itemlight is pushed as a UISprite.
		LuaScriptMgr.Push<UISprite>(L, oagetPropDesc.itemlight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroAtlas(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroAtlas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
			}
		}
		// heroAtlas is pushed as a UIAtlas.
		LuaScriptMgr.Push<UIAtlas>(L, oagetPropDesc.heroAtlas);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_getRewardEffect(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getRewardEffect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getRewardEffect on a nil value");
			}
		}
		// Last getter; same guard and a GameObject push, as with chargeBtn.
		LuaScriptMgr.Push<GameObject>(L, oagetPropDesc.getRewardEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chargeBtn(System.IntPtr L)
	{
		// Setters use the same receiver lookup as the getters, and the same guard runs before the
		// assignment below.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chargeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chargeBtn on a nil value");
			}
		}
		// Reads the assigned value from stack slot 3 rather than slot 2, converts it to a
		// GameObject, stores it on the component, and returns 0 because nothing is pushed back.
		// Every setter here reads slot 3.
		oagetPropDesc.chargeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chargeBtnLab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name chargeBtnLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index chargeBtnLab on a nil value");
			}
		}
		// Same as chargeBtn, but the value is requested as a UILabel.
		oagetPropDesc.chargeBtnLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rewardGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rewardGrid on a nil value");
			}
		}
		// Both grid setters read slot 3 as a UIGrid.
		oagetPropDesc.rewardGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_itemGrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name itemGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index itemGrid on a nil value");
			}
		}
		oagetPropDesc.itemGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iconPrefab(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconPrefab on a nil value");
			}
		}
		// iconPrefab takes its GameObject from slot 3 like chargeBtn.
		oagetPropDesc.iconPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tickArray(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tickArray");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tickArray on a nil value");
			}
		}
		// The value in slot 3 is read as an array of GameObject, matching the PushArray used by
		// the getter.
		oagetPropDesc.tickArray = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_itemlight(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name itemlight");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index itemlight on a nil value");
			}
		}
		// itemlight is assigned from slot 3 as a UISprite.
		oagetPropDesc.itemlight = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroAtlas(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroAtlas");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroAtlas on a nil value");
			}
		}
		// heroAtlas is assigned from slot 3 as a UIAtlas.
		oagetPropDesc.heroAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_getRewardEffect(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)luaObject;
		if (oagetPropDesc == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name getRewardEffect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index getRewardEffect on a nil value");
			}
		}
		// Last setter, again a GameObject read from slot 3.
		oagetPropDesc.getRewardEffect = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BtnDisplay(System.IntPtr L)
	{
		// Exactly one argument is expected: the receiver, because Lua method-call syntax passes
		// the object as the first argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Resolves slot 1 as the receiver under the name "OAGetPropDesc", and the instance method
		// is then called with no further arguments.
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAGetPropDesc");
		oagetPropDesc.BtnDisplay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MaskIconDisplay(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// MaskIconDisplay is static on OAGetPropDesc, so slot 1 carries a RewardGoodPro argument
		// instead of a receiver; it is read as a plain .NET object, not a Unity object.
		RewardGoodPro rewardGoodPro = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 1, typeof(RewardGoodPro));
		// The int result is pushed, so the wrapper returns 1.
		int num = OAGetPropDesc.MaskIconDisplay(rewardGoodPro);
		LuaScriptMgr.Push(L, num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Three arguments: receiver in slot 1, then OAPro in slot 2 and SubOAData in slot 3, in
		// the same order Init takes them.
		LuaScriptMgr.CheckArgsCount(L, 3);
		OAGetPropDesc oagetPropDesc = (OAGetPropDesc)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OAGetPropDesc");
		// Both data arguments are read as plain .NET objects of their declared types before Init
		// runs, so Init sees them already unpacked in that order.
		OAPro pro = (OAPro)LuaScriptMgr.GetNetObject(L, 2, typeof(OAPro));
		SubOAData subData = (SubOAData)LuaScriptMgr.GetNetObject(L, 3, typeof(SubOAData));
		oagetPropDesc.Init(pro, subData);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any value that is not a UnityEngine.Object into null, so for example
		// two Lua strings passed to __eq both become null and compare equal.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so identity is decided by Unity's rules; with x
		// and y set to the same component the result is true, and with two different components it
		// is false.
		bool flag = x == y;
		// Pushes the boolean and returns 1, which Lua uses as the outcome of the == comparison.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
