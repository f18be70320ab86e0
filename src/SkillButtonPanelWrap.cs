/// <summary>
/// Exposes SkillButtonPanel components to Lua scripts through the LuaInterface binding layer.
/// Register builds one table of callable methods and one of property-style fields, each field
/// backed by a get_/set_ pair, and passes both to LuaScriptMgr.RegisterLib under the name
/// SkillButtonPanel. Every callback follows the Lua C-function convention: it reads arguments from
/// fixed Lua stack indices, acts on the component, pushes any results and returns how many it
/// pushed. Field accessors take the receiver from stack index 1 and raise a Lua error when it does
/// not resolve to a live component, while the two methods and __eq check their argument count
/// first.
/// </summary>
public class SkillButtonPanelWrap
{
	public SkillButtonPanelWrap()
	{
	}

	/// <summary>
	/// Computed once when the class is first used; GetClassType pushes this same Type object on
	/// every call.
	/// </summary>
	private static System.Type classType = typeof(SkillButtonPanel);

	public static void Register(System.IntPtr L)
	{
		// The strings are the names Lua code sees; "New" is bound to a function that only raises
		// an error, and "__eq" is registered as the equality metamethod, so == between two wrapped
		// panels in Lua runs Lua_Eq.
		LuaInterface.LuaMethod[] methods = new LuaInterface.LuaMethod[] 
		{
			new LuaInterface.LuaMethod("ShowMyEnergy", ShowMyEnergy), 
			new LuaInterface.LuaMethod("ShowConnectSpine", ShowConnectSpine), 
			new LuaInterface.LuaMethod("New", _CreateSkillButtonPanel), 
			new LuaInterface.LuaMethod("GetClassType", GetClassType), 
			new LuaInterface.LuaMethod("__eq", Lua_Eq)
		};
		// Each entry links a Lua-visible field name to its getter and setter below; a name added
		// here needs both functions, and a name missing here cannot be reached from Lua at all.
		LuaInterface.LuaField[] fields = new LuaInterface.LuaField[] 
		{
			new LuaInterface.LuaField("skillButtonPrefab", get_skillButtonPrefab, set_skillButtonPrefab), 
			new LuaInterface.LuaField("energySlider", get_energySlider, set_energySlider), 
			new LuaInterface.LuaField("energyBarLabel", get_energyBarLabel, set_energyBarLabel), 
			new LuaInterface.LuaField("skeletonPrefab", get_skeletonPrefab, set_skeletonPrefab), 
			new LuaInterface.LuaField("skeletonList", get_skeletonList, set_skeletonList), 
			new LuaInterface.LuaField("spineParent", get_spineParent, set_spineParent), 
			new LuaInterface.LuaField("lockSkill", get_lockSkill, set_lockSkill), 
			new LuaInterface.LuaField("lockLabel", get_lockLabel, set_lockLabel)
		};
		// The SkillButtonPanel string is the name under which Lua code finds this library, and the
		// same method and field arrays built above are handed over together.
		LuaScriptMgr.RegisterLib(L, "SkillButtonPanel", typeof(SkillButtonPanel), methods, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSkillButtonPanel(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this function, so the return below
		// is never reached; Lua code cannot create a panel through New.
		LuaInterface.LuaDLL.luaL_error(L, "SkillButtonPanel class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// The return value tells Lua how many values were pushed: one, the Type.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skillButtonPrefab(System.IntPtr L)
	{
		// A field read passes the indexed object at stack index 1, so this is the receiver whose
		// field is wanted.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		// SkillButtonPanel is a UnityEngine.Object, so == uses Unity's overload: a component that has
		// been destroyed but is still referenced from Lua counts as null here. A plain reference
		// check would let the access below run on a dead object.
		if (skillButtonPanel == null)
		{
			// The Lua type of the receiver only selects the error text: a table yields "unknown
			// member name", anything else yields the nil-index message.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				// Because luaL_error does not return, neither error branch falls through to the
				// dereference below, so a null panel never reaches it.
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skillButtonPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skillButtonPrefab on a nil value");
			}
		}

		// The value is pushed through the typed Push<SkillButton> overload, and the 1 returned
		// below reports that single result to Lua.
		LuaScriptMgr.Push<SkillButton>(L, skillButtonPanel.skillButtonPrefab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_energySlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		// Same guard as the getter above, with this field's name in both messages.
		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name energySlider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index energySlider on a nil value");
			}
		}

		LuaScriptMgr.Push<UISlider>(L, skillButtonPanel.energySlider);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_energyBarLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name energyBarLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index energyBarLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, skillButtonPanel.energyBarLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skeletonPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skeletonPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skeletonPrefab on a nil value");
			}
		}

		// The field is pushed as a SkeletonAnimation through the same typed Push used for the
		// other Unity component fields.
		LuaScriptMgr.Push<SkeletonAnimation>(L, skillButtonPanel.skeletonPrefab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skeletonList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skeletonList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skeletonList on a nil value");
			}
		}

