/*
 * Exposes StudySkillNewItem to Lua scripts through LuaInterface. Register gives LuaScriptMgr a
 * table of callable methods and a table of field accessors under the Lua name "StudySkillNewItem".
 * Each callback receives the Lua state pointer, reads its arguments from the Lua stack with the
 * instance in slot 1, and returns how many values it pushed back. Getters push one member, setters
 * assign one member from slot 3, and method wrappers check the argument count, convert each
 * argument and call the C# method. Construction from Lua is refused, so instances must already
 * exist on the C# side before scripts can use them.
 */
using System;
using LuaInterface;

public class StudySkillNewItemWrap
{
	/// <summary>
	/// Must run before any Lua code touches StudySkillNewItem; until then that name has no methods
	/// or fields. To expose another member, add an entry to one of these arrays with a matching
	/// callback below.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Maps Lua-visible method names to callbacks. "New" is the constructor slot and "__eq" is
		// the equality metamethod, so == between two items in Lua runs Lua_Eq.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("SelectState", SelectState),
			new LuaMethod("HideAnimationObj", HideAnimationObj),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateStudySkillNewItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with a getter and a setter. The string is what scripts
		// must spell, so renaming the C# member means changing the string and both accessors
		// together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mormalAtlas", get_mormalAtlas, set_mormalAtlas),
			new LuaField("spAtlas", get_spAtlas, set_spAtlas),
			new LuaField("normalAnimation", get_normalAnimation, set_normalAnimation),
			new LuaField("spAnimation", get_spAnimation, set_spAnimation),
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("descLab", get_descLab, set_descLab),
			new LuaField("curSkillTypeLab", get_curSkillTypeLab, set_curSkillTypeLab),
			new LuaField("needCoinLab", get_needCoinLab, set_needCoinLab),
			new LuaField("needSkillPointLab", get_needSkillPointLab, set_needSkillPointLab),
			new LuaField("openConditionLab", get_openConditionLab, set_openConditionLab),
			new LuaField("studyBtn", get_studyBtn, set_studyBtn),
			new LuaField("studyEffectObj", get_studyEffectObj, set_studyEffectObj),
			new LuaField("maskObj", get_maskObj, set_maskObj),
			new LuaField("scaleAction", get_scaleAction, set_scaleAction),
		};

		// Registration is keyed by the string name and the C# type, with typeof(HotFixBridge)
		// passed as the final argument.
		LuaScriptMgr.RegisterLib(L, "StudySkillNewItem", typeof(StudySkillNewItem), reg, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New". It raises a Lua error instead of building an object, so
	/// StudySkillNewItem.New() from a script always fails and an instance has to come from C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateStudySkillNewItem(System.IntPtr L)
	{
		 // luaL_error raises the error and does not return normally, so the return below only
		 // satisfies the C# compiler.
		 LuaDLL.luaL_error(L, "StudySkillNewItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Computed once and reused by GetClassType rather than evaluating typeof on every call.
	/// </summary>
	static Type classType = typeof(StudySkillNewItem);

	/// <summary>
	/// Bound to "GetClassType". It ignores any arguments and pushes the System.Type of
	/// StudySkillNewItem as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for mormalAtlas, and the pattern for every getter below. Slot 1 holds the value Lua
	/// indexed. It is converted back to its C# object, the member is pushed, and 1 is returned as
	/// the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mormalAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		// A null instance ends the call with a Lua error, so the dereference of obj below runs
		// only on a real instance.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a plain Lua table was indexed with this name, so the error
			// reports an unknown member. Any other value, such as nil, gets the nil-index message
			// instead.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mormalAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mormalAtlas on a nil value");
			}
		}

		// Pushed with the UIAtlas type argument, and one result is reported to Lua.
		LuaScriptMgr.Push<UIAtlas>(L, obj.mormalAtlas);
		return 1;
	}

	/// <summary>
	/// Getter for spAtlas. It uses the same checks as get_mormalAtlas and pushes a UIAtlas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push<UIAtlas>(L, obj.spAtlas);
		return 1;
	}

	/// <summary>
	/// Getter for normalAnimation. It pushes a UISpriteAnimation after the usual instance checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalAnimation on a nil value");
			}
		}

		LuaScriptMgr.Push<UISpriteAnimation>(L, obj.normalAnimation);
		return 1;
	}

	/// <summary>
	/// Getter for spAnimation. It pushes a UISpriteAnimation, with the same error messages keyed to
	/// this field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAnimation on a nil value");
			}
		}

		LuaScriptMgr.Push<UISpriteAnimation>(L, obj.spAnimation);
		return 1;
	}

	/// <summary>
	/// Getter for iconSprite. It pushes a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		return 1;
	}

	/// <summary>
	/// Getter for nameLab. It pushes a UILabel; the labels below follow the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	/// <summary>
	/// Getter for lvLab, pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
		return 1;
	}

	/// <summary>
	/// Getter for descLab, pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.descLab);
		return 1;
	}

	/// <summary>
	/// Getter for curSkillTypeLab, pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curSkillTypeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curSkillTypeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curSkillTypeLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.curSkillTypeLab);
		return 1;
	}

	/// <summary>
	/// Getter for needCoinLab, pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needCoinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needCoinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needCoinLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.needCoinLab);
		return 1;
	}

	/// <summary>
	/// Getter for needSkillPointLab, pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needSkillPointLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needSkillPointLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needSkillPointLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.needSkillPointLab);
		return 1;
	}

	/// <summary>
	/// Getter for openConditionLab, pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openConditionLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openConditionLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openConditionLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.openConditionLab);
		return 1;
	}

	/// <summary>
	/// Getter for studyBtn. It pushes a GameObject rather than a component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_studyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name studyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index studyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.studyBtn);
		return 1;
	}

	/// <summary>
	/// Getter for studyEffectObj, pushed as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_studyEffectObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name studyEffectObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index studyEffectObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.studyEffectObj);
		return 1;
	}

	/// <summary>
	/// Getter for maskObj, pushed as a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.maskObj);
		return 1;
	}

	/// <summary>
	/// Getter for scaleAction. It pushes a TweenScale, and is the last getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scaleAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scaleAction on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenScale>(L, obj.scaleAction);
		return 1;
	}


	/// <summary>
	/// Setter for mormalAtlas, and the pattern for every setter below. After the same instance
	/// checks as the getters, the new value is read from slot 3, because slot 2 carries the field
	/// name in a Lua field assignment (object, key, value). Nothing is pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mormalAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mormalAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mormalAtlas on a nil value");
			}
		}

		// GetUnityObject is asked for a UIAtlas, and its result is cast to that type before being
		// stored on the instance.
		obj.mormalAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Setter for spAtlas. It reads a UIAtlas from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAtlas on a nil value");
			}
		}

		obj.spAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Setter for normalAnimation. It reads a UISpriteAnimation from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name normalAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index normalAnimation on a nil value");
			}
		}

		obj.normalAnimation = (UISpriteAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISpriteAnimation));
		return 0;
	}

	/// <summary>
	/// Setter for spAnimation. It reads a UISpriteAnimation from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name spAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index spAnimation on a nil value");
			}
		}

		obj.spAnimation = (UISpriteAnimation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISpriteAnimation));
		return 0;
	}

	/// <summary>
	/// Setter for iconSprite. It reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for nameLab. It reads a UILabel from slot 3; the label setters below differ only in
	/// the field written.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for lvLab, taking a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for descLab, taking a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		obj.descLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for curSkillTypeLab, taking a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curSkillTypeLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curSkillTypeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curSkillTypeLab on a nil value");
			}
		}

		obj.curSkillTypeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for needCoinLab, taking a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needCoinLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needCoinLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needCoinLab on a nil value");
			}
		}

		obj.needCoinLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for needSkillPointLab, taking a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needSkillPointLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needSkillPointLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needSkillPointLab on a nil value");
			}
		}

		obj.needSkillPointLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for openConditionLab, taking a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_openConditionLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openConditionLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openConditionLab on a nil value");
			}
		}

		obj.openConditionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for studyBtn. The value is requested as a GameObject, not a component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_studyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name studyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index studyBtn on a nil value");
			}
		}

		obj.studyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for studyEffectObj, taking a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_studyEffectObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name studyEffectObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index studyEffectObj on a nil value");
			}
		}

		obj.studyEffectObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for maskObj, taking a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maskObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maskObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maskObj on a nil value");
			}
		}

		obj.maskObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for scaleAction, taking a TweenScale.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scaleAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scaleAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scaleAction on a nil value");
			}
		}

		obj.scaleAction = (TweenScale)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenScale));
		return 0;
	}

	/// <summary>
	/// Bound to SelectState(self, flag). Exactly two stack values are required: slot 1 must resolve
	/// to a StudySkillNewItem, and slot 2 is read as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		StudySkillNewItem obj = (StudySkillNewItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "StudySkillNewItem");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SelectState(arg0);
		return 0;
	}

	/// <summary>
	/// Bound to HideAnimationObj(self). Only the instance is expected, so the count check is 1, and
	/// nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAnimationObj(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		StudySkillNewItem obj = (StudySkillNewItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "StudySkillNewItem");
		obj.HideAnimationObj();
		return 0;
	}

	/// <summary>
	/// Bound to Init(self, heroData, skillData, callback). Four stack values are required, and
	/// slots 2 and 3 are converted to HeroData and SkillData objects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		StudySkillNewItem obj = (StudySkillNewItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "StudySkillNewItem");
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		SkillData arg1 = (SkillData)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillData));
		System.Action<StudySkillNewItem> arg2 = null;
		// Slot 4 may hold either a Lua function or an existing Action<StudySkillNewItem> object.
		// Its Lua type decides which conversion runs.
		LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			 // Any non-function value in slot 4 is treated as a delegate object and cast to
			 // Action<StudySkillNewItem>.
			 arg2 = (System.Action<StudySkillNewItem>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Action<StudySkillNewItem>));
		}
		else
		{
			// The Lua function is wrapped in a C# closure that captures func and L. The function
			// stays reachable for as long as the Action is held, so C# can call it later.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param0) =>
			{
				// On each invocation, BeginPCall records the stack top and the item is pushed as
				// the one argument. PCall(top, 1) makes the call with that single argument, and
				// EndPCall(top) restores the stack.
				int top = func.BeginPCall();
				LuaScriptMgr.Push<StudySkillNewItem>(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// The converted values are passed straight to the instance, and the wrapper pushes nothing
		// back.
		obj.Init(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Bound to the __eq metamethod. Both slots are read as UnityEngine.Object and compared with
	/// Unity's overloaded ==, so a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as conversion yields null for anything that is not a Unity object. Two such values
		// therefore both become null and compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// For example, two Lua references to the same live item give true, while two different
		// live items give false.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
