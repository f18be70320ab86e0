/*
 * Exposes SkillStudyNewManager instances to Lua scripts through LuaInterface. Register fills a
 * method table and a field table that pairs each exposed member with a getter and a setter, then
 * hands both to LuaScriptMgr.RegisterLib under the global name SkillStudyNewManager. Every
 * callback reads its arguments from the Lua stack of L and returns how many results it pushed.
 * Accessors take the instance from stack slot 1 and raise a Lua error when it is missing;
 * otherwise they read or write one member, and setters take the new value from slot 3. Lua cannot
 * create instances here: New only raises an error.
 */
using System;
using LuaInterface;

public class SkillStudyNewManagerWrap
{
	/// <summary>
	/// Builds both tables and registers them against the given Lua state. The string names in regs
	/// and fields are the exact keys Lua code uses, so renaming one here breaks every script that
	/// indexes that name, even though the C# side still compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: Init forwards to the instance, New always errors, GetClassType returns
		// the CLR type, and __eq sends Lua's == operator on these objects to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(SkillStudyNewManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(SkillStudyNewManagerWrap._CreateSkillStudyNewManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(SkillStudyNewManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(SkillStudyNewManagerWrap.Lua_Eq))
		};
		// Seventeen members, each registered with both a getter and a setter, so all of them are
		// readable and writable from Lua. The getter and setter for one member must agree on its
		// type: buttons and prefabs are GameObjects, the two labels are UILabel, the scrolls are
		// UIScrollView, plus one UIWrapContent and one UITable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("allBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_allBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_allBtn)),
			new LuaField("archerBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_archerBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_archerBtn)),
			new LuaField("paladinBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_paladinBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_paladinBtn)),
			new LuaField("mageBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_mageBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_mageBtn)),
			new LuaField("fighterBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_fighterBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_fighterBtn)),
			new LuaField("hunterBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_hunterBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_hunterBtn)),
			new LuaField("priestBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_priestBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_priestBtn)),
			new LuaField("closeBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_closeBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_closeBtn)),
			new LuaField("skillPointLab", new LuaCSFunction(SkillStudyNewManagerWrap.get_skillPointLab), new LuaCSFunction(SkillStudyNewManagerWrap.set_skillPointLab)),
			new LuaField("timeLab", new LuaCSFunction(SkillStudyNewManagerWrap.get_timeLab), new LuaCSFunction(SkillStudyNewManagerWrap.set_timeLab)),
			new LuaField("addSkillPointBtn", new LuaCSFunction(SkillStudyNewManagerWrap.get_addSkillPointBtn), new LuaCSFunction(SkillStudyNewManagerWrap.set_addSkillPointBtn)),
			new LuaField("heroGridScroll", new LuaCSFunction(SkillStudyNewManagerWrap.get_heroGridScroll), new LuaCSFunction(SkillStudyNewManagerWrap.set_heroGridScroll)),
			new LuaField("heroWrapContent", new LuaCSFunction(SkillStudyNewManagerWrap.get_heroWrapContent), new LuaCSFunction(SkillStudyNewManagerWrap.set_heroWrapContent)),
			new LuaField("heroPrefab", new LuaCSFunction(SkillStudyNewManagerWrap.get_heroPrefab), new LuaCSFunction(SkillStudyNewManagerWrap.set_heroPrefab)),
			new LuaField("skillTableScroll", new LuaCSFunction(SkillStudyNewManagerWrap.get_skillTableScroll), new LuaCSFunction(SkillStudyNewManagerWrap.set_skillTableScroll)),
			new LuaField("skillTable", new LuaCSFunction(SkillStudyNewManagerWrap.get_skillTable), new LuaCSFunction(SkillStudyNewManagerWrap.set_skillTable)),
			new LuaField("skillPrefab", new LuaCSFunction(SkillStudyNewManagerWrap.get_skillPrefab), new LuaCSFunction(SkillStudyNewManagerWrap.set_skillPrefab))
		};
		// Binds the name, the wrapped type, both tables and typeof(HotFixBridge) in one call;
		// scripts see none of these members until this has run.
		LuaScriptMgr.RegisterLib(L, "SkillStudyNewManager", typeof(SkillStudyNewManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so ahead-of-time compiled builds can hand it to
	/// native Lua as a callback; every callback in this class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillStudyNewManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a script calling
		// SkillStudyNewManager.New() receives this message; instances have to reach Lua from the
		// C# side.
		LuaDLL.luaL_error(L, "SkillStudyNewManager class does not have a constructor function");
		// Only satisfies the int return of the callback signature.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the Type cached in classType; returning 1 tells Lua that exactly one value was
		// left on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed; GetLuaObject maps it back to its C# object. A null
		// result casts to null, while a non-null object of another type would make the cast throw
		// InvalidCastException.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		// With no instance, the Lua type of slot 1 picks the message: a plain table means the name
		// is not a known member, any other type is reported as indexing a nil value.
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allBtn on a nil value");
			}
		}
		// Reached only with a live instance, because luaL_error does not return; pushes the
		// current allBtn GameObject as the single result.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.allBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_archerBtn(IntPtr L)
	{
		// Same lookup and missing-instance guard as get_allBtn, with the messages naming
		// archerBtn.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name archerBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index archerBtn on a nil value");
			}
		}
		// Pushes archerBtn as a GameObject; one result.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.archerBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paladinBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name paladinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index paladinBtn on a nil value");
			}
		}
		// Same guard as the other getters; pushes paladinBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.paladinBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mageBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mageBtn on a nil value");
			}
		}
		// Same guard as the other getters; pushes mageBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.mageBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fighterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fighterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fighterBtn on a nil value");
			}
		}
		// Same guard as the other getters; pushes fighterBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.fighterBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hunterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hunterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hunterBtn on a nil value");
			}
		}
		// Same guard as the other getters; pushes hunterBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.hunterBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_priestBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priestBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priestBtn on a nil value");
			}
		}
		// Same guard as the other getters; pushes priestBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.priestBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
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
		// Same guard as the other getters; pushes closeBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillPointLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPointLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPointLab on a nil value");
			}
		}
		// Unlike the button getters, this pushes a UILabel component rather than a GameObject, so
		// Lua receives the label itself.
		LuaScriptMgr.Push<UILabel>(L, skillStudyNewManager.skillPointLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLab on a nil value");
			}
		}
		// Also a UILabel; the generic argument of Push must match the member's declared type.
		LuaScriptMgr.Push<UILabel>(L, skillStudyNewManager.timeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_addSkillPointBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addSkillPointBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addSkillPointBtn on a nil value");
			}
		}
		// Same guard as the other getters; pushes addSkillPointBtn as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.addSkillPointBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroGridScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGridScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGridScroll on a nil value");
			}
		}
		// Pushes the hero list's UIScrollView component; one result.
		LuaScriptMgr.Push<UIScrollView>(L, skillStudyNewManager.heroGridScroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroWrapContent(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroWrapContent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroWrapContent on a nil value");
			}
		}
		// Pushes the UIWrapContent component held in heroWrapContent; one result.
		LuaScriptMgr.Push<UIWrapContent>(L, skillStudyNewManager.heroWrapContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPrefab on a nil value");
			}
		}
		// Pushes heroPrefab as a GameObject; one result.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.heroPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillTableScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTableScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTableScroll on a nil value");
			}
		}
		// Pushes the skill list's UIScrollView; it shares its type with heroGridScroll but is a
		// separate member.
		LuaScriptMgr.Push<UIScrollView>(L, skillStudyNewManager.skillTableScroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTable on a nil value");
			}
		}
		// Pushes the UITable component held in skillTable; one result.
		LuaScriptMgr.Push<UITable>(L, skillStudyNewManager.skillTable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPrefab on a nil value");
			}
		}
		// Last getter; pushes skillPrefab as a GameObject and returns 1.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillStudyNewManager.skillPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allBtn(IntPtr L)
	{
		// Setter for assignments from Lua: the instance comes from slot 1 and the new value from
		// slot 3, and slot 2 is never read.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		// Same missing-instance check and messages as the getter, so assigning to a member of nil
		// reports the member name.
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allBtn on a nil value");
			}
		}
		// GetUnityObject converts slot 3 to a GameObject, and the cast needs that result to be a
		// GameObject or null. Returns 0 because an assignment pushes nothing back.
		skillStudyNewManager.allBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_archerBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name archerBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index archerBtn on a nil value");
			}
		}
		// Same pattern: slot 3 becomes the GameObject stored in archerBtn; no results.
		skillStudyNewManager.archerBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paladinBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name paladinBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index paladinBtn on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in paladinBtn; no results.
		skillStudyNewManager.paladinBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mageBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mageBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mageBtn on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in mageBtn; no results.
		skillStudyNewManager.mageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fighterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fighterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fighterBtn on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in fighterBtn; no results.
		skillStudyNewManager.fighterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hunterBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hunterBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hunterBtn on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in hunterBtn; no results.
		skillStudyNewManager.hunterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_priestBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name priestBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index priestBtn on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in priestBtn; no results.
		skillStudyNewManager.priestBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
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
		// Slot 3 becomes the GameObject stored in closeBtn; no results.
		skillStudyNewManager.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillPointLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPointLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPointLab on a nil value");
			}
		}
		// Requests a UILabel from slot 3 rather than a GameObject, matching get_skillPointLab, so
		// the value assigned from Lua must be the label component.
		skillStudyNewManager.skillPointLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timeLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timeLab on a nil value");
			}
		}
		// Requests a UILabel from slot 3 for timeLab; the requested type and the cast must stay in
		// step with the member type.
		skillStudyNewManager.timeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_addSkillPointBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name addSkillPointBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index addSkillPointBtn on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in addSkillPointBtn; no results.
		skillStudyNewManager.addSkillPointBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroGridScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroGridScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroGridScroll on a nil value");
			}
		}
		// Slot 3 is read as a UIScrollView for heroGridScroll; no results.
		skillStudyNewManager.heroGridScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroWrapContent(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroWrapContent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroWrapContent on a nil value");
			}
		}
		// Slot 3 is read as a UIWrapContent for heroWrapContent; no results.
		skillStudyNewManager.heroWrapContent = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroPrefab on a nil value");
			}
		}
		// Slot 3 becomes the GameObject stored in heroPrefab; no results.
		skillStudyNewManager.heroPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillTableScroll(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTableScroll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTableScroll on a nil value");
			}
		}
		// Slot 3 is read as a UIScrollView for skillTableScroll; no results.
		skillStudyNewManager.skillTableScroll = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillTable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillTable on a nil value");
			}
		}
		// Slot 3 is read as a UITable for skillTable; no results.
		skillStudyNewManager.skillTable = (UITable)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITable));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)luaObject;
		if (skillStudyNewManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillPrefab on a nil value");
			}
		}
		// Last setter; slot 3 becomes the GameObject stored in skillPrefab.
		skillStudyNewManager.skillPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly two arguments: the instance, as in obj:Init(hero), and the hero data.
		// CheckArgsCount rejects any other count before anything else is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads slot 1 as the instance, with the class name passed in alongside
		// it.
		SkillStudyNewManager skillStudyNewManager = (SkillStudyNewManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SkillStudyNewManager");
		// GetNetObject reads slot 2 as a plain C# object of type HeroData rather than a Unity
		// object.
		HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// All the work happens inside SkillStudyNewManager.Init; nothing is pushed, so the
		// callback reports 0 results.
		skillStudyNewManager.Init(heroData);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua hands both operands of == to this metamethod, so the check expects exactly two.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator treats a destroyed object as equal to null, so a
		// destroyed instance compared with nil yields true. Two live references are equal only
		// when they are the same object.
		bool b = obj == obj2;
		// Pushes the comparison as a Lua boolean, which is the single result.
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Assigned once when the wrapper type initializes; GetClassType pushes this value.
	/// </summary>
	private static Type classType = typeof(SkillStudyNewManager);
}
