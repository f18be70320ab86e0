/*
 * Exposes AnnounManager to Lua scripts through LuaInterface: Register hands
 * LuaScriptMgr.RegisterLib a method table and a field table whose entries point at the static
 * callbacks below. Each field accessor takes the AnnounManager from stack slot 1 and raises a Lua
 * error naming the field if that yields no object. It then either pushes the field's current value
 * or assigns a value read from slot 3. Lua cannot construct the type, because New only raises an
 * error, and __eq compares its two operands as UnityEngine.Object. The callbacks share no state
 * apart from the cached classType.
 */
using LuaInterface;

/// <summary>
/// Holds only static callbacks; each takes the Lua state pointer L and returns how many results it
/// left on the Lua stack.
/// </summary>
public class AnnounManagerWrap
{
	/// <summary>
	/// Must run against a Lua state before scripts use AnnounManager; both tables are built fresh
	/// on each call.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua-side names mapped to callbacks; __eq is the Lua equality metamethod name, so ==
		// between two wrapped values is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAnnounManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Sixteen fields, each paired with a getter and a setter whose Lua name matches the C#
		// member it touches, so renaming a member on AnnounManager means editing its entry here
		// and both of its accessors.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("signBtn", get_signBtn, set_signBtn),
			new LuaField("noticeBtn", get_noticeBtn, set_noticeBtn),
			new LuaField("gmBtn", get_gmBtn, set_gmBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("gmPart", get_gmPart, set_gmPart),
			new LuaField("signPart", get_signPart, set_signPart),
			new LuaField("noticePart", get_noticePart, set_noticePart),
			new LuaField("itemSignManage", get_itemSignManage, set_itemSignManage),
			new LuaField("title", get_title, set_title),
			new LuaField("gmToggle", get_gmToggle, set_gmToggle),
			new LuaField("signToggle", get_signToggle, set_signToggle),
			new LuaField("noticeToggle", get_noticeToggle, set_noticeToggle),
			new LuaField("signRedSprite", get_signRedSprite, set_signRedSprite),
			new LuaField("noticeRedSprite", get_noticeRedSprite, set_noticeRedSprite),
			new LuaField("mSignManage", get_mSignManage, set_mSignManage),
			new LuaField("mNoticeManager", get_mNoticeManager, set_mNoticeManager),
		};

