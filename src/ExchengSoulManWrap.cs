/*
 * Exposes ExchengSoulMan instances to Lua scripts through LuaInterface. Register builds one method
 * table and one field table, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * ExchengSoulMan. Each field entry pairs a get_ callback with a set_ callback. The get_ callback
 * reads the object in stack slot 1 and pushes one value; the set_ callback writes the value in
 * stack slot 3 back into that object. All accessors share one guard: when slot 1 resolves to null,
 * they raise a Lua error whose text depends on whether slot 1 is a table. Scripts cannot create
 * instances, since New only raises an error, so they work on objects handed over from C#.
 */
using System;
using LuaInterface;

public class ExchengSoulManWrap
{
	/// <summary>
	/// Type handed back by GetClassType, held in a static field so every call pushes the same Type
	/// instance.
	/// </summary>
	static Type classType = typeof(ExchengSoulMan);

	/// <summary>
	/// The callbacks below become reachable from Lua only through the tables built here. A member
	/// left out of regs or fields is invisible to scripts, even though its static callback still
	/// exists.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: each string is the name Lua code uses, and each delegate is the static
		// callback it runs. __eq is the Lua equality metamethod, so a == b between two wrapped
		// values is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CreatLeftSpine", CreatLeftSpine),
			new LuaMethod("New", _CreateExchengSoulMan),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field table: each entry names a member as Lua sees it, followed by the getter run on
		// read and the setter run on assignment. Renaming a C# member means updating the string
		// and the matching get_/set_ pair together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("showRuleBtn", get_showRuleBtn, set_showRuleBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("markClose", get_markClose, set_markClose),
			new LuaField("starExchangeBtn", get_starExchangeBtn, set_starExchangeBtn),
			new LuaField("heroIcon", get_heroIcon, set_heroIcon),
			new LuaField("heroSpineLeft", get_heroSpineLeft, set_heroSpineLeft),
			new LuaField("heroSpineRight", get_heroSpineRight, set_heroSpineRight),
			new LuaField("Leftdata", get_Leftdata, set_Leftdata),
			new LuaField("Rightdata", get_Rightdata, set_Rightdata),
			new LuaField("chooseHero", get_chooseHero, set_chooseHero),
			new LuaField("item", get_item, set_item),
			new LuaField("itemNum", get_itemNum, set_itemNum),
			new LuaField("itemSprite", get_itemSprite, set_itemSprite),
			new LuaField("costDiamondLabel", get_costDiamondLabel, set_costDiamondLabel),
			new LuaField("ownLab", get_ownLab, set_ownLab),
			new LuaField("spineCamera", get_spineCamera, set_spineCamera),
			new LuaField("btnEffect", get_btnEffect, set_btnEffect),
			new LuaField("exchangeSuccessPanel", get_exchangeSuccessPanel, set_exchangeSuccessPanel),
			new LuaField("markCloseSucc", get_markCloseSucc, set_markCloseSucc),
			new LuaField("leftSpinePosiSucc", get_leftSpinePosiSucc, set_leftSpinePosiSucc),
			new LuaField("rightSpinePosiSucc", get_rightSpinePosiSucc, set_rightSpinePosiSucc),
			new LuaField("leftGradeSpr", get_leftGradeSpr, set_leftGradeSpr),
			new LuaField("rightGradeSpr", get_rightGradeSpr, set_rightGradeSpr),
			new LuaField("successTipSpr", get_successTipSpr, set_successTipSpr),
			new LuaField("rotationBgLeft", get_rotationBgLeft, set_rotationBgLeft),
			new LuaField("rotationBgRight", get_rotationBgRight, set_rotationBgRight),
		};

		// Registers both tables for the ExchengSoulMan type under the Lua name ExchengSoulMan. The
		// HotFixBridge type is passed through to RegisterLib as its final argument.
		LuaScriptMgr.RegisterLib(L, "ExchengSoulMan", typeof(ExchengSoulMan), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to New. It always raises a Lua error instead of building an instance, so a script
	/// calling ExchengSoulMan.New() fails at once and must obtain an existing object from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateExchengSoulMan(IntPtr L)
	{
		return LuaDLL.luaL_error(L, "ExchengSoulMan class does not have a constructor function");
	}

	/// <summary>
	/// Pushes the cached Type as the single result. The returned 1 tells Lua how many values on the
	/// stack are results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for showRuleBtn, and the model for every get_ callback below. Lua calls it with the
	/// indexed object in slot 1, and it pushes exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showRuleBtn(IntPtr L)
	{
		// Resolves slot 1 to the C# object it wraps. When this yields null, the next block reports
		// an error rather than dereferencing obj.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Chooses the error text. A Lua table in slot 1 gets the unknown-member message; any
			// other type gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name showRuleBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index showRuleBtn on a nil value");
			}
		}

		// Pushes the stored GameObject as the value of the field read, and returning 1 makes it
		// the single result.
		LuaScriptMgr.Push(L, obj.showRuleBtn);
		return 1;
	}

	/// <summary>
	/// Reads closeBtn, the GameObject stored by set_closeBtn, with the same slot-1 guard as
	/// get_showRuleBtn, and pushes it as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Reads markClose with the shared slot-1 guard and pushes it through Push, the same path used
	/// for the other GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name markClose");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index markClose on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markClose);
		return 1;
	}

	/// <summary>
	/// Reads starExchangeBtn with the shared guard. The error strings carry this member name, so a
	/// renamed field also needs its message text updated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starExchangeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starExchangeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starExchangeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starExchangeBtn);
		return 1;
	}

	/// <summary>
	/// Reads heroIcon, the ExchangeHeroIcon array filled by set_heroIcon. This is the only getter
	/// that pushes with PushArray instead of Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroIcon on a nil value");
			}
		}

		// PushArray hands the whole array to Lua as one value, so the return count stays 1
		// whatever the array length.
		LuaScriptMgr.PushArray(L, obj.heroIcon);
		return 1;
	}

	/// <summary>
	/// Reads heroSpineLeft, the GameObject stored by set_heroSpineLeft, and pushes it after the
	/// shared slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpineLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineLeft");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroSpineLeft);
		return 1;
	}

	/// <summary>
	/// Reads heroSpineRight. It mirrors get_heroSpineLeft step for step, differing only in the
	/// field and the member name in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSpineRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineRight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroSpineRight);
		return 1;
	}

	/// <summary>
	/// Reads Leftdata, a HeroData. It pushes with PushObject, matching the GetNetObject read in
	/// set_Leftdata, rather than the Push used for the Unity component fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Leftdata(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Leftdata");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Leftdata on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Leftdata);
		return 1;
	}

	/// <summary>
	/// Reads Rightdata with PushObject, the same path as get_Leftdata, after the shared slot-1
	/// guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rightdata(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Rightdata");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Rightdata on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Rightdata);
		return 1;
	}

	/// <summary>
	/// Reads chooseHero, the List&lt;HeroData&gt; stored by set_chooseHero, and pushes the list
	/// object through PushObject as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chooseHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name chooseHero");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index chooseHero on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.chooseHero);
		return 1;
	}

	/// <summary>
	/// Reads item, the GameObject stored by set_item, and pushes it as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.item);
		return 1;
	}

	/// <summary>
	/// Reads itemNum, which set_itemNum stores as a UILabel, and pushes it through Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemNum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index itemNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemNum);
		return 1;
	}

	/// <summary>
	/// Reads itemSprite, which set_itemSprite stores as a UISprite, after the shared slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index itemSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemSprite);
		return 1;
	}

	/// <summary>
	/// Reads costDiamondLabel, stored by its setter as a UILabel, and pushes it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costDiamondLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name costDiamondLabel");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index costDiamondLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.costDiamondLabel);
		return 1;
	}

	/// <summary>
	/// Reads ownLab, another UILabel field, with the same guard and push-one-value shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ownLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ownLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ownLab);
		return 1;
	}

	/// <summary>
	/// Reads spineCamera. Its setter stores a GameObject, so Lua receives the GameObject, not a
	/// camera component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spineCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spineCamera");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spineCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.spineCamera);
		return 1;
	}

	/// <summary>
	/// Reads btnEffect, the GameObject stored by set_btnEffect, and pushes it as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.btnEffect);
		return 1;
	}

	/// <summary>
	/// Reads exchangeSuccessPanel, a GameObject, after the shared slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exchangeSuccessPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name exchangeSuccessPanel");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index exchangeSuccessPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.exchangeSuccessPanel);
		return 1;
	}

	/// <summary>
	/// Reads markCloseSucc, a GameObject, and returns 1 for the single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markCloseSucc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name markCloseSucc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index markCloseSucc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.markCloseSucc);
		return 1;
	}

	/// <summary>
	/// Reads leftSpinePosiSucc, a GameObject stored by its setter, and pushes it unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftSpinePosiSucc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leftSpinePosiSucc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leftSpinePosiSucc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftSpinePosiSucc);
		return 1;
	}

	/// <summary>
	/// Reads rightSpinePosiSucc, mirroring get_leftSpinePosiSucc except for the field and the error
	/// strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightSpinePosiSucc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rightSpinePosiSucc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rightSpinePosiSucc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightSpinePosiSucc);
		return 1;
	}

	/// <summary>
	/// Reads leftGradeSpr, which set_leftGradeSpr stores as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leftGradeSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leftGradeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftGradeSpr);
		return 1;
	}

	/// <summary>
	/// Reads rightGradeSpr, the UISprite counterpart of leftGradeSpr, with the same guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rightGradeSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rightGradeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightGradeSpr);
		return 1;
	}

	/// <summary>
	/// Reads successTipSpr, which set_successTipSpr stores as a TweenScale, and pushes it as one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_successTipSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name successTipSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index successTipSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.successTipSpr);
		return 1;
	}

	/// <summary>
	/// Reads rotationBgLeft, a GameObject, after the shared slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rotationBgLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rotationBgLeft");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rotationBgLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rotationBgLeft);
		return 1;
	}

	/// <summary>
	/// Reads rotationBgRight, the last getter, following the same pattern as rotationBgLeft.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rotationBgRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rotationBgRight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rotationBgRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rotationBgRight);
		return 1;
	}

	/// <summary>
	/// Setter for showRuleBtn, and the model for every set_ callback below. It runs the same slot-1
	/// guard as the getters, then takes the new value from slot 3, because an assignment
	/// obj.showRuleBtn = v arrives as object, key and value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showRuleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name showRuleBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index showRuleBtn on a nil value");
			}
		}

		// Slot 2, the key, is never read, since this callback already knows which field it writes.
		// GetUnityObject reads slot 3 as a GameObject, and the cast expects a GameObject or null
		// there.
		obj.showRuleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Returns 0 because an assignment produces no Lua results.
		return 0;
	}

	/// <summary>
	/// Writes closeBtn from the GameObject in slot 3, after the shared slot-1 guard, and returns no
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes markClose from slot 3 as a GameObject. The previous reference in the field is simply
	/// replaced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markClose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name markClose");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index markClose on a nil value");
			}
		}

		obj.markClose = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes starExchangeBtn from the GameObject in slot 3, with the same guard and a zero result
	/// count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starExchangeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name starExchangeBtn");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index starExchangeBtn on a nil value");
			}
		}

		obj.starExchangeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes heroIcon. Unlike the GameObject setters, it reads slot 3 through
	/// GetArrayObject&lt;ExchangeHeroIcon&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroIcon");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroIcon on a nil value");
			}
		}

		// The field is replaced as a whole by the array read from slot 3; no element of the old
		// array is updated in place.
		obj.heroIcon = LuaScriptMgr.GetArrayObject<ExchangeHeroIcon>(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes heroSpineLeft from the GameObject in slot 3, after the shared slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpineLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineLeft");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineLeft on a nil value");
			}
		}

		obj.heroSpineLeft = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes heroSpineRight, mirroring set_heroSpineLeft except for the field and error strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSpineRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name heroSpineRight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index heroSpineRight on a nil value");
			}
		}

		obj.heroSpineRight = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes Leftdata. HeroData is read with GetNetObject instead of GetUnityObject, the reader
	/// this wrapper uses for HeroData and List&lt;HeroData&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Leftdata(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Leftdata");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Leftdata on a nil value");
			}
		}

		obj.Leftdata = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	/// <summary>
	/// Writes Rightdata through GetNetObject with typeof(HeroData), in the same way as
	/// set_Leftdata.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rightdata(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Rightdata");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Rightdata on a nil value");
			}
		}

		obj.Rightdata = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	/// <summary>
	/// Writes chooseHero by replacing the field with the List&lt;HeroData&gt; reference read from
	/// slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chooseHero(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name chooseHero");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index chooseHero on a nil value");
			}
		}

		obj.chooseHero = (System.Collections.Generic.List<HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<HeroData>));
		return 0;
	}

	/// <summary>
	/// Writes item from the GameObject in slot 3 and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		obj.item = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes itemNum. Slot 3 is read and cast as a UILabel, so scripts must pass that component,
	/// not its GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemNum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index itemNum on a nil value");
			}
		}

		obj.itemNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes itemSprite. Slot 3 is read as a UISprite component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemSprite");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index itemSprite on a nil value");
			}
		}

		obj.itemSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes costDiamondLabel from a UILabel in slot 3, after the shared guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costDiamondLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name costDiamondLabel");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index costDiamondLabel on a nil value");
			}
		}

		obj.costDiamondLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes ownLab from a UILabel in slot 3, in the same way as set_costDiamondLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ownLab");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ownLab on a nil value");
			}
		}

		obj.ownLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes spineCamera. Slot 3 is read as a GameObject, matching the type pushed by
	/// get_spineCamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spineCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name spineCamera");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index spineCamera on a nil value");
			}
		}

		obj.spineCamera = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes btnEffect from the GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btnEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		obj.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes exchangeSuccessPanel from the GameObject in slot 3, after the slot-1 guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exchangeSuccessPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name exchangeSuccessPanel");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index exchangeSuccessPanel on a nil value");
			}
		}

		obj.exchangeSuccessPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes markCloseSucc from the GameObject in slot 3 and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markCloseSucc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name markCloseSucc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index markCloseSucc on a nil value");
			}
		}

		obj.markCloseSucc = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes leftSpinePosiSucc from the GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftSpinePosiSucc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leftSpinePosiSucc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leftSpinePosiSucc on a nil value");
			}
		}

		obj.leftSpinePosiSucc = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes rightSpinePosiSucc, mirroring set_leftSpinePosiSucc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightSpinePosiSucc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rightSpinePosiSucc");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rightSpinePosiSucc on a nil value");
			}
		}

		obj.rightSpinePosiSucc = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes leftGradeSpr. Slot 3 is read as a UISprite component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leftGradeSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leftGradeSpr on a nil value");
			}
		}

		obj.leftGradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes rightGradeSpr from a UISprite in slot 3, in the same way as set_leftGradeSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightGradeSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rightGradeSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rightGradeSpr on a nil value");
			}
		}

		obj.rightGradeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Writes successTipSpr. Unlike leftGradeSpr and rightGradeSpr, it is read as a TweenScale, so
	/// scripts must pass that component here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_successTipSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name successTipSpr");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index successTipSpr on a nil value");
			}
		}

		obj.successTipSpr = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Writes rotationBgLeft from the GameObject in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rotationBgLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rotationBgLeft");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rotationBgLeft on a nil value");
			}
		}

		obj.rotationBgLeft = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Writes rotationBgRight, the last setter, following the same pattern as rotationBgLeft.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rotationBgRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ExchengSoulMan obj = (ExchengSoulMan)o;

		if (null == obj)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name rotationBgRight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index rotationBgRight on a nil value");
			}
		}

		obj.rotationBgRight = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Method binding for obj:CreatLeftSpine(hero). The colon call places the component in slot 1
	/// and a HeroData in slot 2, so CheckArgsCount expects exactly 2 stack values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatLeftSpine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads slot 1 as the call's receiver with GetUnityObjectSelf, not the GetLuaObject path
		// used by the field accessors.
		ExchengSoulMan obj = (ExchengSoulMan)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ExchengSoulMan");
		// The HeroData argument is read with GetNetObject, the same reader used by set_Leftdata
		// and set_Rightdata.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.CreatLeftSpine(arg0);
		// Nothing is pushed, so the Lua call returns no values.
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod registered in Register and expects exactly two operands on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with as, so any operand that is not a UnityEngine.Object
		// becomes null before the comparison.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, under which a destroyed object also
		// compares equal to null. For example, two wrappers around the same live component give
		// true, and two different live components give false.
		bool o = obj1 == obj2;
		// Pushes the boolean as the single result of a == b in Lua.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