		// The list is not a UnityEngine.Object, so it goes through PushObject instead of the typed
		// Push used for the component fields.
		LuaScriptMgr.PushObject(L, skillButtonPanel.skeletonList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_spineParent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name spineParent");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index spineParent on a nil value");
			}
		}

		// The field is pushed as a GameObject rather than a component; lockSkill below does the
		// same.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillButtonPanel.spineParent);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lockSkill(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockSkill");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockSkill on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, skillButtonPanel.lockSkill);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lockLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockLabel on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, skillButtonPanel.lockLabel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skillButtonPrefab(System.IntPtr L)
	{
		// A field write also passes the receiver at index 1; the field name sits at index 2 and is
		// not read here, because this function serves only one field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skillButtonPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skillButtonPrefab on a nil value");
			}
		}

		// The new value is read from stack index 3 and converted with GetUnityObject to the
		// field's type before assignment.
		skillButtonPanel.skillButtonPrefab = (SkillButton)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkillButton));
		// Zero results: an assignment gives nothing back to Lua.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_energySlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name energySlider");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index energySlider on a nil value");
			}
		}

		skillButtonPanel.energySlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_energyBarLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name energyBarLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index energyBarLabel on a nil value");
			}
		}

		skillButtonPanel.energyBarLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skeletonPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skeletonPrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skeletonPrefab on a nil value");
			}
		}

		skillButtonPanel.skeletonPrefab = (SkeletonAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonAnimation));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skeletonList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name skeletonList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index skeletonList on a nil value");
			}
		}

		// The list is read with GetNetObject instead of GetUnityObject because
		// List<SkeletonAnimation> is a plain .NET type, not a UnityEngine.Object.
		skillButtonPanel.skeletonList = (System.Collections.Generic.List<SkeletonAnimation>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SkeletonAnimation>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_spineParent(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name spineParent");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index spineParent on a nil value");
			}
		}

		// spineParent and lockSkill take a GameObject, not a component, so the type passed to
		// GetUnityObject is GameObject itself.
		skillButtonPanel.spineParent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lockSkill(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockSkill");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockSkill on a nil value");
			}
		}

		skillButtonPanel.lockSkill = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lockLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)o;

		if (skillButtonPanel == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lockLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lockLabel on a nil value");
			}
		}

		skillButtonPanel.lockLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowMyEnergy(System.IntPtr L)
	{
		// Three stack slots are required: the panel as self plus the two numbers, as in a Lua
		// colon call panel:ShowMyEnergy(energy, life).
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The receiver is read from index 1 through GetUnityObjectSelf and cast to
		// SkillButtonPanel, with the class name passed along as a string.
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SkillButtonPanel");
		// Lua numbers arrive as doubles and the int cast truncates toward zero: 7.9 becomes 7 and
		// -2.5 becomes -2.
		int c_Energy = (int)LuaScriptMgr.GetNumber(L, 2);
		int heroLife = (int)LuaScriptMgr.GetNumber(L, 3);
		// Both converted values go straight to the component; this wrapper applies no range checks
		// of its own.
		skillButtonPanel.ShowMyEnergy(c_Energy, heroLife);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowConnectSpine(System.IntPtr L)
	{
		// Three slots again: self, the destination vector and the skill name string.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SkillButtonPanel skillButtonPanel = (SkillButtonPanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SkillButtonPanel");
		// Stack index 2 is read as a Vector3 and passed on as the destination.
		UnityEngine.Vector3 dest = LuaScriptMgr.GetVector3(L, 2);
		string skillName = LuaScriptMgr.GetLuaString(L, 3);
		skillButtonPanel.ShowConnectSpine(dest, skillName);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Exactly two operands are expected, the two sides of a Lua == comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Through the as cast, any argument that is not a UnityEngine.Object becomes null, so two
		// such arguments compare equal here.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both sides are typed UnityEngine.Object, so Unity's == applies: a destroyed component
		// compares equal to null, and two live references compare equal only when they are the
		// same object.
		bool o = lhs == rhs;
		// The bool result is pushed as the single return value of the metamethod.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
