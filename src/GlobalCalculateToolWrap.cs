/*
 * Exposes the static calculation methods and two static fields of GlobalCalculateTool to Lua
 * scripts through LuaInterface. Register builds a table pairing Lua names with callbacks, adds two
 * getter-only fields, and hands both to LuaScriptMgr.RegisterLib under the library name
 * "GlobalCalculateTool". Most callbacks follow one pattern: check the number of values on the Lua
 * stack, read the arguments by 1-based stack position, call the matching static method, push the
 * result and return how many values were pushed. The two CombineAdd callbacks instead take a
 * variable run of trailing dictionaries and return no values. Register has to run on a Lua state
 * before scripts on it can reach any of these names.
 */
using System;
using LuaInterface;

public class GlobalCalculateToolWrap
{
	/// <summary>
	/// The instance holds no state; every callback and field below is static, so the wrapper is
	/// never instantiated to serve Lua calls.
	/// </summary>
	public GlobalCalculateToolWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(GlobalCalculateTool);

	/// <summary>
	/// The string in each LuaMethod is the name Lua code calls, and it is bound to whichever
	/// callback follows it. Renaming a C# method does not change the Lua name, and editing a string
	/// breaks scripts that use the old name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CheckCount", new LuaCSFunction(CheckCount)),
			new LuaMethod("CalHeroCombineEffect", new LuaCSFunction(CalHeroCombineEffect)),
			new LuaMethod("CalHeroGet", new LuaCSFunction(CalHeroGet)),
			new LuaMethod("CalHeroLv", new LuaCSFunction(CalHeroLv)),
			new LuaMethod("CalHeroColor", new LuaCSFunction(CalHeroColor)),
			new LuaMethod("CalHeroStar", new LuaCSFunction(CalHeroStar)),
			new LuaMethod("CalHeroMark", new LuaCSFunction(CalHeroMark)),
			new LuaMethod("GetHeroByLv", new LuaCSFunction(GetHeroByLv)),
			new LuaMethod("CalEquipLv", new LuaCSFunction(CalEquipLv)),
			new LuaMethod("CalEquipStar", new LuaCSFunction(CalEquipStar)),
			new LuaMethod("GetHeroByStarLv", new LuaCSFunction(GetHeroByStarLv)),
			new LuaMethod("GetHeroByGradeLv", new LuaCSFunction(GetHeroByGradeLv)),
			new LuaMethod("GetHeroByAwakenLayer", new LuaCSFunction(GetHeroByAwakenLayer)),
			new LuaMethod("GetColorHeroByColor", new LuaCSFunction(GetColorHeroByColor)),
			new LuaMethod("GetDeComposeEquip", new LuaCSFunction(GetDeComposeEquip)),
			new LuaMethod("GetDecomposeHero", new LuaCSFunction(GetDecomposeHero)),
			new LuaMethod("TigerRuneBack", new LuaCSFunction(TigerRuneBack)),
			new LuaMethod("MarkParkBack", new LuaCSFunction(MarkParkBack)),
			new LuaMethod("GetSumMoonStarByStar", new LuaCSFunction(GetSumMoonStarByStar)),
			new LuaMethod("GetStarNumByStar", new LuaCSFunction(GetStarNumByStar)),
			new LuaMethod("GetTiltStarNumByStar", new LuaCSFunction(GetTiltStarNumByStar)),
			new LuaMethod("GetEquipAttrValue", new LuaCSFunction(GetEquipAttrValue)),
			new LuaMethod("GetNeedGradeAndCoin", new LuaCSFunction(GetNeedGradeAndCoin)),
			new LuaMethod("GetEquipAttrValueBySthengthenLv", new LuaCSFunction(GetEquipAttrValueBySthengthenLv)),
			new LuaMethod("HeroModule", new LuaCSFunction(HeroModule)),
			new LuaMethod("CombineAddAttrValue", new LuaCSFunction(CombineAddAttrValue)),
			new LuaMethod("CombineAddAttrFactor", new LuaCSFunction(CombineAddAttrFactor)),
			new LuaMethod("New", _CreateGlobalCalculateTool),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field is given only a getter; the setter slot is null.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iBaseFactor", get_iBaseFactor, null),
			new LuaField("iBaseThoFactor", get_iBaseThoFactor, null),
		};

		// Installs the callbacks and fields under the global library name, with
		// typeof(GlobalCalculateTool) as the type they are registered for.
		LuaScriptMgr.RegisterLib(L, "GlobalCalculateTool", typeof(GlobalCalculateTool), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGlobalCalculateTool(IntPtr L)
	{
		// lua_gettop gives the number of arguments the Lua call passed, because the callback's
		// stack holds only its arguments on entry.
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments; any other count goes to the error branch, so constructor
		// arguments cannot be forwarded.
		if (count == 0)
		{
			GlobalCalculateTool obj = new GlobalCalculateTool();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GlobalCalculateTool.New");
		}

		// C# requires every path to return a value, so the error branch falls through to this
		// return of zero results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself, letting Lua pass it to other bridged calls that
		// expect a Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iBaseFactor(IntPtr L)
	{
		// The static field is read on each access, so Lua always sees its current value rather
		// than a copy taken at registration.
		LuaScriptMgr.Push(L, GlobalCalculateTool.iBaseFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iBaseThoFactor(IntPtr L)
	{
		LuaScriptMgr.Push(L, GlobalCalculateTool.iBaseThoFactor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckCount(IntPtr L)
	{
		// Exactly one argument is accepted; a call with zero or two raises a Lua error before
		// anything is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua numbers arrive as doubles, and the int cast truncates toward zero: 2.9 becomes 2 and
		// -2.9 becomes -2. The other integer arguments below are read the same way.
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		bool o = GlobalCalculateTool.CheckCount(a1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroCombineEffect(IntPtr L)
	{
		// This and the next four Cal wrappers take no arguments. Passing any value is an error
		// rather than being ignored.
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = GlobalCalculateTool.CalHeroCombineEffect();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroGet(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = GlobalCalculateTool.CalHeroGet();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = GlobalCalculateTool.CalHeroLv();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = GlobalCalculateTool.CalHeroColor();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = GlobalCalculateTool.CalHeroStar();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroMark(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = GlobalCalculateTool.CalHeroMark();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroByLv(IntPtr L)
	{
		// Argument order is fixed: hero object, number, boolean, then an equipment dictionary
		// keyed by int.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// GetNetObject fetches the .NET object at this stack position as the requested type, so a
		// Lua table or value of the wrong kind does not pass as a HeroData.
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool a3 = LuaScriptMgr.GetBoolean(L, 3);
		System.Collections.Generic.Dictionary<int,EquipData> a4 = (System.Collections.Generic.Dictionary<int,EquipData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.Dictionary<int,EquipData>));
		HeroData o = GlobalCalculateTool.GetHeroByLv(a1,a2,a3,a4);
		// Reference results such as HeroData go back through PushObject, while ints and bools use
		// Push.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalEquipLv(IntPtr L)
	{
		// Needs five arguments in order: hero, two attribute dictionaries keyed by
		// HeroFightAttrEnum, worn-equipment dictionary, and equipment dictionary.
		LuaScriptMgr.CheckArgsCount(L, 5);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		System.Collections.Generic.Dictionary<HeroFightAttrEnum,int> a2 = (System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>));
		System.Collections.Generic.Dictionary<HeroFightAttrEnum,int> a3 = (System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>));
		System.Collections.Generic.Dictionary<int,HeroWearEquip> a4 = (System.Collections.Generic.Dictionary<int,HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.Dictionary<int,HeroWearEquip>));
		System.Collections.Generic.Dictionary<int,EquipData> a5 = (System.Collections.Generic.Dictionary<int,EquipData>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.Dictionary<int,EquipData>));
		int o = GlobalCalculateTool.CalEquipLv(a1,a2,a3,a4,a5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalEquipStar(IntPtr L)
	{
		// Takes the same five-argument shape and types as CalEquipLv, so a caller can pass the
		// same values to both.
		LuaScriptMgr.CheckArgsCount(L, 5);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		System.Collections.Generic.Dictionary<HeroFightAttrEnum,int> a2 = (System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>));
		System.Collections.Generic.Dictionary<HeroFightAttrEnum,int> a3 = (System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>));
		System.Collections.Generic.Dictionary<int,HeroWearEquip> a4 = (System.Collections.Generic.Dictionary<int,HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.Dictionary<int,HeroWearEquip>));
		System.Collections.Generic.Dictionary<int,EquipData> a5 = (System.Collections.Generic.Dictionary<int,EquipData>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.Dictionary<int,EquipData>));
		int o = GlobalCalculateTool.CalEquipStar(a1,a2,a3,a4,a5);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroByStarLv(IntPtr L)
	{
		// Hero, an integer level and a boolean flag, in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool a3 = LuaScriptMgr.GetBoolean(L, 3);
		HeroData o = GlobalCalculateTool.GetHeroByStarLv(a1,a2,a3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroByGradeLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool a3 = LuaScriptMgr.GetBoolean(L, 3);
		HeroData o = GlobalCalculateTool.GetHeroByGradeLv(a1,a2,a3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroByAwakenLayer(IntPtr L)
	{
		// Unlike the other GetHeroBy wrappers, the second argument is a MarkLvUpPro object rather
		// than a number.
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		MarkLvUpPro a2 = (MarkLvUpPro)LuaScriptMgr.GetNetObject(L, 2, typeof(MarkLvUpPro));
		bool a3 = LuaScriptMgr.GetBoolean(L, 3);
		HeroData o = GlobalCalculateTool.GetHeroByAwakenLayer(a1,a2,a3);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColorHeroByColor(IntPtr L)
	{
		// Positions 3 and 4 are both read as booleans, so swapping them in Lua changes the result
		// without any error.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool a3 = LuaScriptMgr.GetBoolean(L, 3);
		bool a4 = LuaScriptMgr.GetBoolean(L, 4);
		HeroData o = GlobalCalculateTool.GetColorHeroByColor(a1,a2,a3,a4);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeComposeEquip(IntPtr L)
	{
		// Takes one equipment object and returns a list of RewardGoodPro. GetDecomposeHero,
		// TigerRuneBack and MarkParkBack below follow the same one-in, list-out shape with a hero
		// instead.
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipData a1 = (EquipData)LuaScriptMgr.GetNetObject(L, 1, typeof(EquipData));
		System.Collections.Generic.List<RewardGoodPro> o = GlobalCalculateTool.GetDeComposeEquip(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDecomposeHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		System.Collections.Generic.List<RewardGoodPro> o = GlobalCalculateTool.GetDecomposeHero(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TigerRuneBack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		System.Collections.Generic.List<RewardGoodPro> o = GlobalCalculateTool.TigerRuneBack(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkParkBack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroData a1 = (HeroData)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroData));
		System.Collections.Generic.List<RewardGoodPro> o = GlobalCalculateTool.MarkParkBack(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSumMoonStarByStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The result dictionary is keyed by string, while GetStarNumByStar and
		// GetTiltStarNumByStar below return dictionaries keyed by int with string values.
		System.Collections.Generic.Dictionary<string,int> o = GlobalCalculateTool.GetSumMoonStarByStar(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStarNumByStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.Dictionary<int,string> o = GlobalCalculateTool.GetStarNumByStar(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTiltStarNumByStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int a1 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.Dictionary<int,string> o = GlobalCalculateTool.GetTiltStarNumByStar(a1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipAttrValue(IntPtr L)
	{
		// Equipment object then an integer, returning a single int.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipData a1 = (EquipData)LuaScriptMgr.GetNetObject(L, 1, typeof(EquipData));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = GlobalCalculateTool.GetEquipAttrValue(a1,a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNeedGradeAndCoin(IntPtr L)
	{
		// Three arguments are required, but only position 1 is read, so a Lua caller must still
		// supply two further values, which this callback does not read.
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipData a1 = (EquipData)LuaScriptMgr.GetNetObject(L, 1, typeof(EquipData));
		int out1;
		int out2;
		// Both results come back through out parameters instead of a return value.
		GlobalCalculateTool.GetNeedGradeAndCoin(a1,out out1,out out2);
		// out1 is pushed first, so it is the first of the two values a Lua call such as "local a,
		// b = GetNeedGradeAndCoin(e, x, y)" receives.
		LuaScriptMgr.Push(L, out1);
		LuaScriptMgr.Push(L, out2);
		return 2;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipAttrValueBySthengthenLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipData a1 = (EquipData)LuaScriptMgr.GetNetObject(L, 1, typeof(EquipData));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = GlobalCalculateTool.GetEquipAttrValueBySthengthenLv(a1,a2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroModule(IntPtr L)
	{
		// A HeroPro followed by three integers, each truncated from a Lua number, producing a
		// HeroData.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeroPro a1 = (HeroPro)LuaScriptMgr.GetNetObject(L, 1, typeof(HeroPro));
		int a2 = (int)LuaScriptMgr.GetNumber(L, 2);
		int a3 = (int)LuaScriptMgr.GetNumber(L, 3);
		int a4 = (int)LuaScriptMgr.GetNumber(L, 4);
		HeroData o = GlobalCalculateTool.HeroModule(a1,a2,a3,a4);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CombineAddAttrValue(IntPtr L)
	{
		// count includes the first argument, so the trailing dictionaries occupy positions 2
		// through count, which is count-1 values. For example, a target plus three dictionaries
		// gives count 4 and reads three.
		int count = LuaDLL.lua_gettop(L);

		// Chooses between two overloads by checking argument types at run time. The
		// HeroFightAttrEnum-keyed form is tested first, so arguments that satisfy both checks go
		// to that overload.
		if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.Dictionary<int,int>)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>), 2, count-1))
		{
			// After CheckTypes has confirmed the type, GetLuaObject reads position 1 without a
			// typed fetch.
			System.Collections.Generic.Dictionary<int,int> a1 = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>[] va2 = LuaScriptMgr.GetParamsObject<System.Collections.Generic.Dictionary<HeroFightAttrEnum,int>>(L, 2, count-1);
			// The call's result is not captured, and the callback returns zero, so Lua receives no
			// return values.
			GlobalCalculateTool.CombineAddAttrValue(a1,va2);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.Dictionary<int,int>)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Collections.Generic.Dictionary<int,int>), 2, count-1))
		{
			// Same steps as the first branch, but the trailing dictionaries are keyed by int.
			System.Collections.Generic.Dictionary<int,int> a1 = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<int,int>[] va2 = LuaScriptMgr.GetParamsObject<System.Collections.Generic.Dictionary<int,int>>(L, 2, count-1);
			GlobalCalculateTool.CombineAddAttrValue(a1,va2);
			return 0;
		}
		else
		{
			// Reached when position 1 is not an int-keyed dictionary or the trailing values fit
			// neither dictionary type.
			LuaDLL.luaL_error(L, "invalid arguments to method: GlobalCalculateTool.CombineAddAttrValue");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CombineAddAttrFactor(IntPtr L)
	{
		// Unlike CombineAddAttrValue, this callback makes no count or type check up front.
		// Conversion relies on the typed GetNetObject for position 1 and GetParamsObject for the
		// rest.
		int count = LuaDLL.lua_gettop(L);
		System.Collections.Generic.Dictionary<int,int> a1 = (System.Collections.Generic.Dictionary<int,int>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.Dictionary<int,int>));
		// Collects positions 2 through count. A call with only the target gives count-1 = 0, so no
		// trailing dictionaries are read.
		System.Collections.Generic.Dictionary<int,int>[] va2 = LuaScriptMgr.GetParamsObject<System.Collections.Generic.Dictionary<int,int>>(L, 2, count-1);
		// Returns no values to Lua after the call.
		GlobalCalculateTool.CombineAddAttrFactor(a1,va2);
		return 0;
	}
}
