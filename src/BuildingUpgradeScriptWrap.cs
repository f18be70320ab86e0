/// <summary>
/// Exposes BuildingUpgradeScript to Lua scripts through the LuaScriptMgr binding layer. Register
/// passes two static tables to LuaScriptMgr.RegisterLib. The regs table maps Lua method names to
/// callbacks that forward to the instance's Init, Upgrade, OnReceive and Close, plus a constructor
/// stub, a type query and an equality metamethod. The fields table maps each Lua-visible member
/// name to a getter and a setter. Every callback reads its receiver from Lua stack slot 1, converts
/// any other slots to C# types, and returns how many values it left on the Lua stack.
/// </summary>
public class BuildingUpgradeScriptWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes, so every Lua call to GetClassType receives this
	/// same stored reference.
	/// </summary>
	private static System.Type classType = typeof(BuildingUpgradeScript);
	/// <summary>
	/// Each entry binds the string Lua uses to a static callback. "__eq" is the Lua equality
	/// metamethod name, so comparing two wrapped values with == in Lua runs Lua_Eq. Renaming a
	/// string changes only what Lua sees, and no compile error would point out a Lua caller that
	/// still uses the old name.
	/// </summary>
	static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Init", Init),
		new LuaMethod("Upgrade", Upgrade),
		new LuaMethod("OnReceive", OnReceive),
		new LuaMethod("Close", Close),
		new LuaMethod("New", _CreateBuildingUpgradeScript),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};

	/// <summary>
	/// Each entry pairs the name Lua indexes with the getter and setter for it. The callbacks, not
	/// the string, decide which C# field is read or written. A typo in a name string makes that
	/// member unreachable from Lua without breaking the build.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("titleLab", get_titleLab, set_titleLab),
		new LuaField("lumberNumLab", get_lumberNumLab, set_lumberNumLab),
		new LuaField("stoneNumLab", get_stoneNumLab, set_stoneNumLab),
		new LuaField("IronNumLab", get_IronNumLab, set_IronNumLab),
		new LuaField("CoinConsumeLab", get_CoinConsumeLab, set_CoinConsumeLab),
		new LuaField("UpgradeBtn", get_UpgradeBtn, set_UpgradeBtn),
		new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		new LuaField("closeArea", get_closeArea, set_closeArea),
		new LuaField("LvLab", get_LvLab, set_LvLab),
		new LuaField("OutPutLab", get_OutPutLab, set_OutPutLab),
		new LuaField("LimitLab", get_LimitLab, set_LimitLab),
		new LuaField("endureLab", get_endureLab, set_endureLab),
		new LuaField("stoneSprite", get_stoneSprite, set_stoneSprite),
		new LuaField("woodSprite", get_woodSprite, set_woodSprite),
		new LuaField("ironSprite", get_ironSprite, set_ironSprite),
		new LuaField("buildingSprite", get_buildingSprite, set_buildingSprite),
		new LuaField("btnEffect", get_btnEffect, set_btnEffect),
		new LuaField("lightEff", get_lightEff, set_lightEff),
		new LuaField("strDic", get_strDic, set_strDic),
		new LuaField("lumberBorder", get_lumberBorder, set_lumberBorder),
		new LuaField("metalBorder", get_metalBorder, set_metalBorder),
		new LuaField("mineralBorder", get_mineralBorder, set_mineralBorder),
	};

	/// <summary>
	/// Runs after the static initializers above, so regs and fields are already populated when they
	/// are handed to RegisterLib under the Lua name "BuildingUpgradeScript".
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BuildingUpgradeScript", typeof(BuildingUpgradeScript), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as a native LuaCSFunction callback, which
	/// ahead-of-time compiled Mono builds require before a static method can be handed to native
	/// Lua. Bound to "New", this stub always raises a Lua error, so Lua code cannot create an
	/// instance through this table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBuildingUpgradeScript(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "BuildingUpgradeScript class does not have a constructor function");
		// luaL_error raises a Lua error and does not return normally, so this return only
		// satisfies the int signature.
		return 0;
	}

	/// <summary>
	/// Ignores any arguments and pushes the cached Type. It returns 1 because exactly one result is
	/// left on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every get_ method below. Slot 1 is the object being indexed, and
	/// GetLuaObject maps it back to its C# object. A non-null object of another class makes the
	/// cast throw InvalidCastException rather than reach the Lua error branch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_titleLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		// When slot 1 did not map to an instance, the message depends on its Lua type. A plain Lua
		// table reports an unknown member, and anything else, such as nil, reports indexing a nil
		// value. Because luaL_error does not return, the field read below is reached only with a
		// non-null instance.
		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}

		// Pushes the label through the UILabel overload and returns 1, the number of results Lua
		// receives for the index expression.
		LuaScriptMgr.Push<UILabel>(L, o.titleLab);
		return 1;
	}

	/// <summary>
	/// Same guard as get_titleLab. The lumberNumLab label is pushed as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lumberNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lumberNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lumberNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.lumberNumLab);
		return 1;
	}

	/// <summary>
	/// Reads stoneNumLab under the same null guard and returns one UILabel result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stoneNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stoneNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index stoneNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.stoneNumLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IronNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IronNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IronNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.IronNumLab);
		return 1;
	}

	/// <summary>
	/// Returns the CoinConsumeLab label as one UILabel result after the shared receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CoinConsumeLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CoinConsumeLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CoinConsumeLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.CoinConsumeLab);
		return 1;
	}

	/// <summary>
	/// First of the GameObject-typed members. Its value goes through
	/// Push&lt;UnityEngine.GameObject&gt; instead of the UILabel overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpgradeBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UpgradeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UpgradeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.UpgradeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes the closeBtn GameObject. The error text names closeBtn so a failing Lua line can be
	/// traced to this member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.closeBtn);
		return 1;
	}

	/// <summary>
	/// Pushes closeArea as a GameObject under the same slot-1 check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeArea(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.closeArea);
		return 1;
	}

	/// <summary>
	/// Returns the LvLab label. Like every getter, it only reads and never alters the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LvLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LvLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LvLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.LvLab);
		return 1;
	}

	/// <summary>
	/// Pushes OutPutLab as a UILabel once slot 1 resolves to an instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OutPutLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name OutPutLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index OutPutLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.OutPutLab);
		return 1;
	}

	/// <summary>
	/// Reads LimitLab and leaves one UILabel on the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LimitLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LimitLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LimitLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.LimitLab);
		return 1;
	}

	/// <summary>
	/// Reads endureLab under the same guard and pushes it as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_endureLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name endureLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index endureLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, o.endureLab);
		return 1;
	}

	/// <summary>
	/// First of the UISprite members. Its value is pushed with the UISprite overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stoneSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stoneSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index stoneSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.stoneSprite);
		return 1;
	}

	/// <summary>
	/// Pushes woodSprite. Lua sees the name woodSprite, which matches the C# field name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_woodSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name woodSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index woodSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.woodSprite);
		return 1;
	}

	/// <summary>
	/// Returns the ironSprite UISprite after the shared check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ironSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ironSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ironSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.ironSprite);
		return 1;
	}

	/// <summary>
	/// Pushes buildingSprite as a UISprite, leaving one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_buildingSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name buildingSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index buildingSprite on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.buildingSprite);
		return 1;
	}

	/// <summary>
	/// Returns the btnEffect GameObject under the same receiver guard.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_btnEffect(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, o.btnEffect);
		return 1;
	}

	/// <summary>
	/// The only TweenPosition member. Its value uses Push&lt;TweenPosition&gt;, so Lua receives the
	/// tween component itself rather than its GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lightEff(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lightEff");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lightEff on a nil value");
			}
		}

		LuaScriptMgr.Push<TweenPosition>(L, o.lightEff);
		return 1;
	}

	/// <summary>
	/// Dictionary&lt;int, string&gt; is an ordinary .NET object, not a UnityEngine.Object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_strDic(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name strDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index strDic on a nil value");
			}
		}

		// PushObject hands the dictionary to Lua as a wrapped .NET object, not as a Lua table, so
		// Lua code works on the same instance the C# side holds.
		LuaScriptMgr.PushObject(L, o.strDic);
		return 1;
	}

	/// <summary>
	/// Pushes lumberBorder as a UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lumberBorder(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lumberBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lumberBorder on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.lumberBorder);
		return 1;
	}

	/// <summary>
	/// Returns metalBorder as one UISprite result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_metalBorder(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name metalBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index metalBorder on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.metalBorder);
		return 1;
	}

	/// <summary>
	/// Last getter. It pushes mineralBorder as a UISprite under the same guard.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mineralBorder(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mineralBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mineralBorder on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, o.mineralBorder);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ method below. Slot 1 is the target instance and slot 3
	/// is the value being assigned. Slot 2 is not read. The same null guard and messages as the
	/// getters apply.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_titleLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name titleLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index titleLab on a nil value");
			}
		}

		// GetUnityObject converts slot 3 with UILabel as the expected type, and the result is
		// stored on the field. The method returns 0 because an assignment gives Lua no results.
		o.titleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns lumberNumLab from slot 3 as a UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lumberNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lumberNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lumberNumLab on a nil value");
			}
		}

		o.lumberNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes stoneNumLab from the slot-3 value and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stoneNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stoneNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index stoneNumLab on a nil value");
			}
		}

		o.stoneNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IronNumLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name IronNumLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index IronNumLab on a nil value");
			}
		}

		o.IronNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into CoinConsumeLab after converting it to UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CoinConsumeLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CoinConsumeLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CoinConsumeLab on a nil value");
			}
		}

		o.CoinConsumeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// GameObject-typed setter. Slot 3 is converted with UnityEngine.GameObject as the expected
	/// type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpgradeBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name UpgradeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index UpgradeBtn on a nil value");
			}
		}

		o.UpgradeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Replaces closeBtn with the GameObject from slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		o.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Replaces closeArea with the converted slot-3 GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeArea(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		o.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Stores a UILabel from slot 3 into LvLab.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LvLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LvLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LvLab on a nil value");
			}
		}

		o.LvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns OutPutLab from the third stack slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OutPutLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name OutPutLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index OutPutLab on a nil value");
			}
		}

		o.OutPutLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Assigns LimitLab from the converted slot-3 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LimitLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LimitLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index LimitLab on a nil value");
			}
		}

		o.LimitLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Writes endureLab and returns 0 results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_endureLab(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name endureLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index endureLab on a nil value");
			}
		}

		o.endureLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// UISprite setter. Slot 3 is converted to UISprite before being stored into stoneSprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stoneSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stoneSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index stoneSprite on a nil value");
			}
		}

		o.stoneSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Replaces woodSprite with the slot-3 UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_woodSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name woodSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index woodSprite on a nil value");
			}
		}

		o.woodSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Replaces ironSprite with the converted slot-3 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ironSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ironSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ironSprite on a nil value");
			}
		}

		o.ironSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Stores slot 3 into buildingSprite as a UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_buildingSprite(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name buildingSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index buildingSprite on a nil value");
			}
		}

		o.buildingSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Assigns btnEffect from a slot-3 GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_btnEffect(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name btnEffect");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index btnEffect on a nil value");
			}
		}

		o.btnEffect = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Converts slot 3 with TweenPosition as the expected type, matching the getter's
	/// Push&lt;TweenPosition&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lightEff(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lightEff");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lightEff on a nil value");
			}
		}

		o.lightEff = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	/// <summary>
	/// Unlike the other setters, this one goes through GetNetObject, because the dictionary is not
	/// a UnityEngine.Object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_strDic(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name strDic");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index strDic on a nil value");
			}
		}

		// The whole reference is replaced, not merged, so entries in the previous dictionary are
		// no longer reachable through strDic. A value passed from Lua must be a wrapped
		// Dictionary<int, string> for the conversion to yield it.
		o.strDic = (System.Collections.Generic.Dictionary<int, string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, string>));
		return 0;
	}

	/// <summary>
	/// Replaces lumberBorder with the slot-3 UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lumberBorder(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lumberBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lumberBorder on a nil value");
			}
		}

		o.lumberBorder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Replaces metalBorder with the converted slot-3 UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_metalBorder(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name metalBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index metalBorder on a nil value");
			}
		}

		o.metalBorder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Last setter. It writes mineralBorder from slot 3 and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mineralBorder(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuildingUpgradeScript o = (BuildingUpgradeScript)obj;

		if (o == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mineralBorder");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mineralBorder on a nil value");
			}
		}

		o.mineralBorder = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Method pattern for Init, Upgrade, OnReceive and Close. CheckArgsCount requires two stack
	/// values, the instance in slot 1 and one argument in slot 2. GetUnityObjectSelf then fetches
	/// the instance, given the class name as a string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingUpgradeScript obj = (BuildingUpgradeScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BuildingUpgradeScript");
		// Lua numbers arrive as double, and the int cast drops the fraction toward zero. For
		// example, 3.9 becomes 3 and -2.5 becomes -2 before Init sees it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Forwards a GameObject argument from slot 2 to the instance's Upgrade. It returns 0 because
	/// Upgrade's result is not pushed to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Upgrade(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingUpgradeScript obj = (BuildingUpgradeScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BuildingUpgradeScript");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.Upgrade(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnReceive(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingUpgradeScript obj = (BuildingUpgradeScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BuildingUpgradeScript");
		// Opcodes is read with GetNetObject, as a plain .NET object rather than a
		// UnityEngine.Object, and then cast to Opcodes before being passed on.
		Opcodes arg0 = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
		obj.OnReceive(arg0);
		return 0;
	}

	/// <summary>
	/// Mirrors Upgrade: slot 2 is converted to a GameObject and passed to Close, and nothing is
	/// returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Close(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuildingUpgradeScript obj = (BuildingUpgradeScript)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BuildingUpgradeScript");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.Close(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the "__eq" metamethod. Both operands are read with as, so any value that is not a
	/// UnityEngine.Object becomes null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator compares identity and treats a destroyed object as
		// equal to null. Two values that are not Unity objects both become null and compare true.
		// A destroyed object compared with a non-Unity value also yields true.
		bool o = obj1 == obj2;
		// Pushes the boolean result and returns 1, the single value Lua takes as the outcome of
		// ==.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
