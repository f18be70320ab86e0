/*
 * Exposes the VIPManage component to Lua through LuaScriptMgr. Register builds one table of
 * callable methods and one of field accessors, then hands both to RegisterLib under the name
 * "VIPManage". Every callback is static, gets only the Lua state pointer, reads its inputs from
 * the Lua stack by position, and returns how many values it pushed back. Getters and setters share
 * one guard: slot 1 must resolve to a VIPManage, or a Lua error is raised whose wording depends on
 * whether slot 1 was a table. Init, JumpTopUpOrVIP and SetCanBuyShopNum check the exact argument
 * count first and then forward to the VIPManage method of the same name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no instance state. Apart from the empty constructor, every member is static, so the class
/// is used only through Register and the callbacks it installs.
/// </summary>
public class VIPManageWrap
{
	/// <summary>
	/// Empty constructor. Lua reaches every member through the static callbacks, so nothing here
	/// needs an instance.
	/// </summary>
	public VIPManageWrap()
	{
	}
	/// <summary>
	/// The System.Type that GetClassType pushes to Lua. It is computed once, when the class is
	/// first used, and never reassigned.
	/// </summary>
	static Type classType = typeof(VIPManage);

	/// <summary>
	/// Must run against a live Lua state before any script touches VIPManage, because the callbacks
	/// below exist in Lua only after RegisterLib installs them. The string in each entry is the
	/// name Lua sees, not the C# method name; New, for example, maps to _CreateVIPManage.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table with three forwarding calls, the constructor stub under New, GetClassType,
		// and __eq. __eq is the Lua metamethod name, so == between two wrapped values runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("Init", Init),
		new LuaMethod("JumpTopUpOrVIP", JumpTopUpOrVIP),
		new LuaMethod("SetCanBuyShopNum", SetCanBuyShopNum),
		new LuaMethod("New", _CreateVIPManage),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
		};

		// Field table of 39 entries. Each entry joins a member name with its getter and setter, so
		// reading obj.name from Lua runs get_name and assigning to it runs set_name. Every field
		// has both halves, so all are read-write from Lua. A new VIPManage field becomes visible
		// to scripts only with an entry here plus a get_/set_ pair.
		LuaField[] fields = new LuaField[]{
		new LuaField("markClose", get_markClose, set_markClose),
		new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		new LuaField("topUpBtn", get_topUpBtn, set_topUpBtn),
		new LuaField("topUpBtnLabel", get_topUpBtnLabel, set_topUpBtnLabel),
		new LuaField("vipFromLabel", get_vipFromLabel, set_vipFromLabel),
		new LuaField("vipToLabel", get_vipToLabel, set_vipToLabel),
		new LuaField("vipDistanceDes", get_vipDistanceDes, set_vipDistanceDes),
		new LuaField("maxTipLab", get_maxTipLab, set_maxTipLab),
		new LuaField("vipDistance", get_vipDistance, set_vipDistance),
		new LuaField("distanceSlider", get_distanceSlider, set_distanceSlider),
		new LuaField("nowLevellabel", get_nowLevellabel, set_nowLevellabel),
		new LuaField("nowDiamondLabel", get_nowDiamondLabel, set_nowDiamondLabel),
		new LuaField("vipGrid", get_vipGrid, set_vipGrid),
		new LuaField("topUpGrid", get_topUpGrid, set_topUpGrid),
		new LuaField("goLeftBtn", get_goLeftBtn, set_goLeftBtn),
		new LuaField("goRightBtn", get_goRightBtn, set_goRightBtn),
		new LuaField("leftRedPiont", get_leftRedPiont, set_leftRedPiont),
		new LuaField("rightRedPiont", get_rightRedPiont, set_rightRedPiont),
		new LuaField("depositActivityPre", get_depositActivityPre, set_depositActivityPre),
		new LuaField("messageBox", get_messageBox, set_messageBox),
		new LuaField("vipPart", get_vipPart, set_vipPart),
		new LuaField("topUpPart", get_topUpPart, set_topUpPart),
		new LuaField("vipMainBtn", get_vipMainBtn, set_vipMainBtn),
		new LuaField("vipShopBtn", get_vipShopBtn, set_vipShopBtn),
		new LuaField("vipMainPart", get_vipMainPart, set_vipMainPart),
		new LuaField("vipShopPart", get_vipShopPart, set_vipShopPart),
		new LuaField("vipBtnLeft", get_vipBtnLeft, set_vipBtnLeft),
		new LuaField("mVipShopManage", get_mVipShopManage, set_mVipShopManage),
		new LuaField("vipMainToggle", get_vipMainToggle, set_vipMainToggle),
		new LuaField("vipShopToggle", get_vipShopToggle, set_vipShopToggle),
		new LuaField("vipBtnLeftToggle", get_vipBtnLeftToggle, set_vipBtnLeftToggle),
		new LuaField("vipMainLab", get_vipMainLab, set_vipMainLab),
		new LuaField("vipMainLab2", get_vipMainLab2, set_vipMainLab2),
		new LuaField("choosePanelEnum", get_choosePanelEnum, set_choosePanelEnum),
		new LuaField("canBuyLab", get_canBuyLab, set_canBuyLab),
		new LuaField("vipRedPiont", get_vipRedPiont, set_vipRedPiont),
		new LuaField("vipRedLab", get_vipRedLab, set_vipRedLab),
		new LuaField("panel", get_panel, set_panel),
		new LuaField("currVipId", get_currVipId, set_currVipId),
		};

		// Registers both tables under the Lua name VIPManage together with the VIPManage type.
		// Renaming this string changes the global that scripts must use.
		LuaScriptMgr.RegisterLib(L, "VIPManage", typeof(VIPManage), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound as VIPManage.New and raises a Lua error on every call. Scripts therefore cannot create
	/// the component from Lua and have to work with an instance that already exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVIPManage(IntPtr L)
	{
		// luaL_error raises a Lua error that unwinds the call. The return below only satisfies the
		// C# signature.
		LuaDLL.luaL_error(L, "VIPManage class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type and returns 1, so VIPManage.GetClassType() gives a script exactly one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for markClose, run when a script reads obj.markClose. The indexed object sits in
	/// stack slot 1. The method pushes the field value and returns 1 to tell Lua one result is
	/// waiting.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_markClose(IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the C# object behind it. The direct cast on the next
		// line throws if that object is some other C# type, while null passes through to the check
		// below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		// A null here means slot 1 held no VIPManage, for instance when a script indexes nil or a
		// plain Lua table.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// This split only chooses the error wording. A table in slot 1 is reported as an
			// unknown member, and anything else as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markClose on a nil value");
			}
		}

		// Reached only when obj is non-null, since both error branches leave through luaL_error.
		// Push picks the Lua representation from the argument's static type. set_markClose fills
		// this field from a GameObject.
		LuaScriptMgr.Push(L, obj.markClose);
		return 1;
	}

	/// <summary>
	/// Same guard-then-push shape as get_markClose. Only the field read and the member name inside
	/// both error strings differ, so a copy for a new field must change all three.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// set_closeBtn writes this field as a GameObject, so a script reads back the same kind of
		// object it assigned.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Reads topUpBtn, which set_topUpBtn fills from a GameObject value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpBtn on a nil value");
			}
		}

		// One value is pushed, which is the count the following return reports to Lua.
		LuaScriptMgr.Push(L, obj.topUpBtn);
		return 1;
	}

	/// <summary>
	/// Returns the UILabel component stored in topUpBtnLabel, not a string. Scripts reach the
	/// label's own members through the pushed object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topUpBtnLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpBtnLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpBtnLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.topUpBtnLabel);
		return 1;
	}

	/// <summary>
	/// Reads vipFromLabel, a UILabel on the setter side, with the usual self check on slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipFromLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipFromLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipFromLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipFromLabel);
		return 1;
	}

	/// <summary>
	/// Reads vipToLabel, which set_vipToLabel assigns as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipToLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipToLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipToLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipToLabel);
		return 1;
	}

	/// <summary>
	/// Reads vipDistanceDes, stored as a UILabel by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipDistanceDes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDistanceDes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDistanceDes on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipDistanceDes);
		return 1;
	}

	/// <summary>
	/// Reads maxTipLab, another UILabel field. The error strings name maxTipLab, so a failing
	/// script points straight at this accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxTipLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxTipLab);
		return 1;
	}

	/// <summary>
	/// Reads vipDistance. Despite its name, this field is written as a UILabel by set_vipDistance,
	/// so a script receives a component, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDistance on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipDistance);
		return 1;
	}

	/// <summary>
	/// Reads distanceSlider, which set_distanceSlider stores as a UISlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_distanceSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name distanceSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index distanceSlider on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.distanceSlider);
		return 1;
	}

	/// <summary>
	/// Reads nowLevellabel, a UILabel field. The name is used exactly as registered, including its
	/// lowercase letters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowLevellabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowLevellabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowLevellabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nowLevellabel);
		return 1;
	}

	/// <summary>
	/// Reads nowDiamondLabel, assigned as a UILabel by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowDiamondLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowDiamondLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowDiamondLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nowDiamondLabel);
		return 1;
	}

	/// <summary>
	/// Reads vipGrid, stored as a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipGrid);
		return 1;
	}

	/// <summary>
	/// Reads topUpGrid, the second UIGrid field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topUpGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.topUpGrid);
		return 1;
	}

	/// <summary>
	/// Reads goLeftBtn, set from a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goLeftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goLeftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goLeftBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goLeftBtn);
		return 1;
	}

	/// <summary>
	/// Reads goRightBtn, set from a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goRightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goRightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goRightBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goRightBtn);
		return 1;
	}

	/// <summary>
	/// Reads leftRedPiont. The spelling matches the registered Lua name, so scripts must use it as
	/// written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leftRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftRedPiont on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.leftRedPiont);
		return 1;
	}

	/// <summary>
	/// Reads rightRedPiont, a GameObject field paired in naming with leftRedPiont.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rightRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightRedPiont on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rightRedPiont);
		return 1;
	}

	/// <summary>
	/// Reads depositActivityPre, stored as a GameObject by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_depositActivityPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name depositActivityPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index depositActivityPre on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.depositActivityPre);
		return 1;
	}

	/// <summary>
	/// Getter for messageBox, the first of the two array-valued fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_messageBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name messageBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index messageBox on a nil value");
			}
		}

		// PushArray is used here instead of Push because messageBox is a GameObject array, which
		// set_messageBox fills with GetArrayObject<GameObject>. The whole array goes to Lua as one
		// value, so the return is still 1.
		LuaScriptMgr.PushArray(L, obj.messageBox);
		return 1;
	}

	/// <summary>
	/// Reads vipPart, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipPart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipPart);
		return 1;
	}

	/// <summary>
	/// Reads topUpPart, a GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topUpPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpPart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.topUpPart);
		return 1;
	}

	/// <summary>
	/// Reads vipMainBtn, set from a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipMainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipMainBtn);
		return 1;
	}

	/// <summary>
	/// Reads vipShopBtn, set from a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipShopBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipShopBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipShopBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipShopBtn);
		return 1;
	}

	/// <summary>
	/// Reads vipMainPart, stored as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipMainPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainPart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipMainPart);
		return 1;
	}

	/// <summary>
	/// Reads vipShopPart, stored as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipShopPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipShopPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipShopPart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipShopPart);
		return 1;
	}

	/// <summary>
	/// Reads vipBtnLeft, a GameObject field that has a UIToggle counterpart named vipBtnLeftToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipBtnLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipBtnLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipBtnLeft on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipBtnLeft);
		return 1;
	}

	/// <summary>
	/// Reads mVipShopManage, whose setter asks GetUnityObject for a VipShopManage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mVipShopManage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mVipShopManage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mVipShopManage on a nil value");
			}
		}

		// Pushes the VipShopManage reference itself, so a script can reach that object's
		// registered members through the returned value.
		LuaScriptMgr.Push(L, obj.mVipShopManage);
		return 1;
	}

	/// <summary>
	/// Reads vipMainToggle, stored as a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipMainToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainToggle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipMainToggle);
		return 1;
	}

	/// <summary>
	/// Reads vipShopToggle, stored as a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipShopToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipShopToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipShopToggle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipShopToggle);
		return 1;
	}

	/// <summary>
	/// Reads vipBtnLeftToggle, the third UIToggle field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipBtnLeftToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipBtnLeftToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipBtnLeftToggle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipBtnLeftToggle);
		return 1;
	}

	/// <summary>
	/// Reads vipMainLab, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipMainLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipMainLab);
		return 1;
	}

	/// <summary>
	/// Reads vipMainLab2. This is a separate UILabel field with its own setter, not a second view
	/// of vipMainLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipMainLab2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainLab2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainLab2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipMainLab2);
		return 1;
	}

	/// <summary>
	/// Getter for choosePanelEnum, the only enum-typed field exposed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_choosePanelEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name choosePanelEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index choosePanelEnum on a nil value");
			}
		}

		// Pushes the TopUpOrVIPEnum value. set_choosePanelEnum reads it back through GetNetObject
		// and casts to TopUpOrVIPEnum, so a value read here can be assigned straight back.
		LuaScriptMgr.Push(L, obj.choosePanelEnum);
		return 1;
	}

	/// <summary>
	/// Reads canBuyLab, a UILabel field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canBuyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canBuyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canBuyLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.canBuyLab);
		return 1;
	}

	/// <summary>
	/// Reads vipRedPiont, stored as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipRedPiont on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipRedPiont);
		return 1;
	}

	/// <summary>
	/// Reads vipRedLab, stored as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipRedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipRedLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipRedLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipRedLab);
		return 1;
	}

	/// <summary>
	/// Getter for panel, the second array-valued field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panel on a nil value");
			}
		}

		// panel is a UIPanel array, so it is handed over with PushArray, matching
		// GetArrayObject<UIPanel> in set_panel.
		LuaScriptMgr.PushArray(L, obj.panel);
		return 1;
	}

	/// <summary>
	/// Getter for currVipId, the List&lt;int&gt; field and the last accessor in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currVipId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currVipId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currVipId on a nil value");
			}
		}

		// PushObject hands the List<int> to Lua as a general C# object rather than through a typed
		// Push overload. The setter expects the same List<int> type back.
		LuaScriptMgr.PushObject(L, obj.currVipId);
		return 1;
	}

	/// <summary>
	/// Setter for markClose, run for obj.markClose = v. Under Lua's __newindex convention the
	/// object is in slot 1, the key in slot 2 and the value in slot 3, which is why the value is
	/// read from slot 3. It returns 0 because an assignment produces no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_markClose(IntPtr L)
	{
		// Same self lookup and error split as the getters, so an assignment on nil or on a plain
		// table fails before slot 3 is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name markClose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index markClose on a nil value");
			}
		}

		// GetUnityObject is asked for a GameObject, and the cast target matches it. The requested
		// type and the cast type must stay equal, or a returned object of the requested type
		// throws at the cast.
		obj.markClose = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtn, with the slot 1 guard and the slot 3 value read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		// Stores the GameObject from slot 3, replacing whatever closeBtn held before.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for topUpBtn, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpBtn on a nil value");
			}
		}

		obj.topUpBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for topUpBtnLabel, the first of the UILabel setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topUpBtnLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpBtnLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpBtnLabel on a nil value");
			}
		}

		// Label fields request UILabel from GetUnityObject and cast to UILabel, so requested type
		// and field type agree.
		obj.topUpBtnLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipFromLabel, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipFromLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipFromLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipFromLabel on a nil value");
			}
		}

		obj.vipFromLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipToLabel, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipToLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipToLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipToLabel on a nil value");
			}
		}

		obj.vipToLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipDistanceDes, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipDistanceDes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDistanceDes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDistanceDes on a nil value");
			}
		}

		obj.vipDistanceDes = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for maxTipLab, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxTipLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxTipLab on a nil value");
			}
		}

		obj.maxTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipDistance, which takes a UILabel, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipDistance(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipDistance");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipDistance on a nil value");
			}
		}

		// Assigning a Lua number here does not set a count. Slot 3 is converted as a UILabel like
		// every other label field.
		obj.vipDistance = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for distanceSlider, the only UISlider field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_distanceSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name distanceSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index distanceSlider on a nil value");
			}
		}

		// Requests UISlider and casts to UISlider. Both must change together if the field type
		// changes.
		obj.distanceSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Setter for nowLevellabel, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowLevellabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowLevellabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowLevellabel on a nil value");
			}
		}

		obj.nowLevellabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for nowDiamondLabel, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowDiamondLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowDiamondLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowDiamondLabel on a nil value");
			}
		}

		obj.nowDiamondLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipGrid, which takes a UIGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipGrid on a nil value");
			}
		}

		// Requests UIGrid from slot 3, in line with the field's declared grid type.
		obj.vipGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for topUpGrid, the other UIGrid field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topUpGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpGrid on a nil value");
			}
		}

		obj.topUpGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Setter for goLeftBtn, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goLeftBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goLeftBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goLeftBtn on a nil value");
			}
		}

		obj.goLeftBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for goRightBtn, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goRightBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goRightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goRightBtn on a nil value");
			}
		}

		obj.goRightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for leftRedPiont, which takes a GameObject under the registered spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leftRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name leftRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index leftRedPiont on a nil value");
			}
		}

		obj.leftRedPiont = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for rightRedPiont, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rightRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rightRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rightRedPiont on a nil value");
			}
		}

		obj.rightRedPiont = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for depositActivityPre, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_depositActivityPre(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name depositActivityPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index depositActivityPre on a nil value");
			}
		}

		obj.depositActivityPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for messageBox, the GameObject array field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_messageBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name messageBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index messageBox on a nil value");
			}
		}

		// GetArrayObject<GameObject> builds the array from slot 3, which mirrors PushArray in
		// get_messageBox. The field is replaced as a whole; elements are not merged into the old
		// array.
		obj.messageBox = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for vipPart, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipPart on a nil value");
			}
		}

		obj.vipPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for topUpPart, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topUpPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name topUpPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index topUpPart on a nil value");
			}
		}

		obj.topUpPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for vipMainBtn, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipMainBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainBtn on a nil value");
			}
		}

		obj.vipMainBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for vipShopBtn, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipShopBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipShopBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipShopBtn on a nil value");
			}
		}

		obj.vipShopBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for vipMainPart, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipMainPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainPart on a nil value");
			}
		}

		obj.vipMainPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for vipShopPart, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipShopPart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipShopPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipShopPart on a nil value");
			}
		}

		obj.vipShopPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for vipBtnLeft, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipBtnLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipBtnLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipBtnLeft on a nil value");
			}
		}

		obj.vipBtnLeft = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for mVipShopManage, the one field typed as VipShopManage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mVipShopManage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mVipShopManage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mVipShopManage on a nil value");
			}
		}

		// Requests VipShopManage from GetUnityObject, the same type the cast and the field use.
		obj.mVipShopManage = (VipShopManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(VipShopManage));
		return 0;
	}

	/// <summary>
	/// Setter for vipMainToggle, which takes a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipMainToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainToggle on a nil value");
			}
		}

		// Toggle fields request UIToggle. This setter and its two siblings below differ only in
		// the field they write.
		obj.vipMainToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Setter for vipShopToggle, which takes a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipShopToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipShopToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipShopToggle on a nil value");
			}
		}

		obj.vipShopToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Setter for vipBtnLeftToggle, which takes a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipBtnLeftToggle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipBtnLeftToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipBtnLeftToggle on a nil value");
			}
		}

		obj.vipBtnLeftToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Setter for vipMainLab, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipMainLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainLab on a nil value");
			}
		}

		obj.vipMainLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipMainLab2, which takes a UILabel and writes only vipMainLab2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipMainLab2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipMainLab2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipMainLab2 on a nil value");
			}
		}

		obj.vipMainLab2 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for choosePanelEnum. Unlike the component fields, it uses GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_choosePanelEnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name choosePanelEnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index choosePanelEnum on a nil value");
			}
		}

		// TopUpOrVIPEnum is read through GetNetObject, not GetUnityObject, and the cast unboxes
		// the returned object. A null result would throw at that unboxing cast instead of being
		// stored.
		obj.choosePanelEnum = (TopUpOrVIPEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(TopUpOrVIPEnum));
		return 0;
	}

	/// <summary>
	/// Setter for canBuyLab, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canBuyLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canBuyLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canBuyLab on a nil value");
			}
		}

		obj.canBuyLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for vipRedPiont, which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipRedPiont on a nil value");
			}
		}

		obj.vipRedPiont = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for vipRedLab, which takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipRedLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipRedLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipRedLab on a nil value");
			}
		}

		obj.vipRedLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for panel, the UIPanel array field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panel on a nil value");
			}
		}

		// GetArrayObject<UIPanel> builds a fresh array from slot 3, replacing the field in one
		// assignment.
		obj.panel = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for currVipId, the List&lt;int&gt; field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currVipId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VIPManage obj = (VIPManage)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currVipId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currVipId on a nil value");
			}
		}

		// The list comes through GetNetObject like the enum, but this is a reference cast. A null
		// result is therefore stored in currVipId instead of throwing.
		obj.currVipId = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		return 0;
	}

	/// <summary>
	/// Backs obj:Init() from Lua. Exactly one stack value, the object itself, is allowed, and
	/// CheckArgsCount rejects any other count before the self lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads the receiver from slot 1, given the type name VIPManage. Unlike
		// the accessors, methods have no separate nil or table message here.
		VIPManage obj = (VIPManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VIPManage");
		obj.Init();
		return 0;
	}

	/// <summary>
	/// Backs obj:JumpTopUpOrVIP(...). Five stack values are required: self in slot 1, then a
	/// TopUpOrVIPEnum, a number, a boolean and a LobbyPopEnum in slots 2 to 5, in the C# parameter
	/// order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpTopUpOrVIP(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		VIPManage obj = (VIPManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VIPManage");
		// Same GetNetObject-and-unbox path as set_choosePanelEnum, so slot 2 must yield a
		// TopUpOrVIPEnum.
		TopUpOrVIPEnum arg0 = (TopUpOrVIPEnum)LuaScriptMgr.GetNetObject(L, 2, typeof(TopUpOrVIPEnum));
		// GetNumber yields a double, and the cast to int truncates toward zero: 2.9 becomes 2 and
		// -2.9 becomes -2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		// The last argument is also an enum, LobbyPopEnum, converted the same way as slot 2.
		LobbyPopEnum arg3 = (LobbyPopEnum)LuaScriptMgr.GetNetObject(L, 5, typeof(LobbyPopEnum));
		// All four converted arguments are passed in stack order. Reordering the reads above
		// without changing this call would hand values to the wrong parameters.
		obj.JumpTopUpOrVIP(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// Backs obj:SetCanBuyShopNum(n). It takes two stack values, the receiver and one number, and
	/// the number is truncated to int, so 4.5 becomes 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCanBuyShopNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VIPManage obj = (VIPManage)LuaScriptMgr.GetUnityObjectSelf(L, 1, "VIPManage");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetCanBuyShopNum(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands go through as, so any value that is not a
	/// UnityEngine.Object becomes null. The == then uses UnityEngine.Object equality, which also
	/// treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Traced cases: a live component compared with itself gives true, two different live
		// components give false, and two non-Unity values both become null and give true.
		bool o = obj1 == obj2;
		// Pushes the boolean and returns 1, the single result that Lua's == reads.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
