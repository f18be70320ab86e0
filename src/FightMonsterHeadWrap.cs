/*
 * Lets Lua scripts drive a FightMonsterHead through LuaInterface. Register builds a table of
 * callable methods and a table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "FightMonsterHead". Every callback follows the same
 * contract: it reads its inputs from the Lua stack by position (slot 1 is the instance, slot 2 a
 * method argument, slot 3 the value being assigned) and returns how many values it pushed back.
 * Lua cannot create instances here, so scripts only handle heads passed to them from C#. The only
 * state kept is the cached classType.
 */
using LuaInterface;

public class FightMonsterHeadWrap
{
	/// <summary>
	/// Computed once and pushed unchanged by GetClassType, so every Lua call to GetClassType yields
	/// the same Type object.
	/// </summary>
	private static System.Type classType = typeof(FightMonsterHead);

	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-side name to a static callback. "__eq" is the Lua metamethod for
		// ==, so comparing two heads with == in Lua runs Lua_Eq rather than Lua's default
		// equality.
		LuaMethod[] regs = new LuaMethod[]
		{			
			new LuaMethod("InitHead", InitHead),
			new LuaMethod("SetHpBar", SetHpBar),
			new LuaMethod("SetCdBar", SetCdBar),
			new LuaMethod("SetBuff", SetBuff),
			new LuaMethod("SelectMonster", SelectMonster),
			new LuaMethod("ShowBling", ShowBling),
			new LuaMethod("New", _CreateFightMonsterHead),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each field name pairs a getter with a setter. A Lua read such as head.hpBar runs
		// get_hpBar, and an assignment such as head.hpBar = x runs set_hpBar. Adding a field here
		// needs both functions defined below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("headSprite", get_headSprite, set_headSprite),
			new LuaField("nameLabel", get_nameLabel, set_nameLabel),
			new LuaField("hpBar", get_hpBar, set_hpBar),
			new LuaField("cdBar", get_cdBar, set_cdBar),
			new LuaField("iBoss", get_iBoss, set_iBoss),
			new LuaField("fightBuffIcon", get_fightBuffIcon, set_fightBuffIcon),
			new LuaField("bloodTweenBar", get_bloodTweenBar, set_bloodTweenBar),
			new LuaField("skillCdTweenBar", get_skillCdTweenBar, set_skillCdTweenBar),
			new LuaField("blingTween", get_blingTween, set_blingTween),
			new LuaField("hideHp", get_hideHp, set_hideHp),
			new LuaField("hideCd", get_hideCd, set_hideCd),
		};

