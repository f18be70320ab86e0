/*
 * Exposes the NewGateManager type to Lua scripts by registering one static callback per exported
 * member under the library name NewGateManager. Register builds two tables: five instance methods,
 * a class-type query, an __eq handler and a constructor stub, plus twenty-eight fields, each with
 * its own getter and setter. Every callback takes the raw Lua state, reads its inputs from fixed
 * stack slots, acts on the NewGateManager found in slot 1, and returns how many values it pushed.
 * Getters and the value-returning methods push one result and return 1; setters and void methods
 * push nothing and return 0. The only state kept here is the cached class Type.
 */
using System;
using LuaInterface;

public class NewGateManagerWrap
{
	/// <summary>
	/// Evaluated once by the static initializer, so GetClassType hands Lua the same Type object on
	/// every call.
	/// </summary>
	static Type classType = typeof(NewGateManager);

	/// <summary>
	/// Must run against a Lua state before scripts refer to the NewGateManager name. It only
	/// assembles entries and passes them to RegisterLib, which does the actual binding.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each string is the key a script uses. Changing a key here renames the Lua-facing API
		// without touching NewGateManager. The "New" entry maps to a stub that always raises an
		// error, and "__eq" routes == between wrapped values to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowNpc", ShowNpc),
			new LuaMethod("SetChpaterFram", SetChpaterFram),
			new LuaMethod("AllControlChangeSen", AllControlChangeSen),
			new LuaMethod("CloseGatePoint", CloseGatePoint),
			new LuaMethod("GateRewardBoxNum", GateRewardBoxNum),
			new LuaMethod("New", _CreateNewGateManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every entry supplies both a getter and a setter, so each listed field is readable and
		// writable from Lua. Each key is the same string as the C# member it reaches. The getter
		// and setter names must match the callbacks defined below or this array will not build.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gatePiontPro", get_gatePiontPro, set_gatePiontPro),
			new LuaField("gateChapterPre", get_gateChapterPre, set_gateChapterPre),
			new LuaField("normalTypeBtnBg", get_normalTypeBtnBg, set_normalTypeBtnBg),
			new LuaField("normalTypeBtn", get_normalTypeBtn, set_normalTypeBtn),
			new LuaField("eliteTypeBtnBg", get_eliteTypeBtnBg, set_eliteTypeBtnBg),
			new LuaField("eliteTypeBtn", get_eliteTypeBtn, set_eliteTypeBtn),
			new LuaField("gateChapterGrid", get_gateChapterGrid, set_gateChapterGrid),
			new LuaField("chapterScrollView", get_chapterScrollView, set_chapterScrollView),
			new LuaField("gatePointGrid", get_gatePointGrid, set_gatePointGrid),
			new LuaField("gatePointScrollview", get_gatePointScrollview, set_gatePointScrollview),
			new LuaField("chapterContain", get_chapterContain, set_chapterContain),
			new LuaField("gatePiontContain", get_gatePiontContain, set_gatePiontContain),
			new LuaField("showGatePointReward", get_showGatePointReward, set_showGatePointReward),
			new LuaField("currChapterOnclick", get_currChapterOnclick, set_currChapterOnclick),
			new LuaField("closeChapterBtn", get_closeChapterBtn, set_closeChapterBtn),
			new LuaField("closeGateBtn", get_closeGateBtn, set_closeGateBtn),
			new LuaField("currChapterId", get_currChapterId, set_currChapterId),
			new LuaField("onclickChapterName", get_onclickChapterName, set_onclickChapterName),
			new LuaField("saveGatePiont", get_saveGatePiont, set_saveGatePiont),
			new LuaField("gatePiontGo", get_gatePiontGo, set_gatePiontGo),
			new LuaField("questGo", get_questGo, set_questGo),
			new LuaField("qusetGameObject", get_qusetGameObject, set_qusetGameObject),
			new LuaField("SaveGateId", get_SaveGateId, set_SaveGateId),
			new LuaField("chapterBoxCollider", get_chapterBoxCollider, set_chapterBoxCollider),
			new LuaField("npcGameObject", get_npcGameObject, set_npcGameObject),
			new LuaField("newMark", get_newMark, set_newMark),
			new LuaField("NonRedRewardSpr", get_NonRedRewardSpr, set_NonRedRewardSpr),
			new LuaField("EliteRedRewardSpr", get_EliteRedRewardSpr, set_EliteRedRewardSpr),
		};

