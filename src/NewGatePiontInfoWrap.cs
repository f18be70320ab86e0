/*
 * Exposes the NewGatePiontInfo component to Lua scripts through LuaInterface. Register builds a
 * table of callable methods and a table of fields, where each field has a getter callback and a
 * setter callback, and passes both to LuaScriptMgr.RegisterLib under the global name
 * NewGatePiontInfo. Every callback follows the lua_CFunction convention: it reads its arguments
 * from Lua stack slots and returns the number of results it pushed. The getters and setters take
 * the instance from slot 1 and raise a Lua error when none is found there, and the setters read
 * the new value from slot 3. Lua cannot construct instances, and equality is decided by comparing
 * UnityEngine.Object references.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static members, so it keeps no per-instance state; its one static field caches the
/// wrapped type for GetClassType.
/// </summary>
public class NewGatePiontInfoWrap
{
	/// <summary>
	/// Builds both registration tables and passes them, together with the wrapped type, to
	/// LuaScriptMgr.RegisterLib for the Lua state L.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-side names of the callable members. "New" goes to the constructor stub, and "__eq"
		// is the metamethod name that Lua's == operator looks up.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("InitGatePointInfo", new LuaCSFunction(NewGatePiontInfoWrap.InitGatePointInfo)),
			new LuaMethod("ChangeSenceShowReward", new LuaCSFunction(NewGatePiontInfoWrap.ChangeSenceShowReward)),
			new LuaMethod("New", new LuaCSFunction(NewGatePiontInfoWrap._CreateNewGatePiontInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(NewGatePiontInfoWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(NewGatePiontInfoWrap.Lua_Eq))
		};
		// Each entry pairs a getter and a setter under the C# field name. The 21 entries here
		// match the 21 get_/set_ pairs below, so exposing another field to Lua takes an entry here
		// plus both callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("onclickToggle", new LuaCSFunction(NewGatePiontInfoWrap.get_onclickToggle), new LuaCSFunction(NewGatePiontInfoWrap.set_onclickToggle)),
			new LuaField("yellowToggle", new LuaCSFunction(NewGatePiontInfoWrap.get_yellowToggle), new LuaCSFunction(NewGatePiontInfoWrap.set_yellowToggle)),
			new LuaField("frameSprToggle", new LuaCSFunction(NewGatePiontInfoWrap.get_frameSprToggle), new LuaCSFunction(NewGatePiontInfoWrap.set_frameSprToggle)),
			new LuaField("frameSprEliteTogg", new LuaCSFunction(NewGatePiontInfoWrap.get_frameSprEliteTogg), new LuaCSFunction(NewGatePiontInfoWrap.set_frameSprEliteTogg)),
			new LuaField("newGateManager", new LuaCSFunction(NewGatePiontInfoWrap.get_newGateManager), new LuaCSFunction(NewGatePiontInfoWrap.set_newGateManager)),
			new LuaField("isNewGate", new LuaCSFunction(NewGatePiontInfoWrap.get_isNewGate), new LuaCSFunction(NewGatePiontInfoWrap.set_isNewGate)),
			new LuaField("chapterGateLab", new LuaCSFunction(NewGatePiontInfoWrap.get_chapterGateLab), new LuaCSFunction(NewGatePiontInfoWrap.set_chapterGateLab)),
			new LuaField("gateNameLab", new LuaCSFunction(NewGatePiontInfoWrap.get_gateNameLab), new LuaCSFunction(NewGatePiontInfoWrap.set_gateNameLab)),
			new LuaField("starBgSprite", new LuaCSFunction(NewGatePiontInfoWrap.get_starBgSprite), new LuaCSFunction(NewGatePiontInfoWrap.set_starBgSprite)),
			new LuaField("starNum", new LuaCSFunction(NewGatePiontInfoWrap.get_starNum), new LuaCSFunction(NewGatePiontInfoWrap.set_starNum)),
			new LuaField("costManaulLab", new LuaCSFunction(NewGatePiontInfoWrap.get_costManaulLab), new LuaCSFunction(NewGatePiontInfoWrap.set_costManaulLab)),
			new LuaField("isHaveMonsterTex", new LuaCSFunction(NewGatePiontInfoWrap.get_isHaveMonsterTex), new LuaCSFunction(NewGatePiontInfoWrap.set_isHaveMonsterTex)),
			new LuaField("gateBgTex", new LuaCSFunction(NewGatePiontInfoWrap.get_gateBgTex), new LuaCSFunction(NewGatePiontInfoWrap.set_gateBgTex)),
			new LuaField("qusetLab", new LuaCSFunction(NewGatePiontInfoWrap.get_qusetLab), new LuaCSFunction(NewGatePiontInfoWrap.set_qusetLab)),
			new LuaField("qusetSpr", new LuaCSFunction(NewGatePiontInfoWrap.get_qusetSpr), new LuaCSFunction(NewGatePiontInfoWrap.set_qusetSpr)),
			new LuaField("bossGateNormal", new LuaCSFunction(NewGatePiontInfoWrap.get_bossGateNormal), new LuaCSFunction(NewGatePiontInfoWrap.set_bossGateNormal)),
			new LuaField("bossGateElite", new LuaCSFunction(NewGatePiontInfoWrap.get_bossGateElite), new LuaCSFunction(NewGatePiontInfoWrap.set_bossGateElite)),
			new LuaField("eliteSpr", new LuaCSFunction(NewGatePiontInfoWrap.get_eliteSpr), new LuaCSFunction(NewGatePiontInfoWrap.set_eliteSpr)),
			new LuaField("canSweepTipLab", new LuaCSFunction(NewGatePiontInfoWrap.get_canSweepTipLab), new LuaCSFunction(NewGatePiontInfoWrap.set_canSweepTipLab)),
			new LuaField("passTipSpr", new LuaCSFunction(NewGatePiontInfoWrap.get_passTipSpr), new LuaCSFunction(NewGatePiontInfoWrap.set_passTipSpr)),
			new LuaField("id", new LuaCSFunction(NewGatePiontInfoWrap.get_id), new LuaCSFunction(NewGatePiontInfoWrap.set_id))
		};
		// Lua scripts reach the type by this exact string. typeof(HotFixBridge) is passed as the
		// final type argument.
		LuaScriptMgr.RegisterLib(L, "NewGatePiontInfo", typeof(NewGatePiontInfo), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". It always raises a Lua error, so Lua code cannot create a NewGatePiontInfo
	/// and can only work with instances handed over from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNewGatePiontInfo(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NewGatePiontInfo class does not have a constructor function");
		// No values are pushed back to Lua.
		return 0;
	}

	/// <summary>
	/// Gives Lua the Type object cached in classType as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, NewGatePiontInfoWrap.classType);
		return 1;
	}

	/// <summary>
	/// Pattern shared by every get_ callback: slot 1 holds the instance being indexed, the field
	/// value is pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onclickToggle(IntPtr L)
	{
		// A null result here is what the branch below turns into a Lua error.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			// The error text depends on what slot 1 is: a plain Lua table gets "unknown member
			// name", and any other value, such as nil, gets "attempt to index ... on a nil value".
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickToggle on a nil value");
			}
		}
		// Pushes the GameObject that set_onclickToggle stores in this field.
		LuaScriptMgr.Push(L, newGatePiontInfo.onclickToggle);
		// One value was pushed.
		return 1;
	}

	/// <summary>
	/// Same instance guard as get_onclickToggle. Pushes the GameObject held in yellowToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_yellowToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name yellowToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index yellowToggle on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.yellowToggle);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes frameSprToggle, which set_frameSprToggle fills with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameSprToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSprToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSprToggle on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.frameSprToggle);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes frameSprEliteTogg, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_frameSprEliteTogg(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSprEliteTogg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSprEliteTogg on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.frameSprEliteTogg);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes newGateManager, which its setter fills with a NewGatePointInfoShow
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_newGateManager(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newGateManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newGateManager on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.newGateManager);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes isNewGate, which its setter fills with a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isNewGate(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNewGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNewGate on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.isNewGate);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UILabel held in chapterGateLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chapterGateLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterGateLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterGateLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.chapterGateLab);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UILabel held in gateNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gateNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateNameLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.gateNameLab);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UISprite held in starBgSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starBgSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starBgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starBgSprite on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.starBgSprite);
		return 1;
	}

	/// <summary>
	/// Same guard as the other getters, but starNum holds a UISprite array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNum on a nil value");
			}
		}
		// Uses PushArray rather than Push because the field is an array; Lua gets the whole array
		// as one value.
		LuaScriptMgr.PushArray(L, newGatePiontInfo.starNum);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UILabel held in costManaulLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_costManaulLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costManaulLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costManaulLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.costManaulLab);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes isHaveMonsterTex, which its setter fills with a UITexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isHaveMonsterTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isHaveMonsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isHaveMonsterTex on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.isHaveMonsterTex);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UITexture held in gateBgTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gateBgTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateBgTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateBgTex on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.gateBgTex);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UILabel held in qusetLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_qusetLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qusetLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qusetLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.qusetLab);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes qusetSpr, which its setter fills with a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_qusetSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qusetSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qusetSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.qusetSpr);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UISprite held in bossGateNormal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossGateNormal(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossGateNormal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossGateNormal on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.bossGateNormal);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UISprite held in bossGateElite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossGateElite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossGateElite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossGateElite on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.bossGateElite);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes eliteSpr, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eliteSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.eliteSpr);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UILabel held in canSweepTipLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canSweepTipLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canSweepTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canSweepTipLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.canSweepTipLab);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the UISprite held in passTipSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_passTipSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passTipSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passTipSpr on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.passTipSpr);
		return 1;
	}

	/// <summary>
	/// Same guard. Pushes the int id, which Lua receives as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		LuaScriptMgr.Push(L, newGatePiontInfo.id);
		return 1;
	}

	/// <summary>
	/// Pattern shared by every set_ callback: the same slot-1 instance guard as the getters, the
	/// new value read from slot 3, and 0 returned because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onclickToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickToggle on a nil value");
			}
		}
		// Slot 2 lies between the instance and the value and is not read here. Slot 3 is fetched
		// as a GameObject, and the cast gives it that C# type for the assignment.
		newGatePiontInfo.onclickToggle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// A setter leaves no results for Lua.
		return 0;
	}

	/// <summary>
	/// Same guard and slot-3 read as set_onclickToggle. Stores a GameObject in yellowToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_yellowToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name yellowToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index yellowToggle on a nil value");
			}
		}
		newGatePiontInfo.yellowToggle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a GameObject in frameSprToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameSprToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSprToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSprToggle on a nil value");
			}
		}
		newGatePiontInfo.frameSprToggle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a GameObject in frameSprEliteTogg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_frameSprEliteTogg(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSprEliteTogg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameSprEliteTogg on a nil value");
			}
		}
		newGatePiontInfo.frameSprEliteTogg = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern, but the value in slot 3 is requested as NewGatePointInfoShow, not as a UI
	/// widget type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_newGateManager(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newGateManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newGateManager on a nil value");
			}
		}
		newGatePiontInfo.newGateManager = (NewGatePointInfoShow)LuaScriptMgr.GetUnityObject(L, 3, typeof(NewGatePointInfoShow));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UISprite in isNewGate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isNewGate(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNewGate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNewGate on a nil value");
			}
		}
		newGatePiontInfo.isNewGate = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UILabel in chapterGateLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chapterGateLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterGateLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterGateLab on a nil value");
			}
		}
		newGatePiontInfo.chapterGateLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UILabel in gateNameLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gateNameLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateNameLab on a nil value");
			}
		}
		newGatePiontInfo.gateNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UISprite in starBgSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starBgSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starBgSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starBgSprite on a nil value");
			}
		}
		newGatePiontInfo.starBgSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same guard, but the value is an array rather than a single Unity object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starNum(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNum on a nil value");
			}
		}
		// GetArrayObject<UISprite> turns the Lua value in slot 3 into a UISprite array, and the
		// assignment replaces the array reference in the field.
		newGatePiontInfo.starNum = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UILabel in costManaulLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_costManaulLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costManaulLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costManaulLab on a nil value");
			}
		}
		newGatePiontInfo.costManaulLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UITexture in isHaveMonsterTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isHaveMonsterTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isHaveMonsterTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isHaveMonsterTex on a nil value");
			}
		}
		newGatePiontInfo.isHaveMonsterTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UITexture in gateBgTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gateBgTex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateBgTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateBgTex on a nil value");
			}
		}
		newGatePiontInfo.gateBgTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UILabel in qusetLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_qusetLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qusetLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qusetLab on a nil value");
			}
		}
		newGatePiontInfo.qusetLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a GameObject in qusetSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_qusetSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qusetSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qusetSpr on a nil value");
			}
		}
		newGatePiontInfo.qusetSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UISprite in bossGateNormal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossGateNormal(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossGateNormal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossGateNormal on a nil value");
			}
		}
		newGatePiontInfo.bossGateNormal = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UISprite in bossGateElite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossGateElite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossGateElite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossGateElite on a nil value");
			}
		}
		newGatePiontInfo.bossGateElite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a GameObject in eliteSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eliteSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteSpr on a nil value");
			}
		}
		newGatePiontInfo.eliteSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UILabel in canSweepTipLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canSweepTipLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canSweepTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canSweepTipLab on a nil value");
			}
		}
		newGatePiontInfo.canSweepTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same pattern. Stores a UISprite in passTipSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_passTipSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passTipSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passTipSpr on a nil value");
			}
		}
		newGatePiontInfo.passTipSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same guard, but the value is read as a Lua number rather than an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)luaObject;
		if (newGatePiontInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// GetNumber returns a double, and the (int) cast truncates toward zero: 7.9 becomes 7 and
		// -2.5 becomes -2.
		newGatePiontInfo.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Called from Lua as self:InitGatePointInfo(gateData), with the receiver in slot 1 and the
	/// GateData in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitGatePointInfo(IntPtr L)
	{
		// The call must supply exactly two stack values, the receiver plus one argument, and the
		// count is checked before either is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads slot 1 as the receiver, checked under the name NewGatePiontInfo.
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePiontInfo");
		// GateData is fetched with GetNetObject, the plain .NET object path, not with
		// GetUnityObject like the component fields.
		GateData gateData = (GateData)LuaScriptMgr.GetNetObject(L, 2, typeof(GateData));
		// The component does the work; nothing is pushed back to Lua.
		newGatePiontInfo.InitGatePointInfo(gateData);
		return 0;
	}

	/// <summary>
	/// Called from Lua as self:ChangeSenceShowReward(). Only the receiver is counted, so a call
	/// with extra arguments fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSenceShowReward(IntPtr L)
	{
		// The one expected value is the receiver itself.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NewGatePiontInfo newGatePiontInfo = (NewGatePiontInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGatePiontInfo");
		newGatePiontInfo.ChangeSenceShowReward();
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod, so Lua's == on two wrapped values lands here with the two
	/// operands in slots 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts give null for any value that is not a UnityEngine.Object, so two such
		// values compare as equal.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == applies here, so a destroyed object compares equal to a null
		// reference, not only to itself.
		bool b = x == y;
		// Pushes a single boolean, matching the return of 1.
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Set when the wrapper type is initialized and read by GetClassType; no code here assigns it
	/// again.
	/// </summary>
	private static Type classType = typeof(NewGatePiontInfo);
}
