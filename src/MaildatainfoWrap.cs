/*
 * Exposes Maildatainfo to Lua scripts. Register builds a method table and a field table of static
 * callbacks and hands both to LuaScriptMgr.RegisterLib under the name Maildatainfo. Each callback
 * receives the Lua state, reads its arguments from the Lua stack by position, and returns how many
 * values it pushed back. Every field getter and setter first resolves stack slot 1 to the
 * Maildatainfo instance and raises a Lua error when none is there. Scripts cannot create
 * instances, because New always raises an error, so they work on objects passed to them from C#.
 */
using System;
using LuaInterface;

public class MaildatainfoWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua, so the typeof lookup is not repeated on each
	/// call.
	/// </summary>
	static Type classType = typeof(Maildatainfo);

	public static void Register(IntPtr L)
	{
		// Names that Lua scripts call on the class; __eq is the metamethod Lua uses when ==
		// compares two values of this type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitMail", InitMail),
			new LuaMethod("New", _CreateMaildatainfo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry binds a Lua-visible field name to the getter used when a script reads it and
		// the setter used when a script assigns it, so a name here must stay paired with the
		// callbacks that touch the matching member.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mMailId", get_mMailId, set_mMailId),
			new LuaField("mMailNameLabel", get_mMailNameLabel, set_mMailNameLabel),
			new LuaField("mMailTimeLabel", get_mMailTimeLabel, set_mMailTimeLabel),
			new LuaField("readFlogSpr", get_readFlogSpr, set_readFlogSpr),
			new LuaField("mMailTitleLab", get_mMailTitleLab, set_mMailTitleLab),
			new LuaField("mMailReadFlagSprite", get_mMailReadFlagSprite, set_mMailReadFlagSprite),
			new LuaField("saveMailData", get_saveMailData, set_saveMailData),
			new LuaField("iconBg", get_iconBg, set_iconBg),
			new LuaField("readBtn", get_readBtn, set_readBtn),
			new LuaField("notReadBtn", get_notReadBtn, set_notReadBtn),
			new LuaField("readMask", get_readMask, set_readMask),
		};

		// Publishes both tables together with the wrapped type under the Lua name Maildatainfo.
		LuaScriptMgr.RegisterLib(L, "Maildatainfo", typeof(Maildatainfo), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMaildatainfo(IntPtr L)
	{
		// Raises a Lua error on every call, so Maildatainfo.New fails from a script and any
		// instance has to come from C#.
		LuaDLL.luaL_error(L, "Maildatainfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type for scripts that pass it on to C# APIs expecting a Type;
		// returning 1 tells Lua there is one result on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailId(IntPtr L)
	{
		// Slot 1 holds the object being indexed, and GetLuaObject maps it back to its C# instance;
		// the cast throws if that instance exists but is not a Maildatainfo.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		// A null result means nothing usable stands behind slot 1, and the Lua type of that slot
		// decides which message is raised.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain table in slot 1 means the name was looked up on a Lua table, so the message
			// reports an unknown member; any other value, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailId on a nil value");
			}
		}

		// Pushes the field's current value and returns 1, so Lua receives exactly one result.
		LuaScriptMgr.Push(L, obj.mMailId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailNameLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMailNameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailTimeLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMailTimeLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readFlogSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readFlogSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readFlogSpr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.readFlogSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailTitleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailTitleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailTitleLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMailTitleLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMailReadFlagSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailReadFlagSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailReadFlagSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMailReadFlagSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveMailData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveMailData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveMailData on a nil value");
			}
		}

		// saveMailData holds a MailData rather than a UI component, so it is pushed with
		// PushObject instead of the Push overloads used by the other getters.
		LuaScriptMgr.PushObject(L, obj.saveMailData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconBg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.readBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_notReadBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name notReadBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index notReadBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.notReadBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_readMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.readMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailId(IntPtr L)
	{
		// Setters repeat the getters' guard, so a missing instance gives the same two messages for
		// reads and writes.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailId on a nil value");
			}
		}

		// The new value is in slot 3 because an assignment arrives in Lua's __newindex order of
		// object, key, value; the Int64 cast drops any fraction, so assigning 42.7 stores 42.
		obj.mMailId = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 pushes nothing back, because an assignment yields no value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailNameLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailNameLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailNameLabel on a nil value");
			}
		}

		// GetUnityObject reads slot 3 as the given type, here UILabel; the other label, sprite and
		// GameObject setters follow the same pattern with their own types.
		obj.mMailNameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailTimeLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailTimeLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailTimeLabel on a nil value");
			}
		}

		obj.mMailTimeLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readFlogSpr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readFlogSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readFlogSpr on a nil value");
			}
		}

		obj.readFlogSpr = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailTitleLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailTitleLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailTitleLab on a nil value");
			}
		}

		obj.mMailTitleLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMailReadFlagSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMailReadFlagSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMailReadFlagSprite on a nil value");
			}
		}

		obj.mMailReadFlagSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveMailData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveMailData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveMailData on a nil value");
			}
		}

		// MailData is read with GetNetObject, which pairs with PushObject in the getter, instead
		// of GetUnityObject, which the component fields use.
		obj.saveMailData = (MailData)LuaScriptMgr.GetNetObject(L, 3, typeof(MailData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBg on a nil value");
			}
		}

		obj.iconBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readBtn on a nil value");
			}
		}

		obj.readBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_notReadBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name notReadBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index notReadBtn on a nil value");
			}
		}

		obj.notReadBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_readMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Maildatainfo obj = (Maildatainfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name readMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index readMask on a nil value");
			}
		}

		obj.readMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitMail(IntPtr L)
	{
		// Requires exactly three stack values: the Maildatainfo as self, then a MailData and a
		// MailMananger, which is what a script passes when it uses colon syntax with two
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is resolved as the receiving instance, and the class name is passed along to
		// GetUnityObjectSelf.
		Maildatainfo obj = (Maildatainfo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Maildatainfo");
		MailData arg0 = (MailData)LuaScriptMgr.GetNetObject(L, 2, typeof(MailData));
		MailMananger arg1 = (MailMananger)LuaScriptMgr.GetUnityObject(L, 3, typeof(MailMananger));
		// Arguments are passed on in stack order; nothing is pushed, so Lua gets no results.
		obj.InitMail(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object equality, so two references to the same component compare true,
		// and two values that both became null in the casts above also compare true.
		bool o = obj==obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
