/// <summary>
/// Exposes RoleChangeMgr instances to Lua scripts through LuaScriptMgr. Register installs a table
/// of callable functions and a table of named fields under the library name RoleChangeMgr. Each
/// field has a getter that takes slot 1 as the receiver and pushes the member's value, and a setter
/// that writes the value from slot 3 into that instance. Both raise a Lua error when slot 1 gives
/// no instance. The two method callbacks require exactly two arguments, resolve self from slot 1
/// and pass a GameObject from slot 2 to the matching instance method. Lua cannot construct
/// instances, because New always raises an error, and Lua == on these values is decided by Unity
/// object equality.
/// </summary>
public class RoleChangeMgrWrap
{
	/// <summary>
	/// Functions Lua can look up on RoleChangeMgr by name. Each entry binds a Lua-visible name to
	/// one of the static callbacks below, so renaming an entry changes the name scripts must call.
	/// New is listed so that construction from Lua fails with a readable message, and __eq routes
	/// the == metamethod to Lua_Eq.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("CreatHeroSpineSuccess", CreatHeroSpineSuccess),
		new LuaMethod("CreatHeroSpineSuccessChange", CreatHeroSpineSuccessChange),
		new LuaMethod("New", _CreateRoleChangeMgr),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};

	/// <summary>
	/// Field table. Each entry gives the name Lua indexes, a getter that leaves one value on the
	/// stack and a setter that leaves none. Names are matched case-sensitively, so wugongSprite and
	/// wuGongLabel are distinct keys that scripts must spell exactly as written here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("markClose", get_markClose, set_markClose),
		new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		new LuaField("roleChangeBtn", get_roleChangeBtn, set_roleChangeBtn),
		new LuaField("roleChangeSprite", get_roleChangeSprite, set_roleChangeSprite),
		new LuaField("roleChangeLabel", get_roleChangeLabel, set_roleChangeLabel),
		new LuaField("costDiamondLabel", get_costDiamondLabel, set_costDiamondLabel),
		new LuaField("heroSkillItem1", get_heroSkillItem1, set_heroSkillItem1),
		new LuaField("heroSkillItem2", get_heroSkillItem2, set_heroSkillItem2),
		new LuaField("wugongSprite", get_wugongSprite, set_wugongSprite),
		new LuaField("wugongShowLabel", get_wugongShowLabel, set_wugongShowLabel),
		new LuaField("lvLabel", get_lvLabel, set_lvLabel),
		new LuaField("lifeLabel", get_lifeLabel, set_lifeLabel),
		new LuaField("wuGongLabel", get_wuGongLabel, set_wuGongLabel),
		new LuaField("wuFangLabel", get_wuFangLabel, set_wuFangLabel),
		new LuaField("moFangLabel", get_moFangLabel, set_moFangLabel),
		new LuaField("heroTex", get_heroTex, set_heroTex),
		new LuaField("mainHeroPosition", get_mainHeroPosition, set_mainHeroPosition),
		new LuaField("mainHeroTexture", get_mainHeroTexture, set_mainHeroTexture),
		new LuaField("currentProfessionTypeGrid", get_currentProfessionTypeGrid, set_currentProfessionTypeGrid),
		new LuaField("heroRolePrefab", get_heroRolePrefab, set_heroRolePrefab),
		new LuaField("mBagEquipDataDic", get_mBagEquipDataDic, set_mBagEquipDataDic),
		new LuaField("mHeroWearEquipDic", get_mHeroWearEquipDic, set_mHeroWearEquipDic),
	};

	/// <summary>
	/// Held once for the class so that GetClassType can push the same Type object on every call
	/// without repeating the lookup.
	/// </summary>
	private static System.Type classType = typeof(RoleChangeMgr);

	/// <summary>
	/// Must run on a Lua state before any script refers to RoleChangeMgr. It hands both tables to
	/// LuaScriptMgr.RegisterLib under that name and passes HotFixBridge as the base type argument.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleChangeMgr", typeof(RoleChangeMgr), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code calls through a function
	/// pointer, which ahead-of-time compiled platforms require. Every callback in this class
	/// carries it. This one is bound to the name New.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateRoleChangeMgr(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this method, so every
		// RoleChangeMgr.New call from Lua fails with this text. The return 0 only satisfies the
		// delegate signature.
		LuaInterface.LuaDLL.luaL_error(L, "RoleChangeMgr class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type. The returned 1 tells Lua that one result sits on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for markClose. Lua calls field getters with the receiver in slot 1 and the field name
	/// in slot 2, and the callback returns the one value it pushes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_markClose(System.IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the managed object it stands for, and the cast views
		// that object as RoleChangeMgr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		// A null here means slot 1 gave no instance whose member could be read. The branch always
		// ends in luaL_error, which does not return, so the Push below never runs with a null obj.
		if (obj == null)
		{
			// The Lua type of slot 1 only chooses the wording of the error.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A table receiver is reported as an unknown member, and anything else, nil included,
			// is reported as indexing a nil value. Each getter and setter below repeats this check
			// with its own member name in both messages.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name markClose");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index markClose on a nil value");
			}
		}

		// Push picks its overload from the member's static type, and one value is returned to Lua.
		LuaScriptMgr.Push(L, obj.markClose);
		return 1;
	}

	/// <summary>
	/// Returns closeBtn, a GameObject as its setter shows, after the same receiver check as
	/// get_markClose.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Returns roleChangeBtn, which its setter types as a GameObject. A missing receiver raises the
	/// usual error before anything is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleChangeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleChangeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleChangeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roleChangeBtn);
		return 1;
	}

	/// <summary>
	/// Returns roleChangeSprite, a UISprite, by the same receiver check and a single Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleChangeSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleChangeSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleChangeSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roleChangeSprite);
		return 1;
	}

	/// <summary>
	/// Returns roleChangeLabel, a UILabel. Like every getter here it leaves exactly one value for
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleChangeLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleChangeLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleChangeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roleChangeLabel);
		return 1;
	}

	/// <summary>
	/// Returns costDiamondLabel, a UILabel, after checking that slot 1 gave an instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_costDiamondLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name costDiamondLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index costDiamondLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.costDiamondLabel);
		return 1;
	}

	/// <summary>
	/// Returns heroSkillItem1, a RoleChangeSkillItem. heroSkillItem2 has the same type but its own
	/// callback pair, so each slot is read and written independently.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroSkillItem1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroSkillItem1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroSkillItem1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroSkillItem1);
		return 1;
	}

	/// <summary>
	/// Returns heroSkillItem2, the second RoleChangeSkillItem slot, through the same
	/// check-then-push path.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroSkillItem2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroSkillItem2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroSkillItem2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroSkillItem2);
		return 1;
	}

	/// <summary>
	/// Returns wugongSprite, a UISprite. Its name differs from wuGongLabel in case, so each key
	/// must be used exactly as written.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_wugongSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wugongSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wugongSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.wugongSprite);
		return 1;
	}

	/// <summary>
	/// Returns wugongShowLabel, a UILabel, after the standard receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_wugongShowLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wugongShowLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wugongShowLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.wugongShowLabel);
		return 1;
	}

	/// <summary>
	/// Returns lvLabel, a UILabel. An error message names lvLabel when slot 1 holds no instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lvLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lvLabel);
		return 1;
	}

	/// <summary>
	/// Returns lifeLabel, a UILabel, by the same pattern as the other label getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lifeLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lifeLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lifeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lifeLabel);
		return 1;
	}

	/// <summary>
	/// Returns wuGongLabel, a UILabel. Note the capital G, which makes it a different Lua key from
	/// wugongSprite and wugongShowLabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_wuGongLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wuGongLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wuGongLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.wuGongLabel);
		return 1;
	}

	/// <summary>
	/// Returns wuFangLabel, a UILabel, after the standard receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_wuFangLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wuFangLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wuFangLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.wuFangLabel);
		return 1;
	}

	/// <summary>
	/// Returns moFangLabel, a UILabel. It is the last of the label getters that share this exact
	/// shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moFangLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name moFangLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index moFangLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moFangLabel);
		return 1;
	}

	/// <summary>
	/// Returns heroTex, which its setter types as a UITexture, with one value pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroTex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroTex);
		return 1;
	}

	/// <summary>
	/// Returns mainHeroPosition, a GameObject as its setter shows, after the receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainHeroPosition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mainHeroPosition");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mainHeroPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainHeroPosition);
		return 1;
	}

	/// <summary>
	/// Returns mainHeroTexture. Its setter converts the value as a GameObject, not as a texture
	/// component, so scripts receive a GameObject here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainHeroTexture(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mainHeroTexture");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mainHeroTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainHeroTexture);
		return 1;
	}

	/// <summary>
	/// Returns currentProfessionTypeGrid, a UIGrid, through the same check-then-push path.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentProfessionTypeGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name currentProfessionTypeGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index currentProfessionTypeGrid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.currentProfessionTypeGrid);
		return 1;
	}

	/// <summary>
	/// Returns heroRolePrefab, a HeroRole component as its setter shows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroRolePrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroRolePrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroRolePrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroRolePrefab);
		return 1;
	}

	/// <summary>
	/// Returns mBagEquipDataDic, a Dictionary&lt;int, EquipData&gt; as its setter shows. It goes to
	/// Lua by a different push call than the component fields above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mBagEquipDataDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// PushObject is the general object path, used here instead of Push because the value is a
		// plain .NET dictionary rather than a Unity component.
		LuaScriptMgr.PushObject(L, obj.mBagEquipDataDic);
		return 1;
	}

	/// <summary>
	/// Returns mHeroWearEquipDic, a Dictionary&lt;int, HeroWearEquip&gt;, pushed with PushObject
	/// like mBagEquipDataDic.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mHeroWearEquipDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipDic);
		return 1;
	}

	/// <summary>
	/// Setter for markClose. Lua calls field setters with the receiver in slot 1, the field name in
	/// slot 2 and the new value in slot 3. Nothing is left on the stack, so the callback returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_markClose(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		// The receiver check matches the getters, so a missing instance ends in luaL_error before
		// any assignment takes place.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name markClose");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index markClose on a nil value");
			}
		}

		// GetUnityObject reads slot 3, asking for a GameObject, and the result is cast and stored
		// directly in the field.
		obj.markClose = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Sets closeBtn from a GameObject in slot 3, after the same receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Sets roleChangeBtn from a GameObject in slot 3. The old reference is simply overwritten.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleChangeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleChangeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleChangeBtn on a nil value");
			}
		}

		obj.roleChangeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Sets roleChangeSprite. Slot 3 is requested as a UISprite, which is the type the matching
	/// getter pushes back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleChangeSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleChangeSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleChangeSprite on a nil value");
			}
		}

		obj.roleChangeSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Sets roleChangeLabel from a UILabel in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleChangeLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name roleChangeLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index roleChangeLabel on a nil value");
			}
		}

		obj.roleChangeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets costDiamondLabel from a UILabel in slot 3. The same receiver error wording is used as
	/// in its getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_costDiamondLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name costDiamondLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index costDiamondLabel on a nil value");
			}
		}

		obj.costDiamondLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets heroSkillItem1 by converting slot 3 as a RoleChangeSkillItem.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroSkillItem1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroSkillItem1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroSkillItem1 on a nil value");
			}
		}

		obj.heroSkillItem1 = (RoleChangeSkillItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RoleChangeSkillItem));
		return 0;
	}

	/// <summary>
	/// Sets heroSkillItem2 by converting slot 3 as a RoleChangeSkillItem. It is independent of
	/// heroSkillItem1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroSkillItem2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroSkillItem2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroSkillItem2 on a nil value");
			}
		}

		obj.heroSkillItem2 = (RoleChangeSkillItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(RoleChangeSkillItem));
		return 0;
	}

	/// <summary>
	/// Sets wugongSprite from a UISprite in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_wugongSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wugongSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wugongSprite on a nil value");
			}
		}

		obj.wugongSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Sets wugongShowLabel from a UILabel in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_wugongShowLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wugongShowLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wugongShowLabel on a nil value");
			}
		}

		obj.wugongShowLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets lvLabel from a UILabel in slot 3. No results are returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lvLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lvLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lvLabel on a nil value");
			}
		}

		obj.lvLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets lifeLabel from a UILabel in slot 3, after the receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lifeLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lifeLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lifeLabel on a nil value");
			}
		}

		obj.lifeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets wuGongLabel (capital G) from a UILabel in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_wuGongLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wuGongLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wuGongLabel on a nil value");
			}
		}

		obj.wuGongLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets wuFangLabel from a UILabel in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_wuFangLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wuFangLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wuFangLabel on a nil value");
			}
		}

		obj.wuFangLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets moFangLabel from a UILabel in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moFangLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name moFangLabel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index moFangLabel on a nil value");
			}
		}

		obj.moFangLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Sets heroTex. Slot 3 is converted as a UITexture, the only field here that uses that type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroTex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroTex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroTex on a nil value");
			}
		}

		obj.heroTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	/// <summary>
	/// Sets mainHeroPosition from a GameObject in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mainHeroPosition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mainHeroPosition");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mainHeroPosition on a nil value");
			}
		}

		obj.mainHeroPosition = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Sets mainHeroTexture. Slot 3 is requested as a GameObject, matching what the getter hands
	/// back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mainHeroTexture(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mainHeroTexture");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mainHeroTexture on a nil value");
			}
		}

		obj.mainHeroTexture = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Sets currentProfessionTypeGrid from a UIGrid in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentProfessionTypeGrid(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name currentProfessionTypeGrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index currentProfessionTypeGrid on a nil value");
			}
		}

		obj.currentProfessionTypeGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Sets heroRolePrefab. Slot 3 is converted as a HeroRole component, in the same way as the UI
	/// component fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroRolePrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name heroRolePrefab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index heroRolePrefab on a nil value");
			}
		}

		obj.heroRolePrefab = (HeroRole)LuaScriptMgr.GetUnityObject(L, 3, typeof(HeroRole));
		return 0;
	}

	/// <summary>
	/// Setter for mBagEquipDataDic. It uses the same receiver check, but the value conversion
	/// differs from the component setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mBagEquipDataDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mBagEquipDataDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mBagEquipDataDic on a nil value");
			}
		}

		// The dictionary is a plain .NET object, so slot 3 is read with GetNetObject instead of
		// GetUnityObject. The field is replaced as a whole, not merged with its former entries.
		obj.mBagEquipDataDic = (System.Collections.Generic.Dictionary<int, EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, EquipData>));
		return 0;
	}

	/// <summary>
	/// Setter for mHeroWearEquipDic, which reads slot 3 in the same .NET-object manner as
	/// mBagEquipDataDic.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mHeroWearEquipDic(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleChangeMgr obj = (RoleChangeMgr)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipDic on a nil value");
			}
		}

		// Replaces the whole Dictionary<int, HeroWearEquip> reference with the value from slot 3.
		obj.mHeroWearEquipDic = (System.Collections.Generic.Dictionary<int, HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, HeroWearEquip>));
		return 0;
	}

	/// <summary>
	/// Exposed to Lua as CreatHeroSpineSuccess and called with colon syntax, so self fills slot 1
	/// and the GameObject argument fills slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatHeroSpineSuccess(System.IntPtr L)
	{
		// Checks that exactly two arguments were passed, self included.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf resolves the receiver from slot 1 and is also given the class name.
		RoleChangeMgr obj = (RoleChangeMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RoleChangeMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		// Forwards the GameObject to the instance method. No results go back to Lua, hence the
		// return 0.
		obj.CreatHeroSpineSuccess(arg0);
		return 0;
	}

	/// <summary>
	/// Has the same shape and checks as CreatHeroSpineSuccess but forwards to
	/// CreatHeroSpineSuccessChange. A Lua caller chooses between the two by name only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatHeroSpineSuccessChange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleChangeMgr obj = (RoleChangeMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RoleChangeMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.CreatHeroSpineSuccessChange(arg0);
		return 0;
	}

	/// <summary>
	/// Bound to __eq, so a Lua == between values that carry this metatable lands here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as operator yields null for anything that is not a UnityEngine.Object. Two such
		// arguments therefore compare equal, while one such argument against a live Unity object
		// does not.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, and that overload also treats a destroyed object as
		// equal to null. For example, a destroyed instance compared with a non-Unity value gives
		// true.
		bool o = obj1 == obj2;
		// Pushes the bool as the single result, which Lua takes as the outcome of ==.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
