/*
 * Static Lua C functions for DownLoadDataManager: four setters that replace collection fields, and
 * wrappers that forward a script call to the instance method of the same name. Each wrapper reads
 * the manager from Lua stack slot 1 and its arguments from slot 2 upward, converting them with
 * LuaScriptMgr. It then calls the manager, pushes any results back and returns how many values it
 * pushed. Setters read the new value from slot 3 because a Lua field assignment arrives as object,
 * key, value. Lua_Eq backs equality tests between two wrapped objects.
 */
using System;
using LuaInterface;

public partial class DownLoadDataManagerWrap
{
	/// <summary>
	/// Setter for the TitlePro list field. Slot 1 is the target, slot 2 the key name and slot 3 the
	/// new value. GetNetObject converts the value to List&lt;TitlePro&gt;, and the field's
	/// reference is replaced; no items are merged into an existing list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTitleProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		// A null target means slot 1 holds no wrapped manager. A table gets an unknown-member
		// error and any other value gets a nil-index error. luaL_error does not return, so the
		// assignment below runs only with a non-null target.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTitleProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTitleProList on a nil value");
			}
		}

		obj.mTitleProList = (System.Collections.Generic.List<TitlePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TitlePro>));
		return 0;
	}

	/// <summary>
	/// Same flow as set_mTitleProList, but the value in slot 3 must convert to an int-keyed
	/// TitlePro dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTitleProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTitleProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTitleProDic on a nil value");
			}
		}

		obj.mTitleProDic = (System.Collections.Generic.Dictionary<int,TitlePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,TitlePro>));
		return 0;
	}

	/// <summary>
	/// Same flow, for the int-keyed FbInvatePro dictionary field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFbInvateProDic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFbInvateProDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFbInvateProDic on a nil value");
			}
		}

		obj.mFbInvateProDic = (System.Collections.Generic.Dictionary<int,FbInvatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,FbInvatePro>));
		return 0;
	}

	/// <summary>
	/// Same flow, for the FbSharePro list field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFbShareProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mFbShareProList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mFbShareProList on a nil value");
			}
		}

		obj.mFbShareProList = (System.Collections.Generic.List<FbSharePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<FbSharePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		// The argument count includes self, so 1 means the script passes only the manager.
		// GetUnityObjectSelf fetches it from slot 1 by its type name.
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		obj.ClearData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitDownLoadDataManager(IntPtr L)
	{
		// Two values: the manager, then a string in slot 2 that goes unchanged to the initializer.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.InitDownLoadDataManager(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		obj.GetData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AutoLoadTable(IntPtr L)
	{
		// Six stack values are required: self, four strings in slots 2 to 5 and a boolean in slot
		// 6, in the same order as the C# parameters.
		LuaScriptMgr.CheckArgsCount(L, 6);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		bool o = obj.AutoLoadTable(arg0, arg1, arg2, arg3, arg4);
		// The bool result is pushed, and the return of 1 tells Lua that one value came back.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLocalTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		obj.LoadLocalTable();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAudioClipProLocal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		obj.LoadAudioClipProLocal();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntProValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// The enum argument is fetched through GetNetObject as an IntProEnum, not through
		// GetNumber like the int arguments in the other wrappers.
		IntProEnum arg0 = (IntProEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(IntProEnum));
		System.Int32 o = obj.GetIntProValue(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// Lua numbers arrive as doubles. The int cast truncates toward zero, so 2.9 becomes 2 and
		// -2.9 becomes -2. The float cast in the next line can lose precision.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<RewardGoodPro> o = obj.GetReward(arg0, arg1);
		// PushObject hands the result list to Lua as a .NET object reference rather than building
		// a Lua table.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConsume(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// The id is truncated from a Lua double to an int, as in GetReward.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<RewardGoodPro> o = obj.GetConsume(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCostCurrencyType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CurrencyTypeEnum o = obj.GetCostCurrencyType(arg0);
		// The enum result goes back through Push, so the script receives it in whatever form
		// LuaScriptMgr uses for enums.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastCanCostCount(IntPtr L)
	{
		// CheckArgsCount requires four stack values, although only slots 1 and 2 are read below.
		LuaScriptMgr.CheckArgsCount(L, 4);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1;
		System.Int32 arg2;
		obj.GetLastCanCostCount(arg0, out arg1, out arg2);
		// The two out parameters become two Lua return values, pushed arg1 first. A script
		// therefore gets them as `a, b = ...`, and the return of 2 matches the two pushes.
		LuaScriptMgr.Push(L, arg1);
		LuaScriptMgr.Push(L, arg2);
		return 2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNextCostNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 o = obj.GetNextCostNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCostMultiCountNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Slot 4 must hold a List<int> object created on the .NET side, which GetNetObject casts
		// for the call.
		System.Collections.Generic.List<System.Int32> arg2 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.List<System.Int32>));
		System.Int32 o = obj.GetCostMultiCountNum(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMonsterData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		HeroData o = obj.GetMonsterData(arg0);
		// The HeroData result is pushed as an object reference. If the manager returns null, that
		// null is what the script receives.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FixProData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		obj.FixProData(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAllHeroFateDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// The dictionary returned maps string keys to HeroFateInfo lists, and the same reference
		// is handed to Lua.
		System.Collections.Generic.Dictionary<System.String,System.Collections.Generic.List<HeroFateInfo>> o = obj.SetAllHeroFateDic();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActiveFriendship(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// The list in slot 2 is passed through to ActiveFriendship, and the dictionary it returns
		// is pushed back.
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
		System.Collections.Generic.Dictionary<System.String,System.Collections.Generic.List<HeroFateInfo>> o = obj.ActiveFriendship(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnActiveFriendship(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
		System.Collections.Generic.Dictionary<System.String,System.Collections.Generic.List<HeroFateInfo>> o = obj.UnActiveFriendship(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AllExistFriendship(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// The single id is truncated from a Lua double before the lookup.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.Dictionary<System.String,System.Collections.Generic.List<HeroFateInfo>> o = obj.AllExistFriendship(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewHeroFateKeyList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
		// The List<string> result is pushed as a .NET object.
		System.Collections.Generic.List<System.String> o = obj.NewHeroFateKeyList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSignStageRed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// This call and the next two take only self and each push one boolean result.
		System.Boolean o = obj.GetSignStageRed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JudgeIsSignAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Boolean o = obj.JudgeIsSignAll();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSignIsAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Boolean o = obj.ChangeSignIsAll();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRewardPro(IntPtr L)
	{
		// The overload is picked only by the raw stack count, including self. A count of 3 selects
		// (RewardGoodPro, int) and 4 selects (Goods, BoolEnum, BoolEnum). For example,
		// obj:CreateRewardPro(goods, a, b) puts four values on the stack and takes the second
		// branch. Argument types are not inspected before conversion.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
			RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			RewardGoodPro o = obj.CreateRewardPro(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4)
		{
			DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
			Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
			BoolEnum arg1 = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
			BoolEnum arg2 = (BoolEnum)LuaScriptMgr.GetNetObject(L, 4, typeof(BoolEnum));
			RewardGoodPro o = obj.CreateRewardPro(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any other count raises a Lua error that does not return, so the final return 0 only
			// satisfies the compiler's path checking.
			LuaDLL.luaL_error(L, "invalid arguments to method: DownLoadDataManager.CreateRewardPro");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTreasureMaxCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 o = obj.GetTreasureMaxCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroPro(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The hero id comes from slot 2 after truncation to int, and the HeroPro found is pushed
		// as an object.
		HeroPro o = obj.GetHeroPro(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroColorPro(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		HeroColorPro o = obj.GetHeroColorPro(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckResource(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The int result is pushed as a Lua number.
		System.Int32 o = obj.CheckResource(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddAttrSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The string result is pushed with Push, so a script receives it as a Lua string.
		System.String o = obj.AddAttrSprite(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckShopOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The shop id in slot 2 is truncated to int, and the bool result is pushed.
		System.Boolean o = obj.CheckShopOpen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenShopList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// The list of shop ids is returned as a .NET List<int> reference.
		System.Collections.Generic.List<System.Int32> o = obj.OpenShopList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadGateInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		// This wrapper and the next two take only self, call the manager and push nothing, so each
		// returns 0.
		obj.LoadGateInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelQuestGateId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		obj.DelQuestGateId();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckQuestId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DownLoadDataManager obj = (DownLoadDataManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DownLoadDataManager");
		obj.CheckQuestId();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with `as`, so anything that is not a UnityEngine.Object becomes
		// null, and two such values compare equal. The comparison uses UnityEngine.Object's ==
		// operator, under which a destroyed object also equals null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