		// Called only after both tables are complete, so the library receives the full method and
		// field sets in a single call; typeof(HotFixBridge) is passed through as given.
		LuaScriptMgr.RegisterLib(L, "NewGateManager", typeof(NewGateManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNewGateManager(IntPtr L)
	{
		// Scripts cannot construct a NewGateManager through the library. luaL_error raises a Lua
		// error and does not come back to this method in the normal path.
		LuaDLL.luaL_error(L, "NewGateManager class does not have a constructor function");
		// Declares zero results; because of the error raised above, no value ever reaches the
		// calling script.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type, not an instance, as the single result; scripts get the
		// same object each call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua passes exactly the two operands to __eq, so this check fixes the expected stack
		// shape before anything is converted.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast yields null for anything that is not a UnityEngine.Object, so a non-Unity
		// operand becomes null instead of throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal to
		// null. A destroyed manager therefore compares equal to an operand that became null after
		// its cast. Two non-Unity operands, both null after the casts, also give true.
		bool o = obj == obj2;
		// The comparison result goes back as a Lua boolean, the one value __eq produces.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePiontPro(IntPtr L)
	{
		// Slot 1 holds the value being indexed; GetLuaObject returns the C# object behind it, or
		// null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast rather than as: a wrapped object of another type throws
		// InvalidCastException here, while null passes through to the check below.
		NewGateManager obj = (NewGateManager)o;

		// A null here means slot 1 did not yield a NewGateManager; the error text then depends on
		// what Lua value was indexed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is reported as an unknown member. Every other Lua type, including
			// numbers and strings, gets the nil-index message even when it is not nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontPro on a nil value");
			}
		}

		// luaL_error does not return to this method, so this push runs only for a non-null obj;
		// the GameObject reference becomes the single result.
		LuaScriptMgr.Push(L, obj.gatePiontPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateChapterPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateChapterPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateChapterPre on a nil value");
			}
		}

		// Same lookup and error path as get_gatePiontPro; gateChapterPre holds a GameObject that
		// scripts can replace through set_gateChapterPre.
		LuaScriptMgr.Push(L, obj.gateChapterPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalTypeBtnBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalTypeBtnBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalTypeBtnBg on a nil value");
			}
		}

