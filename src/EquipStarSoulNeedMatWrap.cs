/// <summary>
/// Exposes EquipStarSoulNeedMat to Lua through LuaScriptMgr. Register builds a table of method
/// callbacks and a table of field getter/setter pairs, then registers both under the global name
/// EquipStarSoulNeedMat, so Lua can reach them only after Register has run. Each callback reads its
/// arguments from the Lua stack L, with the target object in slot 1, and returns the number of
/// values it pushed back. The six field accessors share one null-check pattern. Init wraps a Lua
/// function in an Action&lt;ICard&gt;, and __eq compares two values as Unity objects.
/// </summary>
public class EquipStarSoulNeedMatWrap
{
	public EquipStarSoulNeedMatWrap() {}
	/// <summary>
	/// Cached Type that GetClassType pushes, so each call reuses the same value instead of
	/// evaluating typeof again.
	/// </summary>
	static System.Type classType = typeof(EquipStarSoulNeedMat);

	public static void Register(System.IntPtr L)
	{
		// Lua names mapped to static callbacks. "New" is routed to a stub that always raises an
		// error, so Lua cannot construct this type.
		LuaMethod[] functionsDefine = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEquipStarSoulNeedMat)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
		};
		// Each entry pairs a getter and a setter for one public member of EquipStarSoulNeedMat
		// under the same name.
		LuaField[] fieldsDefine = new LuaField[]
		{
			new LuaField("iconSprite", new LuaInterface.LuaCSFunction(get_iconSprite), new LuaInterface.LuaCSFunction(set_iconSprite)),
			new LuaField("iconSpriteBg", new LuaInterface.LuaCSFunction(get_iconSpriteBg), new LuaInterface.LuaCSFunction(set_iconSpriteBg)),
			new LuaField("addSpriteObj", new LuaInterface.LuaCSFunction(get_addSpriteObj), new LuaInterface.LuaCSFunction(set_addSpriteObj)),
			new LuaField("nameLab", new LuaInterface.LuaCSFunction(get_nameLab), new LuaInterface.LuaCSFunction(set_nameLab)),
			new LuaField("numLab", new LuaInterface.LuaCSFunction(get_numLab), new LuaInterface.LuaCSFunction(set_numLab)),
			new LuaField("canSweepObj", new LuaInterface.LuaCSFunction(get_canSweepObj), new LuaInterface.LuaCSFunction(set_canSweepObj)),
		};

		// The last argument, typeof(HotFixBridge), is passed through to RegisterLib as given.
		LuaScriptMgr.RegisterLib(L, "EquipStarSoulNeedMat", typeof(EquipStarSoulNeedMat), functionsDefine, fieldsDefine, typeof(HotFixBridge));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEquipStarSoulNeedMat(System.IntPtr L)
	{
		// Raises a Lua error when a script calls New. The return of 0 means no values are pushed.
		LuaInterface.LuaDLL.luaL_error(L, "EquipStarSoulNeedMat class does not have a constructor function");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type object, not an instance, and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iconSprite(System.IntPtr L)
	{
		// In a field getter, slot 1 holds the indexed value. GetLuaObject maps it back to the .NET
		// object, which may not be an EquipStarSoulNeedMat.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		// A null object gets one of two messages, depending on the raw Lua type in slot 1.
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			// A table in slot 1 means a plain Lua table was indexed with a name it does not have.
			// Any other type is reported as indexing a nil value.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Pushes the member's current value, and the 1 returned tells Lua there is one result.
		LuaScriptMgr.Push(L, v.iconSprite);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iconSpriteBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.iconSpriteBg);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_addSpriteObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name addSpriteObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index addSpriteObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.addSpriteObj);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.nameLab);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_numLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.numLab);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canSweepObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name canSweepObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index canSweepObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.canSweepObj);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iconSprite(System.IntPtr L)
	{
		// Setters receive the index event's arguments in the order object, key, value. The object
		// is in slot 1 and the new value in slot 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Slot 3 is read as a UnityEngine object of type UISprite and cast. Slot 2, the key name,
		// is never read.
		v.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Returns 0 because an assignment yields no Lua values.
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iconSpriteBg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
			}
		}

		v.iconSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_addSpriteObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name addSpriteObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index addSpriteObj on a nil value");
			}
		}

		// The two GameObject fields, addSpriteObj here and canSweepObj, are read the same way as
		// the sprite fields, only with type GameObject.
		v.addSpriteObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// nameLab and numLab both take a UILabel from slot 3.
		v.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_numLab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		v.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_canSweepObj(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipStarSoulNeedMat v = (EquipStarSoulNeedMat)o;
		
		if(v == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name canSweepObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index canSweepObj on a nil value");
			}
		}

		v.canSweepObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Init needs exactly four stack values: self, a RewardGoodPro, a callback and a number.
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Slot 1 is read with GetUnityObjectSelf and the type name, unlike the field accessors,
		// which use GetLuaObject.
		EquipStarSoulNeedMat obj = (EquipStarSoulNeedMat)LuaScriptMgr.GetUnityObjectSelf(L, 1, "EquipStarSoulNeedMat");
		RewardGoodPro arg0 = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardGoodPro));
		System.Action<ICard> arg1=null;
		// The callback in slot 3 can be either a Lua function or an existing .NET delegate. Its
		// Lua type decides which path is taken.
		LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);
		
		if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 // Any value that is not a Lua function is converted as a .NET Action<ICard>.
			 arg1 = (System.Action<ICard>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<ICard>));
		}
		else
		{
			// A Lua function is captured once here, and the delegate below calls it each time the
			// Action is invoked.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = delegate(ICard param0) 
			{
				// BeginPCall records the stack top. The card is pushed as the only argument, PCall
				// runs the call with 1 argument, and EndPCall restores the stack to that top.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		
		// The Lua number is cast to int, which drops the fraction: 3.9 becomes 3 and -1.5 becomes
		// -1.
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		// The bool returned by the component's Init is pushed back as Init's single Lua result.
		bool o = obj.Init(arg0,arg1,arg2);
		LuaScriptMgr.Push(L,o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Backs Lua's == for this type, so it takes exactly two operands.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// `as` turns any value that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==. Two non-Unity operands both become null and
		// compare equal, so a = b yields true. Under Unity's operator, a destroyed object also
		// compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