		// Passes HotFixBridge as the extra type argument alongside the method and field tables.
		// The string "FightMonsterHead" is the global name the scripts use.
		LuaScriptMgr.RegisterLib(L, "FightMonsterHead", typeof(FightMonsterHead), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFightMonsterHead(System.IntPtr L)
	{
		// Scripts calling FightMonsterHead.New get a Lua error instead of an instance. The return
		// only satisfies the C# signature and pushes nothing.
		LuaDLL.luaL_error(L, "FightMonsterHead class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One value, the Type object, was pushed, so the callback reports a single result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_headSprite(System.IntPtr L)
	{
		// Slot 1 holds whatever the field was read from. GetLuaObject maps it back to the C#
		// object, and the cast expects that object to be a FightMonsterHead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			// The Lua type of slot 1 chooses the message. A plain table gives "unknown member name
			// headSprite"; anything else, such as nil, gives "attempt to index headSprite on a nil
			// value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name headSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index headSprite on a nil value");
		}

		// Pushes the current UISprite reference, so Lua sees the same component the C# side holds.
		LuaScriptMgr.Push(L, obj.headSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}

		// The getters from here to get_hideCd repeat get_headSprite's lookup and error choice.
		// Only the member name in the messages and the pushed field change.
		LuaScriptMgr.Push(L, obj.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hpBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hpBar");
			else
				LuaDLL.luaL_error(L, "attempt to index hpBar on a nil value");
		}

		LuaScriptMgr.Push(L, obj.hpBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cdBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cdBar");
			else
				LuaDLL.luaL_error(L, "attempt to index cdBar on a nil value");
		}

		LuaScriptMgr.Push(L, obj.cdBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iBoss(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iBoss");
			else
				LuaDLL.luaL_error(L, "attempt to index iBoss on a nil value");
		}

		// iBoss is read as a boolean by set_iBoss, so this pushes a Lua boolean rather than an
		// object.
		LuaScriptMgr.Push(L, obj.iBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightBuffIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightBuffIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index fightBuffIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.fightBuffIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bloodTweenBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bloodTweenBar");
			else
				LuaDLL.luaL_error(L, "attempt to index bloodTweenBar on a nil value");
		}

		LuaScriptMgr.Push(L, obj.bloodTweenBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillCdTweenBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillCdTweenBar");
			else
				LuaDLL.luaL_error(L, "attempt to index skillCdTweenBar on a nil value");
		}

		// Returns 1 because exactly one value, the TweenBar reference, was pushed.
		LuaScriptMgr.Push(L, obj.skillCdTweenBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_blingTween(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name blingTween");
			else
				LuaDLL.luaL_error(L, "attempt to index blingTween on a nil value");
		}

		LuaScriptMgr.Push(L, obj.blingTween);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hideHp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hideHp");
			else
				LuaDLL.luaL_error(L, "attempt to index hideHp on a nil value");
		}

		// Pushes the GameObject held in hideHp. Lua receives the object itself, not its active
		// state.
		LuaScriptMgr.Push(L, obj.hideHp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hideCd(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hideCd");
			else
				LuaDLL.luaL_error(L, "attempt to index hideCd on a nil value");
		}

		LuaScriptMgr.Push(L, obj.hideCd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_headSprite(System.IntPtr L)
	{
		// Setters resolve the instance from slot 1 the same way getters do. The new value is taken
		// from slot 3, and slot 2 is not read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name headSprite");
			else
				LuaDLL.luaL_error(L, "attempt to index headSprite on a nil value");
		}

		// GetUnityObject is asked for a UISprite and the result is cast to match the field's type.
		// The setter returns 0 because nothing is pushed back to Lua.
		obj.headSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLabel");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLabel on a nil value");
		}

		obj.nameLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hpBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hpBar");
			else
				LuaDLL.luaL_error(L, "attempt to index hpBar on a nil value");
		}

		// Same pattern as set_headSprite, writing the UISprite in hpBar. Each setter passes the
		// Type that matches its own field's type.
		obj.hpBar = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cdBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cdBar");
			else
				LuaDLL.luaL_error(L, "attempt to index cdBar on a nil value");
		}

		obj.cdBar = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iBoss(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name iBoss");
			else
				LuaDLL.luaL_error(L, "attempt to index iBoss on a nil value");
		}

		// The only setter that converts with GetBoolean instead of GetUnityObject, matching
		// iBoss's boolean type.
		obj.iBoss = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightBuffIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name fightBuffIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index fightBuffIcon on a nil value");
		}

		// FightBuffIcon is fetched with its own Type, so this field holds that component type
		// rather than a generic sprite or GameObject.
		obj.fightBuffIcon = (FightBuffIcon)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightBuffIcon));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bloodTweenBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bloodTweenBar");
			else
				LuaDLL.luaL_error(L, "attempt to index bloodTweenBar on a nil value");
		}

		// bloodTweenBar and skillCdTweenBar both take TweenBar values, each read from slot 3.
		obj.bloodTweenBar = (TweenBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenBar));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillCdTweenBar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skillCdTweenBar");
			else
				LuaDLL.luaL_error(L, "attempt to index skillCdTweenBar on a nil value");
		}

		obj.skillCdTweenBar = (TweenBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenBar));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_blingTween(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name blingTween");
			else
				LuaDLL.luaL_error(L, "attempt to index blingTween on a nil value");
		}

		// blingTween takes a TweenAlpha, unlike the two TweenBar fields.
		obj.blingTween = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hideHp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hideHp");
			else
				LuaDLL.luaL_error(L, "attempt to index hideHp on a nil value");
		}

		// hideHp and hideCd store whole GameObjects rather than components.
		obj.hideHp = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hideCd(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightMonsterHead obj = (FightMonsterHead)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name hideCd");
			else
				LuaDLL.luaL_error(L, "attempt to index hideCd on a nil value");
		}

		obj.hideCd = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitHead(System.IntPtr L)
	{
		// Instance methods without parameters expect exactly one stack value, the head itself,
		// passed as self by Lua's colon call syntax head:InitHead(). GetUnityObjectSelf turns slot
		// 1 into the FightMonsterHead before the call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightMonsterHead obj = (FightMonsterHead)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMonsterHead");
		obj.InitHead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHpBar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightMonsterHead obj = (FightMonsterHead)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMonsterHead");
		// SetHpBar, SetCdBar and SetBuff take no arguments, so all input comes from the instance's
		// own fields. The callback only forwards the call and returns 0 results.
		obj.SetHpBar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCdBar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightMonsterHead obj = (FightMonsterHead)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMonsterHead");
		obj.SetCdBar();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBuff(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightMonsterHead obj = (FightMonsterHead)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMonsterHead");
		obj.SetBuff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectMonster(System.IntPtr L)
	{
		// Two stack values are required: the head in slot 1 and a FightPersonController in slot 2.
		// In Lua that is head:SelectMonster(controller).
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightMonsterHead obj = (FightMonsterHead)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMonsterHead");
		// The argument is fetched with typeof(FightPersonController) and cast before being
		// forwarded to SelectMonster.
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		obj.SelectMonster(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBling(System.IntPtr L)
	{
		// Same two-slot layout as SelectMonster. The controller in slot 2 is forwarded to
		// ShowBling, and nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FightMonsterHead obj = (FightMonsterHead)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightMonsterHead");
		FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
		obj.ShowBling(arg0);
		return 0;
	}
	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Lua passes both operands of == to this metamethod, so exactly two stack values are
		// expected.
		LuaScriptMgr.CheckArgsCount(L, 2);

		// The as-casts turn any operand that is not a UnityEngine.Object into null. Comparing two
		// such non-Unity values therefore yields true, because null == null.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;

		// Both variables are typed UnityEngine.Object, so == uses Unity's overloaded equality
		// rather than plain reference comparison. For example, the same head on both sides yields
		// true.
		bool result = (lhs == rhs);
		// The boolean result is pushed as the single return value that Lua's == expression
		// evaluates to.
		LuaScriptMgr.Push(L, result);

		return 1;
	}
}