		// normalTypeBtnBg holds an NGUI UISprite component rather than a GameObject, so Lua
		// receives the component itself and reaches its object through the component.
		LuaScriptMgr.Push(L, obj.normalTypeBtnBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalTypeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalTypeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalTypeBtn on a nil value");
			}
		}

		// normalTypeBtn is a GameObject, paired with the UISprite in normalTypeBtnBg; each is read
		// and written independently, and nothing here keeps the two consistent.
		LuaScriptMgr.Push(L, obj.normalTypeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eliteTypeBtnBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteTypeBtnBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteTypeBtnBg on a nil value");
			}
		}

		// Mirrors get_normalTypeBtnBg for eliteTypeBtnBg: the pushed value is a UISprite
		// component.
		LuaScriptMgr.Push(L, obj.eliteTypeBtnBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eliteTypeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteTypeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteTypeBtn on a nil value");
			}
		}

		// eliteTypeBtn is the GameObject counterpart of eliteTypeBtnBg and is returned as one
		// value.
		LuaScriptMgr.Push(L, obj.eliteTypeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateChapterGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateChapterGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateChapterGrid on a nil value");
			}
		}

		// gateChapterGrid holds an NGUI UIWrapContent, the only field of that type in this table;
		// its setter casts to UIWrapContent accordingly.
		LuaScriptMgr.Push(L, obj.gateChapterGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterScrollView on a nil value");
			}
		}

		// chapterScrollView holds a UIScrollView component; gatePointScrollview below holds a
		// second one, and the two are read through separate callbacks.
		LuaScriptMgr.Push(L, obj.chapterScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePointGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointGrid on a nil value");
			}
		}

		// gatePointGrid is a UIGrid, unlike gateChapterGrid, which is a UIWrapContent; scripts
		// must not treat the two as interchangeable.
		LuaScriptMgr.Push(L, obj.gatePointGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePointScrollview(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointScrollview");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointScrollview on a nil value");
			}
		}

		// Returns the second UIScrollView field; its Lua key is spelled exactly as the C# member,
		// gatePointScrollview.
		LuaScriptMgr.Push(L, obj.gatePointScrollview);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterContain on a nil value");
			}
		}

		// chapterContain is a GameObject and comes back as one result; a null field pushes
		// whatever Push produces for null.
		LuaScriptMgr.Push(L, obj.chapterContain);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePiontContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontContain on a nil value");
			}
		}

		// gatePiontContain is a GameObject; the error strings above repeat the key verbatim, so
		// failures name the exact key the script used.
		LuaScriptMgr.Push(L, obj.gatePiontContain);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showGatePointReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showGatePointReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showGatePointReward on a nil value");
			}
		}

		// showGatePointReward is a GameObject field, written through set_showGatePointReward from
		// slot 3.
		LuaScriptMgr.Push(L, obj.showGatePointReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currChapterOnclick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterOnclick");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterOnclick on a nil value");
			}
		}

		// currChapterOnclick is a GameObject, not a number. It sits apart from currChapterId,
		// which is the int field further down.
		LuaScriptMgr.Push(L, obj.currChapterOnclick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeChapterBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeChapterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeChapterBtn on a nil value");
			}
		}

		// closeChapterBtn is a GameObject and is pushed the same way as closeGateBtn below.
		LuaScriptMgr.Push(L, obj.closeChapterBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeGateBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeGateBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeGateBtn on a nil value");
			}
		}

		// closeGateBtn is returned as a GameObject; scripts receive the object, not a button
		// component.
		LuaScriptMgr.Push(L, obj.closeGateBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currChapterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterId on a nil value");
			}
		}

		// currChapterId is an int and reaches Lua as a number. Because set_currChapterId
		// truncates, a script that wrote 2.7 reads back 2.
		LuaScriptMgr.Push(L, obj.currChapterId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onclickChapterName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickChapterName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickChapterName on a nil value");
			}
		}

		// onclickChapterName is an int field, as its setter shows, so Lua gets a number here, not
		// a string.
		LuaScriptMgr.Push(L, obj.onclickChapterName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveGatePiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveGatePiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveGatePiont on a nil value");
			}
		}

		// The only getter that uses PushObject instead of Push. It hands Lua the
		// List<NewGatePiontInfo> as a general .NET object, which scripts then use through the
		// list's own members.
		LuaScriptMgr.PushObject(L, obj.saveGatePiont);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePiontGo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontGo on a nil value");
			}
		}

		// gatePiontGo is a GameObject and becomes the single pushed result.
		LuaScriptMgr.Push(L, obj.gatePiontGo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_questGo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name questGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index questGo on a nil value");
			}
		}

		// questGo is a GameObject, kept separate from qusetGameObject below; each has its own key
		// and callbacks.
		LuaScriptMgr.Push(L, obj.questGo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qusetGameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qusetGameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qusetGameObject on a nil value");
			}
		}

		// qusetGameObject is a different field from questGo, and a script must use this exact key
		// to reach it.
		LuaScriptMgr.Push(L, obj.qusetGameObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SaveGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SaveGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SaveGateId on a nil value");
			}
		}

		// SaveGateId is an int pushed as a Lua number; its setter truncates in the same way as
		// currChapterId's.
		LuaScriptMgr.Push(L, obj.SaveGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterBoxCollider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterBoxCollider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterBoxCollider on a nil value");
			}
		}

		// chapterBoxCollider is the only UnityEngine.BoxCollider field, so Lua receives the
		// collider component.
		LuaScriptMgr.Push(L, obj.chapterBoxCollider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npcGameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npcGameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npcGameObject on a nil value");
			}
		}

		// npcGameObject is a GameObject; ShowNpc is exported separately, and this getter only
		// returns the stored reference.
		LuaScriptMgr.Push(L, obj.npcGameObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newMark on a nil value");
			}
		}

		// newMark is a GameObject returned as one value; reading it has no side effect on the
		// manager.
		LuaScriptMgr.Push(L, obj.newMark);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NonRedRewardSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NonRedRewardSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NonRedRewardSpr on a nil value");
			}
		}

		// NonRedRewardSpr is a GameObject, despite the Spr suffix; its setter casts to GameObject,
		// not UISprite.
		LuaScriptMgr.Push(L, obj.NonRedRewardSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EliteRedRewardSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EliteRedRewardSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EliteRedRewardSpr on a nil value");
			}
		}

		// EliteRedRewardSpr is likewise a GameObject field; this is the last getter in the table.
		LuaScriptMgr.Push(L, obj.EliteRedRewardSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePiontPro(IntPtr L)
	{
		// Setters share the getters' lookup and error path: slot 1 is the instance, and a failed
		// lookup reports the field name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontPro on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2 is not read. A non-null result of another
		// type throws InvalidCastException at this cast. If GetUnityObject yields null, the cast
		// succeeds and the field becomes null.
		obj.gatePiontPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateChapterPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateChapterPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateChapterPre on a nil value");
			}
		}

		// Same slot-3 read for gateChapterPre; the field takes whatever GameObject reference the
		// script supplied.
		obj.gateChapterPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalTypeBtnBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalTypeBtnBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalTypeBtnBg on a nil value");
			}
		}

		// Asks for a UISprite, so a script must pass the sprite component; a GameObject carrying
		// the sprite is a different type.
		obj.normalTypeBtnBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalTypeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalTypeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalTypeBtn on a nil value");
			}
		}

		// normalTypeBtn takes a GameObject from slot 3. It is assigned on its own, with no check
		// against normalTypeBtnBg.
		obj.normalTypeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eliteTypeBtnBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteTypeBtnBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteTypeBtnBg on a nil value");
			}
		}

		// eliteTypeBtnBg expects a UISprite, matching normalTypeBtnBg's type.
		obj.eliteTypeBtnBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eliteTypeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteTypeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteTypeBtn on a nil value");
			}
		}

		// eliteTypeBtn is replaced with the GameObject from slot 3; no other field is touched.
		obj.eliteTypeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateChapterGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateChapterGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateChapterGrid on a nil value");
			}
		}

		// The value must be a UIWrapContent. Passing a UIGrid, the type gatePointGrid uses, fails
		// this cast.
		obj.gateChapterGrid = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterScrollView on a nil value");
			}
		}

		// Expects a UIScrollView component from slot 3 and stores it in chapterScrollView.
		obj.chapterScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePointGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointGrid on a nil value");
			}
		}

		// gatePointGrid requires a UIGrid, not the UIWrapContent that gateChapterGrid uses.
		obj.gatePointGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePointScrollview(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointScrollview");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointScrollview on a nil value");
			}
		}

		// Stores the second UIScrollView; setting it does not affect chapterScrollView.
		obj.gatePointScrollview = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterContain on a nil value");
			}
		}

		// chapterContain is overwritten with the GameObject from slot 3.
		obj.chapterContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePiontContain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontContain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontContain on a nil value");
			}
		}

		// gatePiontContain receives the slot-3 GameObject, cast as in the other GameObject
		// setters.
		obj.gatePiontContain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showGatePointReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showGatePointReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showGatePointReward on a nil value");
			}
		}

		// showGatePointReward takes a GameObject; any non-null value of another type fails the
		// cast.
		obj.showGatePointReward = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currChapterOnclick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterOnclick");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterOnclick on a nil value");
			}
		}

		// currChapterOnclick takes a GameObject, unlike the numeric currChapterId.
		obj.currChapterOnclick = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeChapterBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeChapterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeChapterBtn on a nil value");
			}
		}

		// closeChapterBtn is assigned from slot 3 as a GameObject.
		obj.closeChapterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeGateBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeGateBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeGateBtn on a nil value");
			}
		}

		// closeGateBtn is assigned the same way; a component must be given as its GameObject.
		obj.closeGateBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currChapterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterId on a nil value");
			}
		}

		// GetNumber returns a Lua double, and the (int) cast truncates toward zero: 4.9 becomes 4
		// and -1.5 becomes -1.
		obj.currChapterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onclickChapterName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onclickChapterName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onclickChapterName on a nil value");
			}
		}

		// Same truncation as currChapterId, so a script passing 7.99 stores 7 in
		// onclickChapterName.
		obj.onclickChapterName = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveGatePiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveGatePiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveGatePiont on a nil value");
			}
		}

		// Read through GetNetObject rather than GetUnityObject, because a List is a plain .NET
		// object. A non-null object of another type throws InvalidCastException at this cast.
		obj.saveGatePiont = (System.Collections.Generic.List<NewGatePiontInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<NewGatePiontInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePiontGo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePiontGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePiontGo on a nil value");
			}
		}

		// gatePiontGo takes the slot-3 GameObject, cast directly.
		obj.gatePiontGo = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_questGo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name questGo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index questGo on a nil value");
			}
		}

		// questGo is replaced; qusetGameObject keeps its value because it has its own setter.
		obj.questGo = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qusetGameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qusetGameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qusetGameObject on a nil value");
			}
		}

		// qusetGameObject is set only through this key, independently of questGo.
		obj.qusetGameObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SaveGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SaveGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SaveGateId on a nil value");
			}
		}

		// SaveGateId truncates like the other int setters, so 3.0 stores 3 and 3.6 also stores 3.
		obj.SaveGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterBoxCollider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterBoxCollider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterBoxCollider on a nil value");
			}
		}

		// Requires a UnityEngine.BoxCollider component; a GameObject or another collider type
		// fails the cast.
		obj.chapterBoxCollider = (UnityEngine.BoxCollider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.BoxCollider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcGameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npcGameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npcGameObject on a nil value");
			}
		}

		// npcGameObject receives the slot-3 GameObject; ShowNpc is not called by this assignment.
		obj.npcGameObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newMark on a nil value");
			}
		}

		// newMark is replaced with the supplied GameObject.
		obj.newMark = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NonRedRewardSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NonRedRewardSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NonRedRewardSpr on a nil value");
			}
		}

		// Cast to GameObject, so a UISprite passed for NonRedRewardSpr fails here.
		obj.NonRedRewardSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EliteRedRewardSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateManager obj = (NewGateManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EliteRedRewardSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EliteRedRewardSpr on a nil value");
			}
		}

		// EliteRedRewardSpr takes a GameObject as well; this is the last setter.
		obj.EliteRedRewardSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNpc(IntPtr L)
	{
		// A count of 1 means the receiver alone, so scripts call this as manager:ShowNpc() with no
		// extra arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is the receiver; GetUnityObjectSelf returns it and the result is cast straight to
		// NewGateManager.
		NewGateManager obj = (NewGateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateManager");
		// ShowNpc returns nothing, so the wrapper pushes nothing and returns 0.
		obj.ShowNpc();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChpaterFram(IntPtr L)
	{
		// Takes only the receiver, like ShowNpc, so the call from Lua has the form
		// manager:SetChpaterFram().
		LuaScriptMgr.CheckArgsCount(L, 1);
		NewGateManager obj = (NewGateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateManager");
		// Forwards to the C# method of the same name; the Lua key and the C# name are identical.
		obj.SetChpaterFram();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AllControlChangeSen(IntPtr L)
	{
		// Six slots: the receiver plus five arguments. Slots 2 to 6 map in order onto the C#
		// parameters.
		LuaScriptMgr.CheckArgsCount(L, 6);
		NewGateManager obj = (NewGateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateManager");
		// The difficulty is fetched as a .NET object and unboxed. A boxed value whose type is
		// neither CommonGateDiffcultyType nor its underlying type throws InvalidCastException.
		CommonGateDiffcultyType arg0 = (CommonGateDiffcultyType)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGateDiffcultyType));
		// Slots 3 and 4 are both truncated toward zero: 5.8 becomes 5. Because both are plain
		// numbers, swapping them in a script is not detected.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		// Slot 5 supplies the single boolean parameter.
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		// Narrowing the Lua double to float drops precision, so 0.1 is stored as the nearest
		// single-precision value.
		float arg4 = (float)LuaScriptMgr.GetNumber(L, 6);
		// All five arguments are passed in slot order; the method returns nothing, so the wrapper
		// returns 0.
		obj.AllControlChangeSen(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseGatePoint(IntPtr L)
	{
		// Receiver-only call, as in ShowNpc; any argument after the instance breaks the expected
		// count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NewGateManager obj = (NewGateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateManager");
		// CloseGatePoint has no return value, so nothing is pushed.
		obj.CloseGatePoint();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GateRewardBoxNum(IntPtr L)
	{
		// Two slots: the receiver and one difficulty value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		NewGateManager obj = (NewGateManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateManager");
		// Unboxed to CommonGateDiffcultyType under the same rules as the first argument of
		// AllControlChangeSen.
		CommonGateDiffcultyType arg0 = (CommonGateDiffcultyType)LuaScriptMgr.GetNetObject(L, 2, typeof(CommonGateDiffcultyType));
		// The int result is computed entirely by NewGateManager; this wrapper only converts the
		// argument and the result.
		int o = obj.GateRewardBoxNum(arg0);
		// Pushes the int as one Lua number, so the return count is 1, unlike the void wrappers
		// above.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
