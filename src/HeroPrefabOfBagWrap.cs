/*
 * Exposes the members of a HeroPrefabOfBag component to Lua scripts. Register builds two tables,
 * one of callable methods and one of readable and writable fields, and hands both to
 * LuaScriptMgr.RegisterLib under the global name "HeroPrefabOfBag". Every entry points to a static
 * callback that receives only the Lua state pointer, reads its inputs off the Lua stack by
 * position, and returns how many results it pushed. The field callbacks all take the object at
 * stack slot 1, raise a Lua error when no object is found there, then read or write one public
 * member. The method callbacks first check the argument count, then unwrap the object and forward
 * the remaining arguments to the instance method of the same name.
 */
using LuaInterface;

public class HeroPrefabOfBagWrap
{
	public HeroPrefabOfBagWrap()
	{
	}

	/// <summary>
	/// The Type that GetClassType hands back to Lua; it is computed once, when the class is first
	/// used, and then shared by every call.
	/// </summary>
	private static System.Type classType = typeof(HeroPrefabOfBag);

	/// <summary>
	/// Must run against a Lua state before any script can use the names below. The strings in the
	/// two arrays are the names scripts see, so renaming one changes the script-facing name even
	/// though the callback behind it stays the same.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Instance methods take the object as their first stack value, as with Lua colon syntax.
		// "New" and "GetClassType" are table-level entries, and "__eq" is the metamethod Lua
		// consults when == compares two wrapped values.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(Init)),
			new LuaMethod("InitHero", new LuaCSFunction(InitHero)),
			new LuaMethod("ChangeHeroData", new LuaCSFunction(ChangeHeroData)),
			new LuaMethod("ClearHero", new LuaCSFunction(ClearHero)),
			new LuaMethod("SetBlackActive", new LuaCSFunction(SetBlackActive)),
			new LuaMethod("New", new LuaCSFunction(_CreateHeroPrefabOfBag)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};

