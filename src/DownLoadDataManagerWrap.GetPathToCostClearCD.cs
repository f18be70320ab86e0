/*
 * Exposes members of DownLoadDataManager to Lua through static callbacks that follow the
 * LuaCSFunction convention: each receives the Lua state pointer, reads its arguments from the Lua
 * stack, pushes its results and returns how many it pushed. The constructor entry refuses creation
 * from Lua, and GetClassType hands out the cached Type. Every getter runs the same steps: it takes
 * stack argument 1 as the receiver, casts it to DownLoadDataManager and, if that gives null,
 * raises a Lua error whose text depends on whether the argument was a table. Otherwise it pushes
 * one member value. The only shared state is the static classType.
 */
using System;
using LuaInterface;

public partial class DownLoadDataManagerWrap {
	/// <summary>
	/// Cached once for the class, so each GetClassType call pushes this same Type reference.
	/// </summary>
	private static Type classType = typeof(DownLoadDataManager);

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code as a LuaCSFunction
	/// under ahead-of-time compilation. Every entry point in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDownLoadDataManager(IntPtr L) {
		// Construction from Lua is refused: calling this raises a Lua error naming the class, so
		// no DownLoadDataManager can be built through this entry.
		LuaDLL.luaL_error(L, "DownLoadDataManager class does not have a constructor function");
		// Zero tells Lua that no results were left on the stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the cached Type as the single result. The return value of 1 below is the count
		// Lua takes from the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for path. It is the only member pushed through the plain LuaScriptMgr.Push overload,
	/// so the conversion follows whichever overload matches the member's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_path(IntPtr L) {
		// Stack argument 1 holds the object being read from. Getters take no other arguments.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast lets null pass through as null. A non-null object of any other type
		// throws InvalidCastException here, before the null check below.
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		// Null means argument 1 did not resolve to a managed instance, so a Lua error is raised
		// instead of reading the member.
		if (_obj == null) {
			// The Lua type of argument 1 only selects the wording of the error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table argument is a real Lua value that lacks this member, hence "unknown member
			// name". Nil or any other type gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name path");
			else
				LuaDLL.luaL_error(L, "attempt to index path on a nil value");
		}