		// Registers both tables under the name AnnounManager for the AnnounManager type, with
		// typeof(HotFixBridge) passed as the last argument.
		LuaScriptMgr.RegisterLib(L, "AnnounManager", typeof(AnnounManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs AnnounManager.New in Lua, which always raises a Lua error, so scripts must obtain
	/// instances some other way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAnnounManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "AnnounManager class does not have a constructor function");
		// Not reached under standard Lua, where luaL_error unwinds the call; the zero result count
		// only satisfies the int return type.
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type for AnnounManager, taken from the cached classType field, as one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Set once when the class is initialized, so GetClassType reuses one Type value instead of
	/// evaluating typeof on each request.
	/// </summary>
	static System.Type classType = typeof(AnnounManager);

	/// <summary>
	/// Read accessor for signBtn: expects the AnnounManager at stack slot 1 and leaves that field's
	/// GameObject on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signBtn(System.IntPtr L)
	{
		// Maps the Lua value in slot 1 back to its C# object; the null check below covers the case
		// where slot 1 yields no object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		// A missing target gets a Lua error whose text depends on what slot 1 holds, so the script
		// sees which mistake it made.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 produces "unknown member name signBtn"; nil or any other
			// non-table value produces the nil-index message instead.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signBtn on a nil value");
			}
		}

		 // luaL_error raises a Lua error rather than returning normally, so this line runs only
		 // with a non-null obj; Push is given GameObject as the static type.
		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.signBtn);
		// Exactly one value was pushed, so one result is reported.
		return 1;
	}

	/// <summary>
	/// Read accessor for noticeBtn; same slot 1 lookup and error pair as get_signBtn, then pushes
	/// the GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeBtn on a nil value");
			}
		}

		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.noticeBtn);
		return 1;
	}

	/// <summary>
	/// Read accessor for gmBtn, pushing a GameObject; both error messages name gmBtn so a failing
	/// script points at this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gmBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gmBtn on a nil value");
			}
		}

		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gmBtn);
		return 1;
	}

	/// <summary>
	/// Read accessor for closeBtn, following the same null and table checks before pushing the
	/// GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	/// <summary>
	/// Read accessor for gmPart; pushes the GameObject held in that field as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gmPart(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gmPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gmPart on a nil value");
			}
		}

		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.gmPart);
		return 1;
	}

	/// <summary>
	/// Read accessor for signPart; same checks, one GameObject result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signPart(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signPart on a nil value");
			}
		}

		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.signPart);
		return 1;
	}

	/// <summary>
	/// Read accessor for noticePart; same checks, one GameObject result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticePart(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticePart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticePart on a nil value");
			}
		}

		 LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.noticePart);
		return 1;
	}

	/// <summary>
	/// Read accessor for itemSignManage; unlike the GameObject fields above, it pushes with
	/// SignManage as the static type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemSignManage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSignManage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSignManage on a nil value");
			}
		}

		 LuaScriptMgr.Push<SignManage>(L, obj.itemSignManage);
		return 1;
	}

	/// <summary>
	/// Read accessor for title, pushing the field with UILabel as the static type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		 LuaScriptMgr.Push<UILabel>(L, obj.title);
		return 1;
	}

	/// <summary>
	/// Read accessor for gmToggle, pushing a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gmToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gmToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gmToggle on a nil value");
			}
		}

		 LuaScriptMgr.Push<UIToggle>(L, obj.gmToggle);
		return 1;
	}

	/// <summary>
	/// Read accessor for signToggle, pushing a UIToggle after the usual slot 1 checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signToggle on a nil value");
			}
		}

		 LuaScriptMgr.Push<UIToggle>(L, obj.signToggle);
		return 1;
	}

	/// <summary>
	/// Read accessor for noticeToggle, pushing a UIToggle after the usual slot 1 checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticeToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeToggle on a nil value");
			}
		}

		 LuaScriptMgr.Push<UIToggle>(L, obj.noticeToggle);
		return 1;
	}

	/// <summary>
	/// Read accessor for signRedSprite, pushing the field with UISprite as the static type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signRedSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signRedSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signRedSprite on a nil value");
			}
		}

		 LuaScriptMgr.Push<UISprite>(L, obj.signRedSprite);
		return 1;
	}

	/// <summary>
	/// Read accessor for noticeRedSprite, pushing a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticeRedSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeRedSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeRedSprite on a nil value");
			}
		}

		 LuaScriptMgr.Push<UISprite>(L, obj.noticeRedSprite);
		return 1;
	}

	/// <summary>
	/// Read accessor for mSignManage; it shares the SignManage type with itemSignManage but reads a
	/// separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSignManage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSignManage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSignManage on a nil value");
			}
		}

		 LuaScriptMgr.Push<SignManage>(L, obj.mSignManage);
		return 1;
	}

	/// <summary>
	/// Read accessor for mNoticeManager, pushing the field with NoticeManager as the static type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNoticeManager(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNoticeManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNoticeManager on a nil value");
			}
		}

		 LuaScriptMgr.Push<NoticeManager>(L, obj.mNoticeManager);
		return 1;
	}

	/// <summary>
	/// Write accessor for signBtn: target object in slot 1, new value in slot 3, and nothing
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		// Uses the same null and table checks, with the same messages, as the getter, so a failed
		// read and a failed write report alike.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signBtn on a nil value");
			}
		}

		 // GetUnityObject reads slot 3 as a GameObject before the cast; slot 2 is not read by this
		 // setter.
		 obj.signBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		// Zero results, since a field assignment yields no value in Lua.
		return 0;
	}

	/// <summary>
	/// Write accessor for noticeBtn; assigns the GameObject read from slot 3 to the object in slot
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeBtn on a nil value");
			}
		}

		 obj.noticeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Write accessor for gmBtn; same checks as its getter, then stores the GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gmBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gmBtn on a nil value");
			}
		}

		 obj.gmBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Write accessor for closeBtn; stores the GameObject from slot 3 and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		 obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Write accessor for gmPart; stores the GameObject read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gmPart(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gmPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gmPart on a nil value");
			}
		}

		 obj.gmPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Write accessor for signPart; stores the GameObject read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signPart(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signPart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signPart on a nil value");
			}
		}

		 obj.signPart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Write accessor for noticePart; stores the GameObject read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticePart(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticePart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticePart on a nil value");
			}
		}

		 obj.noticePart = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Write accessor for itemSignManage; slot 3 is fetched with SignManage as the requested type
	/// and cast to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemSignManage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemSignManage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemSignManage on a nil value");
			}
		}

		 obj.itemSignManage = (SignManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(SignManage));
		return 0;
	}

	/// <summary>
	/// Write accessor for title; slot 3 is fetched as a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		 obj.title = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Write accessor for gmToggle; slot 3 is fetched as a UIToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gmToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gmToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gmToggle on a nil value");
			}
		}

		 obj.gmToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Write accessor for signToggle; slot 3 is fetched as a UIToggle and stored on the slot 1
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signToggle on a nil value");
			}
		}

		 obj.signToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Write accessor for noticeToggle; slot 3 is fetched as a UIToggle and stored on the slot 1
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticeToggle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeToggle on a nil value");
			}
		}

		 obj.noticeToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Write accessor for signRedSprite; slot 3 is fetched as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signRedSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signRedSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signRedSprite on a nil value");
			}
		}

		 obj.signRedSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Write accessor for noticeRedSprite; slot 3 is fetched as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticeRedSprite(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeRedSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeRedSprite on a nil value");
			}
		}

		 obj.noticeRedSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Write accessor for mSignManage; slot 3 is fetched as a SignManage, independent of
	/// itemSignManage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSignManage(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSignManage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSignManage on a nil value");
			}
		}

		 obj.mSignManage = (SignManage)LuaScriptMgr.GetUnityObject(L, 3, typeof(SignManage));
		return 0;
	}

	/// <summary>
	/// Write accessor for mNoticeManager; slot 3 is fetched as a NoticeManager and stored, with no
	/// results returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNoticeManager(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnounManager obj = (AnnounManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNoticeManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNoticeManager on a nil value");
			}
		}

		 obj.mNoticeManager = (NoticeManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(NoticeManager));
		return 0;
	}

	/// <summary>
	/// Handler for the __eq metamethod registered in Register; it compares the two operands Lua
	/// passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Checks that two arguments were passed, matching the two operands of ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any operand that is not a UnityEngine.Object, instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == is used, and it
		// treats a destroyed object as equal to null; two destroyed AnnounManager instances
		// therefore compare true.
		bool o = obj1 == obj2;
		// Pushes the boolean as the single result of the comparison.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