		// Each field pairs a getter with a setter. A Lua name is tied to a C# member only through
		// the callbacks it names, so the string and the member read inside the callbacks must be
		// kept in step by hand.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("sprite", new LuaCSFunction(get_sprite), new LuaCSFunction(set_sprite)),
			new LuaField("heroTex", new LuaCSFunction(get_heroTex), new LuaCSFunction(set_heroTex)),
			new LuaField("black", new LuaCSFunction(get_black), new LuaCSFunction(set_black)),
			new LuaField("starGrid", new LuaCSFunction(get_starGrid), new LuaCSFunction(set_starGrid)),
			new LuaField("heroData", new LuaCSFunction(get_heroData), new LuaCSFunction(set_heroData)),
			new LuaField("heroId", new LuaCSFunction(get_heroId), new LuaCSFunction(set_heroId)),
			new LuaField("nameLabel", new LuaCSFunction(get_nameLabel), new LuaCSFunction(set_nameLabel)),
			new LuaField("lvLab", new LuaCSFunction(get_lvLab), new LuaCSFunction(set_lvLab)),
			new LuaField("captainSpr", new LuaCSFunction(get_captainSpr), new LuaCSFunction(set_captainSpr)),
			new LuaField("kuangSpr", new LuaCSFunction(get_kuangSpr), new LuaCSFunction(set_kuangSpr)),
			new LuaField("heroTypeSpr", new LuaCSFunction(get_heroTypeSpr), new LuaCSFunction(set_heroTypeSpr)),
			new LuaField("heroTypeKSpr", new LuaCSFunction(get_heroTypeKSpr), new LuaCSFunction(set_heroTypeKSpr)),
			new LuaField("abcsSpr", new LuaCSFunction(get_abcsSpr), new LuaCSFunction(set_abcsSpr)),
			new LuaField("heroStatus", new LuaCSFunction(get_heroStatus), new LuaCSFunction(set_heroStatus)),
			new LuaField("mLifeSlider", new LuaCSFunction(get_mLifeSlider), new LuaCSFunction(set_mLifeSlider)),
			new LuaField("mHeroBasePro", new LuaCSFunction(get_mHeroBasePro), new LuaCSFunction(set_mHeroBasePro)),
			new LuaField("resetBtn", new LuaCSFunction(get_resetBtn), new LuaCSFunction(set_resetBtn)),
			new LuaField("dieObj", new LuaCSFunction(get_dieObj), new LuaCSFunction(set_dieObj)),
		};

		// One call registers the class type, both arrays, and typeof(HotFixBridge) together.
		LuaScriptMgr.RegisterLib(L, "HeroPrefabOfBag", typeof(HeroPrefabOfBag), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound as "New", but it only raises a Lua error, so scripts cannot construct a
	/// HeroPrefabOfBag through this table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroPrefabOfBag(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "HeroPrefabOfBag class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType. The return value 1 tells Lua that one result is waiting on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shape shared by every getter below: slot 1 holds the object being indexed. A Lua table found
	/// there is reported as an unknown member, while nil or any other non-table value is reported
	/// as indexing a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of some other type makes this cast throw InvalidCastException instead
		// of reaching the Lua error branch below.
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			// The type is checked only to choose the wording of the error message. Both branches
			// raise a Lua error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}

		// Pushes the component under its declared type UISprite and returns 1 for the single
		// result.
		LuaScriptMgr.Push<UISprite>(L, obj.sprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
		}

		// Same pattern as get_sprite, except the component is pushed as a UITexture.
		LuaScriptMgr.Push<UITexture>(L, obj.heroTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_black(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name black");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index black on a nil value");
			}
		}

		// black is a whole GameObject rather than a component, so it is pushed with the GameObject
		// type.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.black);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		// Pushes the star layout grid under its UIGrid type.
		LuaScriptMgr.Push<UIGrid>(L, obj.starGrid);
		return 1;
	}

	/// <summary>
	/// Unlike the UI component getters around it, this one pushes heroData with the untyped
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}

		// Pairs with set_heroData, which reads the value back through GetNetObject rather than
		// GetUnityObject.
		LuaScriptMgr.PushObject(L, obj.heroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroId on a nil value");
			}
		}

		// heroId is an int and reaches Lua as a plain number, not as a wrapped object.
		LuaScriptMgr.Push(L, obj.heroId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// nameLabel and lvLab are both UILabel and differ only in which member they read.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_captainSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}

		// captainSpr, kuangSpr, heroTypeSpr, heroTypeKSpr and abcsSpr all push a UISprite. Only
		// the member read and the error text change between them.
		LuaScriptMgr.Push<UISprite>(L, obj.captainSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kuangSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.kuangSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTypeSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.heroTypeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTypeKSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeKSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeKSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.heroTypeKSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_abcsSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.abcsSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroStatus(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroStatus on a nil value");
			}
		}

		// heroStatus is a UILabel even though it sits among the sprite fields.
		LuaScriptMgr.Push<UILabel>(L, obj.heroStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLifeSlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLifeSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLifeSlider on a nil value");
			}
		}

		// Pushes the slider under its UISlider type.
		LuaScriptMgr.Push<UISlider>(L, obj.mLifeSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroBasePro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroBasePro on a nil value");
			}
		}

		// mHeroBasePro goes out through PushObject, like heroData, and comes back in through
		// GetNetObject in its setter.
		LuaScriptMgr.PushObject(L, obj.mHeroBasePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetBtn on a nil value");
			}
		}

		// resetBtn and dieObj are GameObjects, pushed the same way as black.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.resetBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dieObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dieObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dieObj on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.dieObj);
		return 1;
	}

	/// <summary>
	/// Shape shared by every setter below: the object is at slot 1, slot 2 is never read, and the
	/// new value is taken from slot 3. The return value 0 means nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sprite on a nil value");
			}
		}

		// GetUnityObject is given the expected type, and its result is cast to UISprite before
		// being stored on the instance.
		obj.sprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
		}

		obj.heroTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_black(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name black");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index black on a nil value");
			}
		}

		// Stores a whole GameObject rather than a component.
		obj.black = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starGrid on a nil value");
			}
		}

		obj.starGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroData(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroData on a nil value");
			}
		}

		// heroData is read through GetNetObject, the counterpart of PushObject in get_heroData,
		// instead of the GetUnityObject used for UI components.
		obj.heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroId on a nil value");
			}
		}

		// The Lua number arrives as a double and the int cast truncates toward zero: a script
		// assigning 3.7 stores 3, and assigning -2.5 stores -2.
		obj.heroId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
			}
		}

		// Reads the new label with the UILabel type, the same as set_lvLab and set_heroStatus.
		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_captainSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainSpr on a nil value");
			}
		}

		obj.captainSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kuangSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kuangSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kuangSpr on a nil value");
			}
		}

		// The sprite setters differ only in which member they assign. Each one requests UISprite
		// from slot 3.
		obj.kuangSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTypeSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeSpr on a nil value");
			}
		}

		obj.heroTypeSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTypeKSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroTypeKSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroTypeKSpr on a nil value");
			}
		}

		obj.heroTypeKSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_abcsSpr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name abcsSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index abcsSpr on a nil value");
			}
		}

		obj.abcsSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroStatus(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroStatus on a nil value");
			}
		}

		obj.heroStatus = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLifeSlider(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLifeSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLifeSlider on a nil value");
			}
		}

		// Reads a UISlider for the life slider.
		obj.mLifeSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroBasePro(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroBasePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroBasePro on a nil value");
			}
		}

		// Same route as set_heroData: GetNetObject with the HeroBasePro type, then a cast.
		obj.mHeroBasePro = (HeroBasePro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroBasePro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name resetBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index resetBtn on a nil value");
			}
		}

		// resetBtn and dieObj take a GameObject from slot 3, the same way set_black does.
		obj.resetBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dieObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dieObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dieObj on a nil value");
			}
		}

		obj.dieObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Forwards to HeroPrefabOfBag.Init. A script call prefab:Init(true) places prefab in slot 1
	/// and true in slot 2, which is why the count checked is 2 and not 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The object is fetched with GetUnityObjectSelf, which is given the class name as a
		// string, rather than the GetLuaObject lookup the field callbacks use.
		HeroPrefabOfBag obj = (HeroPrefabOfBag)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfBag");
		// GetBoolean reads the single flag argument from slot 2.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards to HeroPrefabOfBag.InitHero with three arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHero(System.IntPtr L)
	{
		// The count of 4 includes the object itself. For example, prefab:InitHero(handler, 12,
		// false) puts prefab in slot 1, handler in 2, 12 in 3 and false in 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfBag");
		// The click handler is read through GetNetObject as an IHeroClick and passed straight on.
		// This callback does nothing else with it.
		IHeroClick arg0 = (IHeroClick)LuaScriptMgr.GetNetObject(L, 2, typeof(IHeroClick));
		// The number is truncated to int in the same way as in set_heroId, so 12.9 arrives as 12.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.InitHero(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Forwards one boolean to ChangeHeroData and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeHeroData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfBag");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ChangeHeroData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the object, so the expected count is 1. A call with any extra argument fails the
	/// count check before ClearHero runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearHero(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfBag");
		obj.ClearHero();
		return 0;
	}

	/// <summary>
	/// Forwards the flag in slot 2 to SetBlackActive, in the same way as Init and ChangeHeroData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBlackActive(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroPrefabOfBag obj = (HeroPrefabOfBag)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroPrefabOfBag");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetBlackActive(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod and pushes one boolean result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null. Comparing a
		// plain Lua table with a string therefore yields null == null and pushes true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed UnityEngine.Object, so this uses Unity's equality operator,
		// under which a destroyed object compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