		// The member's current value is read at call time, so Lua sees whatever the instance holds
		// right now.
		LuaScriptMgr.Push(L, _obj.path);
		// One result pushed, one reported. If this count differs from what was pushed, the stack
		// seen by the Lua caller goes out of step.
		return 1;
	}

	/// <summary>
	/// Getter for onLoadDataComplate. It runs the same receiver check as get_path but pushes
	/// through the generic Push&lt;Action&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onLoadDataComplate(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onLoadDataComplate");
			else
				LuaDLL.luaL_error(L, "attempt to index onLoadDataComplate on a nil value");
		}

		// The explicit Action type argument picks the delegate overload, so Lua receives the
		// member as an Action value.
		LuaScriptMgr.Push<Action>(L, _obj.onLoadDataComplate);
		return 1;
	}

	/// <summary>
	/// Getter for mLuaHander. From here to the end, every member is pushed with PushObject, the
	/// general object path, rather than a typed overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLuaHander(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mLuaHander");
			else
				LuaDLL.luaL_error(L, "attempt to index mLuaHander on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mLuaHander);
		return 1;
	}


	/// <summary>
	/// Getter for strDic. The member name appears in both error strings, so renaming the member
	/// means updating those literals too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_strDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name strDic");
			else
				LuaDLL.luaL_error(L, "attempt to index strDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.strDic);
		return 1;
	}

	/// <summary>
	/// Getter for intDic. Its receiver check and single-value push are identical to strDic's.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_intDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name intDic");
			else
				LuaDLL.luaL_error(L, "attempt to index intDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.intDic);
		return 1;
	}

	/// <summary>
	/// Getter for mHeroMouldProDic. When the receiver is valid, exactly one value goes back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroMouldProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroMouldProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroMouldProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mHeroMouldProDic);
		return 1;
	}

	/// <summary>
	/// Getter for heroDic. A nil receiver produces "attempt to index heroDic on a nil value" rather
	/// than a .NET exception message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroDic");
			else
				LuaDLL.luaL_error(L, "attempt to index heroDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.heroDic);
		return 1;
	}

	/// <summary>
	/// Getter for monsterDic, pushed by PushObject like the other collections.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name monsterDic");
			else
				LuaDLL.luaL_error(L, "attempt to index monsterDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.monsterDic);
		return 1;
	}

	/// <summary>
	/// Getter for monsterDataDic. It is a separate member from monsterDic above, with its own
	/// getter and error texts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterDataDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name monsterDataDic");
			else
				LuaDLL.luaL_error(L, "attempt to index monsterDataDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.monsterDataDic);
		return 1;
	}

	/// <summary>
	/// Getter for skillCombosDic. Receiver validation happens before any member access.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillCombosDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillCombosDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skillCombosDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skillCombosDic);
		return 1;
	}

	/// <summary>
	/// Getter for skillSingleDic. It uses the same table-versus-other message choice as every
	/// getter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillSingleDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillSingleDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skillSingleDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skillSingleDic);
		return 1;
	}

	/// <summary>
	/// Getter for skillBuffDic. Only the argument at stack index 1 is inspected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillBuffDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillBuffDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skillBuffDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skillBuffDic);
		return 1;
	}

	/// <summary>
	/// Getter for skillEffectDic, returning one pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillEffectDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillEffectDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skillEffectDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skillEffectDic);
		return 1;
	}

	/// <summary>
	/// Getter for skillTrajectoryDic. The cast and the null check follow the same order as in
	/// get_path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillTrajectoryDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillTrajectoryDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skillTrajectoryDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skillTrajectoryDic);
		return 1;
	}

	/// <summary>
	/// Getter for skillSpecialDic, pushed by PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillSpecialDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillSpecialDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skillSpecialDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skillSpecialDic);
		return 1;
	}

	/// <summary>
	/// Getter for summonProperyDic. The member name is spelled this way in code, and the error
	/// strings use the same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_summonProperyDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name summonProperyDic");
			else
				LuaDLL.luaL_error(L, "attempt to index summonProperyDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.summonProperyDic);
		return 1;
	}

	/// <summary>
	/// Getter for skinDic. A table receiver yields "unknown member name skinDic".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skinDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skinDic");
			else
				LuaDLL.luaL_error(L, "attempt to index skinDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.skinDic);
		return 1;
	}

	/// <summary>
	/// Getter for slotsDic. One stack result on success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slotsDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name slotsDic");
			else
				LuaDLL.luaL_error(L, "attempt to index slotsDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.slotsDic);
		return 1;
	}

	/// <summary>
	/// Getter for roleSelectHeroDic. The receiver must resolve to a DownLoadDataManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleSelectHeroDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name roleSelectHeroDic");
			else
				LuaDLL.luaL_error(L, "attempt to index roleSelectHeroDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.roleSelectHeroDic);
		return 1;
	}

	/// <summary>
	/// Getter for gateDic, pushed by PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gateDic");
			else
				LuaDLL.luaL_error(L, "attempt to index gateDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.gateDic);
		return 1;
	}

	/// <summary>
	/// Getter for commonGateDic. It is a separate member from gateDic, with its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_commonGateDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name commonGateDic");
			else
				LuaDLL.luaL_error(L, "attempt to index commonGateDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.commonGateDic);
		return 1;
	}

	/// <summary>
	/// Getter for attributeDic. Its error text names attributeDic, so failures can be traced to
	/// this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attributeDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attributeDic");
			else
				LuaDLL.luaL_error(L, "attempt to index attributeDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.attributeDic);
		return 1;
	}

	/// <summary>
	/// Getter for heroAttributeAdjustDic. It follows the same null-receiver branching as the
	/// getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroAttributeAdjustDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name heroAttributeAdjustDic");
			else
				LuaDLL.luaL_error(L, "attempt to index heroAttributeAdjustDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.heroAttributeAdjustDic);
		return 1;
	}

	/// <summary>
	/// Getter for mapDic. The value is read when the call runs and is not cached in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mapDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mapDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mapDic);
		return 1;
	}

	/// <summary>
	/// Getter for professionDic, returning 1 after its single push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_professionDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name professionDic");
			else
				LuaDLL.luaL_error(L, "attempt to index professionDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.professionDic);
		return 1;
	}

	/// <summary>
	/// Getter for extractDic. The receiver comes from stack index 1 only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extractDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name extractDic");
			else
				LuaDLL.luaL_error(L, "attempt to index extractDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.extractDic);
		return 1;
	}

	/// <summary>
	/// Getter for userAttrDic, pushed by PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userAttrDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name userAttrDic");
			else
				LuaDLL.luaL_error(L, "attempt to index userAttrDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.userAttrDic);
		return 1;
	}

	/// <summary>
	/// Getter for attackCityDic. A non-table, non-object receiver gets the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackCityDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name attackCityDic");
			else
				LuaDLL.luaL_error(L, "attempt to index attackCityDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.attackCityDic);
		return 1;
	}

	/// <summary>
	/// Getter for mRewardHeroProDic. It is one of several reward-related members, each with its own
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardHeroProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardHeroProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardHeroProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mRewardHeroProDic);
		return 1;
	}

	/// <summary>
	/// Getter for mRewardLibraryProList. It goes through the same PushObject path as the dictionary
	/// members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardLibraryProList(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardLibraryProList");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardLibraryProList on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mRewardLibraryProList);
		return 1;
	}

	/// <summary>
	/// Getter for mRewardProDic. Its error strings name this member and no other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mRewardProDic);
		return 1;
	}

	/// <summary>
	/// Getter for mRewardDic. It is a separate member from mRewardProDic above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mRewardDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mRewardDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mRewardDic);
		return 1;
	}

	/// <summary>
	/// Getter for mVipLvAboutProDic, validated and pushed like the rest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mVipLvAboutProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mVipLvAboutProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mVipLvAboutProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mVipLvAboutProDic);
		return 1;
	}

	/// <summary>
	/// Getter for mVipAuthorityProDic. One value is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mVipAuthorityProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mVipAuthorityProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mVipAuthorityProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mVipAuthorityProDic);
		return 1;
	}

	/// <summary>
	/// Getter for mCostProDic, pushed by PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCostProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCostProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mCostProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mCostProDic);
		return 1;
	}

	/// <summary>
	/// Getter for mCostClearCDProDic. It is the last getter in this class and uses the same
	/// receiver check and single-value push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCostClearCDProDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DownLoadDataManager _obj = (DownLoadDataManager)o;

		if (_obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCostClearCDProDic");
			else
				LuaDLL.luaL_error(L, "attempt to index mCostClearCDProDic on a nil value");
		}

		LuaScriptMgr.PushObject(L, _obj.mCostClearCDProDic);
		return 1;
	}
}
