/*
 * Exposes the fields of SignInBenefitsManager to Lua as readable and writable members. Register
 * hands the Lua runtime a table of class methods and a table that pairs each field name with a
 * getter and a setter; the runtime then calls those static callbacks with the Lua state pointer.
 * Every instance accessor reads its target from stack slot 1 and raises a Lua error when that slot
 * holds no instance. Setters take the new value from slot 3 and convert it to the field's Unity or
 * UI type. The static isShowMainBtn flag skips the instance lookup, Lua cannot construct the type,
 * and Lua's == goes through UnityEngine.Object comparison.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SignInBenefitsManagerWrap
{
	/// <summary>
	/// Cached once for the class, so GetClassType pushes the same Type object on every call instead
	/// of evaluating typeof each time.
	/// </summary>
	static Type classType = typeof(SignInBenefitsManager);
	/// <summary>
	/// Must run against a live Lua state before any script refers to SignInBenefitsManager, because
	/// it is what makes that global name resolvable there. Both arrays are built fresh on each call
	/// and handed over whole to LuaScriptMgr.RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Entries callable on the class itself: a constructor slot that only raises an error, a
		// way to fetch the C# Type, and the __eq metamethod, so Lua's == on two wrapped values
		// routes through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSignInBenefitsManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each of the 27 entries ties one Lua member name to its getter and setter. The string is
		// what scripts write, while the delegates decide which C# field is touched, so renaming a
		// field means changing both the string and the matching get_ and set_ pair. All entries
		// except isShowMainBtn act on an instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("signMask", get_signMask, set_signMask),
			new LuaField("signIcon", get_signIcon, set_signIcon),
			new LuaField("mainPart", get_mainPart, set_mainPart),
			new LuaField("detailPart", get_detailPart, set_detailPart),
			new LuaField("closeMainBtn", get_closeMainBtn, set_closeMainBtn),
			new LuaField("closeDetailBtn", get_closeDetailBtn, set_closeDetailBtn),
			new LuaField("maskBtn", get_maskBtn, set_maskBtn),
			new LuaField("btnEffect", get_btnEffect, set_btnEffect),
			new LuaField("showDetailBtn", get_showDetailBtn, set_showDetailBtn),
			new LuaField("extraRewardDesLab", get_extraRewardDesLab, set_extraRewardDesLab),
			new LuaField("extraRewardNameLab", get_extraRewardNameLab, set_extraRewardNameLab),
			new LuaField("extraRewardNeedLab", get_extraRewardNeedLab, set_extraRewardNeedLab),
			new LuaField("extraRewardMainSprite", get_extraRewardMainSprite, set_extraRewardMainSprite),
			new LuaField("extraRewardFrameSprite", get_extraRewardFrameSprite, set_extraRewardFrameSprite),
			new LuaField("extraRewardEffect", get_extraRewardEffect, set_extraRewardEffect),
			new LuaField("mScrollBar", get_mScrollBar, set_mScrollBar),
			new LuaField("scrollBarLab", get_scrollBarLab, set_scrollBarLab),
			new LuaField("signRewardCellGrid", get_signRewardCellGrid, set_signRewardCellGrid),
			new LuaField("SignRewardCell", get_SignRewardCell, set_SignRewardCell),
			new LuaField("signBtn", get_signBtn, set_signBtn),
			new LuaField("countDownLab", get_countDownLab, set_countDownLab),
			new LuaField("countDownObj", get_countDownObj, set_countDownObj),
			new LuaField("overObj", get_overObj, set_overObj),
			new LuaField("detailGrid", get_detailGrid, set_detailGrid),
			new LuaField("addSignCell", get_addSignCell, set_addSignCell),
			new LuaField("mItemBase", get_mItemBase, set_mItemBase),
			new LuaField("isShowMainBtn", get_isShowMainBtn, set_isShowMainBtn),
		};

		// The string given here becomes the name scripts use for the class. The C# type, both
		// tables and typeof(HotFixBridge) are all passed through to RegisterLib in one call.
		LuaScriptMgr.RegisterLib(L, "SignInBenefitsManager", typeof(SignInBenefitsManager), regs, fields, typeof(HotFixBridge));
	}
	
	/// <summary>
	/// The attribute lets ahead-of-time builds create a native entry point, so the Lua library can
	/// call this static method through a LuaCSFunction pointer; every callback in this class
	/// carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSignInBenefitsManager(IntPtr L)
	{
		// Lua code calling SignInBenefitsManager.New() lands here. luaL_error raises a Lua error
		// and does not return normally, so the return below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "SignInBenefitsManager class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type as exactly one result, which is why the method returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signMask(IntPtr L)
	{
		// Slot 1 holds the receiver of the field access, the instance when a script writes
		// obj.signMask. The cast below is a direct cast, so a non-null value of another type
		// throws InvalidCastException rather than reaching the null branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			// Reached only when slot 1 held no instance, and the Lua type there picks the message.
			// A table, for example the SignInBenefitsManager class table itself, reports an
			// unknown member; nil or any other value reports indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signMask on a nil value");
			}
		}

		// Reaching this line depends on luaL_error above not returning, since obj is dereferenced
		// with no further check. One value is pushed, which matches the returned count of 1.
		LuaScriptMgr.Push(L, obj.signMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signIcon on a nil value");
			}
		}

		// Only the instance is checked, never the field; whatever signIcon currently holds is
		// pushed unchanged, so an unassigned field reaches Lua as it is.
		LuaScriptMgr.Push(L, obj.signIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainPart on a nil value");
			}
		}

		// Reading changes no state, so getters can be called any number of times and in any order
		// relative to each other.
		LuaScriptMgr.Push(L, obj.mainPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailPart on a nil value");
			}
		}

		// Returns the GameObject that set_detailPart stores; the pattern is the same as
		// get_signMask, with the field name in both error strings.
		LuaScriptMgr.Push(L, obj.detailPart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeMainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMainBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMainBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeMainBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeDetailBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeDetailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeDetailBtn on a nil value");
			}
		}

		// The error strings name closeDetailBtn so a failing script line can be traced to this
		// member; they must be kept in step with the registered name.
		LuaScriptMgr.Push(L, obj.closeDetailBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		// Pushes btnEffect, which set_btnEffect fills with a GameObject.
		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showDetailBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showDetailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showDetailBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.showDetailBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extraRewardDesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardDesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardDesLab on a nil value");
			}
		}

		// set_extraRewardDesLab stores a UILabel, so this pushes the label component reference
		// itself; the text is reached through that component on the Lua side.
		LuaScriptMgr.Push(L, obj.extraRewardDesLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extraRewardNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardNameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.extraRewardNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extraRewardNeedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardNeedLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardNeedLab on a nil value");
			}
		}

		// Pushes extraRewardNeedLab, which its setter fills with a UILabel.
		LuaScriptMgr.Push(L, obj.extraRewardNeedLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extraRewardMainSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardMainSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardMainSprite on a nil value");
			}
		}

		// Pushes extraRewardMainSprite, which its setter fills with a UISprite component.
		LuaScriptMgr.Push(L, obj.extraRewardMainSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extraRewardFrameSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardFrameSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardFrameSprite on a nil value");
			}
		}

		// Pushes the UISprite stored by set_extraRewardFrameSprite.
		LuaScriptMgr.Push(L, obj.extraRewardFrameSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extraRewardEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.extraRewardEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollBar on a nil value");
			}
		}

		// set_mScrollBar stores a UISlider here, so scripts receive that component type.
		LuaScriptMgr.Push(L, obj.mScrollBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollBarLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollBarLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollBarLab on a nil value");
			}
		}

		// Pushes scrollBarLab, a UILabel according to its setter.
		LuaScriptMgr.Push(L, obj.scrollBarLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signRewardCellGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signRewardCellGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signRewardCellGrid on a nil value");
			}
		}

		// Pushes the UIGrid that set_signRewardCellGrid stores.
		LuaScriptMgr.Push(L, obj.signRewardCellGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SignRewardCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SignRewardCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SignRewardCell on a nil value");
			}
		}

		// The Lua name SignRewardCell starts with a capital letter and differs from
		// signRewardCellGrid only in case and suffix; Lua names are case-sensitive, so scripts
		// must match it exactly.
		LuaScriptMgr.Push(L, obj.SignRewardCell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signBtn on a nil value");
			}
		}

		// Pushes signBtn, which its setter fills with a GameObject.
		LuaScriptMgr.Push(L, obj.signBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDownLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownLab on a nil value");
			}
		}

		// Pushes countDownLab, a UILabel according to its setter.
		LuaScriptMgr.Push(L, obj.countDownLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_countDownObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownObj on a nil value");
			}
		}

		// Pushes countDownObj, a GameObject according to its setter.
		LuaScriptMgr.Push(L, obj.countDownObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name overObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index overObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.overObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_detailGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailGrid on a nil value");
			}
		}

		// Pushes the UIGrid that set_detailGrid stores.
		LuaScriptMgr.Push(L, obj.detailGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addSignCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addSignCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addSignCell on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.addSignCell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemBase(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemBase");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemBase on a nil value");
			}
		}

		// Pushes the ItemBase reference that set_mItemBase obtains through GetUnityObject.
		LuaScriptMgr.Push(L, obj.mItemBase);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowMainBtn(IntPtr L)
	{
		// isShowMainBtn is static, so slot 1 is never read and no receiver check exists. The
		// getter behaves the same whether scripts index an instance or the class table, and every
		// instance shares the one value.
		LuaScriptMgr.Push(L, SignInBenefitsManager.isShowMainBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signMask on a nil value");
			}
		}

		// Slot 3 carries the assigned value, after the receiver in slot 1 and the member name in
		// slot 2. GetUnityObject is asked for a GameObject and its result is cast to that type;
		// returning 0 leaves no results on the stack.
		obj.signMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signIcon on a nil value");
			}
		}

		// Setters repeat the getters' receiver check, so assigning on the class table or on nil
		// fails with the same messages as reading does.
		obj.signIcon = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainPart on a nil value");
			}
		}

		// Like every GameObject setter here, the type passed to GetUnityObject and the cast must
		// change together if the field's declared type changes.
		obj.mainPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailPart on a nil value");
			}
		}

		obj.detailPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeMainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMainBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMainBtn on a nil value");
			}
		}

		obj.closeMainBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeDetailBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeDetailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeDetailBtn on a nil value");
			}
		}

		obj.closeDetailBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskBtn on a nil value");
			}
		}

		obj.maskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showDetailBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showDetailBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showDetailBtn on a nil value");
			}
		}

		obj.showDetailBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extraRewardDesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardDesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardDesLab on a nil value");
			}
		}

		// This field takes a UILabel instead of a GameObject, so both the requested type and the
		// cast name UILabel.
		obj.extraRewardDesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extraRewardNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardNameLab on a nil value");
			}
		}

		obj.extraRewardNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extraRewardNeedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardNeedLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardNeedLab on a nil value");
			}
		}

		obj.extraRewardNeedLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extraRewardMainSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardMainSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardMainSprite on a nil value");
			}
		}

		// The requested type and the cast are UISprite for this field.
		obj.extraRewardMainSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extraRewardFrameSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardFrameSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardFrameSprite on a nil value");
			}
		}

		obj.extraRewardFrameSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extraRewardEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extraRewardEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extraRewardEffect on a nil value");
			}
		}

		// Back to a GameObject field, with the same conversion as set_signMask.
		obj.extraRewardEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollBar on a nil value");
			}
		}

		// mScrollBar is filled through a UISlider request and cast, matching what its getter hands
		// back to scripts.
		obj.mScrollBar = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollBarLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollBarLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollBarLab on a nil value");
			}
		}

		// scrollBarLab takes a UILabel, converted from slot 3 in the same way as the other label
		// fields.
		obj.scrollBarLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signRewardCellGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signRewardCellGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signRewardCellGrid on a nil value");
			}
		}

		// The requested type and the cast are UIGrid for this field.
		obj.signRewardCellGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SignRewardCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SignRewardCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SignRewardCell on a nil value");
			}
		}

		// SignRewardCell takes a GameObject, unlike signRewardCellGrid, which takes a UIGrid.
		obj.SignRewardCell = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signBtn on a nil value");
			}
		}

		// signBtn takes a GameObject from slot 3.
		obj.signBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDownLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownLab on a nil value");
			}
		}

		// countDownLab takes a UILabel, while countDownObj below takes a GameObject; the two
		// setters differ only in that type.
		obj.countDownLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countDownObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countDownObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countDownObj on a nil value");
			}
		}

		obj.countDownObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name overObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index overObj on a nil value");
			}
		}

		// overObj takes a GameObject from slot 3.
		obj.overObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_detailGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name detailGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index detailGrid on a nil value");
			}
		}

		// detailGrid takes a UIGrid, the same component type as signRewardCellGrid.
		obj.detailGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addSignCell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addSignCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addSignCell on a nil value");
			}
		}

		// addSignCell takes a GameObject from slot 3.
		obj.addSignCell = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemBase(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SignInBenefitsManager obj = (SignInBenefitsManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemBase");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemBase on a nil value");
			}
		}

		// ItemBase is requested through GetUnityObject like the UI component fields, with the
		// result cast to ItemBase.
		obj.mItemBase = (ItemBase)LuaScriptMgr.GetUnityObject(L, 3, typeof(ItemBase));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowMainBtn(IntPtr L)
	{
		// There is no receiver check because the field is static, so assigning through an instance
		// or through the class table lands on the single shared flag. GetBoolean converts slot 3
		// into the new value.
		SignInBenefitsManager.isShowMainBtn = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua calls __eq with exactly the two operands; any other count is rejected before either
		// slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast gives null for any operand whose object is not a UnityEngine.Object, so two
		// such operands both become null and compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used here, and it treats a destroyed object as
		// equal to null. For example, a destroyed instance compared with an operand that became
		// null yields true.
		bool o = obj1 == obj2;
		// The comparison result goes back as one boolean, so the method returns 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
