/*
 * Exposes NewGateChapterInfo instances to Lua scripts: Register builds one table of callable
 * members and one of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under
 * the name NewGateChapterInfo. Each callback takes the Lua state pointer, reads its arguments from
 * the Lua stack, and returns how many results it pushed back. Getters and GetClassType return 1,
 * while setters and the two instance methods return 0. Field accessors find the receiver in stack
 * slot 1, and when no NewGateChapterInfo is found there they raise a Lua error whose text depends
 * on whether that slot holds a table. Scripts cannot construct instances, and == between wrapped
 * values goes through UnityEngine.Object comparison.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NewGateChapterInfoWrap
{
	public NewGateChapterInfoWrap()
	{
	}

	/// <summary>
	/// Cached Type for NewGateChapterInfo; GetClassType pushes this same object on every call, so
	/// scripts always receive one Type reference.
	/// </summary>
	private static Type classType = typeof(NewGateChapterInfo);

	/// <summary>
	/// Scripts use the string keys in the two arrays below, not the C# member names. Exposing
	/// another member to Lua needs an entry here plus a matching callback further down.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable members: the two instance methods, a "New" entry whose callback always raises
		// an error, GetClassType, and "__eq", which Lua consults as the equality metamethod when
		// == compares two such values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IniGatePointInfo", IniGatePointInfo),
			new LuaMethod("ChangeSenceGateOnclick", ChangeSenceGateOnclick),
			new LuaMethod("New", _CreateNewGateChapterInfo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Seventeen entries, each pairing a get_ callback that pushes the field's current value
		// with a set_ callback that assigns the C# field from a Lua value.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gatePointPre", get_gatePointPre, set_gatePointPre),
			new LuaField("currChapterIdLba", get_currChapterIdLba, set_currChapterIdLba),
			new LuaField("currChapterNameLab", get_currChapterNameLab, set_currChapterNameLab),
			new LuaField("newGateManager", get_newGateManager, set_newGateManager),
			new LuaField("currChapterInfo", get_currChapterInfo, set_currChapterInfo),
			new LuaField("currChapterGateNumLab", get_currChapterGateNumLab, set_currChapterGateNumLab),
			new LuaField("centerTex", get_centerTex, set_centerTex),
			new LuaField("nomarlTexturePro", get_nomarlTexturePro, set_nomarlTexturePro),
			new LuaField("eliteTexturePro", get_eliteTexturePro, set_eliteTexturePro),
			new LuaField("chapterDesLab", get_chapterDesLab, set_chapterDesLab),
			new LuaField("chapterDesNumLab", get_chapterDesNumLab, set_chapterDesNumLab),
			new LuaField("framTex", get_framTex, set_framTex),
			new LuaField("fisrtGateId", get_fisrtGateId, set_fisrtGateId),
			new LuaField("newChapterMarkSpr", get_newChapterMarkSpr, set_newChapterMarkSpr),
			new LuaField("gatePintPro", get_gatePintPro, set_gatePintPro),
			new LuaField("starNumLab", get_starNumLab, set_starNumLab),
			new LuaField("starRedPiont", get_starRedPiont, set_starRedPiont)
		};

		LuaScriptMgr.RegisterLib(L, "NewGateChapterInfo", typeof(NewGateChapterInfo), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNewGateChapterInfo(IntPtr L)
	{
		// Bound to "New", so any script call to NewGateChapterInfo.New fails with this message. In
		// the Lua C API luaL_error does not return normally, so the return 0 below is not reached
		// on that path.
		LuaDLL.luaL_error(L, "NewGateChapterInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Exactly one value, the cached Type, is left on the stack, hence the result count of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePointPre(IntPtr L)
	{
		// Slot 1 is the Lua value being indexed, and GetLuaObject maps it back to a C# object. The
		// explicit cast passes null through unchanged but would throw InvalidCastException if a
		// different C# type were mapped there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		// A null receiver is turned into a Lua error with a script-facing message instead of
		// reaching the field access below.
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the script read gatePointPre from a Lua table with no such
			// member, so the unknown-member text is used. Nil, numbers and any other type get the
			// nil-index text instead.
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointPre on a nil value");
			}
		}

		// Pushes the value that set_gatePointPre stores as a GameObject, and returns 1 so Lua sees
		// a single result.
		LuaScriptMgr.Push(L, arg0.gatePointPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currChapterIdLba(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			// LuaInterface.LuaTypes is the same enum the other accessors name without
			// qualification, so the comparison matches theirs.
			if (tt == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterIdLba");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterIdLba on a nil value");
			}
		}

		// Same receiver check as get_gatePointPre; the pushed value is the UILabel last assigned
		// through set_currChapterIdLba or from C#.
		LuaScriptMgr.Push(L, arg0.currChapterIdLba);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currChapterNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterNameLab on a nil value");
			}
		}

		// One of six UILabel fields, alongside currChapterIdLba, currChapterGateNumLab,
		// chapterDesLab, chapterDesNumLab and starNumLab, all read and written with identical
		// logic.
		LuaScriptMgr.Push(L, arg0.currChapterNameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newGateManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newGateManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newGateManager on a nil value");
			}
		}

		// Pushes the NewGateManager; set_newGateManager reads it back through GetUnityObject, so
		// scripts handle it as a Unity object.
		LuaScriptMgr.Push(L, arg0.newGateManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currChapterInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterInfo on a nil value");
			}
		}

		// Unlike every other getter here, this one uses PushObject rather than Push, because the
		// field is a List<CommonGatePro> and not a Unity object or number.
		LuaScriptMgr.PushObject(L, arg0.currChapterInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currChapterGateNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterGateNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterGateNumLab on a nil value");
			}
		}

		// Only the field name in the error texts differs from the neighbouring label getters; when
		// adding a field, keep the name in both messages in step with the key registered in
		// Register.
		LuaScriptMgr.Push(L, arg0.currChapterGateNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_centerTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name centerTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index centerTex on a nil value");
			}
		}

		// centerTex, nomarlTexturePro and eliteTexturePro are the three UITexture fields, as their
		// setters' GetUnityObject requests show.
		LuaScriptMgr.Push(L, arg0.centerTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nomarlTexturePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nomarlTexturePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nomarlTexturePro on a nil value");
			}
		}

		// Uses the same null-receiver branch as the other getters, so reading nomarlTexturePro
		// through nil gives "attempt to index nomarlTexturePro on a nil value".
		LuaScriptMgr.Push(L, arg0.nomarlTexturePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eliteTexturePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteTexturePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteTexturePro on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, arg0.eliteTexturePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterDesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;

		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);

			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterDesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterDesLab on a nil value");
			}
		}

		// The result count of 1 is what the Lua call site receives; returning 0 would make the
		// script read nil even though a value was pushed.
		LuaScriptMgr.Push(L, arg0.chapterDesLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterDesNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterDesNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterDesNumLab on a nil value");
			}
		}
		
		// Paired with chapterDesLab above; both are UILabel fields and are assigned independently
		// by their setters.
		LuaScriptMgr.Push(L, arg0.chapterDesNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_framTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name framTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index framTex on a nil value");
			}
		}
		
		// framTex is one of the four GameObject-typed fields, with gatePointPre, gatePintPro and
		// starRedPiont.
		LuaScriptMgr.Push(L, arg0.framTex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fisrtGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fisrtGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fisrtGateId on a nil value");
			}
		}
		
		// The only numeric field: Push sends the int to Lua as a number, and set_fisrtGateId
		// truncates whatever number comes back.
		LuaScriptMgr.Push(L, arg0.fisrtGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newChapterMarkSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newChapterMarkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newChapterMarkSpr on a nil value");
			}
		}
		
		// newChapterMarkSpr is the only field typed as UISprite, matching the type requested in
		// set_newChapterMarkSpr.
		LuaScriptMgr.Push(L, arg0.newChapterMarkSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatePintPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePintPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePintPro on a nil value");
			}
		}
		
		// gatePintPro is a separate field from gatePointPre, with its own key and accessors, even
		// though both hold GameObjects.
		LuaScriptMgr.Push(L, arg0.gatePintPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNumLab on a nil value");
			}
		}
		
		// The label is pushed as stored; this getter does not check whether the Unity object
		// behind it has been destroyed.
		LuaScriptMgr.Push(L, arg0.starNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starRedPiont on a nil value");
			}
		}
		
		// This is the last getter and is registered under starRedPiont; the key string must match
		// this spelling for scripts to reach it.
		LuaScriptMgr.Push(L, arg0.starRedPiont);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePointPre(IntPtr L)
	{
		// Setters repeat the getters' receiver check. The new value is read from stack slot 3,
		// with the receiver in slot 1 and slot 2 left unread.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePointPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePointPre on a nil value");
			}
		}
		
		// GetUnityObject is asked for a GameObject, and its result is cast to that type before
		// assignment. The return of 0 tells Lua that an assignment produces no results.
		arg0.gatePointPre = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currChapterIdLba(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterIdLba");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterIdLba on a nil value");
			}
		}
		
		// The value in slot 3 is requested as a UILabel, so a script must pass a wrapped UILabel
		// for the cast to succeed.
		arg0.currChapterIdLba = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currChapterNameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterNameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterNameLab on a nil value");
			}
		}
		
		// The assignment replaces only the C# reference; the previously stored label object itself
		// is not touched here.
		arg0.currChapterNameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newGateManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newGateManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newGateManager on a nil value");
			}
		}
		
		// Requested as NewGateManager through GetUnityObject, consistent with get_newGateManager
		// pushing it as a Unity object.
		arg0.newGateManager = (NewGateManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(NewGateManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currChapterInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterInfo on a nil value");
			}
		}
		
		// GetNetObject is used instead of GetUnityObject because the list is a plain .NET object;
		// IniGatePointInfo accepts the same list type as its argument.
		arg0.currChapterInfo = (List<CommonGatePro>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<CommonGatePro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currChapterGateNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currChapterGateNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currChapterGateNumLab on a nil value");
			}
		}
		
		// Same slot-3 UILabel read as the other label setters; only the target field differs.
		arg0.currChapterGateNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_centerTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name centerTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index centerTex on a nil value");
			}
		}
		
		// UITexture setter; the type passed to GetUnityObject and the cast must agree, or the cast
		// fails.
		arg0.centerTex = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nomarlTexturePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nomarlTexturePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nomarlTexturePro on a nil value");
			}
		}
		
		// Shares its code shape with set_centerTex and set_eliteTexturePro; only the target field
		// and names in the error texts change.
		arg0.nomarlTexturePro = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eliteTexturePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eliteTexturePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eliteTexturePro on a nil value");
			}
		}
		
		// Writes eliteTexturePro directly, with no check of the value beyond what GetUnityObject
		// and the cast perform.
		arg0.eliteTexturePro = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterDesLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterDesLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterDesLab on a nil value");
			}
		}
		
		// UILabel setter for chapterDesLab; scripts assign it with obj.chapterDesLab = label,
		// which reaches this callback.
		arg0.chapterDesLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterDesNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterDesNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterDesNumLab on a nil value");
			}
		}
		
		// As with every setter, nothing is pushed back, so the Lua assignment expression yields no
		// value.
		arg0.chapterDesNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_framTex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name framTex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index framTex on a nil value");
			}
		}
		
		// GameObject setter for framTex, using the same request type as gatePointPre, gatePintPro
		// and starRedPiont.
		arg0.framTex = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fisrtGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fisrtGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fisrtGateId on a nil value");
			}
		}
		
		// GetNumber returns a double, and the cast truncates toward zero: 4.7 becomes 4, -2.5
		// becomes -2, and a whole number such as 12 is stored unchanged.
		arg0.fisrtGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newChapterMarkSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newChapterMarkSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newChapterMarkSpr on a nil value");
			}
		}
		
		// The only UISprite request in this class; the value in slot 3 must map to a UISprite.
		arg0.newChapterMarkSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatePintPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gatePintPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gatePintPro on a nil value");
			}
		}
		
		// Writes gatePintPro, not gatePointPre; the two names differ by one letter, so check the
		// key when editing either.
		arg0.gatePintPro = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starNumLab on a nil value");
			}
		}
		
		// UILabel setter for starNumLab, the last of the six label fields.
		arg0.starNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starRedPiont(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NewGateChapterInfo arg0 = (NewGateChapterInfo)o;
		
		if (arg0 == null)
		{
			var tt = LuaDLL.lua_type(L, 1);
			
			if (tt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starRedPiont");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starRedPiont on a nil value");
			}
		}
		
		// Final setter; like the others it returns 0 after a single direct field assignment.
		arg0.starRedPiont = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IniGatePointInfo(IntPtr L)
	{
		// Two arguments are required: the receiver, supplied by a colon call such as
		// obj:IniGatePointInfo(list), and the list itself. The count is checked before any
		// argument is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is resolved as the instance the method runs on, using the type name string given
		// here.
		NewGateChapterInfo obj = (NewGateChapterInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateChapterInfo");
		// Slot 2 is read as the same List<CommonGatePro> type that set_currChapterInfo accepts.
		List<CommonGatePro> arg0 = (List<CommonGatePro>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<CommonGatePro>));
		obj.IniGatePointInfo(arg0);
		// The C# method's work is all there is; nothing is pushed, so Lua receives no return
		// value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeSenceGateOnclick(IntPtr L)
	{
		// Only the receiver is expected, so a call obj:ChangeSenceGateOnclick() passes the count
		// of 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NewGateChapterInfo obj = (NewGateChapterInfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NewGateChapterInfo");
		obj.ChangeSenceGateOnclick();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are converted with "as", so a value that is not a UnityEngine.Object
		// becomes null rather than throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator also treats a destroyed object as equal to null. Two
		// operands that are each null, non-Unity or destroyed therefore compare true, and the same
		// live object in both slots compares true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
