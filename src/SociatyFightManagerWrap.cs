/*
 * Exposes SociatyFightManager's ShowFightList method and twenty-one of its fields to Lua scripts
 * through the LuaInterface binding layer. Register builds one table of method callbacks and one
 * table of getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib. After that, Lua reads
 * and writes on an instance are routed to the matching get_ or set_ function. Every accessor takes
 * the same path: look up the C# object behind Lua stack slot 1, raise a Lua error if none is
 * found, then either push the field's value or assign the value from stack slot 3. The only shared
 * state is the cached Type that GetClassType returns.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks, so no instance of this wrapper is ever needed; each callback
/// receives the raw Lua state pointer and reads its arguments from the Lua stack.
/// </summary>
public class SociatyFightManagerWrap
{
	/// <summary>
	/// Computed once when the class is first used, so GetClassType hands Lua the same Type object
	/// on every call.
	/// </summary>
	private static Type classType = typeof(SociatyFightManager);

	/// <summary>
	/// Must run against a Lua state before any script there touches SociatyFightManager. The string
	/// keys below are the names Lua code uses, so renaming a C# member without changing its key
	/// breaks the binding silently at the script level.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua metamethod consulted by the == operator, so comparing two bound
		// instances in Lua lands in Lua_Eq. "New" is bound to a function that only raises an
		// error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowFightList", new LuaCSFunction(SociatyFightManagerWrap.ShowFightList)),
			new LuaMethod("New", new LuaCSFunction(SociatyFightManagerWrap._CreateSociatyFightManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(SociatyFightManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(SociatyFightManagerWrap.Lua_Eq))
		};
		// Each LuaField pairs a getter and a setter under one key. Lua reads of that key call the
		// first callback and Lua assignments call the second.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("scrollList", new LuaCSFunction(SociatyFightManagerWrap.get_scrollList), new LuaCSFunction(SociatyFightManagerWrap.set_scrollList)),
			new LuaField("rankBtn", new LuaCSFunction(SociatyFightManagerWrap.get_rankBtn), new LuaCSFunction(SociatyFightManagerWrap.set_rankBtn)),
			new LuaField("infoBtn", new LuaCSFunction(SociatyFightManagerWrap.get_infoBtn), new LuaCSFunction(SociatyFightManagerWrap.set_infoBtn)),
			new LuaField("closeBtn", new LuaCSFunction(SociatyFightManagerWrap.get_closeBtn), new LuaCSFunction(SociatyFightManagerWrap.set_closeBtn)),
			new LuaField("addCountBtn", new LuaCSFunction(SociatyFightManagerWrap.get_addCountBtn), new LuaCSFunction(SociatyFightManagerWrap.set_addCountBtn)),
			new LuaField("defendBtn", new LuaCSFunction(SociatyFightManagerWrap.get_defendBtn), new LuaCSFunction(SociatyFightManagerWrap.set_defendBtn)),
			new LuaField("backGround", new LuaCSFunction(SociatyFightManagerWrap.get_backGround), new LuaCSFunction(SociatyFightManagerWrap.set_backGround)),
			new LuaField("l_nameLabel", new LuaCSFunction(SociatyFightManagerWrap.get_l_nameLabel), new LuaCSFunction(SociatyFightManagerWrap.set_l_nameLabel)),
			new LuaField("r_nameLabel", new LuaCSFunction(SociatyFightManagerWrap.get_r_nameLabel), new LuaCSFunction(SociatyFightManagerWrap.set_r_nameLabel)),
			new LuaField("l_scoreLabel", new LuaCSFunction(SociatyFightManagerWrap.get_l_scoreLabel), new LuaCSFunction(SociatyFightManagerWrap.set_l_scoreLabel)),
			new LuaField("r_scoreLabel", new LuaCSFunction(SociatyFightManagerWrap.get_r_scoreLabel), new LuaCSFunction(SociatyFightManagerWrap.set_r_scoreLabel)),
			new LuaField("l_heartLabel", new LuaCSFunction(SociatyFightManagerWrap.get_l_heartLabel), new LuaCSFunction(SociatyFightManagerWrap.set_l_heartLabel)),
			new LuaField("r_heartLabel", new LuaCSFunction(SociatyFightManagerWrap.get_r_heartLabel), new LuaCSFunction(SociatyFightManagerWrap.set_r_heartLabel)),
			new LuaField("timeLabel", new LuaCSFunction(SociatyFightManagerWrap.get_timeLabel), new LuaCSFunction(SociatyFightManagerWrap.set_timeLabel)),
			new LuaField("countLabel", new LuaCSFunction(SociatyFightManagerWrap.get_countLabel), new LuaCSFunction(SociatyFightManagerWrap.set_countLabel)),
			new LuaField("defineNumLab", new LuaCSFunction(SociatyFightManagerWrap.get_defineNumLab), new LuaCSFunction(SociatyFightManagerWrap.set_defineNumLab)),
			new LuaField("l_markSpr", new LuaCSFunction(SociatyFightManagerWrap.get_l_markSpr), new LuaCSFunction(SociatyFightManagerWrap.set_l_markSpr)),
			new LuaField("l_markBg", new LuaCSFunction(SociatyFightManagerWrap.get_l_markBg), new LuaCSFunction(SociatyFightManagerWrap.set_l_markBg)),
			new LuaField("r_markSpr", new LuaCSFunction(SociatyFightManagerWrap.get_r_markSpr), new LuaCSFunction(SociatyFightManagerWrap.set_r_markSpr)),
			new LuaField("r_markBg", new LuaCSFunction(SociatyFightManagerWrap.get_r_markBg), new LuaCSFunction(SociatyFightManagerWrap.set_r_markBg)),
			new LuaField("rankPrefab", new LuaCSFunction(SociatyFightManagerWrap.get_rankPrefab), new LuaCSFunction(SociatyFightManagerWrap.set_rankPrefab))
		};
		// Registers everything under the global name "SociatyFightManager", with HotFixBridge
		// passed as the base type argument.
		LuaScriptMgr.RegisterLib(L, "SociatyFightManager", typeof(SociatyFightManager), regs, fields, typeof(HotFixBridge));
	}
	/// <summary>
	/// The attribute lets a static method be handed to native Lua as a callback on ahead-of-time
	/// compiled Unity platforms, where ordinary delegates to managed code cannot be marshalled that
	/// way. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSociatyFightManager(IntPtr L)
	{
		// Any Lua call to SociatyFightManager.New ends here with an error, so scripts cannot
		// construct the type and must receive instances from elsewhere.
		LuaDLL.luaL_error(L, "SociatyFightManager class does not have a constructor function");
		// Not reached in practice, because luaL_error raises a Lua error and does not return
		// normally; the value only satisfies the C# signature.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type so Lua code can pass the type to APIs that expect one.
		LuaScriptMgr.Push(L, SociatyFightManagerWrap.classType);
		// A Lua C function returns how many values it left on the stack; 1 means the pushed Type
		// is the single result.
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollList(IntPtr L)
	{
		// Stack slot 1 holds the indexed value, for example m in the Lua expression m.scrollList.
		// GetLuaObject maps it back to the C# object it stands for.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		// A null here means no SociatyFightManager could be recovered from slot 1, so the field
		// cannot be read.
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 means the key was looked up on a plain Lua table rather than on an
			// instance. For example, reading SociatyFightManager.scrollList on the class table
			// gives "unknown member name scrollList", while any other non-object value gives the
			// "nil value" message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}
		// luaL_error raises a Lua error before this line is reached, so the dereference runs only
		// when an instance was found. The generic Push hands Lua the reference typed as
		// GameObject.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.scrollList);
		// One value, the field's current reference, is returned to the Lua expression that read
		// the field.
		return 1;
	}
	/// <summary>
	/// Reads rankBtn through the same lookup-and-guard sequence as get_scrollList. The error
	/// strings name rankBtn, so a script failure points at the key that was read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rankBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankBtn on a nil value");
			}
		}
		// Pushes the current rankBtn reference typed as GameObject.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.rankBtn);
		return 1;
	}
	/// <summary>
	/// Reads infoBtn, another GameObject field, using the shared guard. Slot 1 must hold a bound
	/// instance or a Lua error is raised.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_infoBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name infoBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index infoBtn on a nil value");
			}
		}
		// Pushes infoBtn as a GameObject; the single pushed value becomes the result of the Lua
		// read.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.infoBtn);
		return 1;
	}
	/// <summary>
	/// Reads closeBtn for Lua; a table in slot 1 selects the "unknown member name closeBtn" message
	/// and anything else the "nil value" one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// Pushes closeBtn typed as GameObject.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.closeBtn);
		return 1;
	}
	/// <summary>
	/// Reads addCountBtn with the same guard sequence; only a found instance reaches the push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_addCountBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addCountBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addCountBtn on a nil value");
			}
		}
		// Pushes addCountBtn typed as GameObject and reports one result.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.addCountBtn);
		return 1;
	}
	/// <summary>
	/// Reads defendBtn; identical in shape to the other GameObject getters apart from the key in
	/// its messages and the field read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defendBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defendBtn on a nil value");
			}
		}
		// Pushes defendBtn typed as GameObject.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.defendBtn);
		return 1;
	}
	/// <summary>
	/// Reads backGround, the only UITexture field in this binding; the guard is the same as for the
	/// GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backGround(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backGround");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backGround on a nil value");
			}
		}
		// The generic argument is UITexture here, matching the field's declared type, so Lua
		// receives it with that component type.
		LuaScriptMgr.Push<UITexture>(L, sociatyFightManager.backGround);
		return 1;
	}
	/// <summary>
	/// Reads l_nameLabel, the first of nine UILabel fields exposed here; each follows the same
	/// guard before pushing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_l_nameLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_nameLabel on a nil value");
			}
		}
		// Pushes l_nameLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.l_nameLabel);
		return 1;
	}
	/// <summary>
	/// Reads r_nameLabel, the counterpart of l_nameLabel; the two are independent fields with
	/// separate getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_r_nameLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_nameLabel on a nil value");
			}
		}
		// Pushes r_nameLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.r_nameLabel);
		return 1;
	}
	/// <summary>
	/// Reads l_scoreLabel with the shared lookup of slot 1 and the two-way error choice.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_l_scoreLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_scoreLabel on a nil value");
			}
		}
		// Pushes l_scoreLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.l_scoreLabel);
		return 1;
	}
	/// <summary>
	/// Reads r_scoreLabel; its error text names r_scoreLabel so failures can be told apart from the
	/// l_ variant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_r_scoreLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_scoreLabel on a nil value");
			}
		}
		// Pushes r_scoreLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.r_scoreLabel);
		return 1;
	}
	/// <summary>
	/// Reads l_heartLabel; raises a Lua error instead of pushing when slot 1 yields no instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_l_heartLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_heartLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_heartLabel on a nil value");
			}
		}
		// Pushes l_heartLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.l_heartLabel);
		return 1;
	}
	/// <summary>
	/// Reads r_heartLabel through the same guard sequence.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_r_heartLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_heartLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_heartLabel on a nil value");
			}
		}
		// Pushes r_heartLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.r_heartLabel);
		return 1;
	}
	/// <summary>
	/// Reads timeLabel; like every getter it leaves exactly one value on the stack on success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLabel on a nil value");
			}
		}
		// Pushes timeLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.timeLabel);
		return 1;
	}
	/// <summary>
	/// Reads countLabel with the shared guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_countLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countLabel on a nil value");
			}
		}
		// Pushes countLabel typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.countLabel);
		return 1;
	}
	/// <summary>
	/// Reads defineNumLab, the last UILabel field; its Lua key is the field name exactly as
	/// written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defineNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defineNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defineNumLab on a nil value");
			}
		}
		// Pushes defineNumLab typed as UILabel.
		LuaScriptMgr.Push<UILabel>(L, sociatyFightManager.defineNumLab);
		return 1;
	}
	/// <summary>
	/// Reads l_markSpr, the first of four UISprite fields; the guard matches the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_l_markSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_markSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_markSpr on a nil value");
			}
		}
		// The generic argument switches to UISprite to match the field's declared type.
		LuaScriptMgr.Push<UISprite>(L, sociatyFightManager.l_markSpr);
		return 1;
	}
	/// <summary>
	/// Reads l_markBg, a UISprite field separate from l_markSpr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_l_markBg(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_markBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_markBg on a nil value");
			}
		}
		// Pushes l_markBg typed as UISprite.
		LuaScriptMgr.Push<UISprite>(L, sociatyFightManager.l_markBg);
		return 1;
	}
	/// <summary>
	/// Reads r_markSpr with the same guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_r_markSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_markSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_markSpr on a nil value");
			}
		}
		// Pushes r_markSpr typed as UISprite.
		LuaScriptMgr.Push<UISprite>(L, sociatyFightManager.r_markSpr);
		return 1;
	}
	/// <summary>
	/// Reads r_markBg; the last of the UISprite getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_r_markBg(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_markBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_markBg on a nil value");
			}
		}
		// Pushes r_markBg typed as UISprite.
		LuaScriptMgr.Push<UISprite>(L, sociatyFightManager.r_markBg);
		return 1;
	}
	/// <summary>
	/// Reads rankPrefab, a GameObject field, using the same guard as every other getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rankPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankPrefab on a nil value");
			}
		}
		// Pushes rankPrefab typed as GameObject; this is the final getter registered in Register.
		LuaScriptMgr.Push<GameObject>(L, sociatyFightManager.rankPrefab);
		return 1;
	}
	/// <summary>
	/// Assigns scrollList from Lua. The instance guard is the same as in the getters, including the
	/// message chosen by the type in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollList(IntPtr L)
	{
		// For an assignment such as m.scrollList = go, Lua passes m in slot 1, the key string in
		// slot 2 and go in slot 3, following the __newindex argument order.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		// Without an instance there is nothing to assign to, so the same error messages as the
		// getter are raised before the assignment line.
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
			}
		}
		// Slot 3 is the assigned value; it is converted to a Unity object of the requested type,
		// and the cast fixes the field's static type. Slot 2, the key, is not needed because this
		// function serves only one field.
		sociatyFightManager.scrollList = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		// Assignments produce no Lua values, so zero results are reported.
		return 0;
	}
	/// <summary>
	/// Assigns rankBtn from slot 3 after the instance guard. For m.rankBtn = go, slot 3 holds go.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rankBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankBtn on a nil value");
			}
		}
		// Converts the slot 3 value to a GameObject and stores it in rankBtn.
		sociatyFightManager.rankBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	/// <summary>
	/// Assigns infoBtn; the error text names infoBtn so a failed write is traceable to its key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_infoBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name infoBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index infoBtn on a nil value");
			}
		}
		// Stores the GameObject from slot 3 into infoBtn.
		sociatyFightManager.infoBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	/// <summary>
	/// Assigns closeBtn with the same guard and slot 3 read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// Stores the GameObject from slot 3 into closeBtn.
		sociatyFightManager.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	/// <summary>
	/// Assigns addCountBtn; like every setter it returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_addCountBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addCountBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addCountBtn on a nil value");
			}
		}
		// Stores the GameObject from slot 3 into addCountBtn.
		sociatyFightManager.addCountBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	/// <summary>
	/// Assigns defendBtn after confirming slot 1 holds an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defendBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defendBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defendBtn on a nil value");
			}
		}
		// Stores the GameObject from slot 3 into defendBtn.
		sociatyFightManager.defendBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	/// <summary>
	/// Assigns backGround; the conversion requests UITexture rather than GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backGround(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backGround");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backGround on a nil value");
			}
		}
		// The requested type and the cast both use UITexture, matching the field's declaration.
		sociatyFightManager.backGround = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}
	/// <summary>
	/// Assigns l_nameLabel, converting slot 3 to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_l_nameLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_nameLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into l_nameLabel.
		sociatyFightManager.l_nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns r_nameLabel with the shared guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_r_nameLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_nameLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into r_nameLabel.
		sociatyFightManager.r_nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns l_scoreLabel; the instance check runs before the value in slot 3 is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_l_scoreLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_scoreLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into l_scoreLabel.
		sociatyFightManager.l_scoreLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns r_scoreLabel with the same sequence.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_r_scoreLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_scoreLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_scoreLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into r_scoreLabel.
		sociatyFightManager.r_scoreLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns l_heartLabel after the guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_l_heartLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_heartLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_heartLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into l_heartLabel.
		sociatyFightManager.l_heartLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns r_heartLabel after the guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_r_heartLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_heartLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_heartLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into r_heartLabel.
		sociatyFightManager.r_heartLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns timeLabel; the message text matches get_timeLabel, so reads and writes fail with the
	/// same wording.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timeLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into timeLabel.
		sociatyFightManager.timeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns countLabel after the guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_countLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name countLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index countLabel on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into countLabel.
		sociatyFightManager.countLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns defineNumLab, the last UILabel setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defineNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defineNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defineNumLab on a nil value");
			}
		}
		// Stores the UILabel from slot 3 into defineNumLab.
		sociatyFightManager.defineNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	/// <summary>
	/// Assigns l_markSpr; the conversion requests UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_l_markSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_markSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_markSpr on a nil value");
			}
		}
		// Stores the UISprite from slot 3 into l_markSpr.
		sociatyFightManager.l_markSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	/// <summary>
	/// Assigns l_markBg after the guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_l_markBg(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name l_markBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index l_markBg on a nil value");
			}
		}
		// Stores the UISprite from slot 3 into l_markBg.
		sociatyFightManager.l_markBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	/// <summary>
	/// Assigns r_markSpr after the guard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_r_markSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_markSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_markSpr on a nil value");
			}
		}
		// Stores the UISprite from slot 3 into r_markSpr.
		sociatyFightManager.r_markSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	/// <summary>
	/// Assigns r_markBg, the last UISprite setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_r_markBg(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r_markBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r_markBg on a nil value");
			}
		}
		// Stores the UISprite from slot 3 into r_markBg.
		sociatyFightManager.r_markBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	/// <summary>
	/// Assigns rankPrefab; this is the final setter paired in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rankPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyFightManager sociatyFightManager = (SociatyFightManager)luaObject;
		if (sociatyFightManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rankPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rankPrefab on a nil value");
			}
		}
		// Stores the GameObject from slot 3 into rankPrefab.
		sociatyFightManager.rankPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}
	/// <summary>
	/// Forwards a Lua call such as m:ShowFightList() to the C# method; colon syntax supplies m as
	/// the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowFightList(IntPtr L)
	{
		// Exactly one argument, the instance itself, is accepted; any other count raises a Lua
		// error before anything runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Recovers the instance from slot 1 as a Unity object. The type name is passed so a wrong
		// or missing self can be reported by name.
		SociatyFightManager sociatyFightManager = (SociatyFightManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyFightManager");
		sociatyFightManager.ShowFightList();
		// ShowFightList returns nothing, so no values are pushed and zero results are reported.
		return 0;
	}
	/// <summary>
	/// Backs Lua's == for bound instances through the __eq entry registered above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// __eq is always invoked with the two operands, so exactly two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object instead of
		// throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so equality follows Unity's rules, under which
		// a destroyed object compares equal to null, rather than plain reference identity.
		bool flag = obj == obj2;
		// The boolean becomes the single result of the Lua comparison.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
