/*
 * Binds the static helpers of GlobalCommonFunc into a Lua state under the name GlobalCommonFunc.
 * Register lists the Lua-visible names and their callbacks. Each callback checks the argument
 * count and reads arguments from the Lua stack by position. It then converts them to the C# types
 * GlobalCommonFunc expects, forwards the call, and returns the number of results it pushed. Where
 * a parameter is a C# delegate, a Lua function passed in that slot is wrapped in a closure, so the
 * C# side can call back into Lua later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class GlobalCommonFuncWrap
{
	static Type classType = typeof(GlobalCommonFunc);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitGridFunc", InitGridFunc),
			new LuaMethod("InitWrapFunc", InitWrapFunc),
			new LuaMethod("WrapMoveToNeedPosion", WrapMoveToNeedPosion),
			new LuaMethod("GridMoveToNeedPosion", GridMoveToNeedPosion),
			new LuaMethod("TableMoveToNeedPosion", TableMoveToNeedPosion),
			new LuaMethod("HaveItem", HaveItem),
			new LuaMethod("AddChipMask", AddChipMask),
			new LuaMethod("DeleteChipMask", DeleteChipMask),
			new LuaMethod("AddMarkMask", AddMarkMask),
			new LuaMethod("DeleteMarkMask", DeleteMarkMask),
			new LuaMethod("CheckBuildingExist", CheckBuildingExist),
			new LuaMethod("RenderTextColor", RenderTextColor),
			new LuaMethod("JudgeRewardsIsHero", JudgeRewardsIsHero),
			new LuaMethod("GetIsNeedToVip", GetIsNeedToVip),
			new LuaMethod("GetNumOftype", GetNumOftype),
			new LuaMethod("New", _CreateGlobalCommonFunc),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Only the method table is passed here: no field table and no base type, unlike a class
		// registration.
		LuaScriptMgr.RegisterLib(L, "GlobalCommonFunc", regs);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGlobalCommonFunc(IntPtr L)
	{
		// luaL_error raises a Lua error, so GlobalCommonFunc.New() from Lua always fails, and the
		// return 0 after it is not reached in normal flow.
		LuaDLL.luaL_error(L, "GlobalCommonFunc class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGridFunc(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two overloads share this Lua name and the same arity, so the type of argument 2 picks
		// one. UITable is tested first, then UIGrid. Any other count or type combination raises a
		// Lua error.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UITable), typeof(GameObject)))
		{
			// lua_tonumber yields a double and the cast truncates toward zero; for example, 4.9
			// becomes 4.
			int num = (int)LuaDLL.lua_tonumber(L, 1);
			UITable table = (UITable)LuaScriptMgr.GetLuaObject(L, 2);
			GameObject item = (GameObject)LuaScriptMgr.GetLuaObject(L, 3);
			GlobalCommonFunc.InitGridFunc(num, table, item);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UIGrid), typeof(GameObject)))
		{
			int num = (int)LuaDLL.lua_tonumber(L, 1);
			UIGrid grid = (UIGrid)LuaScriptMgr.GetLuaObject(L, 2);
			GameObject item = (GameObject)LuaScriptMgr.GetLuaObject(L, 3);
			GlobalCommonFunc.InitGridFunc(num, grid, item);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GlobalCommonFunc.InitGridFunc");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitWrapFunc(IntPtr L)
	{
		// Exactly nine arguments are read strictly by position, so swapping two of them in the Lua
		// call feeds values into the wrong parameters.
		LuaScriptMgr.CheckArgsCount(L, 9);
		UIScrollView scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIScrollView));
		UIWrapContent wrapContent = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIWrapContent));
		GameObject first = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		GameObject second = (GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(GameObject));
		IList list = (IList)LuaScriptMgr.GetNetObject(L, 5, typeof(IList));
		int num = (int)LuaScriptMgr.GetNumber(L, 6);
		UIWrapContent.OnInitializeItem onInitialize = null;
		// Argument 7 may be a Lua function or a value that already holds a C# OnInitializeItem
		// delegate. The branch below decides how the callback is built.
		LuaTypes funcType = LuaDLL.lua_type(L, 7);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			onInitialize = (UIWrapContent.OnInitializeItem)LuaScriptMgr.GetNetObject(L, 7, typeof(UIWrapContent.OnInitializeItem));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 7);
			// The closure captures func and the state pointer L, so it can run long after this
			// call returns, whenever the wrap content initializes an item. BeginPCall records the
			// stack top before the three parameters are pushed. PCall runs the function with those
			// 3 arguments, and EndPCall with the same top closes the call. These three steps must
			// stay paired and in this order.
			onInitialize = (param0, param1, param2) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push<GameObject>(L, param0);
				LuaScriptMgr.Push(L, param1);
				LuaScriptMgr.Push(L, param2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}

		int index = (int)LuaScriptMgr.GetNumber(L, 8);
		bool flag = LuaScriptMgr.GetBoolean(L, 9);
		GlobalCommonFunc.InitWrapFunc(scrollView, wrapContent, first, second, list, num, onInitialize, index, flag);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapMoveToNeedPosion(IntPtr L)
	{
		// Seven arguments are read. The three integers at positions 4 to 6 are truncated from Lua
		// numbers and passed through in order, with no meaning given to them here.
		LuaScriptMgr.CheckArgsCount(L, 7);
		UIScrollView scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIScrollView));
		UIWrapContent wrapContent = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIWrapContent));
		IList list = (IList)LuaScriptMgr.GetNetObject(L, 3, typeof(IList));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
		SpringPanel.OnFinished onFinished = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 7);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			onFinished = (SpringPanel.OnFinished)LuaScriptMgr.GetNetObject(L, 7, typeof(SpringPanel.OnFinished));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 7);
			// Unlike the item callback, the finish callback has no parameters, so the Lua function
			// is just invoked through func.Call() with none.
			onFinished = () =>
			{
				func.Call();
			};
		}

		GlobalCommonFunc.WrapMoveToNeedPosion(scrollView, wrapContent, list, arg3, arg4, arg5, onFinished);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GridMoveToNeedPosion(IntPtr L)
	{
		// Four arguments: the scroll view, the grid, the list, and one integer truncated from the
		// Lua number.
		LuaScriptMgr.CheckArgsCount(L, 4);
		UIScrollView scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIScrollView));
		UIGrid grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIGrid));
		IList list = (IList)LuaScriptMgr.GetNetObject(L, 3, typeof(IList));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		GlobalCommonFunc.GridMoveToNeedPosion(scrollView, grid, list, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TableMoveToNeedPosion(IntPtr L)
	{
		// Same layout as WrapMoveToNeedPosion without the finish callback: six arguments, the last
		// three of them integers.
		LuaScriptMgr.CheckArgsCount(L, 6);
		UIScrollView scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIScrollView));
		UITable table = (UITable)LuaScriptMgr.GetUnityObject(L, 2, typeof(UITable));
		IList list = (IList)LuaScriptMgr.GetNetObject(L, 3, typeof(IList));
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
		GlobalCommonFunc.TableMoveToNeedPosion(scrollView, table, list, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The enum arrives through GetNetObject as an object and is unboxed by the cast. The bool
		// result goes back as a single Lua boolean.
		AttrType attrType = (AttrType)LuaScriptMgr.GetNetObject(L, 1, typeof(AttrType));
		bool result = GlobalCommonFunc.HaveItem(attrType);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddChipMask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// AddChipMask and DeleteChipMask take the same single UISprite argument and push nothing
		// back.
		UISprite sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite));
		GlobalCommonFunc.AddChipMask(sprite);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteChipMask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UISprite sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite));
		GlobalCommonFunc.DeleteChipMask(sprite);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMarkMask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UISprite sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite));
		// The mark string is argument 2. AddMarkMask and DeleteMarkMask share this two-argument
		// layout.
		string mark = LuaScriptMgr.GetLuaString(L, 2);
		GlobalCommonFunc.AddMarkMask(sprite, mark);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteMarkMask(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UISprite sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite));
		string mark = LuaScriptMgr.GetLuaString(L, 2);
		GlobalCommonFunc.DeleteMarkMask(sprite, mark);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckBuildingExist(IntPtr L)
	{
		// A count of 0 means the call must pass no arguments at all.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool result = GlobalCommonFunc.CheckBuildingExist();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RenderTextColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string that RenderTextColor returns is pushed back unchanged as the only result.
		string text = LuaScriptMgr.GetLuaString(L, 1);
		string result = GlobalCommonFunc.RenderTextColor(text);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JudgeRewardsIsHero(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The argument is fetched as a List<RewardGoodPro> object. Nothing is pushed afterwards,
		// so Lua receives no return value from this call.
		List<RewardGoodPro> rewards = (List<RewardGoodPro>)LuaScriptMgr.GetNetObject(L, 1, typeof(List<RewardGoodPro>));
		GlobalCommonFunc.JudgeRewardsIsHero(rewards);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIsNeedToVip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int before the check; for example, 2.5 is passed as 2.
		int value = (int)LuaScriptMgr.GetNumber(L, 1);
		bool result = GlobalCommonFunc.GetIsNeedToVip(value);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNumOftype(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The cast to long drops any fraction, so 1500.7 reaches GetNumOftype as 1500. The bool at
		// argument 2 is forwarded as given.
		long num = (long)LuaScriptMgr.GetNumber(L, 1);
		bool flag = LuaScriptMgr.GetBoolean(L, 2);
		string result = GlobalCommonFunc.GetNumOftype(num, flag);
		LuaScriptMgr.Push(L, result);
		return 1;
	}
}
