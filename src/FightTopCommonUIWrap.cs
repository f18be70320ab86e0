/*
 * Exposes the FightTopCommonUI component to Lua scripts through the LuaInterface binding layer.
 * Register builds one table of callable methods and one table of field accessors and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "FightTopCommonUI". Field getters and setters
 * resolve the component from stack slot 1 through GetTarget, then either push the field's value or
 * store a new one read from slot 3. Method callbacks check how many arguments Lua passed, read the
 * component as self from slot 1 and forward the rest to the matching instance method. Each
 * callback returns how many values it left on the Lua stack.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no per-instance state: every member is static, and the only stored value is the cached
/// classType.
/// </summary>
public class FightTopCommonUIWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(FightTopCommonUI);

	public static void Register(IntPtr L)
	{
		// "New" is bound to a stub that always raises an error, so Lua cannot construct this
		// component; "__eq" supplies the equality metamethod used when Lua compares two wrapped
		// objects.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetChapterAndGate", SetChapterAndGate),
			new LuaMethod("InitHead", InitHead),
			new LuaMethod("ChangeHead", ChangeHead),
			new LuaMethod("CreatBox", CreatBox),
			new LuaMethod("CreatGold", CreatGold),
			new LuaMethod("PracticeTower", PracticeTower),
			new LuaMethod("New", _CreateFightTopCommonUI),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Each entry pairs a Lua-visible name with a getter and a setter; the name string repeated
		// inside each accessor is used only in GetTarget's error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("chatPanel", get_chatPanel, set_chatPanel),
			new LuaField("gateLevelLabel", get_gateLevelLabel, set_gateLevelLabel),
			new LuaField("gateLevelGameObj", get_gateLevelGameObj, set_gateLevelGameObj),
			new LuaField("headPrefab", get_headPrefab, set_headPrefab),
			new LuaField("headGrid", get_headGrid, set_headGrid),
			new LuaField("gameTimeDownLabel", get_gameTimeDownLabel, set_gameTimeDownLabel),
			new LuaField("gameTimeDownNum", get_gameTimeDownNum, set_gameTimeDownNum),
			new LuaField("gateNumLabel", get_gateNumLabel, set_gateNumLabel),
			new LuaField("goldNumLabel", get_goldNumLabel, set_goldNumLabel),
			new LuaField("boxNumLabel", get_boxNumLabel, set_boxNumLabel),
			new LuaField("stopGold", get_stopGold, set_stopGold),
			new LuaField("stopBox", get_stopBox, set_stopBox),
			new LuaField("goldPrefab", get_goldPrefab, set_goldPrefab),
			new LuaField("goldList", get_goldList, set_goldList),
			new LuaField("hideNo", get_hideNo, set_hideNo),
			new LuaField("hideWave", get_hideWave, set_hideWave)
		};
		// Must run against a Lua state before any script uses FightTopCommonUI, because the
		// callbacks below can only be reached through the tables registered here.
		LuaScriptMgr.RegisterLib(L, "FightTopCommonUI", typeof(FightTopCommonUI), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Resolves the component an accessor acts on from stack slot 1; memberName serves only to
	/// build the error text.
	/// </summary>
	private static FightTopCommonUI GetTarget(IntPtr L, string memberName)
	{
		FightTopCommonUI target = (FightTopCommonUI)LuaScriptMgr.GetLuaObject(L, 1);
		// A null result means slot 1 did not map to a FightTopCommonUI, so a Lua error is raised
		// instead of letting the caller dereference null.
		if (target == null)
		{
			// A table in slot 1 means a script looked up a name this binding does not define, so
			// the message reports an unknown member rather than a nil access.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}
		// Callers dereference the result right away, so they rely on luaL_error having raised when
		// it is null.
		return target;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightTopCommonUI(IntPtr L)
	{
		// Any Lua call to FightTopCommonUI.New ends here with an error; instances have to come
		// from the Unity side.
		LuaDLL.luaL_error(L, "FightTopCommonUI class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes one value, the cached Type, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Each getter follows one pattern: resolve the target, push one field value with the Push
	/// overload for its type, and return 1 for the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatPanel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "chatPanel");
		LuaScriptMgr.Push<GameObject>(L, target.chatPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gateLevelLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gateLevelLabel");
		LuaScriptMgr.Push<UILabel>(L, target.gateLevelLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gateLevelGameObj(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gateLevelGameObj");
		LuaScriptMgr.Push<GameObject>(L, target.gateLevelGameObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_headPrefab(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "headPrefab");
		LuaScriptMgr.Push<FightHeroHeadPrefab>(L, target.headPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_headGrid(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "headGrid");
		LuaScriptMgr.Push<UIGrid>(L, target.headGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameTimeDownLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gameTimeDownLabel");
		LuaScriptMgr.Push<UILabel>(L, target.gameTimeDownLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameTimeDownNum(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gameTimeDownNum");
		// gameTimeDownNum is an int, so it goes through the non-generic Push and reaches Lua as a
		// number rather than as an object reference.
		LuaScriptMgr.Push(L, target.gameTimeDownNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gateNumLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gateNumLabel");
		LuaScriptMgr.Push<UILabel>(L, target.gateNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goldNumLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "goldNumLabel");
		LuaScriptMgr.Push<UILabel>(L, target.goldNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boxNumLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "boxNumLabel");
		LuaScriptMgr.Push<UILabel>(L, target.boxNumLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stopGold(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "stopGold");
		LuaScriptMgr.Push<GameObject>(L, target.stopGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stopBox(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "stopBox");
		LuaScriptMgr.Push<GameObject>(L, target.stopBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goldPrefab(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "goldPrefab");
		LuaScriptMgr.Push<FightJinbi>(L, target.goldPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goldList(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "goldList");
		// goldList is a List<FightJinbi>, not a Unity object, so it uses PushObject instead of the
		// typed Push used for the other fields.
		LuaScriptMgr.PushObject(L, target.goldList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hideNo(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "hideNo");
		LuaScriptMgr.Push<GameObject>(L, target.hideNo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hideWave(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "hideWave");
		LuaScriptMgr.Push<GameObject>(L, target.hideWave);
		return 1;
	}

	/// <summary>
	/// Each setter follows one pattern: resolve the target, read the new value from stack slot 3
	/// (slot 2 is never read), cast it to the field's type, and return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatPanel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "chatPanel");
		target.chatPanel = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gateLevelLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gateLevelLabel");
		target.gateLevelLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gateLevelGameObj(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gateLevelGameObj");
		target.gateLevelGameObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_headPrefab(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "headPrefab");
		target.headPrefab = (FightHeroHeadPrefab)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightHeroHeadPrefab));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_headGrid(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "headGrid");
		target.headGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameTimeDownLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gameTimeDownLabel");
		target.gameTimeDownLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameTimeDownNum(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gameTimeDownNum");
		// The int cast drops any fractional part of the Lua number; for example, assigning 2.9
		// stores 2.
		target.gameTimeDownNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gateNumLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "gateNumLabel");
		target.gateNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goldNumLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "goldNumLabel");
		target.goldNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boxNumLabel(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "boxNumLabel");
		target.boxNumLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stopGold(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "stopGold");
		target.stopGold = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stopBox(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "stopBox");
		target.stopBox = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goldPrefab(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "goldPrefab");
		target.goldPrefab = (FightJinbi)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightJinbi));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goldList(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "goldList");
		// The list is read with GetNetObject because it is a plain .NET object, unlike the Unity
		// objects the other setters read with GetUnityObject.
		target.goldList = (List<FightJinbi>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<FightJinbi>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hideNo(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "hideNo");
		target.hideNo = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hideWave(IntPtr L)
	{
		FightTopCommonUI target = GetTarget(L, "hideWave");
		target.hideWave = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// The method wrappers share a shape: check the argument count, take self from slot 1 by name,
	/// call the instance method and push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChapterAndGate(IntPtr L)
	{
		// Exactly one argument, the component itself; a Lua call such as ui:SetChapterAndGate()
		// meets this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
		self.SetChapterAndGate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
		self.InitHead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
		self.ChangeHead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatBox(IntPtr L)
	{
		// CreatBox has two C# overloads, so the wrapper picks one from the stack height:
		// ui:CreatBox(person) gives 2 slots (self, person), ui:CreatBox(person, wave) gives 3.
		int argCount = LuaDLL.lua_gettop(L);
		if (argCount == 2)
		{
			FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
			FightPersonController hightlightPerson = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
			self.CreatBox(hightlightPerson);
			return 0;
		}
		if (argCount == 3)
		{
			FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
			FightPersonController hightlightPerson = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
			// The wave is read as a general .NET object with ICard as the requested type, unlike
			// the person in slot 2, which is read as a Unity object.
			ICard currentWave = (ICard)LuaScriptMgr.GetNetObject(L, 3, typeof(ICard));
			self.CreatBox(hightlightPerson, currentWave);
			return 0;
		}
		// Reached for any other count, such as 1 or 4, so a call with the wrong arity fails in Lua
		// instead of silently picking an overload.
		LuaDLL.luaL_error(L, "invalid arguments to method: FightTopCommonUI.CreatBox");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatGold(IntPtr L)
	{
		// Three slots are required: self, a Vector3 position and a number; a call such as
		// ui:CreatGold(pos, 5) passes this check.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
		Vector3 pos = LuaScriptMgr.GetVector3(L, 2);
		// As with gameTimeDownNum, the int cast drops any fraction, so a gold count of 3.7 arrives
		// as 3.
		int goldNum = (int)LuaScriptMgr.GetNumber(L, 3);
		self.CreatGold(pos, goldNum);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PracticeTower(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightTopCommonUI self = (FightTopCommonUI)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightTopCommonUI");
		self.PracticeTower();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values, for example two plain tables, compare equal here.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
		// to null instead of comparing raw references.
		bool equal = left == right;
		// One boolean is pushed as the metamethod's result, matching the return of 1.
		LuaScriptMgr.Push(L, equal);
		return 1;
	}
}
